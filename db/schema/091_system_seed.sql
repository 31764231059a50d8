-- Seed of the licensor's system database: the application EFISCALI, the company AZ01 (its data in db/create's
-- efiscali database) and the user ADMIN (password "admin", encoded as in 090_sessions_seed.sql), allowed both.
INSERT INTO FW_Applications (Code, Description, DBName, ApplicationVersion, ApplicationType)
VALUES ('EFISCALI', 'eFiscali', 'efiscali', '3', 'eFiscali');

INSERT INTO FW_Companies (Code, Description, DataBaseName, DBName)
VALUES ('AZ01', 'Azienda di prova', 'efiscali', 'efiscali');

INSERT INTO FW_Users (Code, Description, Password, DBUser, DBPassword, UserID)
VALUES ('ADMIN', 'Amministratore', '2d16pkceGSQ=', 'Mxse60k0F7A7I0cSyJgOhQ==', '1eupAUlUn7XukqDu+/cbqA==', 1);

INSERT INTO FW_UsersApplications (UserCode, ApplicationCode) VALUES ('ADMIN', 'EFISCALI');
INSERT INTO FW_UsersCompanies (UserCode, CompanyCode) VALUES ('ADMIN', 'AZ01');
INSERT INTO FW_ApplicationsCompanies (ApplicationCode, CompanyCode) VALUES ('EFISCALI', 'AZ01');
