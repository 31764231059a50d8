-- A system database's configuration tables that 013's SystemConfigurationReader/Writer read and write: Name and
-- ConfigurationValue, standard, of the system, per application, per company and per user.
DROP TABLE IF EXISTS FW_StandardConfigurations;
-- The standard ones also carry what 013's ConfigurationsSerializatorBase reads of a setting: its description, whether
-- it is of the environment (a flag, read as bool) and its value type (read as AlrilixShort).
CREATE TABLE FW_StandardConfigurations (Name VARCHAR2(100) NOT NULL, ConfigurationValue VARCHAR2(2000), Description VARCHAR2(255),
    IsEnvironment TINYINT(1) DEFAULT 0 NOT NULL, ValueType SMALLINT, CONSTRAINT PK_FW_StandardConfigurations PRIMARY KEY (Name));
DROP TABLE IF EXISTS FW_SystemConfigurations;
CREATE TABLE FW_SystemConfigurations (Name VARCHAR2(100) NOT NULL, ConfigurationValue VARCHAR2(2000), CONSTRAINT PK_FW_SystemConfigurations PRIMARY KEY (Name));
DROP TABLE IF EXISTS FW_ApplicationConfigurations;
CREATE TABLE FW_ApplicationConfigurations (
    ApplicationCode VARCHAR2(25) NOT NULL, Name VARCHAR2(100) NOT NULL, ConfigurationValue VARCHAR2(2000),
    CONSTRAINT PK_FW_ApplicationConfigurations PRIMARY KEY (ApplicationCode, Name)
);
DROP TABLE IF EXISTS FW_CompanyConfigurations;
CREATE TABLE FW_CompanyConfigurations (
    CompanyCode VARCHAR2(50) NOT NULL, Name VARCHAR2(100) NOT NULL, ConfigurationValue VARCHAR2(2000),
    CONSTRAINT PK_FW_CompanyConfigurations PRIMARY KEY (CompanyCode, Name)
);
DROP TABLE IF EXISTS FW_UserConfigurations;
CREATE TABLE FW_UserConfigurations (
    UserCode VARCHAR2(20) NOT NULL, Name VARCHAR2(100) NOT NULL, ConfigurationValue VARCHAR2(2000),
    CONSTRAINT PK_FW_UserConfigurations PRIMARY KEY (UserCode, Name)
);
