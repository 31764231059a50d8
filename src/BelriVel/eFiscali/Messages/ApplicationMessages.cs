namespace BelriVel.eFiscali.Messages
{
    public enum ApplicationMessages
    {
        #region  Defined exception messages
        /// <summary>
        /// Valore sconosciuto
        /// </summary>
        Unknown = 1,

        // event 4401 ..
        /// <summary>
        /// non si procede alla creazione della fornitura telematica in quanto non sono presenti aziende esercenti l'opzione trimestrale
        /// </summary>
        Elaborations_NoCompaniesSelected = 4401,

        /// <summary>
        /// non è selezionata alcuna fornitura telematica Iva
        /// </summary>
        Elaborations_NoSuppliesSelected = 4402,

        /// <summary>
        /// non sono presenti dati da stampare
        /// </summary>
        NoDataToPrint = 4403,

        /// <summary>
        /// Azienda non presente per l'anno specificato!
        /// </summary>
        CompanyNotFoundForYear = 4404,
        TelematicSupplyWithoutSubjects = 4405,

        /// <summary>
        /// File non trovato.
        /// </summary>
        FileNotFound = 4406,

        Squaring_PC_PL = 4407,
        AccountingPC = 4408,
        HypotheticalAccountingPeriodIncome = 4409,
        AccountingPL = 4410,
        BalanceItemSheetFormulaWithNoFormula = 4411,
        FormulaNotFoundInBalanceSheetItem = 4412,
        CreatedXbrlInstance = 4413,
        NoUrlXbrl = 4414,
        PrimaryLocationAlreadyExist = 4415,
        CompanyHistoryDeleteNotAllowed = 4416,
        CompanyDeleteNotAllowed = 4417,
        WrongVatRegNumber = 4418,
        WrongFiscalCode = 4419,
        GroupAffiliationFieldsMustBeNull = 4420,
        WrongObligatedSubjectFiscalCode = 4421,
        IncosistentFiscalCode = 4422,
        Code1MustBeDifferentFromCode2 = 4423,
        ValidDateLessThanStartValidDate = 4424,
        SituazionCEEDatesOutOfRange = 4425,
        AccountingSituationCEECannotBeNull = 4426,
        PreviousModelDifferentFromCurrentModel = 4427,
        PreviousSituationCEECannotBeEqualCurrent = 4428,
        BalanceSheetModelCEENotFound = 4429,
        AccountSituationCEENotFound = 4430,
        XbrlSituationCodeCannotBeNull = 4431,
        XbrlSituationDescriptionCannotBeNull = 4432,
        XbrlPreviousSituationCodeCannotBeNull = 4433,
        XbrlPreviousSituationDescriptionCannotBeNull = 4434,
        AccountPeriodNotSequenceDeleting = 4435,
        ItemHasChildrenElementaryFlagNotAllowed = 4436,
        ItemHasChildrenDeleteNotAllowed = 4437,
        FormulaFieldModified = 4438,
        FormulaFlagModified = 4439,
        SpecificModelXsdFileNotFound = 4440,
        GenericModelXsdFileNotFound = 4441,
        TemplateModelFileNotFound = 4442,
        BalanceSheetModel_DuplicatedHeading = 4443,
        BalanceSheetXbrlModelCodeNotLinked = 4444,
        SituationCeeNotValidFinalDate = 4445,
        ExistingCountryCommunication = 4446,
        DifferentCustomerSupplier = 4447,
        NoPeriodForElaboration = 4448,
        FileAlreadyOpen = 4449,
        FilesNotFound = 4450,
        NoSelectionForPrint = 4451,
        SupplyRangeDateOutOfPeriodicity = 4452,
        CompanyChangeNotPermitted = 4453,
        CompanyBLPeriodicityNotDefined = 4454,
        DifferentCustomerSupplierType = 4455,
        VATRegisterTypeNotCorrispettivi = 4456,
        TelematicSupply_NotValidTypeTelematicFile = 4457,
        TelematicSupply_NotValidTelematicFile = 4458,
        TelematicSupply_NotValidTelematicFileYear = 4459,
        TelematicSupply_NotValidProtocolNumber = 4460,
        DifferentCustomerSupplierData = 4461,
        /// <summary>
        /// Il dato Comunicazione Dati IVA / Periodicità non è presente in anagrafica azienda.
        /// </summary>
        CompanyBLPeriodicity = 4462,

        /// <summary>
        /// I dati di Comunicazione Dati IVA e Esterometro non sono coerenti.
        /// </summary>
        CompanyBLPeriodicityNotCongruent = 4463,

        /// <summary>
        /// Nessuna azienda selezionata.
        /// </summary>
        CompaniesNotSelected = 4464,
        // mese e trimestre non indicati (Black list prima del 2015)
        BlackListMonthQuarterZero = NoPeriodForElaboration, EmptyResult = NoPeriodForElaboration,
        #endregion
    }
}
