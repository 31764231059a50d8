-- A company's data (here in the same database as the system's, FW_Companies.DataBaseName = efiscali).
-- Sequences: the program's named counters (033 ObjectsLibrary/Sequence.cs reads, updates and inserts them).
DROP TABLE IF EXISTS Sequences;
CREATE TABLE Sequences (
    SequenceName VARCHAR2(100) NOT NULL,
    SequenceValue NUMBER(10) NOT NULL,
    CONSTRAINT PK_Sequences PRIMARY KEY (SequenceName)
);
