-- The XBRL elaborations' data (Bilancio XBRL > Elaborazioni) and the ASCII imports' configuration (078_system_import.sql).
-- A CEE balance model whose code holds "16" (004 CopyAllXbrlDataService copies only those) with three items; a target group for
-- its copy; a CEE situation of each company (AZ01, and AZ02 of 094_system_companies_seed.sql) on that model, its code zero-filled
-- to five digits as 004 AccountSituationCEEDL.FillSituationCode fills what the user types, with a row for each item; AZ02's other
-- XBRL data (notes, area, activity), which the removal of a company's XBRL data deletes.
-- The demo group, which the copy's form proposes as its source (020 CompanyGroupBS.GetCompanyGroupDemo).
INSERT INTO CompanyGroup (CompanyGroupCode, CompanyGroupName) VALUES ('Gruppo_demo', 'Gruppo demo');
INSERT INTO CompanyGroup (CompanyGroupCode, CompanyGroupName) VALUES ('GRP02', 'Gruppo di destinazione');
INSERT INTO BalanceSheetModel (BalanceSheetModelCode, BalanceSheetModelDescription, BalanceSheetXBRLFlag, ComebackDescriptionFlag, ComebackValueFlag, CompanyGroupCode, ElementaryLevelsNumber, FootAlignmentIndicator, FootBoldLettersFlag, FootItalicsFlag, FootUnderlinedFlag, HeadingAlignmentIndicator, HeadingBoldLettersFlag, HeadingCharacterDimension, FootCharacterDimension, HeadingItalicsFlag, HeadingUnderlinedFlag, MaxCharacterNumber, MaxNumberLevelsManaged, SeparationItemIndicator, NegativeNumbersIndicator)
VALUES ('CEE16', 'Bilancio CEE 2016', 0, 0, 0, 'GRP01', 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 3, 1, 0, 0);
-- its one level of 3 characters, its items' codes (A01...), as the model declares (BalanceSheetModelBS and ItemBalanceSheetBS CustomValidateDocument check them on save)
INSERT INTO BalanceSheetModelLevels (BalanceSheetModelCode, BoldLettersFlag, CharacterDimension, CharacterNumber, CharacterType, CompanyGroupCode, ItalicsFlag, LevelDescription, LevelNumber, PageJumpFlag, UnderlinedFlag, LevelTypeIndicator) VALUES ('CEE16', 0, 0, 3, 'Arial', 'GRP01', 0, 'Voce', 1, 0, 0, 1);
INSERT INTO ItemBalanceSheet (AlignmentIndicator, BalanceSheetItemCode, BalanceSheetItemDescription, BalanceSheetModelCode, BoldLettersFlag, CharacterType, CompanyGroupCode, DescriptiveItemFlag, ElementaryItemFlag, FormulaFlag, ItalicsFlag, LevelNumber, PrintingDescriptionFlag, PrintingTotalIndicator, PrintingValueIndicator, SectionType, UnderlinedFlag, SignXBRLInstanceChangeFlag, CharacterDimension)
VALUES (0, 'A01', 'Crediti verso soci', 'CEE16', 0, 'Arial', 'GRP01', 0, 1, 0, 0, 1, 1, 0, 0, 0, 0, 0, 0);
INSERT INTO ItemBalanceSheet (AlignmentIndicator, BalanceSheetItemCode, BalanceSheetItemDescription, BalanceSheetModelCode, BoldLettersFlag, CharacterType, CompanyGroupCode, DescriptiveItemFlag, ElementaryItemFlag, FormulaFlag, ItalicsFlag, LevelNumber, PrintingDescriptionFlag, PrintingTotalIndicator, PrintingValueIndicator, SectionType, UnderlinedFlag, SignXBRLInstanceChangeFlag, CharacterDimension)
VALUES (0, 'B01', 'Immobilizzazioni', 'CEE16', 0, 'Arial', 'GRP01', 0, 1, 0, 0, 1, 1, 0, 0, 0, 0, 0, 0);
INSERT INTO ItemBalanceSheet (AlignmentIndicator, BalanceSheetItemCode, BalanceSheetItemDescription, BalanceSheetModelCode, BoldLettersFlag, CharacterType, CompanyGroupCode, DescriptiveItemFlag, ElementaryItemFlag, FormulaFlag, ItalicsFlag, LevelNumber, PrintingDescriptionFlag, PrintingTotalIndicator, PrintingValueIndicator, SectionType, UnderlinedFlag, SignXBRLInstanceChangeFlag, CharacterDimension)
VALUES (0, 'C01', 'Attivo circolante', 'CEE16', 0, 'Arial', 'GRP01', 0, 1, 0, 0, 1, 1, 0, 0, 0, 0, 0, 0);
INSERT INTO AccountSituationCEE (CompanyCode, CompanyGroupCode, DefinitiveHeadingFlag, DefinitiveSituationFlag, TrueBasilea2Flag, TrueIncomeTaxReturnFlag, BalanceSheetModelCode, AccountSituationCode, StartDate, FinalDate, AccountSituationDescription, ImportedSituationFlag)
VALUES ('AZ01', 'GRP01', 0, 0, 0, 0, 'CEE16', '00001', DATE '2024-01-01', DATE '2024-12-31', 'Situazione CEE 2024', 0);
INSERT INTO AccountSituationCEE (CompanyCode, CompanyGroupCode, DefinitiveHeadingFlag, DefinitiveSituationFlag, TrueBasilea2Flag, TrueIncomeTaxReturnFlag, BalanceSheetModelCode, AccountSituationCode, StartDate, FinalDate, AccountSituationDescription, ImportedSituationFlag)
VALUES ('AZ02', 'GRP01', 0, 0, 0, 0, 'CEE16', '00001', DATE '2024-01-01', DATE '2024-12-31', 'Situazione CEE 2024', 0);
INSERT INTO AccountSituationCEERows (AccountSituationCode, BalanceSheetItemCode, BalanceSheetModelCode, CompanyCode, CompanyGroupCode, LineNumber, AdjustmentAmount, BalanceSheetCEEAccount, BalanceSheetCEERoundedUnitAccount) VALUES ('00001', 'A01', 'CEE16', 'AZ01', 'GRP01', 1, 0, 1500, 1500);
INSERT INTO AccountSituationCEERows (AccountSituationCode, BalanceSheetItemCode, BalanceSheetModelCode, CompanyCode, CompanyGroupCode, LineNumber, AdjustmentAmount, BalanceSheetCEEAccount, BalanceSheetCEERoundedUnitAccount) VALUES ('00001', 'B01', 'CEE16', 'AZ01', 'GRP01', 2, 0, 32000, 32000);
INSERT INTO AccountSituationCEERows (AccountSituationCode, BalanceSheetItemCode, BalanceSheetModelCode, CompanyCode, CompanyGroupCode, LineNumber, AdjustmentAmount, BalanceSheetCEEAccount, BalanceSheetCEERoundedUnitAccount) VALUES ('00001', 'C01', 'CEE16', 'AZ01', 'GRP01', 3, 0, 8250, 8250);
INSERT INTO AccountSituationCEERows (AccountSituationCode, BalanceSheetItemCode, BalanceSheetModelCode, CompanyCode, CompanyGroupCode, LineNumber, AdjustmentAmount, BalanceSheetCEEAccount, BalanceSheetCEERoundedUnitAccount) VALUES ('00001', 'A01', 'CEE16', 'AZ02', 'GRP01', 1, 0, 700, 700);
INSERT INTO AccountSituationCEERows (AccountSituationCode, BalanceSheetItemCode, BalanceSheetModelCode, CompanyCode, CompanyGroupCode, LineNumber, AdjustmentAmount, BalanceSheetCEEAccount, BalanceSheetCEERoundedUnitAccount) VALUES ('00001', 'B01', 'CEE16', 'AZ02', 'GRP01', 2, 0, 12000, 12000);
INSERT INTO INSituation (INSituationProgr, CompanyCode, INSituationDescription, CompanyGroupCode, StructureCode) VALUES (2, 'AZ02', 'Nota integrativa 2024', 'GRP01', '01');
INSERT INTO AccountArea (AreaCode, AreaDescription, CompanyCode, AreaTypeIndicator) VALUES ('01', 'Area principale', 'AZ02', 0);
INSERT INTO AccountActivity (ActivityCode, CompanyCode, ActivityDescription) VALUES ('01', 'AZ02', 'Attività principale');

-- The ASCII imports (032 AsciiSourceConfigurationDL): the formats (032 ASCIIFormatType: 1 Trasglob, 2 ASCII standard, 3 Three,
-- 4 Xbrl; fields separated by ';', code 59), the documents of the XBRL import (module 5, format Xbrl: 038's classes in
-- BelriVel.eFiscali.XbrlImport) and of the VAT imports (036, module 1, formats ASCII standard and Trasglob: 036's classes in
-- BelriVel.eFiscali.SupplyVatOperationsImport; groups and models 011's, in the library), named as 032
-- AsciiSourceConfiguration names their files.
INSERT INTO ImpASCIIFormat (ASCIIFormat, FieldSeparator, TextQualifier, FirstDataRecord, DefaultFileASCIIPath) VALUES (1, 59, NULL, 1, NULL);
INSERT INTO ImpASCIIFormat (ASCIIFormat, FieldSeparator, TextQualifier, FirstDataRecord, DefaultFileASCIIPath) VALUES (2, 59, NULL, 1, NULL);
INSERT INTO ImpASCIIFormat (ASCIIFormat, FieldSeparator, TextQualifier, FirstDataRecord, DefaultFileASCIIPath) VALUES (3, 59, NULL, 1, NULL);
INSERT INTO ImpASCIIFormat (ASCIIFormat, FieldSeparator, TextQualifier, FirstDataRecord, DefaultFileASCIIPath) VALUES (4, 59, NULL, 1, NULL);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('AREE', 'Aree contabili', 1);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('ATCON', 'Attività contabili', 2);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('SEDIXB', 'Unità locali', 3);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('MODCEE', 'Modelli di bilancio CEE', 4);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('VOCICEE', 'Voci di bilancio CEE', 5);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('SITCEE', 'Situazioni contabili CEE', 6);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('NIXBRL', 'Note integrative XBRL', 7);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('GRUPPO', 'Gruppi di aziende', 11);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('MODELLI', 'Modelli di piano dei conti', 12);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('AZIENDE', 'Aziende', 13);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('SEDI', 'Sedi', 14);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('CODIVA', 'Codici IVA', 15);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('CAUCON', 'Causali contabili', 16);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('CLIFOR', 'Clienti e fornitori', 17);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('REGISTRI', 'Registri IVA', 18);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('REGIVA', 'Righe IVA', 19);
INSERT INTO ImpDocuments (DocumentName, Description, ImportOrder) VALUES ('LIQIVA', 'Liquidazioni IVA', 20);
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('AREE', 4, 'BelriVel.eFiscali.XbrlImport', 'BelriVel.eFiscali.Xbrl.Import.Ascii.DataImportAccountAreaStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('ATCON', 4, 'BelriVel.eFiscali.XbrlImport', 'BelriVel.eFiscali.Xbrl.Import.Ascii.DataImportAccountActivityStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('SEDIXB', 4, 'BelriVel.eFiscali.XbrlImport', 'BelriVel.eFiscali.Xbrl.Import.Ascii.DataImportLocationMasterStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('MODCEE', 4, 'BelriVel.eFiscali.XbrlImport', 'BelriVel.eFiscali.Xbrl.Import.Ascii.DataImportBalanceSheetModelStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('VOCICEE', 4, 'BelriVel.eFiscali.XbrlImport', 'BelriVel.eFiscali.Xbrl.Import.Ascii.DataImportItemBalanceSheetStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('SITCEE', 4, 'BelriVel.eFiscali.XbrlImport', 'BelriVel.eFiscali.Xbrl.Import.Ascii.DataImportAccountSituationCEEStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('NIXBRL', 4, 'BelriVel.eFiscali.XbrlImport', 'BelriVel.eFiscali.Xbrl.Import.Ascii.DataImportINSituationStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('GRUPPO', 2, 'BelriVel.eFiscali', 'BelriVel.eFiscali.Common.Import.Ascii.DataImportCompanyGroupStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('MODELLI', 2, 'BelriVel.eFiscali', 'BelriVel.eFiscali.Common.Import.Ascii.DataImportAccountsChartModelStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('AZIENDE', 2, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportCompanyStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('SEDI', 2, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportLocationStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('CODIVA', 2, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportVATCodeStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('CAUCON', 2, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportAccountingRsnStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('CLIFOR', 2, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportCustSupplStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('REGISTRI', 2, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportVATRegisterStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('REGIVA', 2, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportVATRowsStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('LIQIVA', 2, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportVATSettlementStd');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('AZIENDE', 1, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportCompanySymetor');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('SEDI', 1, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportLocationSymetor');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('CODIVA', 1, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportVATCodeSymetor');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('CAUCON', 1, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportAccountingRsnSymetor');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('CLIFOR', 1, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportCustSupplSymetor');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('REGIVA', 1, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportVATRowsSymetor');
INSERT INTO ImpASCIIDocuments (DocumentName, ASCIIFormat, ImportingAssembly, ImportingClass) VALUES ('LIQIVA', 1, 'BelriVel.eFiscali.SupplyVatOperationsImport', 'BelriVel.eFiscali.SupplyVatOperations.Import.Ascii.DataImportVATSettlementSymetor');
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('AREE', 5);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('ATCON', 5);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('SEDIXB', 5);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('MODCEE', 5);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('VOCICEE', 5);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('SITCEE', 5);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('NIXBRL', 5);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('GRUPPO', 1);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('MODELLI', 1);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('AZIENDE', 1);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('SEDI', 1);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('CODIVA', 1);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('CAUCON', 1);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('CLIFOR', 1);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('REGISTRI', 1);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('REGIVA', 1);
INSERT INTO ImpModuleDocuments (DocumentName, Module) VALUES ('LIQIVA', 1);

-- The folder of the XBRL instances (020 ApplicationConfigurations.GetPathXbrlInstance), where the CEE balance print writes its PDF
-- (in a folder of the situation's year): relative, so under the user's documents folder (013 PathSelector.ToFull).
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('PathIstanzaXbrl', 'eFiscali/Xbrl', 'Cartella delle istanze XBRL');
