-- Seed of the session database: one licensor (whose system database is db/create's efiscali, reached at
-- 127.0.0.1/efiscali: on the Oracle layer the server name carries the database) and the user ADMIN, password "admin".
-- Passwords are stored as the framework's encoder (part 041, EncoderEngine) leaves them, which the login decodes
-- (013 Login.GetUserDataFromSession): Password = Encode("admin", "ADMIN"); DBUser = Encode(db user "efiscali", "ADMIN");
-- DBPassword = EncodePwdSession(db password "efiscali", encoded DBUser).
INSERT INTO FW_Licensors (Code, Description, ServerName, DBSystemName)
VALUES ('LIC', 'Licenziatario di prova', '127.0.0.1/efiscali', 'efiscali');

INSERT INTO FW_UserLicensor (Code, Password, DBUser, DBPassword, DefaultLicensorCode, AllowMultiLicensor, UserID, Description)
VALUES ('ADMIN', '2d16pkceGSQ=', 'Mxse60k0F7A7I0cSyJgOhQ==', '1eupAUlUn7XukqDu+/cbqA==', 'LIC', 0, 1, 'Amministratore');

-- The licensors' data are reached with one global database user (013 SessionConfigurations.GetUniqueUserDb, as
-- DBManager.FrameworkChangeUserPassword writes it): ReservedU = Encode(db user, the key GetUniqueUserDb decodes
-- with, "ENCODER_KEY_PLACEHOLDER"), ReservedP = Encode(db password, ReservedU); db user and password "efiscali".
INSERT INTO FW_SessionConfigurations (Name, Value) VALUES ('UseGlobalUser', 'true');
INSERT INTO FW_SessionConfigurations (Name, Value) VALUES ('ReservedU', 'BMrcpITGRtkUV4WKtNhMfQ==');
INSERT INTO FW_SessionConfigurations (Name, Value) VALUES ('ReservedP', '7uiaRmIJhmxHClPGhLgMkA==');

-- Users sign in with the application's own password (AuthenticationPolicy Application: 013 Login compares the typed
-- password with FW_UserLicensor.Password decoded); the system database defers to this (091_system_seed.sql).
INSERT INTO FW_SessionConfigurations (Name, Value) VALUES ('AuthenticationPolicy', 'Application');
