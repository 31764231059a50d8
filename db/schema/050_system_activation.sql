-- The application database's activation key (013 GalvoNix/Licensor.GetActKey, 020's ActKeyBS: FW_ACTKEY, row Code 1).
-- Left empty: no key is made; the checks that read it find none. Version: the row version its business object (ActKeyBS)
-- reads, as in 010_sessions_framework.sql.
DROP TABLE IF EXISTS FW_ACTKEY;
CREATE TABLE FW_ACTKEY (Code NUMBER(10) NOT NULL, ActKey VARCHAR2(2000), Version RAW(16), CONSTRAINT PK_FW_ACTKEY PRIMARY KEY (Code));
CREATE TRIGGER FW_ACTKEY_VI BEFORE INSERT ON FW_ACTKEY FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_ACTKEY_VU BEFORE UPDATE ON FW_ACTKEY FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
