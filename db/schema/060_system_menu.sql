-- What the main menu reads from the system database once the login is through (006 MenuUIStarter.SetMainForm).
-- FW_BS_UI_Map: which forms maintain which business object, per application (013 RelationsSerializer).
-- Its flags (and FW_Image.Standard) are TINYINT(1), read back as bool: the readers cast them to AlrilixBool (below).
DROP TABLE IF EXISTS FW_BS_UI_Map;
CREATE TABLE FW_BS_UI_Map (
    ApplicationCode VARCHAR2(25) NOT NULL,
    Business VARCHAR2(255) NOT NULL,
    Presentation VARCHAR2(255) NOT NULL,
    DefaultMaintenanceForm TINYINT(1) DEFAULT 0 NOT NULL,
    ModuleRequired VARCHAR2(255),
    CONSTRAINT PK_FW_BS_UI_Map PRIMARY KEY (ApplicationCode, Business, Presentation)
);

-- FW_Image: the images of the menu and forms, per application (006 Main/Mod/FW_ImageContainerSerializator.cs), typed as
-- it reads them (as the menu tables below): the code a Guid (BINARY(16)), the level an int, the version 20 bytes.
DROP TABLE IF EXISTS FW_Image;
CREATE TABLE FW_Image (
    ImageCode BINARY(16) NOT NULL,
    "Level" INT,
    ApplicationCode VARCHAR2(25),
    FileName VARCHAR2(255),
    ImageData BLOB,
    Standard TINYINT(1) DEFAULT 0 NOT NULL,
    Version RAW(20),
    CONSTRAINT PK_FW_Image PRIMARY KEY (ImageCode)
);
CREATE TRIGGER FW_Image_VI BEFORE INSERT ON FW_Image FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_Image_VU BEFORE UPDATE ON FW_Image FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');

-- FW_ProcessLinkerItem: the processes linked to a form, per application and company, with their parameters (006
-- ProcessLinkerManager, which the forms read when they open); ProcessId a Guid.
DROP TABLE IF EXISTS FW_ProcessLinkerItem;
CREATE TABLE FW_ProcessLinkerItem (ApplicationCode VARCHAR2(25) NOT NULL, CompanyCode VARCHAR2(50) NOT NULL,
    FormId VARCHAR2(255) NOT NULL, ProcessId BINARY(16) NOT NULL, Parameters CLOB,
    CONSTRAINT PK_FW_ProcessLinkerItem PRIMARY KEY (ApplicationCode, CompanyCode, FormId, ProcessId));

-- FW_QueryLookUp, FW_LinkedForm: the lookups and linked forms of a business field, standard or per company and user (006
-- LookUpSerializatorBase, read when a form opens): the serialized element (Data), a flag, the user id an int, the
-- version 20 bytes (read as byte[]).
DROP TABLE IF EXISTS FW_QueryLookUp;
CREATE TABLE FW_QueryLookUp (ApplicationCode VARCHAR2(25), BusinessName VARCHAR2(255), ElementAlias VARCHAR2(100),
    FieldAlias VARCHAR2(100), Standard TINYINT(1) DEFAULT 0 NOT NULL, FormIdentity VARCHAR2(255), CompanyCode VARCHAR2(50),
    UserId INT, Data BLOB, Version RAW(20));
CREATE TRIGGER FW_QueryLookUp_VI BEFORE INSERT ON FW_QueryLookUp FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_QueryLookUp_VU BEFORE UPDATE ON FW_QueryLookUp FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
DROP TABLE IF EXISTS FW_LinkedForm;
CREATE TABLE FW_LinkedForm (ApplicationCode VARCHAR2(25), BusinessName VARCHAR2(255), ElementAlias VARCHAR2(100),
    FieldAlias VARCHAR2(100), Standard TINYINT(1) DEFAULT 0 NOT NULL, FormIdentity VARCHAR2(255), CompanyCode VARCHAR2(50),
    UserId INT, Data BLOB, Version RAW(20));
CREATE TRIGGER FW_LinkedForm_VI BEFORE INSERT ON FW_LinkedForm FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_LinkedForm_VU BEFORE UPDATE ON FW_LinkedForm FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');

-- FW_META_CLASS: the classes the metadata knows, by kind (006 ElementPropertyInfoDeserializzator, 002 BusinessRelationManager,
-- which reads the business objects that are no interface: is_interface, a flag).
DROP TABLE IF EXISTS FW_META_CLASS;
CREATE TABLE FW_META_CLASS (
    cod_class VARCHAR2(255) NOT NULL,
    des_class VARCHAR2(255),
    class_type NUMBER(10),
    is_interface TINYINT(1) DEFAULT 0 NOT NULL,
    CONSTRAINT PK_FW_META_CLASS PRIMARY KEY (cod_class)
);

-- The menu tree (006 MenuRegistry/MenuSerializatorBase.cs): menus, their nodes, the tabs of a node and the leaves of a
-- tab, each identified by a Guid; descriptions per language; the "Custom" tables mark what a user hid;
-- FW_UserMenu/FW_CompanyMenu/FW_ApplicationMenu give a menu to a user (or group), a company, an application.
-- MenuData/NodeData/TabData hold the serialized element.
-- The Guid codes are BINARY(16) (Guid.ToByteArray, as the framework writes them): the Oracle.DataAccess stand-in has
-- MariaDB's driver read such a column back as a Guid, as the serializers expect ((AlrilixGuid)reader[...]); a RAW(16)
-- (VARBINARY) column comes back as byte[]. Their Version is 20 bytes: the framework's Oracle reader (013 GenericDataReader)
-- takes any 16-byte value for a Guid, and the serializers read Version as byte[].
-- Flags are TINYINT(1) and numbers INT, which the driver reads as bool and int (the serializers cast to AlrilixBool/AlrilixInt).
DROP TABLE IF EXISTS FW_Menu;
CREATE TABLE FW_Menu (MenuCode BINARY(16) NOT NULL, Description VARCHAR2(255), Standard TINYINT(1) DEFAULT 0 NOT NULL,
    MenuData BLOB, Position INT, Version RAW(20), CONSTRAINT PK_FW_Menu PRIMARY KEY (MenuCode));
DROP TABLE IF EXISTS FW_MenuDescription;
CREATE TABLE FW_MenuDescription (MenuCode BINARY(16) NOT NULL, Language INT NOT NULL, Description VARCHAR2(255), Version RAW(20),
    CONSTRAINT PK_FW_MenuDescription PRIMARY KEY (MenuCode, Language));
DROP TABLE IF EXISTS FW_MenuNodes;
CREATE TABLE FW_MenuNodes (MenuCode BINARY(16) NOT NULL, NodeCode BINARY(16) NOT NULL, ParentNodeCode BINARY(16), Description VARCHAR2(255),
    Standard TINYINT(1) DEFAULT 0 NOT NULL, NodeData BLOB, Position INT, Version RAW(20),
    CONSTRAINT PK_FW_MenuNodes PRIMARY KEY (MenuCode, NodeCode));
DROP TABLE IF EXISTS FW_MenuNodesDescription;
CREATE TABLE FW_MenuNodesDescription (MenuCode BINARY(16) NOT NULL, NodeCode BINARY(16) NOT NULL, Language INT NOT NULL,
    Description VARCHAR2(255), Version RAW(20), CONSTRAINT PK_FW_MenuNodesDescription PRIMARY KEY (MenuCode, NodeCode, Language));
DROP TABLE IF EXISTS FW_MenuNodesCustom;
CREATE TABLE FW_MenuNodesCustom (MenuCode BINARY(16) NOT NULL, NodeCode BINARY(16) NOT NULL, Hidden TINYINT(1) DEFAULT 0 NOT NULL,
    CONSTRAINT PK_FW_MenuNodesCustom PRIMARY KEY (MenuCode, NodeCode));
DROP TABLE IF EXISTS FW_MenuTab;
CREATE TABLE FW_MenuTab (MenuCode BINARY(16) NOT NULL, NodeCode BINARY(16) NOT NULL, TabCode BINARY(16) NOT NULL, Description VARCHAR2(255),
    Standard TINYINT(1) DEFAULT 0 NOT NULL, TabData BLOB, Position INT, Version RAW(20),
    CONSTRAINT PK_FW_MenuTab PRIMARY KEY (MenuCode, NodeCode, TabCode));
DROP TABLE IF EXISTS FW_MenuTabDescription;
CREATE TABLE FW_MenuTabDescription (MenuCode BINARY(16) NOT NULL, NodeCode BINARY(16) NOT NULL, TabCode BINARY(16) NOT NULL,
    Language INT NOT NULL, Description VARCHAR2(255), Version RAW(20),
    CONSTRAINT PK_FW_MenuTabDescription PRIMARY KEY (MenuCode, NodeCode, TabCode, Language));
DROP TABLE IF EXISTS FW_MenuTabCustom;
CREATE TABLE FW_MenuTabCustom (MenuCode BINARY(16) NOT NULL, NodeCode BINARY(16) NOT NULL, TabCode BINARY(16) NOT NULL,
    Hidden TINYINT(1) DEFAULT 0 NOT NULL, CONSTRAINT PK_FW_MenuTabCustom PRIMARY KEY (MenuCode, NodeCode, TabCode));
DROP TABLE IF EXISTS FW_MenuTabLeaf;
CREATE TABLE FW_MenuTabLeaf (MenuCode BINARY(16) NOT NULL, NodeCode BINARY(16) NOT NULL, TabCode BINARY(16) NOT NULL,
    LeafCode BINARY(16) NOT NULL, AsLink TINYINT(1) DEFAULT 0 NOT NULL, Position INT, Version RAW(20),
    CONSTRAINT PK_FW_MenuTabLeaf PRIMARY KEY (MenuCode, NodeCode, TabCode, LeafCode));
DROP TABLE IF EXISTS FW_MenuTabLeafCustom;
CREATE TABLE FW_MenuTabLeafCustom (MenuCode BINARY(16) NOT NULL, NodeCode BINARY(16) NOT NULL, TabCode BINARY(16) NOT NULL,
    LeafCode BINARY(16) NOT NULL, Hidden TINYINT(1) DEFAULT 0 NOT NULL,
    CONSTRAINT PK_FW_MenuTabLeafCustom PRIMARY KEY (MenuCode, NodeCode, TabCode, LeafCode));
DROP TABLE IF EXISTS FW_UserMenu;
CREATE TABLE FW_UserMenu (MenuCode BINARY(16) NOT NULL, UserCode VARCHAR2(20), GroupCode VARCHAR2(20));
DROP TABLE IF EXISTS FW_CompanyMenu;
CREATE TABLE FW_CompanyMenu (MenuCode BINARY(16) NOT NULL, CompanyCode VARCHAR2(50) NOT NULL,
    CONSTRAINT PK_FW_CompanyMenu PRIMARY KEY (MenuCode, CompanyCode));
DROP TABLE IF EXISTS FW_ApplicationMenu;
CREATE TABLE FW_ApplicationMenu (MenuCode BINARY(16) NOT NULL, ApplicationCode VARCHAR2(25) NOT NULL,
    CONSTRAINT PK_FW_ApplicationMenu PRIMARY KEY (MenuCode, ApplicationCode));

-- The leaves (006 Sources/Menu/LeafSerializatorBase.cs): what a leaf opens (Type, BusinessName, serialized Data), per application.
DROP TABLE IF EXISTS FW_MenuLeaf;
CREATE TABLE FW_MenuLeaf (LeafCode BINARY(16) NOT NULL, ApplicationCode VARCHAR2(25), Type INT, BusinessName VARCHAR2(255),
    Description VARCHAR2(255), Standard TINYINT(1) DEFAULT 0 NOT NULL, Data BLOB, Version RAW(20), CONSTRAINT PK_FW_MenuLeaf PRIMARY KEY (LeafCode));
DROP TABLE IF EXISTS FW_MenuLeafDescription;
CREATE TABLE FW_MenuLeafDescription (LeafCode BINARY(16) NOT NULL, ApplicationCode VARCHAR2(25), Language INT NOT NULL, Description VARCHAR2(255),
    CONSTRAINT PK_FW_MenuLeafDescription PRIMARY KEY (LeafCode, Language));

-- The preferred groups (006 Menu/PreferredSerializatorBase.cs): groups of favourite leaves, per application, given to a
-- user, a company or an application like the menus.
DROP TABLE IF EXISTS FW_MenuPreferred;
CREATE TABLE FW_MenuPreferred (PreferredCode BINARY(16) NOT NULL, ApplicationCode VARCHAR2(25), Standard TINYINT(1) DEFAULT 0 NOT NULL,
    PreferredData BLOB, Description VARCHAR2(255), Version RAW(20), CONSTRAINT PK_FW_MenuPreferred PRIMARY KEY (PreferredCode));
DROP TABLE IF EXISTS FW_MenuPreferredDescription;
CREATE TABLE FW_MenuPreferredDescription (PreferredCode BINARY(16) NOT NULL, Language INT NOT NULL, Description VARCHAR2(255),
    CONSTRAINT PK_FW_MenuPreferredDescription PRIMARY KEY (PreferredCode, Language));
DROP TABLE IF EXISTS FW_MenuPreferredLeaf;
CREATE TABLE FW_MenuPreferredLeaf (PreferredCode BINARY(16) NOT NULL, LeafCode BINARY(16) NOT NULL, Standard TINYINT(1) DEFAULT 0 NOT NULL,
    Version RAW(20), CONSTRAINT PK_FW_MenuPreferredLeaf PRIMARY KEY (PreferredCode, LeafCode));
DROP TABLE IF EXISTS FW_UserPreferred;
CREATE TABLE FW_UserPreferred (PreferredCode BINARY(16) NOT NULL, UserCode VARCHAR2(20) NOT NULL,
    CONSTRAINT PK_FW_UserPreferred PRIMARY KEY (PreferredCode, UserCode));
DROP TABLE IF EXISTS FW_CompanyPreferred;
CREATE TABLE FW_CompanyPreferred (PreferredCode BINARY(16) NOT NULL, CompanyCode VARCHAR2(50) NOT NULL,
    CONSTRAINT PK_FW_CompanyPreferred PRIMARY KEY (PreferredCode, CompanyCode));
DROP TABLE IF EXISTS FW_ApplicationPreferred;
CREATE TABLE FW_ApplicationPreferred (PreferredCode BINARY(16) NOT NULL, ApplicationCode VARCHAR2(25) NOT NULL,
    CONSTRAINT PK_FW_ApplicationPreferred PRIMARY KEY (PreferredCode, ApplicationCode));

-- Version: see 010_sessions_framework.sql.
CREATE TRIGGER FW_Menu_VI BEFORE INSERT ON FW_Menu FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_Menu_VU BEFORE UPDATE ON FW_Menu FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuDescription_VI BEFORE INSERT ON FW_MenuDescription FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuNodesDescription_VI BEFORE INSERT ON FW_MenuNodesDescription FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuTabDescription_VI BEFORE INSERT ON FW_MenuTabDescription FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuNodes_VI BEFORE INSERT ON FW_MenuNodes FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuNodes_VU BEFORE UPDATE ON FW_MenuNodes FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuTab_VI BEFORE INSERT ON FW_MenuTab FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuTab_VU BEFORE UPDATE ON FW_MenuTab FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuTabLeaf_VI BEFORE INSERT ON FW_MenuTabLeaf FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuTabLeaf_VU BEFORE UPDATE ON FW_MenuTabLeaf FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuLeaf_VI BEFORE INSERT ON FW_MenuLeaf FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuLeaf_VU BEFORE UPDATE ON FW_MenuLeaf FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuPreferred_VI BEFORE INSERT ON FW_MenuPreferred FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuPreferred_VU BEFORE UPDATE ON FW_MenuPreferred FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuPreferredLeaf_VI BEFORE INSERT ON FW_MenuPreferredLeaf FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
CREATE TRIGGER FW_MenuPreferredLeaf_VU BEFORE UPDATE ON FW_MenuPreferredLeaf FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID() || '00000000');
