-- What the framework's tools (parts 044-047, 045) convert, in their plainest form (empty: the tests put rows in).
-- The 2.8x menus, leaves and preferred groups that 044's MenuConverter reads (FW_MenuTree, FW_Query, FW_Preferred:
-- MenuTreeConverter/LeafConverter/PreferredConverter_28Xto290) and turns into the 2.90 tables of 060_system_menu.sql.
-- Their codes are compared with a Guid's text, so they are CHAR(36) (which MariaDB's driver reads back as a Guid);
-- the elements are BinaryFormatter blobs. Version: read as byte[], 20 bytes as in 060_system_menu.sql.
DROP TABLE IF EXISTS FW_MenuTree;
CREATE TABLE FW_MenuTree (MenuCode CHAR(36) NOT NULL, ApplicationCode VARCHAR2(25), Description BLOB, QueryNode BLOB,
    CONSTRAINT PK_FW_MenuTree PRIMARY KEY (MenuCode));
DROP TABLE IF EXISTS FW_Query;
CREATE TABLE FW_Query (QueryId CHAR(36) NOT NULL, ApplicationCode VARCHAR2(25), BusinessName VARCHAR2(255),
    Description VARCHAR2(255), Query BLOB, Version RAW(20), CONSTRAINT PK_FW_Query PRIMARY KEY (QueryId));
CREATE TRIGGER FW_Query_VI BEFORE INSERT ON FW_Query FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
DROP TABLE IF EXISTS FW_Preferred;
CREATE TABLE FW_Preferred (PreferredId CHAR(36) NOT NULL, ApplicationCode VARCHAR2(25), Preferred BLOB, Version RAW(20),
    CONSTRAINT PK_FW_Preferred PRIMARY KEY (PreferredId));
-- The objects relations of an application as the old serializer keeps them (013 RelationsSerializerOld: one
-- BinaryFormatter blob of Relations per application), which 045's ObjectsRelationsConverter turns into FW_BS_UI_Map.
DROP TABLE IF EXISTS FW_RelationsObjects;
CREATE TABLE FW_RelationsObjects (ApplicationCode VARCHAR2(25) NOT NULL, RelationObject BLOB,
    CONSTRAINT PK_FW_RelationsObjects PRIMARY KEY (ApplicationCode));
