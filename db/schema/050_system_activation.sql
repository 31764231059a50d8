-- The application database's activation key (013 GalvoNix/Licensor.GetActKey, 020's ActKeyBS: FW_ACTKEY, row Code 1).
-- Left empty: no key is made; the checks that read it find none.
DROP TABLE IF EXISTS FW_ACTKEY;
CREATE TABLE FW_ACTKEY (Code NUMBER(10) NOT NULL, ActKey VARCHAR2(2000), CONSTRAINT PK_FW_ACTKEY PRIMARY KEY (Code));
