-- A licensor's system database (FW_Licensors.DBSystemName), in Oracle's types (run in sql_mode ORACLE).
-- Tables and columns from part 012's entity definitions and typed DataTables (FW_Users, FW_UsersCompanies:
-- Generated/ED/UsersED.cs; FW_Companies: Components/Generated/GEN_CompaniesED.cs; FW_Applications,
-- FW_UsersApplications, FW_ApplicationsCompanies: FW_Framework_Componentes/EDs/ApplicationED.cs), plus FW_Users.UserID (an INT: 006 reads it as AlrilixInt)
-- and FW_Companies.DBName that part 006 and 013's login read,
-- FW_Applications.ApplicationType that 013's Licensor (GalvoNix) finds the eFiscali application by. Version: see 010_sessions_framework.sql.

DROP TABLE IF EXISTS FW_Users;
CREATE TABLE FW_Users (
    Code VARCHAR2(20) NOT NULL,
    Description VARCHAR2(40),
    Password VARCHAR2(80),
    DBUser VARCHAR2(20),
    DBPassword VARCHAR2(80),
    EMail VARCHAR2(255),
    UserID INT,
    Version RAW(16),
    CONSTRAINT PK_FW_Users PRIMARY KEY (Code)
);
CREATE TRIGGER FW_Users_VI BEFORE INSERT ON FW_Users FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_Users_VU BEFORE UPDATE ON FW_Users FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());

DROP TABLE IF EXISTS FW_Companies;
CREATE TABLE FW_Companies (
    Code VARCHAR2(50) NOT NULL,
    Description VARCHAR2(100) NOT NULL,
    DataBaseName VARCHAR2(255) NOT NULL,
    CommonDataBaseName VARCHAR2(255),
    ActivationKey VARCHAR2(255),
    DBName VARCHAR2(255),
    Version RAW(16),
    CONSTRAINT PK_FW_Companies PRIMARY KEY (Code)
);
CREATE TRIGGER FW_Companies_VI BEFORE INSERT ON FW_Companies FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_Companies_VU BEFORE UPDATE ON FW_Companies FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());

DROP TABLE IF EXISTS FW_UsersCompanies;
CREATE TABLE FW_UsersCompanies (
    UserCode VARCHAR2(20) NOT NULL,
    CompanyCode VARCHAR2(50) NOT NULL,
    Version RAW(16),
    CONSTRAINT PK_FW_UsersCompanies PRIMARY KEY (UserCode, CompanyCode)
);
CREATE TRIGGER FW_UsersCompanies_VI BEFORE INSERT ON FW_UsersCompanies FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_UsersCompanies_VU BEFORE UPDATE ON FW_UsersCompanies FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());

DROP TABLE IF EXISTS FW_Applications;
CREATE TABLE FW_Applications (
    Code VARCHAR2(25) NOT NULL,
    Description VARCHAR2(50),
    DBName VARCHAR2(255) NOT NULL,
    ApplicationVersion VARCHAR2(50),
    ActivationKey VARCHAR2(255),
    ApplicationType VARCHAR2(50),
    Version RAW(16),
    CONSTRAINT PK_FW_Applications PRIMARY KEY (Code)
);
CREATE TRIGGER FW_Applications_VI BEFORE INSERT ON FW_Applications FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_Applications_VU BEFORE UPDATE ON FW_Applications FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());

DROP TABLE IF EXISTS FW_UsersApplications;
CREATE TABLE FW_UsersApplications (
    UserCode VARCHAR2(20) NOT NULL,
    ApplicationCode VARCHAR2(25) NOT NULL,
    Version RAW(16),
    CONSTRAINT PK_FW_UsersApplications PRIMARY KEY (UserCode, ApplicationCode)
);
CREATE TRIGGER FW_UsersApplications_VI BEFORE INSERT ON FW_UsersApplications FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_UsersApplications_VU BEFORE UPDATE ON FW_UsersApplications FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());

DROP TABLE IF EXISTS FW_ApplicationsCompanies;
CREATE TABLE FW_ApplicationsCompanies (
    ApplicationCode VARCHAR2(25) NOT NULL,
    CompanyCode VARCHAR2(50) NOT NULL,
    Version RAW(16),
    CONSTRAINT PK_FW_ApplicationsCompanies PRIMARY KEY (ApplicationCode, CompanyCode)
);
CREATE TRIGGER FW_ApplicationsCompanies_VI BEFORE INSERT ON FW_ApplicationsCompanies FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_ApplicationsCompanies_VU BEFORE UPDATE ON FW_ApplicationsCompanies FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
