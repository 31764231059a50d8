-- The VAT module's jobs: what the elaborations and the sending need beyond 076 and the VAT seed.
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
-- The C3 / SP communication (ElectronicSupplyType 4) and the black-list communication (3) of AZ01's year 2024: an item
-- of each with 096's VAT code 22 linked to it, which their creation checks before it reads 096's VAT items.
INSERT INTO VATAttachmentItem (VATYear, ItemCode, ItemName, ItemType, PresentationOrder, ElectronicSupplyType) VALUES (2024, 'C3-1', 'Operazioni imponibili', 1, 1, 4);
INSERT INTO VATCodeVATAttachmentLink (CompanyGroupCode, ItemCode, VATCode, VATYear, SourceApplType) VALUES ('GRP01', 'C3-1', '22', 2024, 0);
INSERT INTO VATAttachmentItem (VATYear, ItemCode, ItemName, ItemType, PresentationOrder, ElectronicSupplyType) VALUES (2024, 'BL-1', 'Operazioni imponibili', 1, 1, 3);
INSERT INTO VATCodeVATAttachmentLink (CompanyGroupCode, ItemCode, VATCode, VATYear, SourceApplType) VALUES ('GRP01', 'BL-1', '22', 2024, 0);
-- The C3 / SP balances of AZ01's year 2024 that their creation reads (C3BalanceCustSuppl and its rows, as the C3
-- balances' elaboration writes them from 096's VAT items): the sales invoice 1 to C0001 (taxable 1000, VAT 220) and the
-- purchase invoice F-10 from F0001 (500, 110), paid in one go (PaymentType 1), included though under the 3000 euro
-- threshold (C3UsageType 2); '<alrilix>' is the program's empty grouping code.
INSERT INTO C3BalanceCustSuppl (VATYear, CompanyCode, LocationCode, SourceApplType, CustSupplType, CustSupplCode) VALUES (2024, 'AZ01', '01', 0, 0, 'C0001');
INSERT INTO C3BalanceCustSupplRows (VATYear, CompanyCode, LocationCode, SourceApplType, CustSupplType, CustSupplCode, DocCumulative, CompanyGroupCode, VATCode, VATRegisterId, OperationDate, DocumentNumber, DocumentDate, C3UsageType, OperationType, ReceiptPaymentType, VATSubjectType, PaymentType, ImportedVATTaxable, ImportedVATAmount, ManualVATTaxable, ManualVATAmount, FinalImportedVATTaxable, FinalImportedVATAmount, FinalManualVATTaxable, FinalManualVATAmount, VariationNote, GroupingCode, SummaryDoc, TourismDoc, ReverseCharge, SelfInvoice, SummaryDocNumber, RentType, SPSelected)
    VALUES (2024, 'AZ01', '01', 0, 0, 'C0001', 1, 'GRP01', '22', 'V1', DATE '2024-01-15', '1', DATE '2024-01-15', 2, 1, 0, 1, 1, 1000, 220, 0, 0, 1000, 220, 0, 0, 0, '<alrilix>', 0, 0, 0, 0, 0, 0, 0);
INSERT INTO C3BalanceCustSuppl (VATYear, CompanyCode, LocationCode, SourceApplType, CustSupplType, CustSupplCode) VALUES (2024, 'AZ01', '01', 0, 1, 'F0001');
INSERT INTO C3BalanceCustSupplRows (VATYear, CompanyCode, LocationCode, SourceApplType, CustSupplType, CustSupplCode, DocCumulative, CompanyGroupCode, VATCode, VATRegisterId, OperationDate, DocumentNumber, DocumentDate, C3UsageType, OperationType, ReceiptPaymentType, VATSubjectType, PaymentType, ImportedVATTaxable, ImportedVATAmount, ManualVATTaxable, ManualVATAmount, FinalImportedVATTaxable, FinalImportedVATAmount, FinalManualVATTaxable, FinalManualVATAmount, VariationNote, GroupingCode, SummaryDoc, TourismDoc, ReverseCharge, SelfInvoice, SummaryDocNumber, RentType, SPSelected)
    VALUES (2024, 'AZ01', '01', 0, 1, 'F0001', 2, 'GRP01', '22', 'A1', DATE '2024-01-22', 'F-10', DATE '2024-01-20', 2, 1, 0, 1, 1, 500, 110, 0, 0, 500, 110, 0, 0, 0, '<alrilix>', 0, 0, 0, 0, 0, 0, 0);
-- The 3000 euro communication's thresholds (020 C3ThresholdAmount, read by the C3 creation), from 2011: 3000 euro
-- taxable (3600 with VAT).
DROP TABLE IF EXISTS C3ThresholdAmount;
CREATE TABLE C3ThresholdAmount (InitialValidityDate DATE NOT NULL, TaxableThreshold NUMBER(19,2), CashThreshold NUMBER(19,2),
    CONSTRAINT PK_C3ThresholdAmount PRIMARY KEY (InitialValidityDate));
INSERT INTO C3ThresholdAmount (InitialValidityDate, TaxableThreshold, CashThreshold) VALUES (DATE '2011-01-01', 3000, 3600);
-- The C3 / SP creation takes the item from the VAT code's C3 type: 096's code 22 is a sale of goods (C3Type 9,
-- Cessioni_spostamento_merci), whose item is C3-1 (taxable).
UPDATE VATCode SET C3Type = 9 WHERE CompanyGroupCode = 'GRP01' AND VATCode = '22' AND VATYear = 2024 AND C3Type = 0;
-- ... and the subject's kind from the customer/supplier's C3 type: 096's C0001 and F0001 hold a VAT number
-- (C3SubjectType 9, Cedente_prestatore: rows of the VAT subjects).
UPDATE CustomerSupplier SET C3SubjectType = 9 WHERE CompanyCode = 'AZ01' AND VATYear = 2024 AND CustSupplCode IN ('C0001', 'F0001') AND C3SubjectType = 1;
-- The black list: AZ01 communicates it by quarter (BLPeriodicity 2), as 096's electronic supply of the first quarter.
UPDATE Company SET BLPeriodicity = 2 WHERE CompanyCode = 'AZ01' AND VATYear = 2024 AND BLPeriodicity IS NULL;
