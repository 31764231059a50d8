-- The folders of the VAT module's prints and checks (020 ApplicationConfigurations.GetPathVATReportFile,
-- GetPathSPReportFile, GetPathBLReportFile, GetPathVATInvoiceDataReportFile), which the report forms of Operazioni IVA >
-- Stampe and the Controllo dati spesometro / black list checks read when they are made: relative, so under the user's
-- documents folder (013 PathSelector.ToFull), as the XBRL instances' folder of 095.
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VAT_ReportPath', 'eFiscali/IVA/Stampe', 'Cartella delle stampe della comunicazione dati IVA');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('SP_ReportPath', 'eFiscali/Spesometro/Stampe', 'Cartella delle stampe della comunicazione spesometro');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('BL_ReportPath', 'eFiscali/BlackList/Stampe', 'Cartella delle stampe della comunicazione black list');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VATInvoiceDataReportPath', 'eFiscali/DatiFattura/Stampe', 'Cartella delle stampe dei dati fattura');
-- AZ02's VAT file of 096 was inserted before 097 gave its table the row version: Stampa fornitura telematica IVA
-- saves the file's print date after printing it, and the framework's update compares the version it read.
UPDATE VATFileDataHead SET Version = UNHEX(SYS_GUID()) WHERE Version IS NULL;
