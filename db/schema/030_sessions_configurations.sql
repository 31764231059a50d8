-- The session database's configuration tables that 013's SessionConfigurationReader/Writer read and write
-- (names from Framework/Components/ConfigurationManager/.../SessionConfigurationDefinitions.cs): Name/Value pairs,
-- standard, of the session database, and per licensor.
DROP TABLE IF EXISTS FW_SessionSTDConfigurations;
CREATE TABLE FW_SessionSTDConfigurations (Name VARCHAR2(100) NOT NULL, Value VARCHAR2(2000), CONSTRAINT PK_FW_SessionSTDConfigurations PRIMARY KEY (Name));
DROP TABLE IF EXISTS FW_SessionConfigurations;
CREATE TABLE FW_SessionConfigurations (Name VARCHAR2(100) NOT NULL, Value VARCHAR2(2000), CONSTRAINT PK_FW_SessionConfigurations PRIMARY KEY (Name));
DROP TABLE IF EXISTS FW_SessionLicensorConfigurations;
CREATE TABLE FW_SessionLicensorConfigurations (
    LicensorCode VARCHAR2(50) NOT NULL, Name VARCHAR2(100) NOT NULL, Value VARCHAR2(2000),
    CONSTRAINT PK_FW_SessionLicensorConfigurations PRIMARY KEY (LicensorCode, Name)
);
