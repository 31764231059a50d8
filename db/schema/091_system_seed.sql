-- Seed of the licensor's system database: the application EFISCALI, the company AZ01 (its data in db/create's
-- efiscali database) and the user ADMIN (password "admin", encoded as in 090_sessions_seed.sql: Encode(password, user code), as 012's
-- UsersLicensorsDL.CodeInfos stores it), allowed both.
INSERT INTO FW_Applications (Code, Description, DBName, ApplicationVersion, ApplicationType)
VALUES ('EFISCALI', 'eFiscali', 'efiscali', '3', 'eFiscali');

INSERT INTO FW_Companies (Code, Description, DataBaseName, DBName)
VALUES ('AZ01', 'Azienda di prova', 'efiscali', 'efiscali');

-- No DBUser/DBPassword of its own: the licensor's global database user serves (090_sessions_seed.sql); an encoded
-- DBUser would not fit the 20 characters of 012's FW_Users.DBUser.
INSERT INTO FW_Users (Code, Description, Password, UserID)
VALUES ('ADMIN', 'Amministratore', '2d16pkceGSQ=', 1);

INSERT INTO FW_UsersApplications (UserCode, ApplicationCode) VALUES ('ADMIN', 'EFISCALI');
INSERT INTO FW_UsersCompanies (UserCode, CompanyCode) VALUES ('ADMIN', 'AZ01');
INSERT INTO FW_ApplicationsCompanies (ApplicationCode, CompanyCode) VALUES ('EFISCALI', 'AZ01');

-- The authentication policy is the session database's (090_sessions_seed.sql).
INSERT INTO FW_SystemConfigurations (Name, ConfigurationValue) VALUES ('AuthenticationPolicy', 'Session');

-- A user of the system database only (no login: not in FW_UserLicensor), which the tests edit through its business object.
INSERT INTO FW_Users (Code, Description, UserID) VALUES ('TESTBS', 'Utente dei test', 2);
