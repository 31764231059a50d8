-- The framework's session database (LoginSettings.DatabaseSessionName), in Oracle's types (run in sql_mode ORACLE).
-- Tables and columns from part 012's entity definitions (FW_Sessions: Framework.Generated/1.SessionsDefinitions.cs;
-- FW_Licensors: ED/Generated/LicensorsED.cs; FW_UserLicensor: framework/.../ED/UsersLicensorsED.cs) and the columns
-- part 013's login reads and writes besides (Gdpr.Framework/TsId/Login.cs, Authentication/LoginService.cs).
-- AllowMultiLicensor is a BOOLEAN (MariaDB's TINYINT(1), read back as a bool: 013 Login casts it to bool, SQL Server's bit).
-- Version is the row version the framework compares on update and delete (SQL Server's rowversion): a trigger
-- gives it a new value on every insert and update.

DROP TABLE IF EXISTS FW_Sessions;
CREATE TABLE FW_Sessions (
    ID VARCHAR2(255) NOT NULL,
    JoinSessionID VARCHAR2(255),
    UserCode VARCHAR2(20) NOT NULL,
    LicensorCode VARCHAR2(50),
    MasterApplicationCode VARCHAR2(25),
    ClientApplicationCode VARCHAR2(25),
    XmlConnection CLOB,
    XmlSystem CLOB,
    XmlBatch CLOB,
    SessionInfo BLOB,
    Version RAW(16),
    CONSTRAINT PK_FW_Sessions PRIMARY KEY (ID)
);
CREATE TRIGGER FW_Sessions_VI BEFORE INSERT ON FW_Sessions FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_Sessions_VU BEFORE UPDATE ON FW_Sessions FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());

DROP TABLE IF EXISTS FW_Licensors;
CREATE TABLE FW_Licensors (
    Code VARCHAR2(50) NOT NULL,
    Description VARCHAR2(50),
    ServerName VARCHAR2(255) NOT NULL,
    DBSystemName VARCHAR2(255) NOT NULL,
    Version RAW(16),
    CONSTRAINT PK_FW_Licensors PRIMARY KEY (Code)
);
CREATE TRIGGER FW_Licensors_VI BEFORE INSERT ON FW_Licensors FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_Licensors_VU BEFORE UPDATE ON FW_Licensors FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());

DROP TABLE IF EXISTS FW_UserLicensor;
CREATE TABLE FW_UserLicensor (
    Code VARCHAR2(20) NOT NULL,
    Password VARCHAR2(80),
    DBUser VARCHAR2(80),
    DBPassword VARCHAR2(80),
    DefaultLicensorCode VARCHAR2(50) NOT NULL,
    AllowMultiLicensor BOOLEAN DEFAULT 0 NOT NULL,
    UserID NUMBER(10),
    ParentUserID NUMBER(10),
    GrantOption NUMBER(10),
    Description VARCHAR2(40),
    EMail VARCHAR2(255),
    Version RAW(16),
    CONSTRAINT PK_FW_UserLicensor PRIMARY KEY (Code)
);
CREATE TRIGGER FW_UserLicensor_VI BEFORE INSERT ON FW_UserLicensor FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_UserLicensor_VU BEFORE UPDATE ON FW_UserLicensor FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
