-- The VAT module's jobs (issue 21 part B): what the elaborations and the sending need beyond 076 and the VAT seed.
-- The 2006 telematic VAT file's tables get the row version the framework compares on update and delete (see
-- 010_sessions_framework.sql), as the other tables of 076 have it.
ALTER TABLE VATFileDataHead ADD Version RAW(16);
CREATE TRIGGER VATFileDataHead_VI BEFORE INSERT ON VATFileDataHead FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATFileDataHead_VU BEFORE UPDATE ON VATFileDataHead FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
ALTER TABLE VATFileDataCustomer ADD Version RAW(16);
CREATE TRIGGER VATFileDataCustomer_VI BEFORE INSERT ON VATFileDataCustomer FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATFileDataCustomer_VU BEFORE UPDATE ON VATFileDataCustomer FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
ALTER TABLE VATFileDataSupplier ADD Version RAW(16);
CREATE TRIGGER VATFileDataSupplier_VI BEFORE INSERT ON VATFileDataSupplier FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATFileDataSupplier_VU BEFORE UPDATE ON VATFileDataSupplier FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- Sending (001 AgyoConnector through the TSS.Hub stand-in): the hub's address, the stand-in of stubs/FiscalHub started
-- as README says (FiscalHub.exe 8089), and AZ01's hub account. Password and PIN are stored as the program stores them,
-- encoded by EncoderEngine with the user id as key ('secret' and '123456').
INSERT INTO FW_StandardConfigurations (Name, Description) VALUES ('AgyoDigitalCommServiceAddress', 'Indirizzo del servizio web di invio file');
INSERT INTO FW_StandardConfigurations (Name, Description) VALUES ('AgyoAuthenticationServiceAddress', 'Indirizzo del servizio web di autenticazione');
INSERT INTO FW_StandardConfigurations (Name, Description) VALUES ('AgyoUserId', 'Codice utente del servizio di invio');
INSERT INTO FW_StandardConfigurations (Name, Description) VALUES ('AgyoUserPwd', 'Password del servizio di invio');
INSERT INTO FW_StandardConfigurations (Name, Description) VALUES ('AgyoSignatoryFiscalCode', 'Codice fiscale del firmatario');
INSERT INTO FW_StandardConfigurations (Name, Description) VALUES ('AgyoSignatoryPin', 'PIN per la firma del file xml');
INSERT INTO FW_ApplicationConfigurations (ApplicationCode, Name, ConfigurationValue) VALUES ('EFISCALI', 'AgyoDigitalCommServiceAddress', 'http://127.0.0.1:8089/v2');
INSERT INTO FW_ApplicationConfigurations (ApplicationCode, Name, ConfigurationValue) VALUES ('EFISCALI', 'AgyoAuthenticationServiceAddress', 'http://127.0.0.1:8089/v2');
INSERT INTO FW_CompanyConfigurations (CompanyCode, Name, ConfigurationValue) VALUES ('AZ01', 'AgyoUserId', 'HUBUSER');
INSERT INTO FW_CompanyConfigurations (CompanyCode, Name, ConfigurationValue) VALUES ('AZ01', 'AgyoUserPwd', '664Z5Y2wiZ0=');
INSERT INTO FW_CompanyConfigurations (CompanyCode, Name, ConfigurationValue) VALUES ('AZ01', 'AgyoSignatoryFiscalCode', 'RSSMRA80A01F205X');
INSERT INTO FW_CompanyConfigurations (CompanyCode, Name, ConfigurationValue) VALUES ('AZ01', 'AgyoSignatoryPin', 'SZOLv2VFg4Y=');
-- The VAT file (elenco clienti e fornitori) of AZ01's year 2024 on 096's data: the item "Operazioni imponibili" (OP-1)
-- with 096's VAT code 22 linked to it, and the customer/supplier balances of 096's VAT items (the customer C0001:
-- taxable 1000, VAT 220; the supplier F0001: taxable 500, VAT 110), as the balances' elaboration writes them.
INSERT INTO VATAttachmentItem (VATYear, ItemCode, ItemName, ItemType, PresentationOrder, ElectronicSupplyType) VALUES (2024, 'OP-1', 'Operazioni imponibili', 1, 1, 1);
INSERT INTO VATCodeVATAttachmentLink (CompanyGroupCode, ItemCode, VATCode, VATYear, SourceApplType) VALUES ('GRP01', 'OP-1', '22', 2024, 0);
INSERT INTO VATAttachmentBalanceCustSuppl (CompanyCode, CustSupplCode, LocationCode, VATYear, SourceApplType, CustSupplType) VALUES ('AZ01', 'C0001', '01', 2024, 0, 0);
INSERT INTO VATAttachmentBalanceCustSupplVATRows ("RowType", VATCode, CompanyCode, CompanyGroupCode, CustSupplCode, CustSupplType, LocationCode, SourceApplType, VATYear, ManualVATTaxable, ManualVATAmount, ImportedVATTaxable, ImportedVATAmount)
    VALUES (0, '22', 'AZ01', 'GRP01', 'C0001', 0, '01', 0, 2024, 0, 0, 1000, 220);
INSERT INTO VATAttachmentBalanceCustSuppl (CompanyCode, CustSupplCode, LocationCode, VATYear, SourceApplType, CustSupplType) VALUES ('AZ01', 'F0001', '01', 2024, 0, 1);
INSERT INTO VATAttachmentBalanceCustSupplVATRows ("RowType", VATCode, CompanyCode, CompanyGroupCode, CustSupplCode, CustSupplType, LocationCode, SourceApplType, VATYear, ManualVATTaxable, ManualVATAmount, ImportedVATTaxable, ImportedVATAmount)
    VALUES (0, '22', 'AZ01', 'GRP01', 'F0001', 1, '01', 0, 2024, 0, 0, 500, 110);
-- The invoice data (Dati Fattura) of AZ01's first quarter 2024: 096's two invoices as the VAT data archive holds them
-- (VATData and its VAT rows): the sales invoice 1 to C0001 on V1 (reason FV) and the purchase invoice F-10 from F0001
-- on A1 (reason FA), each with one row on the VAT code 22.
INSERT INTO VATData (CompanyCode, VATYear, DocCumulative, CompanyGroupCode, CustSupplCode, DocumentDate, LocationCode, ModelCode, RecordingNumber, CustSupplType, DocumentNumber, ReasonCode, RecordingDate, SourceApplType, VATDate, VATRegisterId, ImportedFlag, TotalDoc, TotalVATAmount, TotalVATTaxable, SummaryDocument)
    VALUES ('AZ01', 2024, 1, 'GRP01', 'C0001', DATE '2024-01-15', '01', '01', '1', 0, '1', 'FV', DATE '2024-01-15', 0, DATE '2024-01-15', 'V1', 1, 1220, 220, 1000, 0);
INSERT INTO VATDataRows (CompanyCode, VATYear, DocCumulativeRow, DocCumulative, VATCode, VATTaxable, VATAmount, CompanyGroupCode, SourceApplType, ReverseChargeType, OperationType)
    VALUES ('AZ01', 2024, 1, 1, '22', 1000, 220, 'GRP01', 0, 0, 1);
INSERT INTO VATData (CompanyCode, VATYear, DocCumulative, CompanyGroupCode, CustSupplCode, DocumentDate, LocationCode, ModelCode, RecordingNumber, CustSupplType, DocumentNumber, ReasonCode, RecordingDate, SourceApplType, VATDate, VATRegisterId, ImportedFlag, TotalDoc, TotalVATAmount, TotalVATTaxable, SummaryDocument)
    VALUES ('AZ01', 2024, 2, 'GRP01', 'F0001', DATE '2024-01-20', '01', '01', '2', 1, 'F-10', 'FA', DATE '2024-01-22', 0, DATE '2024-01-22', 'A1', 1, 610, 110, 500, 0);
INSERT INTO VATDataRows (CompanyCode, VATYear, DocCumulativeRow, DocCumulative, VATCode, VATTaxable, VATAmount, CompanyGroupCode, SourceApplType, ReverseChargeType, OperationType)
    VALUES ('AZ01', 2024, 1, 2, '22', 500, 110, 'GRP01', 0, 0, 1);
-- The invoice data take the document type from the accounting reason: 096's invoices are TD01 (invoice).
UPDATE AccountingRsn SET VATDocumentType = 1 WHERE CompanyGroupCode = 'GRP01' AND VATYear = 2024 AND ReasonCode IN ('FV', 'FA') AND VATDocumentType = 0;
