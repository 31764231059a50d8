-- The named sequences (033 Sequence, table Sequences) agree with the seeded rows: each gives the number after the
-- highest one seeded, so a new situation, supply or communication does not take a seeded number (110 does the same
-- for 'VATFileComunication'). The files' progressives (VATInvoiceDataProgrNum, VATFileComunicationProgrNum) have no
-- seeded files.
INSERT INTO Sequences (SequenceName, SequenceValue) VALUES ('INSituation', 2);
INSERT INTO Sequences (SequenceName, SequenceValue) VALUES ('VATFileDataHead', 90);
INSERT INTO Sequences (SequenceName, SequenceValue) VALUES ('C3FileDataHead', 90);
INSERT INTO Sequences (SequenceName, SequenceValue) VALUES ('SPFileHead', 90);
INSERT INTO Sequences (SequenceName, SequenceValue) VALUES ('BLFileDataHead', 90);
INSERT INTO Sequences (SequenceName, SequenceValue) VALUES ('VATInvoiceData', 90);
