-- The ASCII import's configuration (032 AsciiSourceConfigurationDL, read by the import forms, e.g. 037's XBRL import):
-- the ASCII formats (an enumeration ASCIIFormatType; separators and first record as ints, read as AlrilixInt) and the
-- documents each format and application module can import (in ImportOrder), with the class that imports them. Seeded by 095_system_xbrl_seed.sql.
DROP TABLE IF EXISTS ImpASCIIFormat;
CREATE TABLE ImpASCIIFormat (ASCIIFormat INT NOT NULL, FieldSeparator INT, TextQualifier INT, FirstDataRecord INT,
    DefaultFileASCIIPath VARCHAR2(255), CONSTRAINT PK_ImpASCIIFormat PRIMARY KEY (ASCIIFormat));
DROP TABLE IF EXISTS ImpDocuments;
CREATE TABLE ImpDocuments (DocumentName VARCHAR2(100) NOT NULL, Description VARCHAR2(255), ImportOrder INT,
    CONSTRAINT PK_ImpDocuments PRIMARY KEY (DocumentName));
DROP TABLE IF EXISTS ImpASCIIDocuments;
CREATE TABLE ImpASCIIDocuments (DocumentName VARCHAR2(100) NOT NULL, ASCIIFormat INT NOT NULL, ImportingAssembly VARCHAR2(255),
    ImportingClass VARCHAR2(255), CONSTRAINT PK_ImpASCIIDocuments PRIMARY KEY (DocumentName, ASCIIFormat));
DROP TABLE IF EXISTS ImpModuleDocuments;
CREATE TABLE ImpModuleDocuments (DocumentName VARCHAR2(100) NOT NULL, Module INT NOT NULL,
    CONSTRAINT PK_ImpModuleDocuments PRIMARY KEY (DocumentName, Module));
