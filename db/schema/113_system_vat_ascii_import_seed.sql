-- Operazioni IVA > Elaborazioni > Importazione ASCII black list (035 BLImportAsciiForm, module BusinessesLibrary = 0) and
-- corrispettivi (ConsiderationsImportForm, the form's default module 0): the documents of module 0, the VAT ones the
-- black list import chooses from (its "Selez. Comunicazioni"), read by the format's classes (095 ImpASCIIDocuments).
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('GRUPPO', 0);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('AZIENDE', 0);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('SEDI', 0);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('CODIVA', 0);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('CAUCON', 0);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('CLIFOR', 0);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('REGISTRI', 0);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('REGIVA', 0);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('LIQIVA', 0);
