-- The company's data of the VAT supply operations module (001 BS/DL/ED, read and written by the 035 screens and the 036
-- imports): the bound tables of the business objects of BelriVel.eFiscali.SupplyVATOperations.BS (VAT data and rows,
-- registers, accounting reasons, VAT codes, customers/suppliers, VAT attachments and balances, settlements, the 2006
-- telematic VAT file, the VAT communication's file, intermediaries, companies by year, locations, sale points, electronic
-- supply) and of the businesses they name (positions), in their plainest form, generated once from their entity
-- definitions (as 075_system_eFiscali.sql: texts VARCHAR2(length), flags TINYINT(1), dates
-- DATE, integers and enumerations INT, amounts NUMBER(p,d), Version RAW(16) set by triggers; key columns and those declared
-- Nullable = false NOT NULL;
-- "RowType" and "Position" quoted: MariaDB's Oracle mode takes them as keywords). The tables of the businesses whose
-- definitions do not build yet (VATInvoiceData and its rows, the C3 and SP communications' rows, the black-list
-- communication's BLFileData*) come from their typed data sets (amounts NUMBER(19,6), the data
-- set's primary keys, its joined Alias_Field columns left out). Last, the module's businesses in FW_META_CLASS (002
-- BusinessRelationManager checks the external objects of a saved row through them). Version: see 010_sessions_framework.sql.
-- AccountingRsnBS
DROP TABLE IF EXISTS AccountingRsn;
CREATE TABLE AccountingRsn (MadeDate DATE, MadeUser INT, CompanyGroupCode VARCHAR2(80) NOT NULL, ModelCode VARCHAR2(10) NOT NULL, ReasonCode VARCHAR2(5) NOT NULL, ReasonName VARCHAR2(50) NOT NULL, UpdateDate DATE, UpdateUser INT, VATYear INT NOT NULL, InConsideration TINYINT(1) NOT NULL, ValueOperation INT NOT NULL, CounterOperation INT NOT NULL, SourceApplType INT NOT NULL, InBlackList TINYINT(1) NOT NULL, InVATAttachment TINYINT(1) NOT NULL, InC3 TINYINT(1) NOT NULL, VariationNote TINYINT(1) NOT NULL, SelfInvoice TINYINT(1) NOT NULL, InVATData TINYINT(1) NOT NULL, ReverseCharge TINYINT(1) NOT NULL, VATReverseCharge TINYINT(1) NOT NULL, VATSelfInvoice TINYINT(1) NOT NULL, VATDocumentType INT NOT NULL, VATVariationNote TINYINT(1) NOT NULL, ChargeabilityTax INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_AccountingRsn PRIMARY KEY (CompanyGroupCode, ModelCode, ReasonCode, VATYear, SourceApplType));
CREATE TRIGGER AccountingRsn_VI BEFORE INSERT ON AccountingRsn FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountingRsn_VU BEFORE UPDATE ON AccountingRsn FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- BLBalanceCustSupplBS
DROP TABLE IF EXISTS BLBalanceCustSuppl;
CREATE TABLE BLBalanceCustSuppl (CompanyCode VARCHAR2(10) NOT NULL, LocationCode VARCHAR2(10) NOT NULL, MadeDate DATE, MadeUser INT, CustSupplCode VARCHAR2(13) NOT NULL, UpdateDate DATE, UpdateUser INT, VATYear INT NOT NULL, SourceApplType INT NOT NULL, CustSupplType INT NOT NULL, ReferenceMonth INT NOT NULL, ReferenceQuarter INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_BLBalanceCustSuppl PRIMARY KEY (CompanyCode, LocationCode, CustSupplCode, VATYear, SourceApplType, CustSupplType, ReferenceMonth, ReferenceQuarter));
CREATE TRIGGER BLBalanceCustSuppl_VI BEFORE INSERT ON BLBalanceCustSuppl FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER BLBalanceCustSuppl_VU BEFORE UPDATE ON BLBalanceCustSuppl FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS BLBalanceCustSupplRows;
CREATE TABLE BLBalanceCustSupplRows (ImportedVATAmount NUMBER(19,6) NOT NULL, ImportedVATTaxable NUMBER(19,6) NOT NULL, MadeDate DATE, MadeUser INT, ManualVATAmount NUMBER(19,6) NOT NULL, ManualVATTaxable NUMBER(19,6) NOT NULL, UpdateDate DATE, UpdateUser INT, VATCode VARCHAR2(5) NOT NULL, VATYear INT NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, CustSupplCode VARCHAR2(13) NOT NULL, LocationCode VARCHAR2(10) NOT NULL, CustSupplType INT NOT NULL, SourceApplType INT NOT NULL, BLRowType INT NOT NULL, OperationType INT NOT NULL, ReferenceMonth INT NOT NULL, ReferenceQuarter INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_BLBalanceCustSupplRows PRIMARY KEY (VATCode, VATYear, CompanyCode, CompanyGroupCode, CustSupplCode, LocationCode, CustSupplType, SourceApplType, BLRowType, OperationType, ReferenceMonth, ReferenceQuarter));
CREATE TRIGGER BLBalanceCustSupplRows_VI BEFORE INSERT ON BLBalanceCustSupplRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER BLBalanceCustSupplRows_VU BEFORE UPDATE ON BLBalanceCustSupplRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- C3BalanceCustSupplBS
DROP TABLE IF EXISTS C3BalanceCustSuppl;
CREATE TABLE C3BalanceCustSuppl (VATYear INT NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, LocationCode VARCHAR2(10) NOT NULL, SourceApplType INT NOT NULL, CustSupplType INT NOT NULL, CustSupplCode VARCHAR2(13) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, Version RAW(16),
    CONSTRAINT PK_C3BalanceCustSuppl PRIMARY KEY (VATYear, CompanyCode, LocationCode, SourceApplType, CustSupplType, CustSupplCode));
CREATE TRIGGER C3BalanceCustSuppl_VI BEFORE INSERT ON C3BalanceCustSuppl FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER C3BalanceCustSuppl_VU BEFORE UPDATE ON C3BalanceCustSuppl FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS C3BalanceCustSupplRows;
CREATE TABLE C3BalanceCustSupplRows (VATYear INT NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, LocationCode VARCHAR2(10) NOT NULL, SourceApplType INT NOT NULL, CustSupplCode VARCHAR2(13) NOT NULL, DocCumulative INT NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, VATCode VARCHAR2(5) NOT NULL, VATRegisterId VARCHAR2(10) NOT NULL, OperationDate DATE NOT NULL, C3UsageType INT NOT NULL, OperationType INT NOT NULL, ReceiptPaymentType INT NOT NULL, VATSubjectType INT NOT NULL, ImportedVATAmount NUMBER(19,6) NOT NULL, ImportedVATTaxable NUMBER(19,6) NOT NULL, ManualVATAmount NUMBER(19,6) NOT NULL, ManualVATTaxable NUMBER(19,6) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, DocumentNumber VARCHAR2(20), PaymentType INT NOT NULL, VariationNoteRefDate DATE, CustSupplType INT NOT NULL, FinalImportedVATAmount NUMBER(19,6) NOT NULL, FinalImportedVATTaxable NUMBER(19,6) NOT NULL, FinalManualVATAmount NUMBER(19,6) NOT NULL, FinalManualVATTaxable NUMBER(19,6) NOT NULL, VariationNote TINYINT(1) NOT NULL, GroupingCode VARCHAR2(50) NOT NULL, DocumentDate DATE, SummaryDoc TINYINT(1) NOT NULL, TourismDoc TINYINT(1) NOT NULL, ReverseCharge TINYINT(1) NOT NULL, SelfInvoice TINYINT(1) NOT NULL, SummaryDocNumber INT NOT NULL, RentType INT NOT NULL, SPSelected TINYINT(1) NOT NULL, Version RAW(16),
    CONSTRAINT PK_C3BalanceCustSupplRows PRIMARY KEY (VATYear, CompanyCode, LocationCode, SourceApplType, CustSupplCode, DocCumulative, CompanyGroupCode, VATCode, VATRegisterId, OperationDate, C3UsageType, OperationType, ReceiptPaymentType, VATSubjectType, CustSupplType, GroupingCode));
CREATE TRIGGER C3BalanceCustSupplRows_VI BEFORE INSERT ON C3BalanceCustSupplRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER C3BalanceCustSupplRows_VU BEFORE UPDATE ON C3BalanceCustSupplRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- CompanyBS
DROP TABLE IF EXISTS Company;
CREATE TABLE Company (CompanyCode VARCHAR2(10) NOT NULL, CompanyName VARCHAR2(80) NOT NULL, ISOCode VARCHAR2(3), MadeDate DATE, MadeUser INT, ModelCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, Province VARCHAR2(3), SourceApplName VARCHAR2(20), SourceCompanyCode VARCHAR2(10), UpdateUser INT, UpdateDate DATE, VATRegNo VARCHAR2(20), VATYear INT NOT NULL, ZIPCode VARCHAR2(10), BirthCityCode VARCHAR2(4), BirthISOCode VARCHAR2(3), BirthZIPCode VARCHAR2(10), BirthProvince VARCHAR2(3), PhysicalPerson TINYINT(1), FamilyName VARCHAR2(30), FirstName VARCHAR2(30), LargeDistribution TINYINT(1) NOT NULL, ObligatedSubjectFiscalCode VARCHAR2(20), Reserved VARCHAR2(255), BirthSex INT, SourceApplType INT NOT NULL, SourceId INT NOT NULL, VATSettlementType INT NOT NULL, BirthDate DATE, PhoneNumber VARCHAR2(18), FaxNumber VARCHAR2(18), ForeignStateISOCode VARCHAR2(3), PositionCode VARCHAR2(2), Address VARCHAR2(255), BirthCity VARCHAR2(100), City VARCHAR2(100), EMail VARCHAR2(255), BLLastPrintDate DATE, BLLastGenerationDate DATE, RegistrantFiscalCode VARCHAR2(11), ForeignStateVATRegNo VARCHAR2(24), ResidenceCity VARCHAR2(40), ResidenceProvince VARCHAR2(2), ResidenceZIPCode VARCHAR2(5), ResidenceAddress VARCHAR2(35), BLPeriodicity INT, JuridicalNature VARCHAR2(2), C3LastGenerationDate DATE, FiscalCode VARCHAR2(20), Ateco2007Code VARCHAR2(6), BLLastImportDate DATE, LastImportDate DATE, ProcStartDate DATE, ProcEndDate DATE, SubscriberCompanyName VARCHAR2(80), SubscriberBirthCity VARCHAR2(40), SubscriberBirthDate DATE, SubscriberBirthSex INT, SubscriberFamilyName VARCHAR2(24), SubscriberFirstName VARCHAR2(20), SubscriberFiscalCode VARCHAR2(16), SubscriberPhoneNumber VARCHAR2(12), SubscriberBirthProvince VARCHAR2(2), C3LastPrintDate DATE, VATLastImportDate DATE, ParentCompanyVATRegNo VARCHAR2(11), RegistrantCompanyFiscalCode VARCHAR2(11), VATDataLastImportDate DATE, Version RAW(16),
    CONSTRAINT PK_Company PRIMARY KEY (CompanyCode, VATYear));
CREATE TRIGGER Company_VI BEFORE INSERT ON Company FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER Company_VU BEFORE UPDATE ON Company FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- ConsiderationRowBS
DROP TABLE IF EXISTS ConsiderationRow;
CREATE TABLE ConsiderationRow (CompanyCode VARCHAR2(10) NOT NULL, VATYear INT NOT NULL, DocumentNumber VARCHAR2(20), ProtocolNumber VARCHAR2(20), RecordingDate DATE NOT NULL, RecordingNumber VARCHAR2(10) NOT NULL, ReasonCode VARCHAR2(5) NOT NULL, LocationCode VARCHAR2(10) NOT NULL, VATDate DATE NOT NULL, VATRegisterId VARCHAR2(10) NOT NULL, VATTaxable NUMBER(19,6) NOT NULL, VATAmount NUMBER(19,6) NOT NULL, VATCode VARCHAR2(5) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, DocCumulative INT NOT NULL, DocCumulativeRow INT NOT NULL, MadeDate DATE, MadeUser INT, ModelCode VARCHAR2(10) NOT NULL, SourceApplName VARCHAR2(20), UpdateDate DATE, UpdateUser INT, SourceApplType INT NOT NULL, NonDeductVATPerc NUMBER(6,3) NOT NULL, PreviousYearsChange TINYINT(1) NOT NULL, CustSupplType INT, CustSupplCode VARCHAR2(13), DebitCredit INT NOT NULL, SalePoint VARCHAR2(10), DocumentDate DATE, Version RAW(16),
    CONSTRAINT PK_ConsiderationRow PRIMARY KEY (CompanyCode, VATYear, DocCumulative, DocCumulativeRow));
CREATE TRIGGER ConsiderationRow_VI BEFORE INSERT ON ConsiderationRow FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER ConsiderationRow_VU BEFORE UPDATE ON ConsiderationRow FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- CustomerSupplierBS
DROP TABLE IF EXISTS CustomerSupplier;
CREATE TABLE CustomerSupplier (CompanyCode VARCHAR2(10) NOT NULL, CompanyName VARCHAR2(80), CustSupplCode VARCHAR2(13) NOT NULL, FamilyName VARCHAR2(30), FirstName VARCHAR2(30), FiscalAddressProvince VARCHAR2(3), FiscalAddressZIPCode VARCHAR2(10), FiscalCode VARCHAR2(20), ISOCode VARCHAR2(3), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, VATYear INT NOT NULL, CustSupplType INT NOT NULL, IntrastatNationArea INT NOT NULL, BirthISOCode VARCHAR2(3), BirthProvince VARCHAR2(3), BirthZIPCode VARCHAR2(10), PhysicalPerson TINYINT(1) NOT NULL, CheckedVATRegNo TINYINT(1) NOT NULL, InVATAttachment TINYINT(1) NOT NULL, ControlError TINYINT(1) NOT NULL, BirthSex INT, SourceApplType INT NOT NULL, BLExclusion TINYINT(1) NOT NULL, FiscalAddressCity VARCHAR2(100), BirthCity VARCHAR2(100), FiscalAddressISOCode VARCHAR2(3), ResidenceISOCode VARCHAR2(3), ResidenceCountyName VARCHAR2(30), FiscalAddressCountyName VARCHAR2(30), ForeignFiscalCode VARCHAR2(30), VATRegNo VARCHAR2(30), GroupingCode VARCHAR2(30), FiscalAddress VARCHAR2(255), City VARCHAR2(100), Address VARCHAR2(255), ZIPCode VARCHAR2(10), Province VARCHAR2(3), BirthDate DATE, BirthCityCode VARCHAR2(4), C3SubjectType INT NOT NULL, DeputyFamilyName VARCHAR2(30), DeputyFirstName VARCHAR2(30), DeputyBirthCity VARCHAR2(100), DeputyBirthDate DATE, DeputyBirthProvince VARCHAR2(3), DeputyISOCode VARCHAR2(3), VATDataExclusion TINYINT(1) NOT NULL, CrossBorderTransactionsInclusion TINYINT(1) NOT NULL, Version RAW(16),
    CONSTRAINT PK_CustomerSupplier PRIMARY KEY (CompanyCode, CustSupplCode, VATYear, CustSupplType, SourceApplType));
CREATE TRIGGER CustomerSupplier_VI BEFORE INSERT ON CustomerSupplier FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER CustomerSupplier_VU BEFORE UPDATE ON CustomerSupplier FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- ElectronicSupplyBS
DROP TABLE IF EXISTS ElectronicSupply;
CREATE TABLE ElectronicSupply (CommitmentType INT, CompanyCode VARCHAR2(10) NOT NULL, ElectronicSupplyPeriodicity INT NOT NULL, GeneratedRecord TINYINT(1), IntermediaryCode VARCHAR2(10), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, VATYear INT NOT NULL, CommitmentDate DATE, InitialPeriodDate DATE NOT NULL, FinalPeriodDate DATE NOT NULL, FileDate DATE, ReportDate DATE, ElectronicSupplyType INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_ElectronicSupply PRIMARY KEY (CompanyCode, VATYear, InitialPeriodDate, ElectronicSupplyType));
CREATE TRIGGER ElectronicSupply_VI BEFORE INSERT ON ElectronicSupply FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER ElectronicSupply_VU BEFORE UPDATE ON ElectronicSupply FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- IntermediaryBS
DROP TABLE IF EXISTS Intermediary;
CREATE TABLE Intermediary (FiscalCode VARCHAR2(20), IntermediaryCode VARCHAR2(10) NOT NULL, IntermediaryName VARCHAR2(80) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, VATYear INT NOT NULL, CAFNumber INT, Version RAW(16),
    CONSTRAINT PK_Intermediary PRIMARY KEY (IntermediaryCode, VATYear));
CREATE TRIGGER Intermediary_VI BEFORE INSERT ON Intermediary FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER Intermediary_VU BEFORE UPDATE ON Intermediary FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- LocationBS
DROP TABLE IF EXISTS Location;
CREATE TABLE Location (CompanyCode VARCHAR2(10) NOT NULL, LocationCode VARCHAR2(10) NOT NULL, LocationName VARCHAR2(255) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, VATYear INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_Location PRIMARY KEY (CompanyCode, LocationCode, VATYear));
CREATE TRIGGER Location_VI BEFORE INSERT ON Location FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER Location_VU BEFORE UPDATE ON Location FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- SalePointBS
DROP TABLE IF EXISTS SalePoint;
CREATE TABLE SalePoint (Address VARCHAR2(60) NOT NULL, MadeDate DATE, MadeUser INT, CompanyCode VARCHAR2(10) NOT NULL, City VARCHAR2(50) NOT NULL, Province VARCHAR2(3) NOT NULL, ProvisionalCCProvince VARCHAR2(3), ProvisionalREACumulative INT, ProvisionalREANumber VARCHAR2(9), VATYear INT NOT NULL, UnderDimension TINYINT(1), UpdateDate DATE, UpdateUser INT, SalePointName VARCHAR2(80) NOT NULL, CCProvince VARCHAR2(3), REACumulative INT, REANumber VARCHAR2(9), SalePoint VARCHAR2(10) NOT NULL, Version RAW(16),
    CONSTRAINT PK_SalePoint PRIMARY KEY (CompanyCode, VATYear, SalePoint));
CREATE TRIGGER SalePoint_VI BEFORE INSERT ON SalePoint FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SalePoint_VU BEFORE UPDATE ON SalePoint FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- TelematicVATFileBS
DROP TABLE IF EXISTS VATFileDataHead;
CREATE TABLE VATFileDataHead (SupplyProgr INT NOT NULL, CompanyCode VARCHAR2(80), SupplyYear INT NOT NULL, VATYear INT, FiscalCode VARCHAR2(16), VATRegNo VARCHAR2(11), PhysicalPerson TINYINT(1), CompanyName VARCHAR2(70), City VARCHAR2(40), Province VARCHAR2(2), FamilyName VARCHAR2(26), FirstName VARCHAR2(25), BirthSex INT, BirthDate DATE, BirthCity VARCHAR2(40), BirthProvince VARCHAR2(2), ObligatedSubjectFiscalCode VARCHAR2(16), IntermediaryFiscalCode VARCHAR2(16), CAFNumber INT, CommitmentType INT, CommitmentDate DATE, CreationType INT, PreserveFile TINYINT(1), ReportGenerationDate DATE, FileGenerationDate DATE, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT,
    CONSTRAINT PK_VATFileDataHead PRIMARY KEY (SupplyProgr));
DROP TABLE IF EXISTS VATFileDataCustomer;
CREATE TABLE VATFileDataCustomer (SupplyProgr INT NOT NULL, CustomerProgr INT NOT NULL, FiscalCode VARCHAR2(16), VATRegNo VARCHAR2(11), Denomination VARCHAR2(70), CompanyCode VARCHAR2(80), VATYear INT, CustSupplCode VARCHAR2(20), CustSupplType INT, SourceApplType INT, CL004001 NUMBER(19,2), CL004002 NUMBER(19,2), CL005001 NUMBER(19,2), CL006001 NUMBER(19,2), CL007001 NUMBER(19,2), CL008001 NUMBER(19,2), CL008002 NUMBER(19,2), CL009001 NUMBER(19,2), CL010001 NUMBER(19,2), CL011001 NUMBER(19,2), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT,
    CONSTRAINT PK_VATFileDataCustomer PRIMARY KEY (SupplyProgr, CustomerProgr));
DROP TABLE IF EXISTS VATFileDataSupplier;
CREATE TABLE VATFileDataSupplier (SupplyProgr INT NOT NULL, SupplierProgr INT NOT NULL, FiscalCode VARCHAR2(16), VATRegNo VARCHAR2(11), Denomination VARCHAR2(70), CompanyCode VARCHAR2(80), VATYear INT, CustSupplCode VARCHAR2(20), CustSupplType INT, SourceApplType INT, FR004001 NUMBER(19,2), FR004002 NUMBER(19,2), FR005001 NUMBER(19,2), FR006001 NUMBER(19,2), FR007001 NUMBER(19,2), FR008001 NUMBER(19,2), FR009001 NUMBER(19,2), FR009002 NUMBER(19,2), FR010001 NUMBER(19,2), FR011001 NUMBER(19,2), FR012001 NUMBER(19,2), FR013001 NUMBER(19,2), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT,
    CONSTRAINT PK_VATFileDataSupplier PRIMARY KEY (SupplyProgr, SupplierProgr));
-- VATAttachmentItemBS
DROP TABLE IF EXISTS VATAttachmentItem;
CREATE TABLE VATAttachmentItem (VATYear INT NOT NULL, ItemCode VARCHAR2(20) NOT NULL, ItemName VARCHAR2(50), ItemType INT, PresentationOrder INT, ElectronicSupplyType INT, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, Version RAW(16),
    CONSTRAINT PK_VATAttachmentItem PRIMARY KEY (VATYear, ItemCode));
CREATE TRIGGER VATAttachmentItem_VI BEFORE INSERT ON VATAttachmentItem FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATAttachmentItem_VU BEFORE UPDATE ON VATAttachmentItem FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS VATCodeVATAttachmentLink;
CREATE TABLE VATCodeVATAttachmentLink (CompanyGroupCode VARCHAR2(80) NOT NULL, ItemCode VARCHAR2(20) NOT NULL, VATCode VARCHAR2(5) NOT NULL, VATYear INT NOT NULL, SourceApplType INT NOT NULL, UpdateVATTaxable TINYINT(1), UpdateVATAmount TINYINT(1), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, Version RAW(16),
    CONSTRAINT PK_VATCodeVATAttachmentLink PRIMARY KEY (CompanyGroupCode, ItemCode, VATCode, VATYear, SourceApplType));
CREATE TRIGGER VATCodeVATAttachmentLink_VI BEFORE INSERT ON VATCodeVATAttachmentLink FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATCodeVATAttachmentLink_VU BEFORE UPDATE ON VATCodeVATAttachmentLink FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS AccountingRsnVATAttachmentLink;
CREATE TABLE AccountingRsnVATAttachmentLink (ItemCode VARCHAR2(20) NOT NULL, ModelCode VARCHAR2(10) NOT NULL, ReasonCode VARCHAR2(5) NOT NULL, VATYear INT NOT NULL, SourceApplType INT NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, Version RAW(16),
    CONSTRAINT PK_AccountingRsnVATAttachmentLink PRIMARY KEY (ItemCode, ModelCode, ReasonCode, VATYear, SourceApplType, CompanyGroupCode));
CREATE TRIGGER AccountingRsnVATAttachmentLink_VI BEFORE INSERT ON AccountingRsnVATAttachmentLink FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountingRsnVATAttachmentLink_VU BEFORE UPDATE ON AccountingRsnVATAttachmentLink FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- VATAttachmentRowBS
DROP TABLE IF EXISTS VATAttachmentRow;
CREATE TABLE VATAttachmentRow (CompanyCode VARCHAR2(10) NOT NULL, VATYear INT NOT NULL, CustSupplType INT NOT NULL, CustSupplCode VARCHAR2(13) NOT NULL, DocumentNumber VARCHAR2(20), ProtocolNumber VARCHAR2(20), ReasonCode VARCHAR2(5) NOT NULL, LocationCode VARCHAR2(10) NOT NULL, VATRegisterId VARCHAR2(10) NOT NULL, VATCode VARCHAR2(5) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, MadeDate DATE, MadeUser INT, ModelCode VARCHAR2(10) NOT NULL, SourceApplName VARCHAR2(20), UpdateDate DATE, UpdateUser INT, SourceApplType INT NOT NULL, NonDeductVATPerc NUMBER(6,3) NOT NULL, PreviousYearsChange TINYINT(1) NOT NULL, OperationType INT NOT NULL, ImportedFlag TINYINT(1) NOT NULL, DocCumulative INT NOT NULL, DocCumulativeRow INT NOT NULL, RecordingNumber VARCHAR2(10) NOT NULL, BLCustSupplCode VARCHAR2(13), BLCustSupplType INT, VATSubjectType INT NOT NULL, C3UsageType INT NOT NULL, ReceiptPaymentType INT NOT NULL, RecordingDate DATE NOT NULL, DocumentDate DATE NOT NULL, VariationNoteRefDate DATE, VATDate DATE NOT NULL, FinalVATAmount NUMBER(19,2) NOT NULL, FinalVATTaxable NUMBER(19,2) NOT NULL, VATAmount NUMBER(19,2) NOT NULL, VATTaxable NUMBER(19,2) NOT NULL, PaymentType INT NOT NULL, GroupingCode VARCHAR2(50), SummaryDoc TINYINT(1) NOT NULL, TourismDoc TINYINT(1) NOT NULL, ReverseChargeType INT NOT NULL, SelfInvoiceType INT NOT NULL, SummaryDocNumber INT NOT NULL, RentType INT NOT NULL, SPSelected TINYINT(1) NOT NULL, Version RAW(16),
    CONSTRAINT PK_VATAttachmentRow PRIMARY KEY (CompanyCode, VATYear, DocCumulative, DocCumulativeRow));
CREATE TRIGGER VATAttachmentRow_VI BEFORE INSERT ON VATAttachmentRow FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATAttachmentRow_VU BEFORE UPDATE ON VATAttachmentRow FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- VATBalanceCustSupplBS
DROP TABLE IF EXISTS VATAttachmentBalanceCustSuppl;
CREATE TABLE VATAttachmentBalanceCustSuppl (CompanyCode VARCHAR2(10) NOT NULL, CustSupplCode VARCHAR2(13) NOT NULL, LocationCode VARCHAR2(10) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, VATYear INT NOT NULL, SourceApplType INT NOT NULL, CustSupplType INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_VATAttachmentBalanceCustSuppl PRIMARY KEY (CompanyCode, CustSupplCode, LocationCode, VATYear, SourceApplType, CustSupplType));
CREATE TRIGGER VATAttachmentBalanceCustSuppl_VI BEFORE INSERT ON VATAttachmentBalanceCustSuppl FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATAttachmentBalanceCustSuppl_VU BEFORE UPDATE ON VATAttachmentBalanceCustSuppl FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS VATAttachmentBalanceCustSupplVATRows;
CREATE TABLE VATAttachmentBalanceCustSupplVATRows ("RowType" INT NOT NULL, VATCode VARCHAR2(5) NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, CustSupplCode VARCHAR2(13) NOT NULL, CustSupplType INT NOT NULL, LocationCode VARCHAR2(10) NOT NULL, MadeDate DATE, MadeUser VARCHAR2(20), SourceApplType INT NOT NULL, UpdateDate DATE, UpdateUser INT, VATYear INT NOT NULL, ManualVATAmount NUMBER(19,6) NOT NULL, ManualVATTaxable NUMBER(19,6) NOT NULL, ImportedVATAmount NUMBER(19,6) NOT NULL, ImportedVATTaxable NUMBER(19,6) NOT NULL, Version RAW(16),
    CONSTRAINT PK_VATAttachmentBalanceCustSupplVATRows PRIMARY KEY ("RowType", VATCode, CompanyCode, CompanyGroupCode, CustSupplCode, CustSupplType, LocationCode, SourceApplType, VATYear));
CREATE TRIGGER VATAttachmentBalanceCustSupplVATRows_VI BEFORE INSERT ON VATAttachmentBalanceCustSupplVATRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATAttachmentBalanceCustSupplVATRows_VU BEFORE UPDATE ON VATAttachmentBalanceCustSupplVATRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS VATAttachmentBalanceCustSupplRsnRows;
CREATE TABLE VATAttachmentBalanceCustSupplRsnRows (CompanyCode VARCHAR2(10) NOT NULL, CustSupplCode VARCHAR2(13) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, CustSupplType INT NOT NULL, ImportedNumber INT NOT NULL, LocationCode VARCHAR2(10) NOT NULL, MadeDate DATE, MadeUser INT, ManualNumber INT NOT NULL, ModelCode VARCHAR2(10) NOT NULL, ReasonCode VARCHAR2(5) NOT NULL, "RowType" INT NOT NULL, SourceApplType INT NOT NULL, UpdateDate DATE, UpdateUser INT, VATYear INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_VATAttachmentBalanceCustSupplRsnRows PRIMARY KEY (CompanyCode, CustSupplCode, CompanyGroupCode, CustSupplType, LocationCode, ModelCode, ReasonCode, "RowType", SourceApplType, VATYear));
CREATE TRIGGER VATAttachmentBalanceCustSupplRsnRows_VI BEFORE INSERT ON VATAttachmentBalanceCustSupplRsnRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATAttachmentBalanceCustSupplRsnRows_VU BEFORE UPDATE ON VATAttachmentBalanceCustSupplRsnRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- VATCodeBS
DROP TABLE IF EXISTS VATCode;
CREATE TABLE VATCode (CompanyGroupCode VARCHAR2(80) NOT NULL, MadeDate DATE, MadeUser INT, NonDeductVATPerc NUMBER(6,3) NOT NULL, UpdateDate DATE, UpdateUser INT, VATName VARCHAR2(50) NOT NULL, VATPercentage NUMBER(6,3) NOT NULL, VATYear INT NOT NULL, SourceApplType INT NOT NULL, NotTaxable TINYINT(1) NOT NULL, VATAttachmentType INT NOT NULL, VATCode VARCHAR2(5) NOT NULL, BLType INT NOT NULL, OperationType INT NOT NULL, C3Type INT NOT NULL, VATNatureType INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_VATCode PRIMARY KEY (CompanyGroupCode, VATYear, SourceApplType, VATCode));
CREATE TRIGGER VATCode_VI BEFORE INSERT ON VATCode FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATCode_VU BEFORE UPDATE ON VATCode FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- VATDataBS
DROP TABLE IF EXISTS VATData;
CREATE TABLE VATData (CompanyCode VARCHAR2(10) NOT NULL, VATYear INT NOT NULL, DocCumulative INT NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, CompanyGroupCode VARCHAR2(80) NOT NULL, CustSupplCode VARCHAR2(13) NOT NULL, DocumentDate DATE NOT NULL, LocationCode VARCHAR2(10) NOT NULL, ModelCode VARCHAR2(10), ProtocolNumber VARCHAR2(30), SourceApplName VARCHAR2(20), RecordingNumber VARCHAR2(10) NOT NULL, CustSupplType INT NOT NULL, DocumentNumber VARCHAR2(30) NOT NULL, ReasonCode VARCHAR2(5) NOT NULL, RecordingDate DATE NOT NULL, SourceApplType INT NOT NULL, VATDate DATE NOT NULL, VATRegisterId VARCHAR2(10) NOT NULL, ImportedFlag TINYINT(1) NOT NULL, TotalDoc NUMBER(19,2) NOT NULL, TotalVATAmount NUMBER(19,2) NOT NULL, TotalVATTaxable NUMBER(19,2) NOT NULL, SummaryDocument TINYINT(1) NOT NULL, Version RAW(16),
    CONSTRAINT PK_VATData PRIMARY KEY (CompanyCode, VATYear, DocCumulative));
CREATE TRIGGER VATData_VI BEFORE INSERT ON VATData FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATData_VU BEFORE UPDATE ON VATData FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS VATDataRows;
CREATE TABLE VATDataRows (CompanyCode VARCHAR2(10) NOT NULL, VATYear INT NOT NULL, DocCumulativeRow INT NOT NULL, DocCumulative INT NOT NULL, MadeDate DATE, UpdateDate DATE, MadeUser INT, UpdateUser INT, VATCode VARCHAR2(5) NOT NULL, VATTaxable NUMBER(19,2) NOT NULL, VATAmount NUMBER(19,2) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, SourceApplType INT NOT NULL, ReverseChargeType INT NOT NULL, OperationType INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_VATDataRows PRIMARY KEY (CompanyCode, VATYear, DocCumulativeRow, DocCumulative));
CREATE TRIGGER VATDataRows_VI BEFORE INSERT ON VATDataRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATDataRows_VU BEFORE UPDATE ON VATDataRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- VATFileComunicationBS
DROP TABLE IF EXISTS VATFileComunication;
CREATE TABLE VATFileComunication (MadeUser INT, ParentCompanyVATRegNo VARCHAR2(11), PositionCode VARCHAR2(2), RegistrantCompanyFiscalCode VARCHAR2(11), SupplyProgr INT NOT NULL, UpdateDate DATE, UpdateUser INT, VATSettlementGroup TINYINT(1) NOT NULL, VATYear INT NOT NULL, CommitmentDate DATE, CommitmentSubmission INT, RepresentativeFiscalCode VARCHAR2(16), TaxPayerVATRegNo VARCHAR2(11), TaxPayerFiscalCode VARCHAR2(16), RegistrantFiscalCode VARCHAR2(16), CompanyCode VARCHAR2(10), IdFile VARCHAR2(20), FileContent CLOB, LastMonth INT, FileName VARCHAR2(50), ConfirmTransmission TINYINT(1) NOT NULL, FileValidated TINYINT(1) NOT NULL, TransmissionDate DATE, Quarter INT NOT NULL, FileGenerationDate DATE, CommunicationState INT, MadeDate DATE, ReportGenerationDate DATE, HubId VARCHAR2(36), HubLink VARCHAR2(255), Version RAW(16),
    CONSTRAINT PK_VATFileComunication PRIMARY KEY (SupplyProgr));
CREATE TRIGGER VATFileComunication_VI BEFORE INSERT ON VATFileComunication FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATFileComunication_VU BEFORE UPDATE ON VATFileComunication FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS VATFileComunicationRows;
CREATE TABLE VATFileComunicationRows (UpdateDate DATE, UpdateUser INT, MadeUser INT, MadeDate DATE, SupplyRowProgr INT NOT NULL, SupplyProgr INT NOT NULL, Subcontracting TINYINT(1) NOT NULL, ExceptionalEvents INT, Month INT NOT NULL, Quarter INT NOT NULL, FormNumber INT, DueDownPaymentAmount NUMBER(19,2) NOT NULL, PaymentCarUEAmount NUMBER(19,2) NOT NULL, ChargeableVATAmount NUMBER(19,2) NOT NULL, DeductedVATAmount NUMBER(19,2) NOT NULL, DueVATAmount NUMBER(19,2) NOT NULL, PreviousPeriodCreditAmount NUMBER(19,2) NOT NULL, PreviousPeriodDebitAmount NUMBER(19,2) NOT NULL, PreviousYearCreditAmount NUMBER(19,2) NOT NULL, TotalActiveOperationsAmount NUMBER(19,2) NOT NULL, TotalPassiveOperationsAmount NUMBER(19,2) NOT NULL, QuarterlyDueInterestAmount NUMBER(19,2) NOT NULL, TaxCreditsAmount NUMBER(19,2) NOT NULL, CreditVATAmount NUMBER(19,2) NOT NULL, FinalCreditVATAmount NUMBER(19,2) NOT NULL, PayableVATAmount NUMBER(19,2) NOT NULL, RowNumber INT NOT NULL, MethodDueDownPaymentAmount INT, ExtraordinaryOperation TINYINT(1) NOT NULL, Version RAW(16),
    CONSTRAINT PK_VATFileComunicationRows PRIMARY KEY (SupplyRowProgr, SupplyProgr));
CREATE TRIGGER VATFileComunicationRows_VI BEFORE INSERT ON VATFileComunicationRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATFileComunicationRows_VU BEFORE UPDATE ON VATFileComunicationRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- VATRegisterBS
DROP TABLE IF EXISTS VATRegister;
CREATE TABLE VATRegister (CompanyCode VARCHAR2(10) NOT NULL, VATRegisterId VARCHAR2(10) NOT NULL, VATYear INT NOT NULL, SourceApplType INT NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, VATRegisterType INT NOT NULL, SalePoint VARCHAR2(10), InVATAttachment TINYINT(1) NOT NULL, InConsideration TINYINT(1) NOT NULL, InBlackList TINYINT(1) NOT NULL, InC3 TINYINT(1) NOT NULL, Ateco2007Code VARCHAR2(6), InVATData TINYINT(1) NOT NULL, VATSystem74 TINYINT(1) NOT NULL, VATRegisterNumber INT, Version RAW(16),
    CONSTRAINT PK_VATRegister PRIMARY KEY (CompanyCode, VATRegisterId, VATYear, SourceApplType));
CREATE TRIGGER VATRegister_VI BEFORE INSERT ON VATRegister FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATRegister_VU BEFORE UPDATE ON VATRegister FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- VATSettlementBS
DROP TABLE IF EXISTS VATSettlement;
CREATE TABLE VATSettlement (MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, CompanyGroupCode VARCHAR2(80) NOT NULL, SourceApplName VARCHAR2(20), Subcontracting TINYINT(1) NOT NULL, SourceApplType INT NOT NULL, TotalPassiveOperationsAmount DOUBLE NOT NULL, DeductedVATAmount DOUBLE NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, VATYear INT NOT NULL, VATSettlementGroup TINYINT(1) NOT NULL, VATPeriodicity INT NOT NULL, TotalActiveOperationsAmount DOUBLE NOT NULL, ReferenceMonth INT NOT NULL, ReferenceQuarter INT NOT NULL, VATActivityCode VARCHAR2(2) NOT NULL, InterimVATCredit DOUBLE NOT NULL, ChargeableVATAmount DOUBLE NOT NULL, PaymentCarUEAmount DOUBLE NOT NULL, PreviousPeriodDebitAmount DOUBLE NOT NULL, TaxCreditsAmount DOUBLE NOT NULL, QuarterlyDueInterestAmount DOUBLE NOT NULL, TotalPaymentCarUEAmount DOUBLE NOT NULL, DueDownPaymentAmount DOUBLE NOT NULL, OnerousReview DOUBLE NOT NULL, OtherTaxCreditChange DOUBLE NOT NULL, OtherTaxDebitChange DOUBLE NOT NULL, PrevYearCRDeductionPrevPeriod DOUBLE NOT NULL, PrevYearCRDeductedPrevPeriod DOUBLE NOT NULL, PrevYearCRDeductedPeriod DOUBLE NOT NULL, PrevYearCRDeductionPeriod DOUBLE NOT NULL, CreditTransferF24 DOUBLE NOT NULL, PreviousDebitCreditAmount DOUBLE NOT NULL, DebitCreditAmount DOUBLE NOT NULL, UndischargedVATPrevPeriod DOUBLE NOT NULL, VATSplitPayment DOUBLE NOT NULL, OverpaidVATPrevPeriod DOUBLE NOT NULL, Version RAW(16),
    CONSTRAINT PK_VATSettlement PRIMARY KEY (CompanyCode, VATYear, VATSettlementGroup, VATPeriodicity, ReferenceMonth, ReferenceQuarter, VATActivityCode));
CREATE TRIGGER VATSettlement_VI BEFORE INSERT ON VATSettlement FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATSettlement_VU BEFORE UPDATE ON VATSettlement FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- C3FileCommunicationED
DROP TABLE IF EXISTS C3FileDataHead;
CREATE TABLE C3FileDataHead (FiscalCode VARCHAR2(16), VATRegNo VARCHAR2(11), AtecoCodeType INT, FiscalAddressProvince VARCHAR2(2), FamilyName VARCHAR2(24), FirstName VARCHAR2(20), BirthSex INT, BirthDate DATE, BirthCity VARCHAR2(40), BirthProvince VARCHAR2(2), IntermediaryFiscalCode VARCHAR2(16), CAFNumber INT, CommitmentType INT, CommitmentDate DATE, CompanyCode VARCHAR2(10), PreserveFile TINYINT(1), ReportGenerationDate DATE, VATYear INT, ReferenceYear INT, SendingType INT, FileGenerationDate DATE, SupplyProgr INT NOT NULL, CorporateCommunication TINYINT(1), FiscalAddressCity VARCHAR2(40), CreationType INT, AtecoCode VARCHAR2(6), ProtocolNumber VARCHAR2(17), CompanyName VARCHAR2(60), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, ProtocolDocNumber VARCHAR2(6), Version RAW(16),
    CONSTRAINT PK_C3FileDataHead PRIMARY KEY (SupplyProgr));
CREATE TRIGGER C3FileDataHead_VI BEFORE INSERT ON C3FileDataHead FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER C3FileDataHead_VU BEFORE UPDATE ON C3FileDataHead FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- SPFileCommunicationED
DROP TABLE IF EXISTS SPFileHead;
CREATE TABLE SPFileHead (MadeDate DATE, UpdateDate DATE, MadeUser INT, UpdateUser INT, AtecoCode VARCHAR2(6), BirthDate DATE, BirthProvince VARCHAR2(2), BirthSex INT, CAFNumber INT, CommitmentDate DATE, CommitmentType INT, CompanyCode VARCHAR2(10), CreationType INT, EMail VARCHAR2(50), FaxNumber VARCHAR2(12), FileGenerationDate DATE, FiscalCode VARCHAR2(16), IntermediaryFiscalCode VARCHAR2(16), PhoneNumber VARCHAR2(12), PositionCode VARCHAR2(2), PreserveFile TINYINT(1), ProcEndDate DATE, ProcStartDate DATE, SendingType INT, SupplyProgr INT NOT NULL, VATRegNo VARCHAR2(11), VATYear INT, SubscriberBirthDate DATE, SubscriberBirthProvince VARCHAR2(2), SubscriberBirthSex INT, SubscriberFiscalCode VARCHAR2(16), BirthCity VARCHAR2(75), SubscriberBirthCity VARCHAR2(75), SubscriberFamilyName VARCHAR2(30), SubscriberFirstName VARCHAR2(30), CompanyName VARCHAR2(60), ReportGenerationDate DATE, ProtocolNumber VARCHAR2(17), ProtocolDocNumber VARCHAR2(6), SubscriberCompanyName VARCHAR2(60), FormatType INT, FirstName VARCHAR2(20), FamilyName VARCHAR2(24), Version RAW(16),
    CONSTRAINT PK_SPFileHead PRIMARY KEY (SupplyProgr));
CREATE TRIGGER SPFileHead_VI BEFORE INSERT ON SPFileHead FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileHead_VU BEFORE UPDATE ON SPFileHead FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- PositionBS
DROP TABLE IF EXISTS "Position";
CREATE TABLE "Position" (MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, PositionCode VARCHAR2(2) NOT NULL, PositionName VARCHAR2(60), Version RAW(16),
    CONSTRAINT PK_Position PRIMARY KEY (PositionCode));
CREATE TRIGGER Position_VI BEFORE INSERT ON "Position" FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER Position_VU BEFORE UPDATE ON "Position" FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- BLCountryCommunicationDataSet (its data set)
DROP TABLE IF EXISTS BLFileDataHead;
CREATE TABLE BLFileDataHead (SupplyProgr INT NOT NULL, UpdateDate DATE, MadeDate DATE, UpdateUser INT, MadeUser INT, CompanyCode VARCHAR2(10), VATRegNo VARCHAR2(11), VATYear INT, CreationType INT, CorrectiveCommunication TINYINT(1), IntegratingCommunication TINYINT(1), PeriodicityVariation TINYINT(1), PreserveFile TINYINT(1), BirthSex INT, CommitmentType INT, FileGenerationDate DATE, ForeignStateCode VARCHAR2(3), IntermediaryFiscalCode VARCHAR2(16), JuridicalNature VARCHAR2(2), PositionCode VARCHAR2(2), RegistrantFiscalCode VARCHAR2(11), ReportGenerationDate DATE, SubscriberBirthSex INT, BirthDate DATE, SubscriberBirthDate DATE, CommitmentDate DATE, FiscalCode VARCHAR2(16), EMail VARCHAR2(100), PhoneNumber VARCHAR2(12), FaxNumber VARCHAR2(12), FamilyName VARCHAR2(24), FirstName VARCHAR2(20), BirthCity VARCHAR2(40), BirthProvince VARCHAR2(2), CompanyName VARCHAR2(60), ForeignStateResidence VARCHAR2(24), ForeignStateVATRegNo VARCHAR2(24), SubscriberFamilyName VARCHAR2(24), SubscriberFirstName VARCHAR2(20), SubscriberBirthCity VARCHAR2(40), SubscriberBirthProvince VARCHAR2(2), ResidenceCity VARCHAR2(40), ResidenceProvince VARCHAR2(2), ResidenceZIPCode VARCHAR2(5), ResidenceAddress VARCHAR2(35), SubscriberPhoneNumber VARCHAR2(12), CAFNumber INT, ReferenceMonth INT, ReferenceQuarter INT, ReferenceYear INT, SubscriberFiscalCode VARCHAR2(16), SendingType INT, ProtocolDocNumber VARCHAR2(6), ProtocolNumber VARCHAR2(17), ProcStartDate DATE, ProcEndDate DATE, AtecoCode VARCHAR2(6), SubscriberCompanyName VARCHAR2(60), OverThreshold TINYINT(1), Version RAW(16),
    CONSTRAINT PK_BLFileDataHead PRIMARY KEY (SupplyProgr));
CREATE TRIGGER BLFileDataHead_VI BEFORE INSERT ON BLFileDataHead FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER BLFileDataHead_VU BEFORE UPDATE ON BLFileDataHead FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS BLFileDataRows;
CREATE TABLE BLFileDataRows (SupplyProgr INT NOT NULL, ModuleNumber INT NOT NULL, CustCode VARCHAR2(13), CustType INT, CustVATYear INT, FirstName VARCHAR2(30), ForeignStateCode VARCHAR2(3), MadeDate DATE, MadeUser INT, SupplCode VARCHAR2(13), SupplCompanyCode VARCHAR2(10), SupplType INT, UpdateDate DATE, UpdateUser INT, A2 NUMBER(19,6), A3 NUMBER(19,6), A4 NUMBER(19,6), A5 NUMBER(19,6), A6 NUMBER(19,6), A7 NUMBER(19,6), A8 NUMBER(19,6), A9 NUMBER(19,6), A10 NUMBER(19,6), A11 NUMBER(19,6), A12 NUMBER(19,6), A13 NUMBER(19,6), A14 NUMBER(19,6), A15 NUMBER(19,6), A16 NUMBER(19,6), A17 NUMBER(19,6), A18 NUMBER(19,6), A19 NUMBER(19,6), A20 NUMBER(19,6), A21 NUMBER(19,6), A22 NUMBER(19,6), A23 NUMBER(19,6), A24 NUMBER(19,6), A25 NUMBER(19,6), A26 NUMBER(19,6), A27 NUMBER(19,6), A28 NUMBER(19,6), A29 NUMBER(19,6), A30 NUMBER(19,6), A31 NUMBER(19,6), A32 NUMBER(19,6), A33 NUMBER(19,6), A34 NUMBER(19,6), A35 NUMBER(19,6), CustCompanyCode VARCHAR2(10), SupplVATYear INT, SupplSourceApplType INT, CustSourceApplType INT, CompanyName VARCHAR2(80), BirthCity VARCHAR2(75), BirthProvince VARCHAR2(2), CountyName VARCHAR2(30), ResidenceCity VARCHAR2(75), ForeignAddress VARCHAR2(150), VATRegNo VARCHAR2(30), FiscalCode VARCHAR2(30), BirthDate DATE, A90 NUMBER(19,6), A91 NUMBER(19,6), A92 NUMBER(19,6), A93 NUMBER(19,6), Version RAW(16),
    CONSTRAINT PK_BLFileDataRows PRIMARY KEY (SupplyProgr, ModuleNumber));
CREATE TRIGGER BLFileDataRows_VI BEFORE INSERT ON BLFileDataRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER BLFileDataRows_VU BEFORE UPDATE ON BLFileDataRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsBL;
CREATE TABLE SPFileRowsBL (BirthCity VARCHAR2(75), BirthDate DATE, BirthProvince VARCHAR2(3), CompanyCodeC VARCHAR2(10), CompanyCodeS VARCHAR2(10), CompanyName VARCHAR2(80), CustSupplCodeC VARCHAR2(13), CustSupplCodeS VARCHAR2(13), CustSupplTypeC INT, CustSupplTypeS INT, FamilyName VARCHAR2(30), FirstName VARCHAR2(30), ForeignStateCode VARCHAR2(3), LegalAddress VARCHAR2(150), LegalCity VARCHAR2(75), LegalStateCode VARCHAR2(3), MadeDate DATE, MadeUser INT, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, UpdateDate DATE, UpdateUser INT, VATYearC INT, VATYearS INT, SourceApplTypeC INT, SourceApplTypeS INT, GoodsAmountCR NUMBER(19,6), NoTaxableAmountDB NUMBER(19,6), TaxableAmountCR NUMBER(19,6), TaxableOperationDB NUMBER(19,6), VariationNoteTaxableAmountCR NUMBER(19,6), VariationNoteTaxableAmountDB NUMBER(19,6), VariationNoteVATAmountCR NUMBER(19,6), VariationNoteVATAmountDB NUMBER(19,6), VATAmountCR NUMBER(19,6), VATAmountDB NUMBER(19,6), ServicesAmountCR NUMBER(19,6), VATCode VARCHAR2(30), Version RAW(16),
    CONSTRAINT PK_SPFileRowsBL PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsBL_VI BEFORE INSERT ON SPFileRowsBL FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsBL_VU BEFORE UPDATE ON SPFileRowsBL FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- C3FileCommunicationDataSet (its data set)
DROP TABLE IF EXISTS C3FileDataVCRows;
CREATE TABLE C3FileDataVCRows (CompanyCode VARCHAR2(10), VATYear INT, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, OperationDate DATE, CustSupplCode VARCHAR2(13), VATRegNo VARCHAR2(11), CompanyName VARCHAR2(60), UpdateUser INT, MadeDate DATE, MadeUser INT, UpdateDate DATE, TaxableType INT, InvoiceNumber VARCHAR2(15), PaymentType INT, OperationType INT, SourceApplType INT, TaxableAmount NUMBER(19,6), VATAmount NUMBER(19,6), FinalVATAmount NUMBER(19,6), FinalTaxableAmount NUMBER(19,6), CustSupplType INT, Version RAW(16),
    CONSTRAINT PK_C3FileDataVCRows PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER C3FileDataVCRows_VI BEFORE INSERT ON C3FileDataVCRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER C3FileDataVCRows_VU BEFORE UPDATE ON C3FileDataVCRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS C3FileDataNVCRows;
CREATE TABLE C3FileDataNVCRows (VATYear INT, CompanyCode VARCHAR2(10), SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, CustSupplCode VARCHAR2(13), OperationDate DATE, TaxableType INT, FiscalCode VARCHAR2(16), CompanyName VARCHAR2(60), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, PaymentType INT, OperationType INT, SourceApplType INT, TotalAmount NUMBER(19,6), FinalTotalAmount NUMBER(19,6), CustSupplType INT, Version RAW(16),
    CONSTRAINT PK_C3FileDataNVCRows PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER C3FileDataNVCRows_VI BEFORE INSERT ON C3FileDataNVCRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER C3FileDataNVCRows_VU BEFORE UPDATE ON C3FileDataNVCRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS C3FileDataNFCRows;
CREATE TABLE C3FileDataNFCRows (CompanyCode VARCHAR2(10), VATYear INT, FamilyName VARCHAR2(24), FirstName VARCHAR2(20), BirthDate DATE, BirthCity VARCHAR2(40), BirthProvince VARCHAR2(2), SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, OperationDate DATE, TaxableType INT, CustSupplCode VARCHAR2(13), CompanyName VARCHAR2(60), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, FiscalAddress VARCHAR2(40), FiscalAddressCity VARCHAR2(40), ForeignStateCode2 VARCHAR2(3), ForeignStateCode VARCHAR2(3), InvoiceNumber VARCHAR2(15), PaymentType INT, OperationType INT, SourceApplType INT, VATAmount NUMBER(19,6), TaxableAmount NUMBER(19,6), FinalVATAmount NUMBER(19,6), FinalTaxableAmount NUMBER(19,6), CustSupplType INT, Version RAW(16),
    CONSTRAINT PK_C3FileDataNFCRows PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER C3FileDataNFCRows_VI BEFORE INSERT ON C3FileDataNFCRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER C3FileDataNFCRows_VU BEFORE UPDATE ON C3FileDataNFCRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS C3FileDataVCVNRows;
CREATE TABLE C3FileDataVCVNRows (CompanyCode VARCHAR2(10), VATYear INT, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, OperationDate DATE, CustSupplCode VARCHAR2(13), VATRegNo VARCHAR2(11), CompanyName VARCHAR2(60), UpdateUser INT, MadeDate DATE, MadeUser INT, UpdateDate DATE, InvoiceRectifiedDate DATE, FiscalCode VARCHAR2(16), CreditDebitTaxableVar INT, CreditDebitVATVar INT, SourceApplType INT, VariationNoteNumber VARCHAR2(15), InvoiceRectifiedNumber VARCHAR2(15), VariationNoteVATAmount NUMBER(19,6), VariationNoteTaxableAmount NUMBER(19,6), InvoiceRectifiedVATAmount NUMBER(19,6), InvoiceRectifiedTaxableAmount NUMBER(19,6), CustSupplType INT, Version RAW(16),
    CONSTRAINT PK_C3FileDataVCVNRows PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER C3FileDataVCVNRows_VI BEFORE INSERT ON C3FileDataVCVNRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER C3FileDataVCVNRows_VU BEFORE UPDATE ON C3FileDataVCVNRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS C3FileDataNFCVNRows;
CREATE TABLE C3FileDataNFCVNRows (CompanyCode VARCHAR2(10), VATYear INT, FamilyName VARCHAR2(24), FirstName VARCHAR2(20), BirthDate DATE, BirthCity VARCHAR2(40), BirthProvince VARCHAR2(2), SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, OperationDate DATE, CustSupplCode VARCHAR2(13), CompanyName VARCHAR2(60), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, InvoiceRectifiedDate DATE, ForeignStateCode VARCHAR2(3), ForeignStateCode2 VARCHAR2(3), FiscalAddress VARCHAR2(40), FiscalAddressCity VARCHAR2(40), CreditDebitTaxableVar INT, CreditDebitVATVar INT, SourceApplType INT, VariationNoteNumber VARCHAR2(15), InvoiceRectifiedNumber VARCHAR2(15), InvoiceRectifiedTaxableAmount NUMBER(19,6), InvoiceRectifiedVATAmount NUMBER(19,6), VariationNoteTaxableAmount NUMBER(19,6), VariationNoteVATAmount NUMBER(19,6), CustSupplType INT, Version RAW(16),
    CONSTRAINT PK_C3FileDataNFCVNRows PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER C3FileDataNFCVNRows_VI BEFORE INSERT ON C3FileDataNFCVNRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER C3FileDataNFCVNRows_VU BEFORE UPDATE ON C3FileDataNFCVNRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- SPFileCommunicationDataSet (its data set)
DROP TABLE IF EXISTS SPFileRowsFE;
CREATE TABLE SPFileRowsFE (MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, AmountConfirmation TINYINT(1), CompanyCode VARCHAR2(10), CompanyName VARCHAR2(80), SourceApplType INT, SummaryDoc TINYINT(1), SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, VATAmount NUMBER(19,6), VATYear INT, CustSupplCode VARCHAR2(13), FiscalCode VARCHAR2(20), VATRegNo VARCHAR2(30), DocumentNumber VARCHAR2(20), TaxableAmount NUMBER(19,6), DocumentDate DATE, RecordingDate DATE, CustSupplType INT, UnexposedVAT TINYINT(1), SelfInvoice TINYINT(1), SummaryDocNumber INT, RentType INT, OrigCustSupplCode VARCHAR2(13), Version RAW(16),
    CONSTRAINT PK_SPFileRowsFE PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsFE_VI BEFORE INSERT ON SPFileRowsFE FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsFE_VU BEFORE UPDATE ON SPFileRowsFE FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsDF;
CREATE TABLE SPFileRowsDF (MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, AmountConfirmation TINYINT(1), CompanyCode VARCHAR2(10), CompanyName VARCHAR2(80), SourceApplType INT, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, VATYear INT, CustSupplCode VARCHAR2(13), FiscalCode VARCHAR2(20), OperationDate DATE, TotalAmount NUMBER(19,6), CustSupplType INT, RentLeasing TINYINT(1), RentType INT, OrigCustSupplCode VARCHAR2(13), Version RAW(16),
    CONSTRAINT PK_SPFileRowsDF PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsDF_VI BEFORE INSERT ON SPFileRowsDF FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsDF_VU BEFORE UPDATE ON SPFileRowsDF FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsFN;
CREATE TABLE SPFileRowsFN (MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, CompanyCode VARCHAR2(10), CompanyName VARCHAR2(80), SourceApplType INT, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, VATAmount NUMBER(19,6), VATYear INT, FamilyName VARCHAR2(30), FirstName VARCHAR2(30), BirthDate DATE, BirthProvince VARCHAR2(3), DocumentNumber VARCHAR2(20), TaxableAmount NUMBER(19,6), AmountConfirmation TINYINT(1), DocumentDate DATE, RecordingDate DATE, BirthCity VARCHAR2(75), LegalAddress VARCHAR2(150), LegalCity VARCHAR2(75), Receipt TINYINT(1), LegalStateCode VARCHAR2(3), ForeignStateCode VARCHAR2(3), RentType INT, CustSupplCode VARCHAR2(13), CustSupplType INT, VATCode VARCHAR2(30), OrigCustSupplCode VARCHAR2(13), Version RAW(16),
    CONSTRAINT PK_SPFileRowsFN PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsFN_VI BEFORE INSERT ON SPFileRowsFN FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsFN_VU BEFORE UPDATE ON SPFileRowsFN FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsFR;
CREATE TABLE SPFileRowsFR (MadeDate DATE, MadeUser INT, UpdateUser INT, UpdateDate DATE, AmountConfirmation TINYINT(1), CompanyCode VARCHAR2(10), CompanyName VARCHAR2(80), SourceApplType INT, SummaryDoc TINYINT(1), SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, VATAmount NUMBER(19,6), VATYear INT, CustSupplCode VARCHAR2(13), VATRegNo VARCHAR2(30), TaxableAmount NUMBER(19,6), DocumentDate DATE, RecordingDate DATE, CustSupplType INT, SelfInvoice TINYINT(1), ReverseCharge TINYINT(1), UnexposedVAT TINYINT(1), SummaryDocNumber INT, OrigCustSupplCode VARCHAR2(13), Version RAW(16),
    CONSTRAINT PK_SPFileRowsFR PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsFR_VI BEFORE INSERT ON SPFileRowsFR FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsFR_VU BEFORE UPDATE ON SPFileRowsFR FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsNE;
CREATE TABLE SPFileRowsNE (MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, AmountConfirmation TINYINT(1), CompanyCode VARCHAR2(10), CompanyName VARCHAR2(80), CustSupplCode VARCHAR2(13), SourceApplType INT, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, VATYear INT, VATRegNo VARCHAR2(30), FiscalCode VARCHAR2(20), DocumentNumber VARCHAR2(20), DocumentDate DATE, RecordingDate DATE, CustSupplType INT, TaxableAmount NUMBER(19,6), VATAmount NUMBER(19,6), OrigCustSupplCode VARCHAR2(13), Version RAW(16),
    CONSTRAINT PK_SPFileRowsNE PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsNE_VI BEFORE INSERT ON SPFileRowsNE FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsNE_VU BEFORE UPDATE ON SPFileRowsNE FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsNR;
CREATE TABLE SPFileRowsNR (MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, AmountConfirmation TINYINT(1), CompanyCode VARCHAR2(10), CompanyName VARCHAR2(80), CustSupplCode VARCHAR2(13), SourceApplType INT, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, VATYear INT, VATRegNo VARCHAR2(30), DocumentDate DATE, RecordingDate DATE, CustSupplType INT, VATAmount NUMBER(19,6), TaxableAmount NUMBER(19,6), OrigCustSupplCode VARCHAR2(13), Version RAW(16),
    CONSTRAINT PK_SPFileRowsNR PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsNR_VI BEFORE INSERT ON SPFileRowsNR FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsNR_VU BEFORE UPDATE ON SPFileRowsNR FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsSE;
CREATE TABLE SPFileRowsSE (MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, SourceApplType INT, VATYear INT, CompanyCode VARCHAR2(10), AmountConfirmation TINYINT(1), BirthCity VARCHAR2(75), BirthDate DATE, BirthProvince VARCHAR2(3), CompanyName VARCHAR2(80), CustSupplCode VARCHAR2(13), CustSupplType INT, DocumentDate DATE, DocumentNumber VARCHAR2(20), FamilyName VARCHAR2(30), FirstName VARCHAR2(30), LegalAddress VARCHAR2(150), LegalCity VARCHAR2(75), Receipt TINYINT(1), RecordingDate DATE, TaxableAmount NUMBER(19,6), VATAmount NUMBER(19,6), ForeignStateCode VARCHAR2(3), LegalStateCode VARCHAR2(3), VATCode VARCHAR2(30), OrigCustSupplCode VARCHAR2(13), Version RAW(16),
    CONSTRAINT PK_SPFileRowsSE PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsSE_VI BEFORE INSERT ON SPFileRowsSE FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsSE_VU BEFORE UPDATE ON SPFileRowsSE FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsTU;
CREATE TABLE SPFileRowsTU (MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, AmountConfirmation TINYINT(1), BirthDate DATE, BirthProvince VARCHAR2(3), FamilyName VARCHAR2(30), FirstName VARCHAR2(30), SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, VATAmount NUMBER(19,6), DocumentNumber VARCHAR2(20), TaxableAmount NUMBER(19,6), SourceApplType INT, VATYear INT, CompanyCode VARCHAR2(10), CustSupplCode VARCHAR2(13), DocumentDate DATE, RecordingDate DATE, BirthCity VARCHAR2(75), ResidenceAddress VARCHAR2(150), ResidenceCity VARCHAR2(75), CustSupplType INT, Receipt TINYINT(1), ResidentStateCode VARCHAR2(3), OrigCustSupplCode VARCHAR2(13), Version RAW(16),
    CONSTRAINT PK_SPFileRowsTU PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsTU_VI BEFORE INSERT ON SPFileRowsTU FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsTU_VU BEFORE UPDATE ON SPFileRowsTU FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsFA;
CREATE TABLE SPFileRowsFA (SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, CompanyName VARCHAR2(80), FiscalCode VARCHAR2(20), MadeDate DATE, MadeUser INT, SummaryDoc TINYINT(1), RentType INT, TotalOpNumberCR INT, TotalOpNumberDB INT, UpdateDate DATE, UpdateUser INT, VATRegNo VARCHAR2(30), CompanyCodeC VARCHAR2(10), CompanyCodeS VARCHAR2(10), CustSupplCodeC VARCHAR2(13), CustSupplCodeS VARCHAR2(13), CustSupplTypeC INT, CustSupplTypeS INT, SourceApplTypeC INT, SourceApplTypeS INT, VATYearC INT, VATYearS INT, TaxableAmountCR NUMBER(19,6), VATAmountCR NUMBER(19,6), UnexposedVATAmountCR NUMBER(19,6), VariationNoteTaxableAmountCR NUMBER(19,6), VariationNoteVATAmountCR NUMBER(19,6), TaxableAmountDB NUMBER(19,6), VATAmountDB NUMBER(19,6), UnexposedVATAmountDB NUMBER(19,6), VariationNoteTaxableAmountDB NUMBER(19,6), VariationNoteVATAmountDB NUMBER(19,6), Version RAW(16),
    CONSTRAINT PK_SPFileRowsFA PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsFA_VI BEFORE INSERT ON SPFileRowsFA FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsFA_VU BEFORE UPDATE ON SPFileRowsFA FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsSA;
CREATE TABLE SPFileRowsSA (SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, CompanyCode VARCHAR2(10), CompanyName VARCHAR2(80), CustSupplCode VARCHAR2(13), CustSupplType INT, FiscalCode VARCHAR2(20), MadeDate DATE, MadeUser INT, TotalAmount NUMBER(19,6), TotalOpNumber INT, UpdateDate DATE, UpdateUser INT, VATYear INT, RentType INT, SourceApplType INT, Version RAW(16),
    CONSTRAINT PK_SPFileRowsSA PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsSA_VI BEFORE INSERT ON SPFileRowsSA FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsSA_VU BEFORE UPDATE ON SPFileRowsSA FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsBL1;
CREATE TABLE SPFileRowsBL1 (SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, BirthCity VARCHAR2(75), BirthDate DATE, BirthProvince VARCHAR2(3), CompanyName VARCHAR2(80), FamilyName VARCHAR2(30), FirstName VARCHAR2(30), ForeignStateCode VARCHAR2(3), LegalAddress VARCHAR2(150), LegalCity VARCHAR2(75), LegalStateCode VARCHAR2(3), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, VATCode VARCHAR2(30), CompanyCodeC VARCHAR2(10), CompanyCodeS VARCHAR2(10), CustSupplCodeC VARCHAR2(13), CustSupplCodeS VARCHAR2(13), CustSupplTypeC INT, CustSupplTypeS INT, SourceApplTypeC INT, SourceApplTypeS INT, VATYearC INT, VATYearS INT, TaxableAmountCR NUMBER(19,6), VATAmountCR NUMBER(19,6), TaxableAmountDB NUMBER(19,6), VATAmountDB NUMBER(19,6), Version RAW(16),
    CONSTRAINT PK_SPFileRowsBL1 PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsBL1_VI BEFORE INSERT ON SPFileRowsBL1 FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsBL1_VU BEFORE UPDATE ON SPFileRowsBL1 FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS SPFileRowsBL2;
CREATE TABLE SPFileRowsBL2 (SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, BirthCity VARCHAR2(75), BirthDate DATE, BirthProvince VARCHAR2(3), CompanyCode VARCHAR2(10), CompanyName VARCHAR2(80), CustSupplCode VARCHAR2(13), CustSupplType INT, FamilyName VARCHAR2(30), FirstName VARCHAR2(30), ForeignStateCode VARCHAR2(3), LegalAddress VARCHAR2(150), LegalCity VARCHAR2(75), LegalStateCode VARCHAR2(3), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, VATCode VARCHAR2(30), VATYear INT, SourceApplType INT, TaxableAmount NUMBER(19,6), VATAmount NUMBER(19,6), Version RAW(16),
    CONSTRAINT PK_SPFileRowsBL2 PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER SPFileRowsBL2_VI BEFORE INSERT ON SPFileRowsBL2 FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER SPFileRowsBL2_VU BEFORE UPDATE ON SPFileRowsBL2 FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- VATInvoiceDataDataSet (its data set)
DROP TABLE IF EXISTS VATInvoiceData;
CREATE TABLE VATInvoiceData (CompanyCode VARCHAR2(10), MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, VATYear INT, SupplyProgr INT NOT NULL, PositionCode VARCHAR2(2), SubscriberFiscalCode VARCHAR2(16), FiscalCode VARCHAR2(16), Name VARCHAR2(60), OfficePostalCode VARCHAR2(5), OfficeAddress VARCHAR2(60), OfficeCity VARCHAR2(60), OfficeCountry VARCHAR2(2), OfficeProvince VARCHAR2(2), Surname VARCHAR2(60), CountryId VARCHAR2(2), PermEstabAddress VARCHAR2(60), PermEstabCity VARCHAR2(60), PermEstabCountry VARCHAR2(2), PermEstabPostalCode VARCHAR2(5), PermEstabProvince VARCHAR2(2), PermEstabStreetNumber VARCHAR2(8), OfficeStreetNumber VARCHAR2(8), FiscalRepCompanyName VARCHAR2(80), FiscalRepName VARCHAR2(60), FiscalRepSurname VARCHAR2(60), FiscalRepVATFiscalCodeId VARCHAR2(11), VATFiscalCodeId VARCHAR2(28), Period INT, Note CLOB, CommitmentDate DATE, CommitmentSubmission INT, RepresentativeFiscalCode VARCHAR2(16), Canceled TINYINT(1), CompanyName VARCHAR2(80), CommunicationState INT, CrossBorderTransactions TINYINT(1), Version RAW(16),
    CONSTRAINT PK_VATInvoiceData PRIMARY KEY (SupplyProgr));
CREATE TRIGGER VATInvoiceData_VI BEFORE INSERT ON VATInvoiceData FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATInvoiceData_VU BEFORE UPDATE ON VATInvoiceData FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS VATInvoiceDataIssued;
CREATE TABLE VATInvoiceDataIssued (SupplyProgr INT NOT NULL, UpdateDate DATE, UpdateUser INT, MadeDate DATE, MadeUser INT, CompanyCode VARCHAR2(10), Surname VARCHAR2(60), FiscalCode VARCHAR2(16), OfficeAddress VARCHAR2(60), VATYear INT, DocumentDate DATE, PermEstabAddress VARCHAR2(60), OfficeCity VARCHAR2(60), OfficeCountry VARCHAR2(2), OfficePostalCode VARCHAR2(5), OfficeProvince VARCHAR2(2), PermEstabCity VARCHAR2(60), PermEstabCountry VARCHAR2(2), PermEstabPostalCode VARCHAR2(5), PermEstabProvince VARCHAR2(2), Name VARCHAR2(60), OfficeStreetNumber VARCHAR2(8), PermEstabStreetNumber VARCHAR2(8), DocumentNumber VARCHAR2(20), FilePosition INT, CustSupplType INT, CustSupplCode VARCHAR2(13), CountryId VARCHAR2(2), FileName VARCHAR2(50), DocumentType INT, SupplyRowProgr INT NOT NULL, VATFiscalCodeId VARCHAR2(28), SourceApplType INT, VATRegisterId VARCHAR2(10), CompanyName VARCHAR2(80), FiscalRepCompanyName VARCHAR2(80), FiscalRepCountryId VARCHAR2(2), FiscalRepName VARCHAR2(60), FiscalRepSurname VARCHAR2(60), FiscalRepVATFiscalCodeId VARCHAR2(11), DocumentRegistrationDate DATE, VATDate DATE, VATRegisterNumber INT, Version RAW(16),
    CONSTRAINT PK_VATInvoiceDataIssued PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER VATInvoiceDataIssued_VI BEFORE INSERT ON VATInvoiceDataIssued FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATInvoiceDataIssued_VU BEFORE UPDATE ON VATInvoiceDataIssued FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS VATInvoiceDataIssuedRows;
CREATE TABLE VATInvoiceDataIssuedRows (UpdateUser INT, UpdateDate DATE, MadeDate DATE, MadeUser INT, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, VATAmount NUMBER(19,6), Nature INT, IsDeductible TINYINT(1), SupplyVatRowProgr INT NOT NULL, CompanyGroupCode VARCHAR2(80), SourceApplType INT, VATYear INT, VATCode VARCHAR2(5), ChargeabilityTax INT, TaxRate NUMBER(19,6), TaxableAmount NUMBER(19,6), DeductibleRate NUMBER(19,6), Version RAW(16),
    CONSTRAINT PK_VATInvoiceDataIssuedRows PRIMARY KEY (SupplyProgr, SupplyRowProgr, SupplyVatRowProgr));
CREATE TRIGGER VATInvoiceDataIssuedRows_VI BEFORE INSERT ON VATInvoiceDataIssuedRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATInvoiceDataIssuedRows_VU BEFORE UPDATE ON VATInvoiceDataIssuedRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS VATInvoiceDataFileSending;
CREATE TABLE VATInvoiceDataFileSending (UpdateUser INT, UpdateDate DATE, MadeUser INT, MadeDate DATE, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, FileName VARCHAR2(50), FileSendingDate DATE, FileValidated TINYINT(1), FileContent CLOB, FileId VARCHAR2(20), Note CLOB, FileGenerationDate DATE, FileGenerationType INT, FileState INT, CanceledFileName VARCHAR2(50), HubId VARCHAR2(36), HubLink VARCHAR2(255), Version RAW(16),
    CONSTRAINT PK_VATInvoiceDataFileSending PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER VATInvoiceDataFileSending_VI BEFORE INSERT ON VATInvoiceDataFileSending FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATInvoiceDataFileSending_VU BEFORE UPDATE ON VATInvoiceDataFileSending FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS VATInvoiceDataReceived;
CREATE TABLE VATInvoiceDataReceived (CompanyCode VARCHAR2(10), CompanyName VARCHAR2(80), CountryId VARCHAR2(2), CustSupplCode VARCHAR2(13), CustSupplType INT, DocumentRegistrationDate DATE, FiscalCode VARCHAR2(16), MadeDate DATE, MadeUser INT, Name VARCHAR2(60), OfficeAddress VARCHAR2(60), OfficeCity VARCHAR2(60), OfficeCountry VARCHAR2(2), OfficePostalCode VARCHAR2(5), OfficeProvince VARCHAR2(2), OfficeStreetNumber VARCHAR2(8), PermEstabAddress VARCHAR2(60), PermEstabCity VARCHAR2(60), PermEstabCountry VARCHAR2(2), PermEstabPostalCode VARCHAR2(5), PermEstabProvince VARCHAR2(2), PermEstabStreetNumber VARCHAR2(8), SupplyProgr INT NOT NULL, Surname VARCHAR2(60), UpdateDate DATE, UpdateUser INT, VATYear INT, SourceApplType INT, FilePosition INT, FileName VARCHAR2(50), DocumentType INT, SupplyRowProgr INT NOT NULL, VATFiscalCodeId VARCHAR2(28), VATRegisterId VARCHAR2(10), DocumentNumber VARCHAR2(20), ProtocolNumber VARCHAR2(30), FiscalRepCompanyName VARCHAR2(80), FiscalRepCountryId VARCHAR2(2), FiscalRepName VARCHAR2(60), FiscalRepSurname VARCHAR2(60), FiscalRepVATFiscalCodeId VARCHAR2(11), DocumentDate DATE, Version RAW(16),
    CONSTRAINT PK_VATInvoiceDataReceived PRIMARY KEY (SupplyProgr, SupplyRowProgr));
CREATE TRIGGER VATInvoiceDataReceived_VI BEFORE INSERT ON VATInvoiceDataReceived FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATInvoiceDataReceived_VU BEFORE UPDATE ON VATInvoiceDataReceived FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS VATInvoiceDataReceivedRows;
CREATE TABLE VATInvoiceDataReceivedRows (MadeDate DATE, MadeUser INT, SupplyProgr INT NOT NULL, SupplyRowProgr INT NOT NULL, UpdateDate DATE, UpdateUser INT, Nature INT, IsDeductible TINYINT(1), SupplyVatRowProgr INT NOT NULL, ChargeabilityTax INT, CompanyGroupCode VARCHAR2(80), VATYear INT, VATCode VARCHAR2(5), SourceApplType INT, TaxableAmount NUMBER(19,6), VATAmount NUMBER(19,6), TaxRate NUMBER(19,6), DeductibleRate NUMBER(19,6), Version RAW(16),
    CONSTRAINT PK_VATInvoiceDataReceivedRows PRIMARY KEY (SupplyProgr, SupplyRowProgr, SupplyVatRowProgr));
CREATE TRIGGER VATInvoiceDataReceivedRows_VI BEFORE INSERT ON VATInvoiceDataReceivedRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER VATInvoiceDataReceivedRows_VU BEFORE UPDATE ON VATInvoiceDataReceivedRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- the module's businesses in the metadata (as 092_system_menu_seed.sql for the menu's)
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.AccountingRsnBS', 'AccountingRsnBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.BLBalanceCustSupplBS', 'BLBalanceCustSupplBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.C3BalanceCustSupplBS', 'C3BalanceCustSupplBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS', 'CompanyBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.ConsiderationRowBS', 'ConsiderationRowBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS', 'CustomerSupplierBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.ElectronicSupplyBS', 'ElectronicSupplyBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.IntermediaryBS', 'IntermediaryBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.LocationBS', 'LocationBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.SalePointBS', 'SalePointBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.TelematicVATFileBS', 'TelematicVATFileBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentItemBS', 'VATAttachmentItemBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentRowBS', 'VATAttachmentRowBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.VATBalanceCustSupplBS', 'VATBalanceCustSupplBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS', 'VATCodeBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.VATDataBS', 'VATDataBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.VATFileComunicationBS', 'VATFileComunicationBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.VATRegisterBS', 'VATRegisterBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SupplyVATOperations.BS.VATSettlementBS', 'VATSettlementBS', 3, 0);
INSERT INTO FW_META_CLASS (cod_class, des_class, class_type, is_interface) VALUES ('BelriVel.eFiscali.SharedObjects.BS.PositionBS', 'PositionBS', 3, 0);
