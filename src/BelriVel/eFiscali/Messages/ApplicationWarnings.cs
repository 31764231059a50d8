namespace BelriVel.eFiscali.Messages
{
    /// <summary>
    /// Codici dei warning applicativi: sono i codici dei messaggi di validazione di ApplicationErrors
    /// (stessi testi nelle risorse Messages), con i nomi che usano le classi di warning.
    /// </summary>
    public enum ApplicationWarnings
    {
        Unknown = (int)ApplicationErrors.Unknown,

        /// <summary>Warning generico: il testo è il messaggio passato.</summary>
        Generic = (int)ApplicationErrors.Generic,

        // Validazione dati azienda (1201 ..)
        ValidateCompany_CompanyFiscalCodeNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyFiscalCodeNotPresent,
        ValidateCompany_CompanyVATRegNoNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyVATRegNoNotPresent,
        ValidateCompany_CompanyCityNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyCityNotPresent,
        ValidateCompany_CompanyProvinceNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyProvinceNotPresent,
        ValidateCompany_CompanyFamilyNameNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyFamilyNameNotPresent,
        ValidateCompany_CompanyFirstNameNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyFirstNameNotPresent,
        ValidateCompany_CompanyBirthCityNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyBirthCityNotPresent,
        ValidateCompany_CompanyBirthProvinceNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyBirthProvinceNotPresent,
        ValidateCompany_CompanyBirthDateNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyBirthDateNotPresent,
        ValidateCompany_CompanyBirthSexNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyBirthSexNotPresent,
        ValidateCompany_IntermediaryFiscalCodeNotPresent = (int)ApplicationErrors.VATFileValidation_IntermediaryFiscalCodeNotPresent,
        ValidateCompany_ElectronicSupplyCommitmentTypeNotPresent = (int)ApplicationErrors.VATFileValidation_ElectronicSupplyCommitmentTypeNotPresent,
        ValidateCompany_ElectronicSupplyCommitmentDateNotPresent = (int)ApplicationErrors.VATFileValidation_ElectronicSupplyCommitmentDateNotPresent,
        ValidateCompany_CompanyFiscalCodeEqualObligatedSubjectFiscalCode = (int)ApplicationErrors.VATFileValidation_CompanyFiscalCodeEqualObligatedSubjectFiscalCode,
        ValidateCompany_IntermediaryFiscalCodeEqualCompanyFiscalCode = (int)ApplicationErrors.VATFileValidation_IntermediaryFiscalCodeEqualCompanyFiscalCode,
        ValidateCompany_VATFileSubjectFiscalCodeNotPresent = (int)ApplicationErrors.VATFileValidation_SubjectFiscalCodeNotPresent,
        ValidateCompany_VATFileSubjectVATRegNumberNotPresent = (int)ApplicationErrors.VATFileValidation_SubjectVATRegNumberNotPresent,
        ValidateCompany_CompanyDenominationNotPresent = (int)ApplicationErrors.VATFileValidation_CompanyDenominationNotPresent,
        ValidateCompany_ObligatoryValue = (int)ApplicationErrors.ObligatoryValue,
        ValidateCompany_SupplyDateRangeOutOfPeriodicity = (int)ApplicationMessages.SupplyRangeDateOutOfPeriodicity,

        // Validazione comunicazione black list (5001 ..)
        ValidateCompany_PhoneNumberIsNotNumeric = (int)ApplicationErrors.BLFileValidation_PhoneNumberIsNotNumeric,
        ValidateCompany_FaxNumberIsNotNumeric = (int)ApplicationErrors.BLFileValidation_FaxNumberIsNotNumeric,
        ValidateCompany_JuridicalNatureNotValid = (int)ApplicationErrors.BLFileValidation_JuridicalNatureNotValid,
        ValidateCompany_ForeignStateCodeNotInBlackList = (int)ApplicationErrors.BLFileValidation_ForeignStateCodeNotInBlackList,
        ValidateCompany_SubscriberFiscalCodeNotValid = (int)ApplicationErrors.BLFileValidation_SubscriberFiscalCodeNotValid,
        ValidateCompany_PositionCodeNotValid = (int)ApplicationErrors.BLFileValidation_PositionCodeNotValid,
        ValidateCompany_PositionCodeNotPresent = (int)ApplicationErrors.BLFileValidation_PositionCodeNotValid,
        ValidateCompany_IntermediaryFiscalCodeNotValid = (int)ApplicationErrors.BLFileValidation_IntermediaryFiscalCodeNotValid,
        ValidateCompany_CompanyFiscalCodeNotValid = (int)ApplicationErrors.BLFileValidation_CompanyFiscalCodeNotValid,
        ValidateCompany_CompanyVATRegNoNotValid = (int)ApplicationErrors.BLFileValidation_CompanyVATRegNoNotPresent,
        ValidateCompany_CarriedOutIntermediaryFiscalCodeNotValid = (int)ApplicationErrors.BLFileValidation_CarriedOutIntermediaryFiscalCodeNotValid,
        ValidateRow_ForeignStateCodeNotInBlackList = (int)ApplicationErrors.BLFileValidation_ForeignStateCodeRowNotInBlackList,
        ValidateCompany_CarriedOutIntermediaryVATRegNoNotValid = (int)ApplicationErrors.BLFileValidation_CarriedOutIntermediaryVATRegNoNotValid,
        ValidateCompany_SubscriberVATRegNoNotValid = (int)ApplicationErrors.BLFileValidation_SubscriberVATRegNoNotValid,
        ValidateCompany_IntermediaryVATRegNoNotValid = (int)ApplicationErrors.BLFileValidation_IntermediaryVATRegNoNotValid,
        ValidateRow_AllValueToZero = (int)ApplicationErrors.BLFileValidation_AllValueToZero,
        ValidateRow_FiscalCodeVATRegNoRowNotValid = (int)ApplicationErrors.BLFileValidation_FiscalCodeVATRegNoRowNotValid,
        ValidateSupply_PeriodicityVariationNotValid = (int)ApplicationErrors.BLFileValidation_PeriodicityVariationNotValid,
        ValidateSupply_CommitmentDateNotValid = (int)ApplicationErrors.BLFileValidation_CommitmentDateNotValid,
        ValidateCompany_RowsMustBeMoreThanZeroWithOrdinarySendingType = (int)ApplicationErrors.BLFileValidation_RowsMustBeMoreThanZeroWithOrdinarySendingType,
        ValidateCompany_RowsMustBeZeroWithCancelSendingType = (int)ApplicationErrors.BLFileValidation_RowsMustBeZeroWithCancelSendingType,
        ValidateCompany_ProtocolNumberCantBeNull = (int)ApplicationErrors.BLFileValidation_ProtocolNumberCannotBeNull,
        ValidateCompany_ProtocolDocNumberCantBeNull = (int)ApplicationErrors.BLFileValidation_ProtocolDocNumberCannotBeNull,
        ValidateCompany_AtecoCodeNotPresent = (int)ApplicationErrors.BLFileValidation_AtecoCodeNotPresent,
        ValidateCompany_ProcStartDateNotPresent = (int)ApplicationErrors.BLFileValidation_ProcStartDateNotPresent,
        ValidateRow_CustomerSupplierExclusionBlackList = (int)ApplicationErrors.BLFileValidation_CustomerSupplierExclusionBlackList,
        ValidateRow_LegalStateCodeNotInBlackList = (int)ApplicationErrors.BLFileValidation_LegalStateCodeRowNotInBlackList,
    }
}
