namespace BelriVel.eFiscali.Messages
{
    public enum ApplicationLogs
    {
        #region  Defined log messages
        /// <summary>
        /// Valore sconosciuto
        /// </summary>
        Unknown = 1,

        // 3201 ..
        /// <summary>
        /// Azienda e dati correlati non sono stati rimossi con successo.
        /// </summary>
        RemoveAllCompanyData_ElabFailed = 3201,

        /// <summary>
        /// Gruppo aziendale e dati correlati non sono stati rimossi con successo.
        /// </summary>
        RemoveAllCompanyGroupData_ElabFailed = 3202,

        /// <summary>
        /// Azienda e dati correlati rimossi con successo.
        /// </summary>
        RemoveAllCompanyData_ElabSucceeded = 3203,

        /// <summary>
        /// Gruppo aziendale e dati correlati rimossi con successo.
        /// </summary>
        RemoveAllCompanyGroupData_ElabSucceeded = 3204,
        
        //3205..
        /// <summary>
        /// Righe Iva e dati correlati rimossi con successo.
        /// </summary>
        RemoveAllVatRows_ElabSucceeded = 3205,

        /// <summary>
        /// Righe Iva e dati correlati non sono stati rimossi con successo.
        /// </summary>
        RemoveAllVatRows_ElabFailed = 3206,

        /// <summary>
        /// Totali Iva e dati correlati rimossi con successo.
        /// </summary>
        RemoveAllVatSettlements_ElabSucceeded = 3207,

        /// <summary>
        /// Totali Iva e dati correlati non sono stati rimossi con successo.
        /// </summary>
        RemoveAllVatSettlements_ElabFailed = 3208,

        /// <summary>
        /// Tutti i dati Iva e correlati rimossi con successo.
        /// </summary>
        RemoveAllVATData_ElabSucceeded = 3209,

        /// <summary>
        /// I dati Iva e correlati non sono stati rimossi con successo.
        /// </summary>
        RemoveAllVATData_ElabFailed = 3210,

        /// <summary>
        /// Il copia elaborazioni precedenti è andato a buon fine.
        /// </summary>
        CopyDataPreviousYear_ElabSucceeded = 3251,

        /// <summary>
        /// Il copia elaborazioni precedenti non è andato a buon fine.
        /// </summary>
        CopyDataPreviousYear_ElabFailed = 3252,

        // 4201 ..

        /// <summary>
        /// Fornitura telematica Iva creata con successo.
        /// </summary>
        CreateElectronicSupply_SuccessfullyCreated = 4201,

        /// <summary>
        /// Fornitura telematica Iva aggiornata con successo.
        /// </summary>
        CreateElectronicSupply_SuccessfullyUpdated = 4202,

        /// <summary>
        /// Fornitura telematica Iva avente la stessa tipologia di soggetto Cliente/Fornitore (Manuale/Automatica).
        /// </summary>
        CreateElectronicSupply_ExistManualSupply = 4203,

        /// <summary>
        /// Creazione delle forniture telematiche Iva fallite.
        /// </summary>
        CreateElectronicSupply_CreationFailed = 4204,

        /// <summary>
        /// Creazione delle elaborazioni dei dati clienti e fornitori per la fornitura telematica Iva.
        /// </summary>
        CreateCustSupplBalance_CreationSucceded = 4251,

        /// <summary>
        /// Errore nella creazione e memorizzazione delle elaborazioni per i dati clienti e fornitori per la fornitura telematica Iva.
        /// </summary>
        CreateCustSupplBalance_CreationFailed = 4252,

        // 4801 ..
        CreateVATFile_CreationSucceeded = 4801,

        CreateVATFile_CreationFailed = 4802,

        GenerateTelematicSupply_GenerationSucceeded = 4803,

        GenerateTelematicSupply_GenerationFailed = 4804,

        CreateVatCodesLinks_CreationSucceded = 4805,

        CreateVatCodesLinks_CreationFailed = 4806,

        ChangeIntermediary_CreationSucceded = 4807,

        ChangeIntermediary_CreationFailed = 4808,

         //4809..
        GenerateTelematicSupply_ManageSucceeded = 4809,

        GenerateTelematicSupply_ManageFailed = 4810,

        TelematicSupply_NotValidTypeTelematicFile = 4811,

        TelematicSupply_NotValidTelematicFile = 4812,

        TelematicSupply_NotValidTelematicFileYear = 4813,

        TelematicSupply_NotValidProtocolNumber = 4814,

        GenerateReportSupply_GenerationSucceeded = 4815,

        GenerateReportSupply_GenerationFailed = 4816,

        GeneratedReportSupply = 4817,

        ElaborationVATFile_CreationSucceeded = 4818,

        ElaborationVATFile_CreationFailed = 4819,
        #endregion

        #region Names the callers give to messages of ApplicationErrors / ApplicationMessages (same codes, same texts)
        Generic = (int)ApplicationErrors.Generic,
        ElectronicSuppliesUpdateSucceeded = CreateElectronicSupply_SuccessfullyUpdated,
        ElectronicSuppliesManualCreationSkipped = CreateElectronicSupply_ExistManualSupply,
        CompanyManager_CompanyNotFound = (int)ApplicationMessages.CompanyNotFoundForYear,
        CreateTelematicFile_SupplyWithoutSubjects = (int)ApplicationMessages.TelematicSupplyWithoutSubjects,
        Squaring_PC_PL = (int)ApplicationMessages.Squaring_PC_PL,
        AccountingPC = (int)ApplicationMessages.AccountingPC,
        CalcVariables_HypotheticalAccountingPeriodIncome = (int)ApplicationMessages.HypotheticalAccountingPeriodIncome,
        CalcVariables_AccountingPL = (int)ApplicationMessages.AccountingPL,
        XbrlGenerator_CreatedXbrlInstance = (int)ApplicationMessages.CreatedXbrlInstance,
        XbrlGenerator_NoUrlXbrl = (int)ApplicationMessages.NoUrlXbrl,
        Formulas_FormulaFieldModified = (int)ApplicationMessages.FormulaFieldModified,
        Formulas_FormulaFlagModified = (int)ApplicationMessages.FormulaFlagModified,
        ValidateCompany_WrongVatRegNumber = (int)ApplicationMessages.WrongVatRegNumber,
        ValidateCompany_WrongFiscalCode = (int)ApplicationMessages.WrongFiscalCode,
        ValidateCompany_WrongObligatedSubjectFiscalCode = (int)ApplicationMessages.WrongObligatedSubjectFiscalCode,
        ValidateCompany_InconsistentFiscalCode = (int)ApplicationMessages.IncosistentFiscalCode,
        ValidateCompany_ExistingCountryCommunication = (int)ApplicationMessages.ExistingCountryCommunication,
        ValidateCompany_DifferentCustomerSupplier = (int)ApplicationMessages.DifferentCustomerSupplier,
        ValidateCompany_DifferentCustomerSupplierData = (int)ApplicationMessages.DifferentCustomerSupplierData,
        ValidateCompany_DifferentCustomerSupplierType = (int)ApplicationMessages.DifferentCustomerSupplierType,
        ValidateCompany_CompanyChangeNotPermitted = (int)ApplicationMessages.CompanyChangeNotPermitted,
        ValidateSupply_SituazionCEEDatesOutOfRange = (int)ApplicationMessages.SituazionCEEDatesOutOfRange,
        ValidateSupply_VATRegisterTypeNotCorrispettivi = (int)ApplicationMessages.VATRegisterTypeNotCorrispettivi,
        #endregion
    }
}
