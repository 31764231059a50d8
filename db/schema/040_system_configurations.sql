-- A system database's configuration tables that 013's SystemConfigurationReader/Writer read and write: Name and
-- ConfigurationValue, standard, of the system, per application and per user.
DROP TABLE IF EXISTS FW_StandardConfigurations;
CREATE TABLE FW_StandardConfigurations (Name VARCHAR2(100) NOT NULL, ConfigurationValue VARCHAR2(2000), CONSTRAINT PK_FW_StandardConfigurations PRIMARY KEY (Name));
DROP TABLE IF EXISTS FW_SystemConfigurations;
CREATE TABLE FW_SystemConfigurations (Name VARCHAR2(100) NOT NULL, ConfigurationValue VARCHAR2(2000), CONSTRAINT PK_FW_SystemConfigurations PRIMARY KEY (Name));
DROP TABLE IF EXISTS FW_ApplicationConfigurations;
CREATE TABLE FW_ApplicationConfigurations (
    ApplicationCode VARCHAR2(25) NOT NULL, Name VARCHAR2(100) NOT NULL, ConfigurationValue VARCHAR2(2000),
    CONSTRAINT PK_FW_ApplicationConfigurations PRIMARY KEY (ApplicationCode, Name)
);
DROP TABLE IF EXISTS FW_UserConfigurations;
CREATE TABLE FW_UserConfigurations (
    UserCode VARCHAR2(20) NOT NULL, Name VARCHAR2(100) NOT NULL, ConfigurationValue VARCHAR2(2000),
    CONSTRAINT PK_FW_UserConfigurations PRIMARY KEY (UserCode, Name)
);
