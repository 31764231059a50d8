namespace BelriVel.eFiscali.Messages
{
    public enum ApplicationErrors
    {
        /// <summary>
        /// Valore sconosciuto
        /// </summary>
        Unknown = 1,

        #region Defined exceptions
        // events 1201
        /// <summary>
        /// Codice fiscale dell'azienda non presente.
        /// </summary>
        VATFileValidation_CompanyFiscalCodeNotPresent = 1201,
        /// <summary>
        /// Partita iva dell'azienda non presente.
        /// </summary>
        VATFileValidation_CompanyVATRegNoNotPresent = 1202,
        /// <summary>
        /// Città azienda non presente.
        /// </summary>
        VATFileValidation_CompanyCityNotPresent = 1203,
        /// <summary>
        /// Provincia azienda non presente.
        /// </summary>
        VATFileValidation_CompanyProvinceNotPresent = 1204,
        /// <summary>
        /// Di tipo cognome posizionato ad 1233 non Ã¨ stato fatto l'inserimento dei dati
        /// </summary>
        VATFileValidation_CompanyFamilyNameNotPresent = 1205,
        /// <summary>
        /// Di tipo nome posizionato ad 1234 non Ã¨ stato fatto l'inserimento dei dati
        /// </summary>
        VATFileValidation_CompanyFirstNameNotPresent = 1206,
        /// <summary>
        /// Di tipo cittÃ  di nascita posizionato ad missing value non Ã¨ stato fatto l'inserimento dei dati
        /// </summary>
        VATFileValidation_CompanyBirthCityNotPresent = 1207,
        /// <summary>
        /// Di tipo provincia di nascita posizionato ad missing value non Ã¨ stato fatto l'inserimento dei dati
        /// </summary>
        VATFileValidation_CompanyBirthProvinceNotPresent = 1208,
        /// <summary>
        /// Data di nascita non valorizzata
        /// </summary>
        VATFileValidation_CompanyBirthDateNotPresent = 1209,
        /// <summary>
        /// Di tipo sesso posizionato in missing value non Ã¨ stato fatto l'inserimento dei dati
        /// </summary>
        VATFileValidation_CompanyBirthSexNotPresent = 1210,
        /// <summary>
        /// Di tipo codice fiscale dell'intermediario posizionato ad 99999999999 non Ã¨ stato fatto l'inserimento
        /// </summary>
        VATFileValidation_IntermediaryFiscalCodeNotPresent = 1211,
        /// <summary>
        /// Di tipo tipo impegno alla presentazione telematica posizionato ad  missing value non Ã¨ stato fatto l'inserimento
        /// </summary>
        VATFileValidation_ElectronicSupplyCommitmentTypeNotPresent = 1212,
        /// <summary>
        /// Di tipo data visto di conformitÃ  o richiesta compensazione dell'impegno  posizionata a missing value non Ã¨ stato fatto l'inserimento
        /// </summary>
        VATFileValidation_ElectronicSupplyCommitmentDateNotPresent = 1213,
        /// <summary>
        /// Codice fiscale dell'azienda Ã¨ uguale a codice fiscale del soggetto obbligato
        /// </summary>
        VATFileValidation_CompanyFiscalCodeEqualObligatedSubjectFiscalCode = 1214,
        /// <summary>
        /// Codice fiscale dell'intermediario Ã¨ uguale al codice fiscale dell'azienda
        /// </summary>
        VATFileValidation_IntermediaryFiscalCodeEqualCompanyFiscalCode = 1215,
        /// <summary>
        /// Dato codice fiscale di tipo soggetto controparte non presente
        /// </summary>
        VATFileValidation_SubjectFiscalCodeNotPresent = 1216,
        /// <summary>
        /// Dato partita iva di tipo soggetto controparte non presente
        /// </summary>
        VATFileValidation_SubjectVATRegNumberNotPresent = 1217,
        /// <summary>
        /// Dato denominazione azienda non presente
        /// </summary>
        VATFileValidation_CompanyDenominationNotPresent = 1218,
        /// <summary>
        /// Tipo impegno alla presentazione telematica deve essere null per i soggetti PR
        /// </summary>
        VATFileValidation_ElectronicSupplyCommitmentTypeMustBeNull = 1219,
        /// <summary>
        /// Data visto di conformitÃ  o richiesta compensazione deve essere null per i soggetti PR
        /// </summary>
        VATFileValidation_ElectronicSupplyCommitmentDateMustBeNull = 1220,

        //event 1251 ..
        /// <summary>
        /// Operazione non consentita, impossibile eliminare l'azienda corrente.
        /// </summary>
        RemoveDataCompany_CurrentCompanyNotAllowed = 1251,

        /// <summary>
        /// Operazione non consentita, impossibile eliminare l'azienda demo.
        /// </summary>
        RemoveDataCompany_DemoCompanyNotAllowed = 1252,

        // event 2001 ..

        /// <summary>
        /// Function=GetBy, Arguments=ID, Desc=Error cannot find a row where ID equals (<arg>)
        /// </summary>
        DataManagement_RecordNotFound = 2001,

        /// <summary>
        /// Function=New Desc=Error cannot add the new row. ProcessSavedMethod=<savedm> is invalid method. Try again performing other checks
        /// </summary>
        DataManagement_NewFailed = 2002,

        /// <summary>
        /// Function=Save Desc=Error cannot save the new/changed row. ProcessSavedMethod=<savedm> is not valid method. Try again performing other checks
        /// </summary>
        DataManagement_SaveFailed = 2003,

        /// <summary>
        /// Function=Delete Desc=Error cannot delete the new row. ProcessSavedMethod=<savedm> is not valid method. Try again performing other checks
        /// </summary>
        DataManagement_DeleteFailed = 2004,

        // event 4001..
        /// <summary>
        /// Dati azienda non trovati. La fornitura telematica Iva non è stata creata.
        /// </summary>
        CreateElectronicSupply_CompanyDataNotFound = 4001,
        CreateElectronicSupply_InsertElectronicSupplyFailed = 4002,
        CreateElectronicSupply_SaveElectronicSupplyFailed = 4003,
        VatCodeAlreadyLinked = 4004,
        VatFile_NotValidTelematicFile = 4051,
        VatFile_NotValidTelematicFileYear = 4052,
        TelematicFile_NotValidTelematicFile = 4053,
        TelematicFile_NotValidSendingType = 4054,


        //event 4101 ..
        /// <summary>
        /// Attenzione, non è stata attivata la funzionalità richiesta.
        /// </summary>
        ACTKEY_NotEnabledFunctionality = 4101,

        /// <summary>
        /// Attenzione, il seriale macchina non è compatibile con l'attivazione. Contattare l'assistenza tecnica.
        /// </summary>
        ACTKEY_NotTheSameSerialNumberOfImport = 4102,

        /// <summary>
        /// Attenzione, la chiave immessa non corrisponde alla macchina in uso. Contattare l'assistenza tecnica.
        /// </summary>
        ACTKEY_NotValidKey = 4103,

        /// <summary>
        /// Attenzione, la chiave immessa non rientra nei prodotti attivi.
        /// </summary>
        ACTKEY_NotValidProduct = 4104,

        /// <summary>
        /// Attenzione, Errore di inizializzazione dati. Contattare l'assistenza tecnica.
        /// </summary>
        ACTKEY_PluginInitializationFailed = 4105,

        /// <summary>
        /// Attenzione, la release immessa nella chiave non è valida.
        /// </summary>
        ACTKEY_NotValidRelease = 4106,

        /// <summary>
        /// Attenzione, chiave attivazione prodotto non inserita. Contattare l'assistenza tecnica.
        /// </summary>
        ACTKEY_ActivationKeyNotSet = 4107,

        /// <summary>
        /// Non è stata trovata il gruppo aziendale di riferimento.
        /// </summary>
        CompanyNotFound = 4501,

        /// <summary>
        /// Attenzione, operazione non consentita se il gruppo aziendale non è stato selezionato.
        /// </summary>
        CompanyGroupNotFound = 4502,

        /// <summary>
        /// Attenzione, operazione non consentita.
        /// </summary>
        OperationNotAllowed = 4503,

        /// <summary>
        /// Attenzione, funzionalità non attivata
        /// </summary>
        NotActivatedFunctionality = 4504,

        /// <summary>
        /// Attenzione, il dato non è valido.
        /// </summary>
        NotValidValue = 4505,

        /// <summary>
        /// Attenzione, la funzionalità non è attivata dalla data indicata.
        /// </summary>
        NotActivatedFunctionalityDate = 4506,

        /// <summary>
        /// Attenzione, il dato è obbligatorio
        /// </summary>
        ObligatoryValue = 4507,

        //balance sheet item
        /// <summary>
        /// La formula inserita non è corretta.
        /// </summary>
        BalanceSheetItem_NotAValidFormula = 4601,

        /// <summary>
        /// Nella formula ci sono token non consentiti. ErrPos=<errpos>
        /// </summary>
        BalanceSheetItem_FormulaUnsupportedTokenType = 4602,

        /// <summary>
        /// La formula contiene caratteri non validi. ErrPos=<errpos>
        /// </summary>
        BalanceSheetItem_FormulaNotAValidChar = 4603,

        /// <summary>
        /// Function=BalanceSheetItem.Save Desc=Cannot Insert ItemCode Row. The ElementaryFlag has to be equal to False if the ItemCode has a not null UpperLevel. Try again performing other checks.
        /// </summary>
        BalanceSheetItem_ElementaryFlagConsistencyViolation = 4604,

        /// <summary>
        /// Function=BalanceSheetItem.FundamentalFieldsValidation Desc=Error the specified father <ItemCode> does not exist
        /// </summary>
        BalanceSheetItem_UnExistingFatherItem = 4605,

        /// <summary>
        /// Function=BalanceSheetItem.FundamentalFieldsValidation Desc=Error the specified father <ItemCode> is elementary
        /// </summary>
        BalanceSheetItem_FatherItemIsElementary = 4606,

        /// <summary>
        /// La struttura dello schema di bilancio non consente il caricamento. La struttura dello schema di bilancio prevede un numero di livelli massimo sedici. Se ad esempio il livello 1 non è presente nel codice contabile, non si possono caricare sedici livelli.
        /// </summary>
        BalanceSheetItem_LevelNumberExceedesBalanceManagedLevels = 4607,

        /// <summary>
        /// Function=BalanceSheetItem.FundamentalFieldsValidation Desc=The item has a formula not empty, and then has to be elementary
        /// </summary>
        BalanceSheetItem_FormulaItemMustBeElementary = 4608,

        /// <summary>
        /// Function=BalanceSheetItem.FundamentalFieldsValidation Desc=The item has a formula not empty, and then has to have a non empty PrintingTotalIndicator
        /// </summary>
        BalanceSheetItem_FormulaItemMissingPrintingTotalIndicator = 4609,

        /// <summary>
        /// Function=BalanceSheetItem.FundamentalFieldsValidation Desc=The item has a formula not empty, and then has to have a non empty AlignementIndicator
        /// </summary>
        BalanceSheetItem_FormulaItemMissingAlignementIndicator = 4610,

        /// <summary>
        /// Function=BalanceSheetItem.FundamentalFieldsValidation Desc=You have to specify a non empty formula
        /// </summary>
        BalanceSheetItem_FormulaItemMissingFormula = 4611,

        /// <summary>
        /// Function=BalanceSheetItem.validateModernCulture Desc=Error in ItemCode field
        /// </summary>
        BalanceSheetItem_ItemCodeFundamentalFieldsValidationFailed = 4612,

        /// <summary>
        /// Function=BalanceSheetItem.rowValidation Desc=BalanceModelCode is mandatory, Son ItemCode is <son_ItemCode>
        /// </summary>
        BalanceSheetItem_ValidationUnexistingBalanceSheetModel = 4613,

        /// <summary>
        /// Function=BalanceSheetItem.rowValidation Desc=The filed ItemCode does not sutisfy the rules defined overall by the model
        /// </summary>
        BalanceSheetItem_ValidationNotAValidItemCode = 4614,

        /// <summary>
        /// Function=BalanceSheetItem.rowValidation Desc=Error in the fields
        /// </summary>
        BalanceSheetItem_RowValidationFailed = 4615,


        //balance sheet model
        /// <summary>
        /// Function=BalanceSheetModel.xbrlValidation Desc=Errors in XBRL instance validation
        /// </summary>
        BalanceSheetModel_NotAValidXBRLInstance = 4701,

        /// <summary>
        /// Function=BalanceSheetModel.Save Desc=Error Rule Validation
        /// </summary>
        BalanceSheetModel_BalanceModelCodeValidationFailed = 4702,

        /// <summary>
        /// Function=BalanceSheetModel.validateModernCulture Desc=A balance cannot have more than <to_delete> elementary levels. For more details see the Help
        /// </summary>
        BalanceSheetModel_ExceedingElementaryLevelsNumber = 4703,

        /// <summary>
        /// Function=BalanceSheetModel.ElementaryLevelsNumberValidation Desc=The number of levels specified is more than the number of elementary levels permitted. Please see Help
        /// </summary>
        BalanceSheetModel_ElementaryLevelsNumberValidationFailed = 4704,

        /// <summary>
        /// Function=BalanceSheetModel.LevelsNumberConsistencyValidation Desc=The Balance Model is not consistent with the levels defined
        /// </summary>
        BalanceSheetModel_LevelsNumberConsistencyValidationFailed = 4705,

        /// <summary>
        /// Function=BalanceSheetModel.Save Desc=Error BalanceModelStructure Rule Validation
        /// </summary>
        BalanceSheetModel_BalanceModelStructureValidationFailed = 4706,

        /// <summary>
        /// Function=BalanceSheetModel.Save Desc=The balance model has rows below which cannot be dismissed
        /// </summary>
        BalanceSheetModel_BalanceModelLevelRemoveFailed = 4707,

        /// <summary>
        /// Function=BalanceSheetModel.Save Desc=You cannot deal with one row level at the time, when removing the old levels
        /// </summary>
        BalanceSheetModel_BalanceModelLevelRemoveOnlyLastElement = 4708,

        /// <summary>
        /// Function=BalanceSheetModel.Save Desc=You cannot remove levels in UPDATE mode
        /// </summary>
        BalanceSheetModel_BalanceModelLevelRemoveNotAllowedInUpdate = 4709,

        /// <summary>
        /// Function=BalanceSheetModel.Delete Desc=The balance sheet model cannot be deleted. There are one or more items linked. Error Id= <codice_errore>
        /// </summary>
        BalanceSheetModel_XbrlBalanceSheetModelLinked = 4710,

        /// <summary>
        /// Function=BalanceSheetModel.LinkBanlanceItemSheetXbrl Desc=Error The specified balanceItemSheetXbrl is not linked to xbrlBalanceItemSheet
        /// </summary>
        BalanceSheetModel_XbrlBalanceSheetNotLinked = 4711,

        /// <summary>
        /// Function=BalanceSheetModel.LinkBanlanceItemSheetXbrl Desc=Error The specified balanceItemSheetXbrl does not need the link anymore.
        /// </summary>
        BalanceSheetModel_XbrlBalanceSheetNoNeedLinkedItem = 4712,

        /// <summary>
        /// Function=BalanceSheetModel.LinkBanlanceItemSheetXbrl Desc=Error The specified balanceItemSheetXbrl is not linked to xbrlBalanceItemSheet
        /// </summary>
        BalanceSheetModel_XbrlBalanceItemSheetIsNull = 4713,

        /// <summary>
        /// Function=BalanceSheetModel.ValidateLinkedXBRLBalanceModel Desc=The balance sheet model {0} of company group {1} is not an XBRL model
        /// </summary>
        BalanceSheetModel_NotXbrlModel = 4714,
        BalanceSheetModelNotXbrlModel = BalanceSheetModel_NotXbrlModel,
        BALANCE_SHEET_MODEL_NO_XBRL_MODEL = BalanceSheetModel_NotXbrlModel,

        /// <summary>
        /// Function=BalanceSheetModel.LevelsCharacterNumberConsistencyValidation Desc=The Balance Model is not consistent with the characters number defined in levels
        /// </summary>
        BalanceSheetModel_LevelsCharacterNumberConsistencyValidationFailed = 4715,

        // event 4901 ..

        CompanyMaster_ = 4901,
        #endregion

        // BL File Validation ..5001

        BLFileValidation_PhoneNumberIsNotNumeric = 5001,

        BLFileValidation_FaxNumberIsNotNumeric = 5002,

        BLFileValidation_JuridicalNatureNotValid = 5003,

        BLFileValidation_ForeignStateCodeNotInBlackList = 5004,

        BLFileValidation_SubscriberFiscalCodeNotValid = 5005,

        BLFileValidation_PositionCodeNotValid = 5006,

        BLFileValidation_IntermediaryFiscalCodeNotValid = 5007,

        BLFileValidation_CompanyFiscalCodeNotValid = 5008,

        BLFileValidation_CompanyVATRegNoNotPresent = 5009,

        BLFileValidation_CarriedOutIntermediaryFiscalCodeNotValid = 5010,

        BLFileValidation_ForeignStateCodeRowNotInBlackList = 5011,

        BLFileValidation_CarriedOutIntermediaryVATRegNoNotValid = 5012,

        BLFileValidation_SubscriberVATRegNoNotValid = 5013,

        BLFileValidation_IntermediaryVATRegNoNotValid = 5014,

        BLFileValidation_AllValueToZero = 5015,

        BLFileValidation_FiscalCodeVATRegNoRowNotValid = 5016,

        BLFileValidation_PeriodicityVariationNotValid = 5017,

        BLFileValidation_CommitmentDateNotValid = 5018,

        BLFileValidation_RowsMustBeMoreThanZeroWithOrdinarySendingType = 5019,

        BLFileValidation_RowsMustBeZeroWithCancelSendingType = 5020,

        BLFileValidation_ProtocolNumberCannotBeNull = 5021,

        BLFileValidation_ProtocolDocNumberCannotBeNull = 5022,

        BLFileValidation_AtecoCodeNotPresent = 5023,

        BLFileValidation_ProcStartDateNotPresent = 5024,

        BLFileValidation_CustomerSupplierExclusionBlackList = 5025,

        BLFileValidation_LegalStateCodeRowNotInBlackList = 5026,

        INSituation_INSituationAlreadyExists = 5027,

        INSituation_AccountSituationWithoutBalanceModel=5028,

        #region Names the callers give to the messages above (same codes, same texts)
        /// <summary>Errore generico: il testo è il messaggio passato.</summary>
        Generic = 4513,
        ElectronicSuppliesCompanyDoesNotExist = CreateElectronicSupply_CompanyDataNotFound,
        ACTKEY_OperazioneVietataCF = OperationNotAllowed,
        ACTKEY_FunzionalitaNonAttivaPerAnno = NotActivatedFunctionality,
        ACTKEY_FunzionalitaNonAttivaPerData = NotActivatedFunctionalityDate,
        ElectronicSupply_CommitmentTypeMustBeNull = VATFileValidation_ElectronicSupplyCommitmentTypeMustBeNull,
        ElectronicSupply_CommitmentDateMustBeNull = VATFileValidation_ElectronicSupplyCommitmentDateMustBeNull,
        VatFiscalCode_Already_Linked = VatCodeAlreadyLinked,
        INSituationAlreadyExists = INSituation_INSituationAlreadyExists,
        AccountSituationWithoutBalanceModel = INSituation_AccountSituationWithoutBalanceModel,
        FileNotExist = (int)ApplicationMessages.FileNotFound,
        FilesNotExist = (int)ApplicationMessages.FilesNotFound,
        FileAlreadyOpen = (int)ApplicationMessages.FileAlreadyOpen,
        NoSelectionForPrint = (int)ApplicationMessages.NoSelectionForPrint,
        NoPeriodForElaboration = (int)ApplicationMessages.NoPeriodForElaboration,
        BalanceItemSheetFormulaTypeWithNoFormula = (int)ApplicationMessages.BalanceItemSheetFormulaWithNoFormula,
        FormulaNotFoundInBalanceSheetItem = (int)ApplicationMessages.FormulaNotFoundInBalanceSheetItem,
        PrimaryLocationCompanyAlreadyExist = (int)ApplicationMessages.PrimaryLocationAlreadyExist,
        CompanyHistoryDeleteNotAllowed = (int)ApplicationMessages.CompanyHistoryDeleteNotAllowed,
        CompanyDeleteNotAllowed = (int)ApplicationMessages.CompanyDeleteNotAllowed,
        GroupAffiliationFieldsMustBeNull = (int)ApplicationMessages.GroupAffiliationFieldsMustBeNull,
        Code1MustBeDifferentFromCode2 = (int)ApplicationMessages.Code1MustBeDifferentFromCode2,
        ValidDateLessThanStartValidDate = (int)ApplicationMessages.ValidDateLessThanStartValidDate,
        AccountingSituationCEECannotBeNull = (int)ApplicationMessages.AccountingSituationCEECannotBeNull,
        PreviousModelDifferentFromCurrentModel = (int)ApplicationMessages.PreviousModelDifferentFromCurrentModel,
        PreviousSituationCEECannotBeEqualCurrent = (int)ApplicationMessages.PreviousSituationCEECannotBeEqualCurrent,
        BalanceSheetModelCEENotFound = (int)ApplicationMessages.BalanceSheetModelCEENotFound,
        AccountingSituationCEENotFound = (int)ApplicationMessages.AccountSituationCEENotFound,
        XbrlSituationCodeCannotBeNull = (int)ApplicationMessages.XbrlSituationCodeCannotBeNull,
        XbrlSituationDescriptionCannotBeNull = (int)ApplicationMessages.XbrlSituationDescriptionCannotBeNull,
        XbrlPreviousSituationCodeCannotBeNull = (int)ApplicationMessages.XbrlPreviousSituationCodeCannotBeNull,
        XbrlPreviousSituationDescriptionCannotBeNull = (int)ApplicationMessages.XbrlPreviousSituationDescriptionCannotBeNull,
        AccountPeriodNotSequenceDeleting = (int)ApplicationMessages.AccountPeriodNotSequenceDeleting,
        BalanceSheetModel_ItemHasChildrenElementaryFlag = (int)ApplicationMessages.ItemHasChildrenElementaryFlagNotAllowed,
        BalanceSheetModel_ItemHasChildrenDelete = (int)ApplicationMessages.ItemHasChildrenDeleteNotAllowed,
        SpecificModelXsdFileNotFound = (int)ApplicationMessages.SpecificModelXsdFileNotFound,
        GenericModelXsdFileNotFound = (int)ApplicationMessages.GenericModelXsdFileNotFound,
        TemplateModelFileNotFound = (int)ApplicationMessages.TemplateModelFileNotFound,
        BalanceSheetModel_XbrlBalanceSheetDuplicatedHeading = (int)ApplicationMessages.BalanceSheetModel_DuplicatedHeading,
        BalanceSheetModel_XbrlBalanceModelCodeNotLinked = (int)ApplicationMessages.BalanceSheetXbrlModelCodeNotLinked,
        SituationCEE_NotValidFinalDate = (int)ApplicationMessages.SituationCeeNotValidFinalDate,
        BookedLedgerDocType_CompanyBLPeriodicityNotDefined = (int)ApplicationMessages.CompanyBLPeriodicityNotDefined,
        BookedLedgerDocType_CompanyBLPeriodicityException = (int)ApplicationMessages.CompanyBLPeriodicity,
        BookedLedgerDocType_CompanyBLPeriodicityNotCongruent = (int)ApplicationMessages.CompanyBLPeriodicityNotCongruent,
        ItemBalanceSheetInvalidOperator = BalanceSheetItem_NotAValidFormula,
        ITEM_BALANCE_SHEET_FORMULA_WORKED_WITH_ERROR = BalanceSheetItem_NotAValidFormula,
        ItemBalanceSheetInvalidElement = BalanceSheetItem_FormulaUnsupportedTokenType,
        ItemBalanceSheetInvalidFormulaCharacter = BalanceSheetItem_FormulaNotAValidChar,
        ItemBalanceSheetInvalidParentItemCode = BalanceSheetItem_UnExistingFatherItem,
        ItemBalanceSheetInvalidFatherItemType = BalanceSheetItem_FatherItemIsElementary,
        ItemBalanceSheetInvalidSeparatorsConsistency = BalanceSheetItem_LevelNumberExceedesBalanceManagedLevels,
        ItemBalanceSheetNonElementaryFormula = BalanceSheetItem_FormulaItemMustBeElementary,
        ItemBalanceSheetFormulaNotDefinedExpression = BalanceSheetItem_FormulaItemMissingFormula,
        BalanceSheetModelExceedsMaxLevels = BalanceSheetModel_ExceedingElementaryLevelsNumber,
        BalanceSheetModelLevelsNumberInconsistency = BalanceSheetModel_LevelsNumberConsistencyValidationFailed,
        BalanceSheetModelLevelMustBeRemovedAfterTheLast = BalanceSheetModel_BalanceModelLevelRemoveOnlyLastElement,
        #endregion
    }
}
