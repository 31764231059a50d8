-- What the main menu reads from the system database once the login is through (006 MenuUIStarter.SetMainForm).
-- FW_BS_UI_Map: which forms maintain which business object, per application (013 RelationsSerializer).
DROP TABLE IF EXISTS FW_BS_UI_Map;
CREATE TABLE FW_BS_UI_Map (
    ApplicationCode VARCHAR2(25) NOT NULL,
    Business VARCHAR2(255) NOT NULL,
    Presentation VARCHAR2(255) NOT NULL,
    DefaultMaintenanceForm NUMBER(1) DEFAULT 0 NOT NULL,
    ModuleRequired VARCHAR2(255),
    CONSTRAINT PK_FW_BS_UI_Map PRIMARY KEY (ApplicationCode, Business, Presentation)
);

-- FW_Image: the images of the menu and forms, per application (006 Main/Mod/FW_ImageContainerSerializator.cs).
DROP TABLE IF EXISTS FW_Image;
CREATE TABLE FW_Image (
    ImageCode RAW(16) NOT NULL,
    "Level" NUMBER(10),
    ApplicationCode VARCHAR2(25),
    FileName VARCHAR2(255),
    ImageData BLOB,
    Standard NUMBER(1) DEFAULT 0 NOT NULL,
    Version RAW(16),
    CONSTRAINT PK_FW_Image PRIMARY KEY (ImageCode)
);
CREATE TRIGGER FW_Image_VI BEFORE INSERT ON FW_Image FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());
CREATE TRIGGER FW_Image_VU BEFORE UPDATE ON FW_Image FOR EACH ROW SET NEW.Version = UNHEX(SYS_GUID());

-- FW_META_CLASS: the classes the metadata knows, by kind (006 ElementPropertyInfoDeserializzator, 002 BusinessRelationManager).
DROP TABLE IF EXISTS FW_META_CLASS;
CREATE TABLE FW_META_CLASS (
    cod_class VARCHAR2(255) NOT NULL,
    des_class VARCHAR2(255),
    class_type NUMBER(10),
    CONSTRAINT PK_FW_META_CLASS PRIMARY KEY (cod_class)
);
