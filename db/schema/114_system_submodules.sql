-- The application's sub-modules (002 AlrilixActivationModules: FW_SubModule, their state per company in FW_SubModuleCompany;
-- Gestione sotto moduli, 006 SubModulesForm, lists them and saves their state). Ids and State are read as AlrilixInt and
-- AlrilixBool: INT and TINYINT(1). The eFiscali login (031 EFiscaliLogin) sets the state of 11, 12 and 13 by the current year.
DROP TABLE IF EXISTS FW_SubModule;
CREATE TABLE FW_SubModule (ApplicationCode VARCHAR2(25) NOT NULL, SubModuleId INT NOT NULL, Description VARCHAR2(255),
    Position INT, CONSTRAINT PK_FW_SubModule PRIMARY KEY (ApplicationCode, SubModuleId));
DROP TABLE IF EXISTS FW_SubModuleCompany;
CREATE TABLE FW_SubModuleCompany (ApplicationCode VARCHAR2(25) NOT NULL, CompanyCode VARCHAR2(50) NOT NULL, SubModuleId INT NOT NULL,
    State TINYINT(1) DEFAULT 0 NOT NULL, CONSTRAINT PK_FW_SubModuleCompany PRIMARY KEY (ApplicationCode, CompanyCode, SubModuleId));
INSERT INTO FW_SubModule (ApplicationCode, SubModuleId, Description, Position) VALUES ('EFISCALI', 11, 'Comunicazioni periodiche (2011)', 1);
INSERT INTO FW_SubModule (ApplicationCode, SubModuleId, Description, Position) VALUES ('EFISCALI', 12, 'Comunicazioni periodiche semplificate (2012-2016)', 2);
INSERT INTO FW_SubModule (ApplicationCode, SubModuleId, Description, Position) VALUES ('EFISCALI', 13, 'Comunicazione paesi black list (fino al 2016)', 3);
