-- The Dati fattura files' parameters (020 ApplicationConfigurations.GetPathVATInvoiceDataFile,
-- GetVATInvoiceDataMaxFileElements, GetVATInvoiceDataMaxFileSize, GetVATInvoiceDataXsdValidation), which the Dati fattura
-- form's export (001 VATInvoiceDataBS.ExportTelematicFiles) reads: the folder of the XML files, relative, so under the
-- user's documents folder (013 PathSelector.ToFull); at most 1000 invoices and 5 MB a file; no XSD check (the schema
-- DatiFattura_v2.1.1.xsd is not among the program's resources).
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VATInvoiceDataFile', 'eFiscali/DatiFattura', 'Cartella dei file dei dati fattura');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VATInvoiceDataMaxFileElements', '1000', 'Numero massimo di fatture per file');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VATInvoiceDataMaxFileSize', '5242880', 'Dimensione massima del file in byte');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VATInvoiceDataXsdValidation', 'False', 'Validazione del file xml con lo schema XSD');

-- The black-list communication's thresholds (020 BLThresholdAmount, read by its creation: BLPeriodicity as 020
-- Periodicity, 4 a year): from 2015, 10000 euro of operations a year.
DROP TABLE IF EXISTS BLThresholdAmount;
CREATE TABLE BLThresholdAmount (BLPeriodicity INTEGER NOT NULL, InitialValidityDate DATE NOT NULL, TaxableThreshold NUMBER(19,2),
    CONSTRAINT PK_BLThresholdAmount PRIMARY KEY (BLPeriodicity, InitialValidityDate));
INSERT INTO BLThresholdAmount (BLPeriodicity, InitialValidityDate, TaxableThreshold) VALUES (4, DATE '2015-01-01', 10000);

-- A black-list subject of AZ01 for the first quarter of 2024 (the black list's balances, 076 BLBalanceCustSuppl*, read by
-- its creation through 097's item BL-1 linked to the code 22): the customer C0002 of San Marino (a black-list country),
-- 2000 euro of taxable sales in the quarter (BLRowType 0, current period; OperationType 1, goods).
INSERT INTO Nation (InternalCode, ISOCode, NationName, CountryArea, BlackListCounty, NationCode) VALUES ('037', 'SM', 'San Marino', 0, 1, '037');
INSERT INTO CustomerSupplier (CompanyCode, VATYear, CustSupplType, CustSupplCode, SourceApplType, CompanyName, VATRegNo, ISOCode, City, Address, PhysicalPerson, InVATAttachment, C3SubjectType) VALUES ('AZ01', 2024, 0, 'C0002', 0, 'Cliente di San Marino', 'SM12345', 'SM', 'San Marino', 'Via Titano 1', 0, 1, 1);
INSERT INTO BLBalanceCustSuppl (CompanyCode, LocationCode, CustSupplCode, VATYear, SourceApplType, CustSupplType, ReferenceMonth, ReferenceQuarter) VALUES ('AZ01', '01', 'C0002', 2024, 0, 0, 0, 1);
INSERT INTO BLBalanceCustSupplRows (CompanyCode, LocationCode, CustSupplCode, VATYear, SourceApplType, CustSupplType, ReferenceMonth, ReferenceQuarter, CompanyGroupCode, VATCode, BLRowType, OperationType, ImportedVATTaxable, ImportedVATAmount, ManualVATTaxable, ManualVATAmount)
    VALUES ('AZ01', '01', 'C0002', 2024, 0, 0, 0, 1, 'GRP01', '22', 0, 1, 2000, 440, 0, 0);
