/*
 * Defines the application's warning types: subclasses of ApplicationWarning that hand an int code,
 * and sometimes text arguments, to the framework Warning base. Most subclasses fix one code in
 * their constructor. BalanceSheetModelWarning and CompanyMasterWarning instead take any
 * ApplicationErrors or ApplicationLogs value from the caller. Each instance lazily creates its own
 * ApplicationMessageManager when MessageManagerInstance is first read, so every warning here
 * resolves its code against the same resource. Add lets callers collect warnings into a
 * WarningMessageLogList that they pass by reference, and the list is created on first use.
 */
using System;

using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.Exceptions
{
    [Serializable]
    public class ApplicationWarning : Warning
    {
        /// <summary>
        /// Cached per instance. It stays null until MessageManagerInstance is first read, and it is
        /// protected so subclasses can reach it.
        /// </summary>
        protected Messages.ApplicationMessageManager messageManager = null;

        protected ApplicationWarning() : base() { }
        protected ApplicationWarning(int genericWarningCode) : base(genericWarningCode) { }
        protected ApplicationWarning(int genericWarningCode, params string[] args) : 
            base(genericWarningCode, args) { }

        public override MessageManager MessageManagerInstance
        {
            get
            {
                // Creates the manager on the first read only. Later reads on the same warning
                // return that same object.
                if (messageManager == null)
                    messageManager = new Messages.ApplicationMessageManager();
                return messageManager;
            }
        }

        /// <summary>
        /// Aggiunge il warning alla lista (creata se non c'e').
        /// </summary>
        public void Add(ref WarningMessageLogList warningList)
        {
            // Because the list is passed by ref, a list created here reaches the caller. For
            // example, a null variable becomes a one-item list holding this warning, and a later
            // Add on the same variable appends to that list. No duplicate check happens here, so
            // adding one warning twice calls the list's Add twice.
            if (warningList == null)
                warningList = new WarningMessageLogList();
            warningList.Add(this);
        }
    }

    /// <summary>
    /// Takes its code from the caller instead of fixing one. Either an ApplicationErrors or an
    /// ApplicationLogs value is accepted, and both go to the base as the enum's int value.
    /// </summary>
    public class BalanceSheetModelWarning : ApplicationWarning
    {
        /// <summary>
        /// Protected so that only subclasses can build an instance without a code.
        /// </summary>
        protected BalanceSheetModelWarning() : base() { }
        /// <summary>
        /// Convert.ToInt32 on an enum value gives its underlying number. It throws
        /// OverflowException if that number does not fit in an int, where a plain cast would not
        /// check.
        /// </summary>
        public BalanceSheetModelWarning(ApplicationErrors applicationError)
            : base(Convert.ToInt32(applicationError)) { }
        public BalanceSheetModelWarning(ApplicationErrors applicationError, params string[] args)
            : base(Convert.ToInt32(applicationError), args) { }
        public BalanceSheetModelWarning(ApplicationLogs applicationLog)
            : base(Convert.ToInt32(applicationLog)) { }
        /// <summary>
        /// The args go to the base in the order given, after the code.
        /// </summary>
        public BalanceSheetModelWarning(ApplicationLogs applicationLog, params string[] args)
            : base(Convert.ToInt32(applicationLog), args) { }
    }

    public class FormulaFieldModifiedWarning : ApplicationWarning
    {
        /// <summary>
        /// Takes no arguments. The whole message is fixed by the ApplicationLogs code.
        /// </summary>
        public FormulaFieldModifiedWarning()
            : base(Convert.ToInt32(ApplicationLogs.Formulas_FormulaFieldModified))
        { }
    }

    public class FormulaFlagModifiedWarning : ApplicationWarning
    {
        public FormulaFlagModifiedWarning()
            : base(Convert.ToInt32(ApplicationLogs.Formulas_FormulaFlagModified))
        { }
    }

    //E-fisc - Gestione anagrafica azienda
    
    public class CompanyMasterWarning : ApplicationWarning
    {
        /// <summary>
        /// Lets only subclasses create an instance without a code.
        /// </summary>
        protected CompanyMasterWarning() : base() { }
        public CompanyMasterWarning(ApplicationErrors applicationError)
            : base(Convert.ToInt32(applicationError)) { }
        public CompanyMasterWarning(ApplicationErrors applicationError, params string[] args)
            : base(Convert.ToInt32(applicationError), args) { }
        public CompanyMasterWarning(ApplicationLogs applicationLog)
            : base(Convert.ToInt32(applicationLog)) { }
        public CompanyMasterWarning(ApplicationLogs applicationLog, params string[] args)
            : base(Convert.ToInt32(applicationLog), args) { }
    }

    /// <summary>
    /// The two overloads report different codes. The parameterless one gives the not-present code,
    /// while the one taking text gives the not-valid code, with that text as its single argument.
    /// </summary>
    public class CompanyFiscalCodeNotPresentWarning : ApplicationWarning
    {
        public CompanyFiscalCodeNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyFiscalCodeNotPresent) { }

        /// <summary>
        /// The mess string becomes the only message argument of the not-valid code.
        /// </summary>
        public CompanyFiscalCodeNotPresentWarning(string mess)
            : base((int)ApplicationWarnings.ValidateCompany_CompanyFiscalCodeNotValid, mess) { }
    }

    /// <summary>
    /// Same two-code pattern as the fiscal-code warning: no argument means not present, and a text
    /// argument means not valid.
    /// </summary>
    public class CompanyVATRegNoNotPresentWarning : ApplicationWarning
    {
        public CompanyVATRegNoNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyVATRegNoNotPresent) { }

        public CompanyVATRegNoNotPresentWarning(string mess)
            : base((int)ApplicationWarnings.ValidateCompany_CompanyVATRegNoNotValid, mess) { }
    }

    public class CompanyFamilyNameNotPresentWarning : ApplicationWarning
    {
        /// <summary>
        /// Carries no arguments, so the resource text for this code is used as it stands.
        /// </summary>
        public CompanyFamilyNameNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyFamilyNameNotPresent) { }
    }
    
    public class CompanyFirstNameNotPresentWarning : ApplicationWarning
    {
        public CompanyFirstNameNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyFirstNameNotPresent) { }
    }


    public class CompanyCityNotPresentWarning : ApplicationWarning
    {
        public CompanyCityNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyCityNotPresent) { }
    }
    
    public class CompanyProvinceNotPresentWarning : ApplicationWarning
    {
        public CompanyProvinceNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyProvinceNotPresent) { }
    }

    
    public class CompanyDenominationNotPresentWarning : ApplicationWarning
    {
        public CompanyDenominationNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyDenominationNotPresent) { }
    }
    
    public class CompanyBirthCityNotPresentWarning : ApplicationWarning
    {
        public CompanyBirthCityNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyBirthCityNotPresent) { }
    }
    
    public class CompanyBirthProvinceNotPresentWarning : ApplicationWarning
    {
        public CompanyBirthProvinceNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyBirthProvinceNotPresent) { }
    }

    public class CompanyBirthDateNotPresentWarning : ApplicationWarning
    {
        public CompanyBirthDateNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyBirthDateNotPresent) { }
    }
    
    public class CompanyBirthSexNotPresentWarning : ApplicationWarning
    {
        public CompanyBirthSexNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyBirthSexNotPresent) { }
    }
    
    /// <summary>
    /// Fixed code with no arguments. Nothing here compares fiscal codes; the caller decides when to
    /// raise it.
    /// </summary>
    public class CompanyFiscalCodeEqualObligatedSubjectFiscalCodeWarning : ApplicationWarning
    {
        public CompanyFiscalCodeEqualObligatedSubjectFiscalCodeWarning()
            : base((int)ApplicationWarnings.ValidateCompany_CompanyFiscalCodeEqualObligatedSubjectFiscalCode) { }
    }

    public class AtecoCodeNotPresentWarning : ApplicationWarning
    {
        public AtecoCodeNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_AtecoCodeNotPresent) { }
    }

    public class CarriedOutIntermediaryFiscalCodeNotValid : ApplicationWarning
    {
        /// <summary>
        /// Unlike the company warnings, this class has no parameterless overload, so a describing
        /// text must always be given.
        /// </summary>
        public CarriedOutIntermediaryFiscalCodeNotValid(string mess)
            : base((int)ApplicationWarnings.ValidateCompany_CarriedOutIntermediaryFiscalCodeNotValid, mess) { }
    }

    public class CarriedOutIntermediaryVATRegNoNotValid : ApplicationWarning
    {
        public CarriedOutIntermediaryVATRegNoNotValid(string mess)
            : base((int)ApplicationWarnings.ValidateCompany_CarriedOutIntermediaryVATRegNoNotValid, mess) { }
    }

    /// <summary>
    /// Fixed ApplicationWarnings code with no arguments. The row counting and sending-type checks
    /// happen wherever this warning is created.
    /// </summary>
    public class RowsMustBeZeroWithCancelSendingTypeWarning : ApplicationWarning
    {
        public RowsMustBeZeroWithCancelSendingTypeWarning()
            : base((int)ApplicationWarnings.ValidateCompany_RowsMustBeZeroWithCancelSendingType) { }
    }

    public class RowsMustBeMoreThanZeroWithOrdinarySendingTypeWarning : ApplicationWarning
    {
        public RowsMustBeMoreThanZeroWithOrdinarySendingTypeWarning()
            : base((int)ApplicationWarnings.ValidateCompany_RowsMustBeMoreThanZeroWithOrdinarySendingType) { }
    }

    /// <summary>
    /// The code is fixed and no protocol value is carried, so the message cannot show which number
    /// was missing.
    /// </summary>
    public class ProtocolNumberCantBeNullWarning : ApplicationWarning
    {
        public ProtocolNumberCantBeNullWarning()
            : base((int)ApplicationWarnings.ValidateCompany_ProtocolNumberCantBeNull) { }
    }

    public class ProtocolDocNumberCantBeNullWarning : ApplicationWarning
    {
        public ProtocolDocNumberCantBeNullWarning()
            : base((int)ApplicationWarnings.ValidateCompany_ProtocolDocNumberCantBeNull) { }
    }

    /// <summary>
    /// Follows the same split as the company fiscal-code warning: the parameterless overload
    /// reports not present, and the text overload reports not valid with that text as the argument.
    /// </summary>
    public class IntermediaryFiscalCodeNotPresentWarning : ApplicationWarning
    {
        public IntermediaryFiscalCodeNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_IntermediaryFiscalCodeNotPresent) { }

        public IntermediaryFiscalCodeNotPresentWarning(string mess)
            : base((int)ApplicationWarnings.ValidateCompany_IntermediaryFiscalCodeNotValid, mess) { }
    }

    /// <summary>
    /// Needs the caller's text, which is passed as the only argument of the not-valid code.
    /// </summary>
    public class IntermediaryVATRegNoNotValid : ApplicationWarning
    {
        public IntermediaryVATRegNoNotValid(string mess)
            : base((int)ApplicationWarnings.ValidateCompany_IntermediaryVATRegNoNotValid, mess) { }
    }

    /// <summary>
    /// Fixed code with no arguments. Raising it depends on the caller's own comparison.
    /// </summary>
    public class IntermediaryFiscalCodeEqualCompanyFiscalCodeWarning : ApplicationWarning
    {
        public IntermediaryFiscalCodeEqualCompanyFiscalCodeWarning()
            : base((int)ApplicationWarnings.ValidateCompany_IntermediaryFiscalCodeEqualCompanyFiscalCode) { }
    }
    
    /// <summary>
    /// One of two paired warnings, one for the commitment type and one for the commitment date.
    /// Each carries a fixed code and no arguments.
    /// </summary>
    public class ElectronicSupplyCommitmentTypeNotPresentWarning : ApplicationWarning
    {
        public ElectronicSupplyCommitmentTypeNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_ElectronicSupplyCommitmentTypeNotPresent) { }
    }
    
    public class ElectronicSupplyCommitmentDateNotPresentWarning : ApplicationWarning
    {
        public ElectronicSupplyCommitmentDateNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_ElectronicSupplyCommitmentDateNotPresent) { }
    }
    
    /// <summary>
    /// The subject text becomes the single argument of the code. The protected parameterless
    /// constructor lets only subclasses skip it.
    /// </summary>
    public class VATFileSubjectFiscalCodeNotPresentWarning : ApplicationWarning
    {
        protected VATFileSubjectFiscalCodeNotPresentWarning() : base() { }
        public VATFileSubjectFiscalCodeNotPresentWarning(string subject)
            : base((int)ApplicationWarnings.ValidateCompany_VATFileSubjectFiscalCodeNotPresent, subject) { }
    }
    
    /// <summary>
    /// Mirrors the fiscal-code warning above, but with the VAT registration code. The subject is
    /// again the only argument.
    /// </summary>
    public class VATFileSubjectVATRegNumberNotPresentWarning : ApplicationWarning
    {
        protected VATFileSubjectVATRegNumberNotPresentWarning() : base() { }
        public VATFileSubjectVATRegNumberNotPresentWarning(string subject)
            : base((int)ApplicationWarnings.ValidateCompany_VATFileSubjectVATRegNumberNotPresent, subject) { }
    }

    /// <summary>
    /// Its code comes from ApplicationLogs rather than ApplicationWarnings and is turned to int
    /// with Convert.ToInt32.
    /// </summary>
    public class ExistingCountryCommunicationWarning : ApplicationWarning
    {
        public ExistingCountryCommunicationWarning()
            : base(Convert.ToInt32(ApplicationLogs.ValidateCompany_ExistingCountryCommunication)) { }
    }

    /// <summary>
    /// This and the next two classes each pass a different ApplicationLogs code with no arguments,
    /// so the message alone says which customer or supplier detail differs.
    /// </summary>
    public class DifferentCustomerSupplier : ApplicationWarning
    {
        public DifferentCustomerSupplier()
            : base(Convert.ToInt32(ApplicationLogs.ValidateCompany_DifferentCustomerSupplier)) { }
    }

    public class DifferentCustomerSupplierData : ApplicationWarning
    {
        public DifferentCustomerSupplierData()
            : base(Convert.ToInt32(ApplicationLogs.ValidateCompany_DifferentCustomerSupplierData)) { }
    }

    public class DifferentCustomerSupplierType : ApplicationWarning
    {
        public DifferentCustomerSupplierType()
            : base(Convert.ToInt32(ApplicationLogs.ValidateCompany_DifferentCustomerSupplierType)) { }
    }

    /// <summary>
    /// Fixed ApplicationLogs code with no arguments.
    /// </summary>
    public class CompanyChangeNotPermitted : ApplicationWarning
    {
        public CompanyChangeNotPermitted()
            : base(Convert.ToInt32(ApplicationLogs.ValidateCompany_CompanyChangeNotPermitted)) { }
    }

    // end e-fisc

    public class ForeignStateCodeRowNotInBlackList : ApplicationWarning
    {
        /// <summary>
        /// The row number is passed as text and becomes the message's only argument.
        /// </summary>
        public ForeignStateCodeRowNotInBlackList(string rowNumber)
            : base((int)ApplicationWarnings.ValidateRow_ForeignStateCodeNotInBlackList, rowNumber) { }
    }

    public class LegalStateCodeRowNotInBlackList : ApplicationWarning
    {
        public LegalStateCodeRowNotInBlackList(string rowNumber)
            : base((int)ApplicationWarnings.ValidateRow_LegalStateCodeNotInBlackList, rowNumber) { }
    }

    public class CustomerSupplierExclusionBlackList : ApplicationWarning
    {
        /// <summary>
        /// Passes three arguments in this order: row number, customer/supplier type,
        /// customer/supplier code. Reordering them here changes which value fills which slot of the
        /// message.
        /// </summary>
        public CustomerSupplierExclusionBlackList(string rowNumber, string custsupplType, string custsupplCode)
            : base((int)ApplicationWarnings.ValidateRow_CustomerSupplierExclusionBlackList,
                rowNumber, custsupplType, custsupplCode) { }
    }

    public class AllValueToZero : ApplicationWarning
    {
        /// <summary>
        /// Row-level warning whose single argument is the row number as text.
        /// </summary>
        public AllValueToZero(string rowNumber)
            : base((int)ApplicationWarnings.ValidateRow_AllValueToZero, rowNumber) { }
    }

    public class FiscalCodeVATRegNoRowNotValid : ApplicationWarning
    {
        public FiscalCodeVATRegNoRowNotValid(string rowNumber)
            : base((int)ApplicationWarnings.ValidateRow_FiscalCodeVATRegNoRowNotValid, rowNumber) { }
    }

    public class PeriodicityVariationNotValid : ApplicationWarning
    {
        /// <summary>
        /// Uses a ValidateSupply code from ApplicationWarnings, with no arguments.
        /// </summary>
        public PeriodicityVariationNotValid()
            : base((int)ApplicationWarnings.ValidateSupply_PeriodicityVariationNotValid) { }
    }

    public class CommitmentDateNotValid : ApplicationWarning
    {
        /// <summary>
        /// The text argument goes to the base as the only argument of the commitment-date code.
        /// </summary>
        public CommitmentDateNotValid(string mess)
            : base((int)ApplicationWarnings.ValidateSupply_CommitmentDateNotValid, mess) { }
    }

    public class SubscriberFiscalCodeNotValid : ApplicationWarning
    {
        /// <summary>
        /// This and the next class require a text argument and have no parameterless form.
        /// </summary>
        public SubscriberFiscalCodeNotValid(string mess)
            : base((int)ApplicationWarnings.ValidateCompany_SubscriberFiscalCodeNotValid, mess) { }
    }

    public class SubscriberVATRegNoNotValid : ApplicationWarning
    {
        public SubscriberVATRegNoNotValid(string mess)
            : base((int)ApplicationWarnings.ValidateCompany_SubscriberVATRegNoNotValid, mess) { }
    }

    public class PositionCodeNotPresentWarning : ApplicationWarning
    {
        /// <summary>
        /// Fixed code with no arguments.
        /// </summary>
        public PositionCodeNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_PositionCodeNotPresent) { }
    }

    public class ProcStartDateNotPresentWarning : ApplicationWarning
    {
        public ProcStartDateNotPresentWarning()
            : base((int)ApplicationWarnings.ValidateCompany_ProcStartDateNotPresent) { }
    }

    public class VATRegisterTypeNotCorrispettiviWarning : ApplicationWarning
    {
        /// <summary>
        /// Its code is taken from ApplicationLogs through Convert.ToInt32.
        /// </summary>
        public VATRegisterTypeNotCorrispettiviWarning()
            : base(Convert.ToInt32(ApplicationLogs.ValidateSupply_VATRegisterTypeNotCorrispettivi)) { }
    }

    public class CompanyNotFoundWarning : ApplicationWarning
    {
        /// <summary>
        /// The company code and the VAT year are the two arguments, in that order. The year is
        /// turned to text with int.ToString before it reaches the base.
        /// </summary>
        public CompanyNotFoundWarning(string companyCode, int vatYear)
            : base(Convert.ToInt32(ApplicationLogs.CompanyManager_CompanyNotFound), companyCode, vatYear.ToString()) { }
    }

    public class TelematicSupplyWithoutSubjectsWarning : ApplicationWarning
    {
        /// <summary>
        /// The supply number reaches the message as its decimal text.
        /// </summary>
        public TelematicSupplyWithoutSubjectsWarning(int supplyNumber)
            : base(Convert.ToInt32(ApplicationLogs.CreateTelematicFile_SupplyWithoutSubjects), supplyNumber.ToString()) { }
    }

    public class WrongVatRegNumberWarning : ApplicationWarning
    {
        /// <summary>
        /// This and the next three classes each pass a distinct ApplicationLogs code with no
        /// arguments.
        /// </summary>
        public WrongVatRegNumberWarning()
            : base(Convert.ToInt32(ApplicationLogs.ValidateCompany_WrongVatRegNumber)) { }
    }

    public class WrongFiscalCodeWarning : ApplicationWarning
    {
        public WrongFiscalCodeWarning()
            : base(Convert.ToInt32(ApplicationLogs.ValidateCompany_WrongFiscalCode)) { }
    }

    public class InconsistentFiscalCodeWarning : ApplicationWarning
    {
        public InconsistentFiscalCodeWarning()
            : base(Convert.ToInt32(ApplicationLogs.ValidateCompany_InconsistentFiscalCode)) { }
    }

    public class WrongObligatedSubjectFiscalCodeWarning : ApplicationWarning
    {
        public WrongObligatedSubjectFiscalCodeWarning()
            : base(Convert.ToInt32(ApplicationLogs.ValidateCompany_WrongObligatedSubjectFiscalCode)) { }
    }

    public class SituazionCEEDatesOutOfRangeWarning : ApplicationWarning
    {
        /// <summary>
        /// Fixed ApplicationLogs code with no arguments. The date range check lives with the
        /// caller.
        /// </summary>
        public SituazionCEEDatesOutOfRangeWarning()
            : base(Convert.ToInt32(ApplicationLogs.ValidateSupply_SituazionCEEDatesOutOfRange)) { }
    }

    public class PhoneNumberIsNotNumeric : ApplicationWarning
    {
        /// <summary>
        /// The subject text is the only argument. The phone value itself is not carried.
        /// </summary>
        public PhoneNumberIsNotNumeric(string subject)
            : base((int)ApplicationWarnings.ValidateCompany_PhoneNumberIsNotNumeric, subject) { }
    }

    public class FaxNumberIsNotNumeric : ApplicationWarning
    {
        public FaxNumberIsNotNumeric(string subject)
            : base((int)ApplicationWarnings.ValidateCompany_FaxNumberIsNotNumeric, subject) { }
    }

    public class JuridicalNatureNotValid : ApplicationWarning
    {
        /// <summary>
        /// Takes two arguments, subject then message text, in that order.
        /// </summary>
        public JuridicalNatureNotValid(string subject, string mess)
            : base((int)ApplicationWarnings.ValidateCompany_JuridicalNatureNotValid, subject, mess) { }
    }

    public class ForeignStateCodeNotInBlackList : ApplicationWarning
    {
        /// <summary>
        /// Company-level counterpart of the row warnings above. It takes a free text argument
        /// instead of a row number.
        /// </summary>
        public ForeignStateCodeNotInBlackList(string mess)
            : base((int)ApplicationWarnings.ValidateCompany_ForeignStateCodeNotInBlackList, mess) { }
    }

    public class PositionCodeNotValid : ApplicationWarning
    {
        /// <summary>
        /// Like JuridicalNatureNotValid, it passes subject and then message text.
        /// </summary>
        public PositionCodeNotValid(string subject, string mess)
            : base((int)ApplicationWarnings.ValidateCompany_PositionCodeNotValid, subject, mess) { }
    }

    public class ObligatoryValue: ApplicationWarning
    {
        /// <summary>
        /// A single text argument names what is required.
        /// </summary>
        public ObligatoryValue(string mess)
            : base((int)ApplicationWarnings.ValidateCompany_ObligatoryValue, mess) { }
    }

    public class SupplyDateRangeOutOfPeriodicity: ApplicationWarning
    {
        public SupplyDateRangeOutOfPeriodicity()
            : base((int)ApplicationWarnings.ValidateCompany_SupplyDateRangeOutOfPeriodicity) { }
    }

    public class ApplicationGenericWarning : ApplicationWarning
    {
        /// <summary>
        /// Carries a caller-written text under the Generic code, for cases that have no dedicated
        /// class.
        /// </summary>
        public ApplicationGenericWarning(string mess) : base((int)ApplicationWarnings.Generic, mess) { }
    }

    [Serializable]
    public class ApplicationWarningMessageLogList : WarningMessageLogList
    {
        public ApplicationWarningMessageLogList() : base() { }
    }
    
}
