-- The settings that the parameters windows (035 VATParametersForm, C3ParametersForm, BLParametersForm, 037 ParametersForm:
-- Operazioni IVA > Elaborazioni > Parametri IVA / C3 / black list, Bilancio XBRL > Elaborazioni > Parametri XBRL) show and save:
-- the framework's configuration levels hang on a standard row (013 ConfigurationSerializatorBase joins the others to it), so with
-- none a window's reading casts a bare element (InvalidCastException) and its saving finds no element to set.
-- Flags default to False, paths are relative (under the user's documents folder, 013 PathSelector), the XBRL check address is the form's own default, the rest is empty.
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VAT_FilePath', 'eFiscali/IVA', 'Cartella dei file telematici IVA');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('SP_FilePath', 'eFiscali/Spesometro', 'Cartella dei file telematici C3 / spesometro');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('BL_FilePath', 'eFiscali/BlackList', 'Cartella dei file telematici black list');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VATAttachmentRowModify', 'False', 'Consenti modifiche su righe IVA importate');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VATInvoiceDataFileOnlyRequiredFields', 'False', 'File dati fattura con i soli dati obbligatori');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VATInvoiceDataLogExcludedInvoices', 'False', 'Riporta nel log le fatture escluse');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('VATInvoiceIssuedUniqueNumber', 'False', 'Univocità numero documento vendite in dati fatture');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('AgyoConsoleLink', NULL, 'Link alla console');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('DistinctCommunicationsForVATActivities', 'False', 'Comunicazioni distinte per attività IVA');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('OnlyBalanceForConnectedOperations', 'False', 'Solo il saldo delle operazioni collegate');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('ForcePaymentType', 'False', 'Forza modalità di pagamento importo frazionato');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('DefaultReasonCode', NULL, 'Causale predefinita');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('DefaultVATRegisterId', NULL, 'Registro IVA predefinito');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('DefaultVATCode', NULL, 'Codice IVA predefinito');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('DefaultOperationType', NULL, 'Tipo operazione predefinito');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('DefaultC3UsageType', NULL, 'Tipo utilizzo C3 predefinito');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('DefaultReceiptPaymentType', NULL, 'Modalità di pagamento predefinita');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('TransportDateType', NULL, 'Tipo data trasporto predefinito');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('IncludeChangePreviousStartDate', 'False', 'Note di variazione con data riferimento anteriore');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('IncludePreviousChangeInPeriodOperation', 'False', 'Note di variazione del periodo');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('PathTassonomiaXbrl', 'Tassonomie', 'Cartella delle tassonomie XBRL (relativa: sotto la cartella di installazione)');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('ExecuteXBRLUrl', 'False', 'Esegui il controllo XBRL');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('XBRLUrl', 'http://tebeni.infocamere.it/tebe/', 'Indirizzo del controllo XBRL');
INSERT INTO FW_StandardConfigurations (Name, ConfigurationValue, Description) VALUES ('BalanceSheetCEEAccountEnable', 'False', 'Abilita i conti nel bilancio CEE');
-- The archives Intermediari and Punti vendita (Operazioni IVA > Archivi) read these rows of the VAT year 2024: the
-- intermediary whose fiscal code 106 gives AZ02's black list supply 90, and a sale point of AZ01.
INSERT INTO Intermediary (FiscalCode, IntermediaryCode, IntermediaryName, VATYear, CAFNumber) VALUES ('RSSMRA80A01H501U', 'INT01', 'Studio Rossi', 2024, NULL);
INSERT INTO SalePoint (Address, CompanyCode, City, Province, VATYear, SalePointName, SalePoint) VALUES ('Via Roma 1', 'AZ01', 'Roma', 'RM', 2024, 'Negozio di Roma', 'PV01');
