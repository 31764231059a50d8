-- The company's data that the menu's screens read (FW_Companies.DataBaseName: efiscali, as the system's): the bound
-- tables of the business objects of 017 (shared objects: nations, company groups, companies, locations, Ateco codes,
-- charts of accounts models) and 037 (XBRL: balance sheet models and items, account situations, IN situations (the
-- XBRL instances) with their structures and taxonomies, account areas and activities), in their plainest form.
-- Generated once from the business objects' own entity definitions (EntityDefinitionCache.GetEntity: table and field
-- DBNames, types, lengths, keys): texts VARCHAR2(length) (CLOB when unbounded),
-- flags TINYINT(1) (read back as bool), dates DATE, integers and enumerations INT (LongInteger BIGINT), amounts
-- NUMBER(p,d), Double DOUBLE; the key columns and those the definitions declare Nullable = false are NOT NULL (a row missing
-- a required value is refused: 043's OracleDbSpecializer turns ORA-01400 into the framework's message). Version: see
-- 010_sessions_framework.sql (the data layer reads it back after each insert and update).
-- NationBS
DROP TABLE IF EXISTS Nation;
CREATE TABLE Nation (MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, ISOCode VARCHAR2(3), InternalCode VARCHAR2(3) NOT NULL, NationName VARCHAR2(30) NOT NULL, VATRegNoCharNumber INT, CountryArea INT NOT NULL, BlackListCounty INT NOT NULL, NationCode VARCHAR2(3) NOT NULL, Version RAW(16),
    CONSTRAINT PK_Nation PRIMARY KEY (InternalCode));
CREATE TRIGGER Nation_VI BEFORE INSERT ON Nation FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER Nation_VU BEFORE UPDATE ON Nation FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- CompanyGroupBS
DROP TABLE IF EXISTS CompanyGroup;
CREATE TABLE CompanyGroup (CompanyGroupCode VARCHAR2(80) NOT NULL, CompanyGroupName VARCHAR2(255) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, Version RAW(16),
    CONSTRAINT PK_CompanyGroup PRIMARY KEY (CompanyGroupCode));
CREATE TRIGGER CompanyGroup_VI BEFORE INSERT ON CompanyGroup FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER CompanyGroup_VU BEFORE UPDATE ON CompanyGroup FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- CompanyMasterBS
DROP TABLE IF EXISTS CompanyMaster;
CREATE TABLE CompanyMaster (BirthCityCode VARCHAR2(4), BirthDate DATE, BirthISOCode VARCHAR2(3), BirthProvince VARCHAR2(3), BirthSex INT, BirthZIPCode VARCHAR2(10), ChamberofCommerceProvince VARCHAR2(3), CompanyCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, CompanyName VARCHAR2(80) NOT NULL, CoopSocietyRegistrationNumber VARCHAR2(15), FamilyName VARCHAR2(30), FirstName VARCHAR2(30), FiscalCode VARCHAR2(20), ISOCode VARCHAR2(3), LargeDistribution TINYINT(1) NOT NULL, LastImportDate DATE, MadeDate DATE, MadeUser INT, ObligatedSubjectFiscalCode VARCHAR2(20), PhysicalPerson TINYINT(1) NOT NULL, Province VARCHAR2(3), REANumber VARCHAR2(15), Reserved VARCHAR2(255), SourceApplName VARCHAR2(20), SourceApplType INT NOT NULL, SourceCompanyCode VARCHAR2(10), SourceId INT NOT NULL, UpdateDate DATE, UpdateUser INT, ValidStartDate DATE NOT NULL, VATRegNo VARCHAR2(20), VATSettlementType INT NOT NULL, ZIPCode VARCHAR2(10), ModelCode VARCHAR2(10) NOT NULL, LegalSortCode VARCHAR2(10), LegalSortDescription VARCHAR2(255), Ateco2007Code VARCHAR2(6), GroupAffiliationFlag TINYINT(1) NOT NULL, GroupLeaderCompanyName VARCHAR2(255), GroupLeaderCompanyStateCode VARCHAR2(10), GroupLeaderCompanyStateDescription VARCHAR2(255), CorporationStock NUMBER(15,2) NOT NULL, CorporationStockPaid NUMBER(15,2) NOT NULL, BirthCity VARCHAR2(100), City VARCHAR2(100), Address VARCHAR2(255), DirectionCoordinationCompany VARCHAR2(80), LiquidationCompanyFlag TINYINT(1) NOT NULL, SingleShareholderCompanyFlag TINYINT(1) NOT NULL, OtherDirCoordCompanyFlag TINYINT(1) NOT NULL, Version RAW(16),
    CONSTRAINT PK_CompanyMaster PRIMARY KEY (CompanyCode));
CREATE TRIGGER CompanyMaster_VI BEFORE INSERT ON CompanyMaster FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER CompanyMaster_VU BEFORE UPDATE ON CompanyMaster FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS CompanyMasterHistorical;
CREATE TABLE CompanyMasterHistorical (BirthCityCode VARCHAR2(4), BirthDate DATE, BirthISOCode VARCHAR2(3), BirthProvince VARCHAR2(3), BirthSex INT, BirthZIPCode VARCHAR2(10), ChamberofCommerceProvince VARCHAR2(3), CompanyCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, CompanyName VARCHAR2(80) NOT NULL, CoopSocietyRegistrationNumber VARCHAR2(15), FamilyName VARCHAR2(30), FirstName VARCHAR2(30), FiscalCode VARCHAR2(20), ISOCode VARCHAR2(3), LargeDistribution TINYINT(1) NOT NULL, LastImportDate DATE, MadeDate DATE, MadeUser BIGINT, ModelCode VARCHAR2(10) NOT NULL, ObligatedSubjectFiscalCode VARCHAR2(20), PhysicalPerson TINYINT(1) NOT NULL, Province VARCHAR2(3), REANumber VARCHAR2(15), Reserved VARCHAR2(255), SourceApplName VARCHAR2(20), SourceApplType INT NOT NULL, SourceCompanyCode VARCHAR2(10), SourceId INT NOT NULL, UpdateDate DATE, UpdateUser BIGINT, ValidFinalDate DATE NOT NULL, ValidStartDate DATE NOT NULL, VATRegNo VARCHAR2(20), VATSettlementType INT NOT NULL, ZIPCode VARCHAR2(10), LegalSortCode VARCHAR2(10), LegalSortDescription VARCHAR2(255), Ateco2007Code VARCHAR2(6), GroupAffiliationFlag TINYINT(1) NOT NULL, GroupLeaderCompanyName VARCHAR2(255), GroupLeaderCompanyStateCode VARCHAR2(10), GroupLeaderCompanyStateDescription VARCHAR2(255), CorporationStock NUMBER(15,2) NOT NULL, CorporationStockPaid NUMBER(15,2) NOT NULL, Address VARCHAR2(255), BirthCity VARCHAR2(100), City VARCHAR2(100), LiquidationCompanyFlag TINYINT(1) NOT NULL, SingleShareholderCompanyFlag TINYINT(1) NOT NULL, DirectionCoordinationCompany VARCHAR2(80), OtherDirCoordCompanyFlag TINYINT(1) NOT NULL, Version RAW(16),
    CONSTRAINT PK_CompanyMasterHistorical PRIMARY KEY (CompanyCode, ValidStartDate));
CREATE TRIGGER CompanyMasterHistorical_VI BEFORE INSERT ON CompanyMasterHistorical FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER CompanyMasterHistorical_VU BEFORE UPDATE ON CompanyMasterHistorical FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- LocationMasterBS
DROP TABLE IF EXISTS LocationMaster;
CREATE TABLE LocationMaster (CompanyCode VARCHAR2(10) NOT NULL, LocationCode VARCHAR2(10) NOT NULL, LocationName VARCHAR2(255) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, LocationTypeIndicator INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_LocationMaster PRIMARY KEY (CompanyCode, LocationCode));
CREATE TRIGGER LocationMaster_VI BEFORE INSERT ON LocationMaster FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER LocationMaster_VU BEFORE UPDATE ON LocationMaster FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- Ateco2007CodeBS
DROP TABLE IF EXISTS Ateco2007Code;
CREATE TABLE Ateco2007Code (Ateco2007Description VARCHAR2(255) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, Ateco2007Code VARCHAR2(6) NOT NULL, Version RAW(16),
    CONSTRAINT PK_Ateco2007Code PRIMARY KEY (Ateco2007Code));
CREATE TRIGGER Ateco2007Code_VI BEFORE INSERT ON Ateco2007Code FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER Ateco2007Code_VU BEFORE UPDATE ON Ateco2007Code FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- AccountsChartModelBS
DROP TABLE IF EXISTS AccountsChartModel;
CREATE TABLE AccountsChartModel (MadeDate DATE, MadeUser INT, CompanyGroupCode VARCHAR2(80) NOT NULL, ModelCode VARCHAR2(10) NOT NULL, ModelName VARCHAR2(255) NOT NULL, UpdateDate DATE, UpdateUser INT, BalancedAccountsChartModelFlag TINYINT(1) NOT NULL, Level1CharacterNumber INT NOT NULL, Level2CharacterNumber INT NOT NULL, Level3CharacterNumber INT NOT NULL, Level4CharacterNumber INT NOT NULL, Level5CharacterNumber INT NOT NULL, Level6CharacterNumber INT NOT NULL, MaxLevelsNumber INT, AccountSeparationType INT NOT NULL, Level1CharacterType INT NOT NULL, Level2CharacterType INT NOT NULL, Level3CharacterType INT NOT NULL, Level4CharacterType INT NOT NULL, Level5CharacterType INT NOT NULL, Level6CharacterType INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_AccountsChartModel PRIMARY KEY (CompanyGroupCode, ModelCode));
CREATE TRIGGER AccountsChartModel_VI BEFORE INSERT ON AccountsChartModel FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountsChartModel_VU BEFORE UPDATE ON AccountsChartModel FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- BalanceSheetModelBS
DROP TABLE IF EXISTS BalanceSheetModel;
CREATE TABLE BalanceSheetModel (BalanceSheetModelCode VARCHAR2(6) NOT NULL, BalanceSheetModelDescription VARCHAR2(80) NOT NULL, BalanceSheetXBRLFlag TINYINT(1) NOT NULL, ComebackDescriptionFlag TINYINT(1) NOT NULL, ComebackValueFlag TINYINT(1) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, ElementaryLevelsNumber INT NOT NULL, FootAlignmentIndicator INT NOT NULL, FootBoldLettersFlag TINYINT(1) NOT NULL, FootCharacterType VARCHAR2(30), FootItalicsFlag TINYINT(1) NOT NULL, FootUnderlinedFlag TINYINT(1) NOT NULL, HeadingAlignmentIndicator INT NOT NULL, HeadingBoldLettersFlag TINYINT(1) NOT NULL, HeadingCharacterDimension INT NOT NULL, FootCharacterDimension INT NOT NULL, HeadingCharacterType VARCHAR2(30), HeadingItalicsFlag TINYINT(1) NOT NULL, HeadingUnderlinedFlag TINYINT(1) NOT NULL, MadeDate DATE, MadeUser INT, MaxCharacterNumber INT NOT NULL, MaxNumberLevelsManaged INT NOT NULL, UpdateDate DATE, UpdateUser INT, SeparationItemIndicator INT NOT NULL, NegativeNumbersIndicator INT NOT NULL, TaxonomyLink VARCHAR2(255), ModelTaxonomyLink VARCHAR2(255), Version RAW(16),
    CONSTRAINT PK_BalanceSheetModel PRIMARY KEY (BalanceSheetModelCode, CompanyGroupCode));
CREATE TRIGGER BalanceSheetModel_VI BEFORE INSERT ON BalanceSheetModel FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER BalanceSheetModel_VU BEFORE UPDATE ON BalanceSheetModel FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS BalanceSheetModelHeading;
CREATE TABLE BalanceSheetModelHeading (BalanceSheetModelCode VARCHAR2(6) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, CompressionFlag TINYINT(1) NOT NULL, HeadingLineNumber INT NOT NULL, MadeDate DATE, MadeUser INT, PositionNumber INT NOT NULL, UpdateDate DATE, UpdateUser INT, HeadingTypeIndicator INT NOT NULL, FieldCode VARCHAR2(30), TableCode VARCHAR2(30), FieldCharacterNumber INT, RepetitionNumber INT NOT NULL, FieldLabel VARCHAR2(60), LineNumber BIGINT NOT NULL, Version RAW(16),
    CONSTRAINT PK_BalanceSheetModelHeading PRIMARY KEY (BalanceSheetModelCode, CompanyGroupCode, LineNumber));
CREATE TRIGGER BalanceSheetModelHeading_VI BEFORE INSERT ON BalanceSheetModelHeading FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER BalanceSheetModelHeading_VU BEFORE UPDATE ON BalanceSheetModelHeading FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS BalanceSheetModelLevels;
CREATE TABLE BalanceSheetModelLevels (BalanceSheetModelCode VARCHAR2(6) NOT NULL, BoldLettersFlag TINYINT(1) NOT NULL, CharacterDimension INT NOT NULL, CharacterNumber INT NOT NULL, CharacterType VARCHAR2(30) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, ItalicsFlag TINYINT(1) NOT NULL, LevelDescription VARCHAR2(30) NOT NULL, LevelNumber INT NOT NULL, MadeDate DATE, PageJumpFlag TINYINT(1) NOT NULL, UnderlinedFlag TINYINT(1) NOT NULL, UpdateDate DATE, MadeUser INT, UpdateUser INT, LevelTypeIndicator INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_BalanceSheetModelLevels PRIMARY KEY (BalanceSheetModelCode, CompanyGroupCode, LevelNumber));
CREATE TRIGGER BalanceSheetModelLevels_VI BEFORE INSERT ON BalanceSheetModelLevels FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER BalanceSheetModelLevels_VU BEFORE UPDATE ON BalanceSheetModelLevels FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS BalanceSheetLinkedXBRLModel;
CREATE TABLE BalanceSheetLinkedXBRLModel (BalanceSheetCodeXBRLLinked VARCHAR2(6) NOT NULL, BalanceSheetModelCode VARCHAR2(6) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, Version RAW(16),
    CONSTRAINT PK_BalanceSheetLinkedXBRLModel PRIMARY KEY (BalanceSheetCodeXBRLLinked, BalanceSheetModelCode, CompanyGroupCode));
CREATE TRIGGER BalanceSheetLinkedXBRLModel_VI BEFORE INSERT ON BalanceSheetLinkedXBRLModel FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER BalanceSheetLinkedXBRLModel_VU BEFORE UPDATE ON BalanceSheetLinkedXBRLModel FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- ItemBalanceSheetBS
DROP TABLE IF EXISTS ItemBalanceSheet;
CREATE TABLE ItemBalanceSheet (AlignmentIndicator INT NOT NULL, BalanceSheetItemCode VARCHAR2(14) NOT NULL, BalanceSheetItemDescription VARCHAR2(120) NOT NULL, BalanceSheetModelCode VARCHAR2(6) NOT NULL, BoldLettersFlag TINYINT(1) NOT NULL, CharacterType VARCHAR2(30) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, DescriptiveItemFlag TINYINT(1) NOT NULL, ElementaryItemFlag TINYINT(1) NOT NULL, FormulaField VARCHAR2(100), FormulaFlag TINYINT(1) NOT NULL, ItalicsFlag TINYINT(1) NOT NULL, LevelNumber INT, MadeDate DATE, MadeUser INT, ParentItemCode VARCHAR2(12), PrintingDescriptionFlag TINYINT(1) NOT NULL, PrintingInitItem VARCHAR2(15), PrintingTotalIndicator INT NOT NULL, PrintingValueIndicator INT NOT NULL, SectionType INT NOT NULL, UnderlinedFlag TINYINT(1) NOT NULL, UpdateDate DATE, UpdateUser INT, SignXBRLInstanceChangeFlag TINYINT(1) NOT NULL, CharacterDimension INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_ItemBalanceSheet PRIMARY KEY (BalanceSheetItemCode, BalanceSheetModelCode, CompanyGroupCode));
CREATE TRIGGER ItemBalanceSheet_VI BEFORE INSERT ON ItemBalanceSheet FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER ItemBalanceSheet_VU BEFORE UPDATE ON ItemBalanceSheet FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS ItemBalanceSheetXBRLLinked;
CREATE TABLE ItemBalanceSheetXBRLLinked (BalanceSheetModelCode VARCHAR2(6) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, BalanceSheetCodeXBRLLinked VARCHAR2(6) NOT NULL, BalanceSheetItemCode VARCHAR2(14) NOT NULL, BalanceSheetItemCodeXBRLLinked VARCHAR2(14), CompanyGroupCode VARCHAR2(80) NOT NULL, Version RAW(16),
    CONSTRAINT PK_ItemBalanceSheetXBRLLinked PRIMARY KEY (BalanceSheetModelCode, BalanceSheetCodeXBRLLinked, BalanceSheetItemCode, CompanyGroupCode));
CREATE TRIGGER ItemBalanceSheetXBRLLinked_VI BEFORE INSERT ON ItemBalanceSheetXBRLLinked FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER ItemBalanceSheetXBRLLinked_VU BEFORE UPDATE ON ItemBalanceSheetXBRLLinked FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- AccountSituationCEEBS
DROP TABLE IF EXISTS AccountSituationCEE;
CREATE TABLE AccountSituationCEE (CompanyCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, DefinitiveHeadingFlag TINYINT(1) NOT NULL, DefinitiveSituationFlag TINYINT(1) NOT NULL, LocationCode VARCHAR2(10), MadeDate DATE, MadeUser INT, Note VARCHAR2(255), TrueBasilea2Flag TINYINT(1) NOT NULL, TrueIncomeTaxReturnFlag TINYINT(1) NOT NULL, UpdateDate DATE, UpdateUser INT, BalanceSheetModelCode VARCHAR2(6) NOT NULL, AccountSituationCode VARCHAR2(10) NOT NULL, ActivityCode VARCHAR2(2), StartDate DATE NOT NULL, FinalDate DATE NOT NULL, AccountSituationDescription VARCHAR2(60) NOT NULL, XBRLAccountSituationCode VARCHAR2(10), PreviousXBRLAccountSituationCode VARCHAR2(10), PreviousAccountSituationCode VARCHAR2(10), BalanceSheetCodeXBRLLinked VARCHAR2(6), ImportedSituationFlag TINYINT(1) NOT NULL, AccountingPeriod INT, Version RAW(16),
    CONSTRAINT PK_AccountSituationCEE PRIMARY KEY (CompanyCode, CompanyGroupCode, BalanceSheetModelCode, AccountSituationCode));
CREATE TRIGGER AccountSituationCEE_VI BEFORE INSERT ON AccountSituationCEE FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountSituationCEE_VU BEFORE UPDATE ON AccountSituationCEE FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS AccountSituationCEERows;
CREATE TABLE AccountSituationCEERows (AccountSituationCode VARCHAR2(10) NOT NULL, BalanceSheetItemCode VARCHAR2(14) NOT NULL, BalanceSheetModelCode VARCHAR2(6) NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, LineNumber INT NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, AdjustmentAmount NUMBER(19,6) NOT NULL, BalanceSheetCEEAccount NUMBER(19,6) NOT NULL, BalanceSheetCEERoundedUnitAccount BIGINT NOT NULL, PrintingPositionNumber INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_AccountSituationCEERows PRIMARY KEY (AccountSituationCode, BalanceSheetModelCode, CompanyCode, CompanyGroupCode, LineNumber));
CREATE TRIGGER AccountSituationCEERows_VI BEFORE INSERT ON AccountSituationCEERows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountSituationCEERows_VU BEFORE UPDATE ON AccountSituationCEERows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS AccountSituationCEEArea;
CREATE TABLE AccountSituationCEEArea (AccountSituationCode VARCHAR2(10) NOT NULL, AreaCode VARCHAR2(3) NOT NULL, BalanceSheetModelCode VARCHAR2(6) NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, Version RAW(16),
    CONSTRAINT PK_AccountSituationCEEArea PRIMARY KEY (AccountSituationCode, AreaCode, BalanceSheetModelCode, CompanyCode, CompanyGroupCode));
CREATE TRIGGER AccountSituationCEEArea_VI BEFORE INSERT ON AccountSituationCEEArea FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountSituationCEEArea_VU BEFORE UPDATE ON AccountSituationCEEArea FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS AccountSituationCEEHeading;
CREATE TABLE AccountSituationCEEHeading (AccountSituationCode VARCHAR2(10) NOT NULL, BalanceSheetModelCode VARCHAR2(6) NOT NULL, BoldLettersFlag TINYINT(1) NOT NULL, CharacterType VARCHAR2(30) NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, HeadingLineNumber INT NOT NULL, ItalicsFlag TINYINT(1) NOT NULL, LineDescription VARCHAR2(255), LineNumber INT NOT NULL, MadeDate DATE, MadeUser INT, UnderlinedFlag TINYINT(1) NOT NULL, UpdateDate DATE, UpdateUser INT, HeadingTypeIndicator INT NOT NULL, AlignmentIndicator INT NOT NULL, CharacterDimension INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_AccountSituationCEEHeading PRIMARY KEY (AccountSituationCode, BalanceSheetModelCode, CompanyCode, CompanyGroupCode, LineNumber));
CREATE TRIGGER AccountSituationCEEHeading_VI BEFORE INSERT ON AccountSituationCEEHeading FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountSituationCEEHeading_VU BEFORE UPDATE ON AccountSituationCEEHeading FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS AccountSituationCEELocation;
CREATE TABLE AccountSituationCEELocation (AccountSituationCode VARCHAR2(10) NOT NULL, BalanceSheetModelCode VARCHAR2(6) NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, LineNumber INT NOT NULL, LocationBalanceSheetCEEAccount NUMBER(19,6) NOT NULL, LocationCode VARCHAR2(10) NOT NULL, LocationLineNumber INT NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, BalanceSheetItemCode VARCHAR2(14) NOT NULL, Version RAW(16),
    CONSTRAINT PK_AccountSituationCEELocation PRIMARY KEY (AccountSituationCode, BalanceSheetModelCode, CompanyCode, CompanyGroupCode, LineNumber, LocationCode, LocationLineNumber));
CREATE TRIGGER AccountSituationCEELocation_VI BEFORE INSERT ON AccountSituationCEELocation FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountSituationCEELocation_VU BEFORE UPDATE ON AccountSituationCEELocation FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS AccountSituationCEEFootnote;
CREATE TABLE AccountSituationCEEFootnote (AccountSituationCode VARCHAR2(10) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, BalanceSheetModelCode VARCHAR2(6) NOT NULL, LineNumber INT NOT NULL, CurrentText VARCHAR2(255), MadeDate DATE, UpdateDate DATE, UpdateUser INT, MadeUser INT, CurrentLanguage INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_AccountSituationCEEFootnote PRIMARY KEY (AccountSituationCode, CompanyGroupCode, CompanyCode, BalanceSheetModelCode, LineNumber));
CREATE TRIGGER AccountSituationCEEFootnote_VI BEFORE INSERT ON AccountSituationCEEFootnote FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountSituationCEEFootnote_VU BEFORE UPDATE ON AccountSituationCEEFootnote FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- INSituationBS
DROP TABLE IF EXISTS INSituation;
CREATE TABLE INSituation (INSituationProgr INT NOT NULL, MadeDate DATE, UpdateDate DATE, UpdateUser DOUBLE, MadeUser DOUBLE, CompanyCode VARCHAR2(10) NOT NULL, INSituationDescription VARCHAR2(80) NOT NULL, CompanyGroupCode VARCHAR2(80) NOT NULL, StructureCode VARCHAR2(10) NOT NULL, INSituationNotes VARCHAR2(255), AccountSituationCode VARCHAR2(10), BalanceSheetModelCode VARCHAR2(6), INSituationProgrOrig DOUBLE, Version RAW(16),
    CONSTRAINT PK_INSituation PRIMARY KEY (INSituationProgr));
CREATE TRIGGER INSituation_VI BEFORE INSERT ON INSituation FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER INSituation_VU BEFORE UPDATE ON INSituation FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS INSituationRows;
CREATE TABLE INSituationRows (InXbrl TINYINT(1) NOT NULL, TagName VARCHAR2(255) NOT NULL, TagValue CLOB, ParentTagName VARCHAR2(255), TaxonomyCode VARCHAR2(50) NOT NULL, MadeDate DATE, MadeUser DOUBLE, UpdateDate DATE, UpdateUser DOUBLE, OrderNumber DOUBLE NOT NULL, INRowProgr INT NOT NULL, INSituationProgr INT NOT NULL, LinkedChartId VARCHAR2(5), ChartId VARCHAR2(5), DictionaryCode VARCHAR2(50), DictionaryType VARCHAR2(2), TagContext INT NOT NULL, TagValueNoHtml CLOB, ForcedValue TINYINT(1) NOT NULL, FormulaType INT NOT NULL, TagDescription VARCHAR2(1000) NOT NULL, Version RAW(16),
    CONSTRAINT PK_INSituationRows PRIMARY KEY (INRowProgr, INSituationProgr));
CREATE TRIGGER INSituationRows_VI BEFORE INSERT ON INSituationRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER INSituationRows_VU BEFORE UPDATE ON INSituationRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS INSituationRowDetails;
CREATE TABLE INSituationRowDetails (INSituationProgr INT NOT NULL, INRowProgr INT NOT NULL, INRowDetailProgr INT NOT NULL, MadeDate DATE, MadeUser DOUBLE, UpdateDate DATE, UpdateUser DOUBLE, TagValue CLOB, Version RAW(16),
    CONSTRAINT PK_INSituationRowDetails PRIMARY KEY (INSituationProgr, INRowProgr, INRowDetailProgr));
CREATE TRIGGER INSituationRowDetails_VI BEFORE INSERT ON INSituationRowDetails FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER INSituationRowDetails_VU BEFORE UPDATE ON INSituationRowDetails FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- AccountAreaBS
DROP TABLE IF EXISTS AccountArea;
CREATE TABLE AccountArea (AreaCode VARCHAR2(3) NOT NULL, AreaDescription VARCHAR2(30) NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, AreaTypeIndicator INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_AccountArea PRIMARY KEY (AreaCode, CompanyCode));
CREATE TRIGGER AccountArea_VI BEFORE INSERT ON AccountArea FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountArea_VU BEFORE UPDATE ON AccountArea FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- AccountActivityBS
DROP TABLE IF EXISTS AccountActivity;
CREATE TABLE AccountActivity (ActivityCode VARCHAR2(2) NOT NULL, CompanyCode VARCHAR2(10) NOT NULL, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, ActivityDescription VARCHAR2(60) NOT NULL, Version RAW(16),
    CONSTRAINT PK_AccountActivity PRIMARY KEY (ActivityCode, CompanyCode));
CREATE TRIGGER AccountActivity_VI BEFORE INSERT ON AccountActivity FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER AccountActivity_VU BEFORE UPDATE ON AccountActivity FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS ActivityAccountingPeriod;
CREATE TABLE ActivityAccountingPeriod (AccountingPeriodStartDate DATE NOT NULL, AccountingTypeIndicator INT NOT NULL, BalanceSheetRatificationDate DATE, MadeDate DATE, MadeUser INT, UpdateDate DATE, UpdateUser INT, CompanyCode VARCHAR2(10) NOT NULL, ActivityCode VARCHAR2(2) NOT NULL, AccountingPeriodCondition INT NOT NULL, AccountingPeriodFinalDate DATE NOT NULL, AccountingPeriod INT NOT NULL, FiscalPeriod INT, Version RAW(16),
    CONSTRAINT PK_ActivityAccountingPeriod PRIMARY KEY (CompanyCode, ActivityCode, AccountingPeriod));
CREATE TRIGGER ActivityAccountingPeriod_VI BEFORE INSERT ON ActivityAccountingPeriod FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER ActivityAccountingPeriod_VU BEFORE UPDATE ON ActivityAccountingPeriod FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- FieldStructureHeadingBS
DROP TABLE IF EXISTS FieldStructureHeading;
CREATE TABLE FieldStructureHeading (FieldCharacterNumber BIGINT NOT NULL, FieldCode VARCHAR2(30) NOT NULL, LabelDescription VARCHAR2(60) NOT NULL, MadeDate DATE, MadeUser INT, OrderNumber BIGINT NOT NULL, TableCode VARCHAR2(30) NOT NULL, UpdateDate DATE, UpdateUser INT, FieldDescription VARCHAR2(60) NOT NULL, Version RAW(16),
    CONSTRAINT PK_FieldStructureHeading PRIMARY KEY (FieldCode, TableCode));
CREATE TRIGGER FieldStructureHeading_VI BEFORE INSERT ON FieldStructureHeading FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FieldStructureHeading_VU BEFORE UPDATE ON FieldStructureHeading FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- INStructureBS
DROP TABLE IF EXISTS INStructure;
CREATE TABLE INStructure (MadeDate DATE, MadeUser INT, StructureCode VARCHAR2(10) NOT NULL, StructureDescription VARCHAR2(80) NOT NULL, StructureNotes VARCHAR2(255), TaxonomyCode VARCHAR2(50) NOT NULL, UpdateDate DATE, UpdateUser INT, StructureType INT NOT NULL, Version RAW(16),
    CONSTRAINT PK_INStructure PRIMARY KEY (StructureCode));
CREATE TRIGGER INStructure_VI BEFORE INSERT ON INStructure FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER INStructure_VU BEFORE UPDATE ON INStructure FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS INStructureRows;
CREATE TABLE INStructureRows (MadeDate DATE, MadeUser INT, ParentTagName VARCHAR2(255), TagName VARCHAR2(255) NOT NULL, TagValue CLOB, TaxonomyCode VARCHAR2(50) NOT NULL, UpdateDate DATE, UpdateUser INT, OrderNumber INT NOT NULL, RowId INT NOT NULL, LinkedChartId VARCHAR2(5), ChartId VARCHAR2(5), StructureCode VARCHAR2(10) NOT NULL, DictionaryCode VARCHAR2(50), DictionaryType VARCHAR2(2), TagContext INT NOT NULL, FormulaType INT NOT NULL, TagDescription VARCHAR2(1000) NOT NULL, Version RAW(16),
    CONSTRAINT PK_INStructureRows PRIMARY KEY (TagName, TaxonomyCode, RowId, StructureCode));
CREATE TRIGGER INStructureRows_VI BEFORE INSERT ON INStructureRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER INStructureRows_VU BEFORE UPDATE ON INStructureRows FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
-- INTaxonomyBS
DROP TABLE IF EXISTS INTaxonomy;
CREATE TABLE INTaxonomy (TaxonomyCode VARCHAR2(50) NOT NULL, MadeDate DATE, MadeUser INT, TaxonomyDescription VARCHAR2(255) NOT NULL, UpdateDate DATE, UpdateUser INT, Version RAW(16),
    CONSTRAINT PK_INTaxonomy PRIMARY KEY (TaxonomyCode));
CREATE TRIGGER INTaxonomy_VI BEFORE INSERT ON INTaxonomy FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER INTaxonomy_VU BEFORE UPDATE ON INTaxonomy FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
DROP TABLE IF EXISTS INTaxonomyTag;
CREATE TABLE INTaxonomyTag (MadeDate DATE, MadeUser INT, MaxOccurs INT, MinOccurs INT NOT NULL, TagName VARCHAR2(255) NOT NULL, TagType VARCHAR2(50), TaxonomyCode VARCHAR2(50) NOT NULL, UpdateDate DATE, UpdateUser INT, Abstract TINYINT(1) NOT NULL, Custom TINYINT(1) NOT NULL, OrdinaryItemCode VARCHAR2(14), AbbreviatedItemCode VARCHAR2(14), MicroItemCode VARCHAR2(14), Version RAW(16),
    CONSTRAINT PK_INTaxonomyTag PRIMARY KEY (TagName, TaxonomyCode));
CREATE TRIGGER INTaxonomyTag_VI BEFORE INSERT ON INTaxonomyTag FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER INTaxonomyTag_VU BEFORE UPDATE ON INTaxonomyTag FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
