/*
 * Represents a collection of VATSettlement items bound to a VATSettlementDataTable and its
 * VATSettlementRow rows, with all behaviour inherited from BaseElementRows. The string constants
 * give each column a compile-time name, and each constant's value is identical to its identifier.
 * ElementAlias also supplies the element name in the class's own MappingElement attribute. The
 * constructors only forward their arguments to the matching base overload, and the serialization
 * constructor adds no state of its own.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework;
    using BelriVel.eFiscali.SharedObjects;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.ObjectsLibrary;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SupplyVATOperations.DL;

    /// <summary>
    /// Referencing ElementAlias here keeps the attribute and the constant from drifting apart.
    /// </summary>
    [MappingElement(VATSettlements.ElementAlias, true),
        Serializable()]
    public class VATSettlements : BaseElementRows<VATSettlement, BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable, BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementRow>
    {
        /// <summary>
        /// Singular name of the mapped element, different from the plural class name; lookups by
        /// mapping name must use this value.
        /// </summary>
        public const string ElementAlias = "VATSettlement";
        
        /// <summary>
        /// These constants let callers name columns without literal strings. Renaming a constant's
        /// identifier does not change its value unless the string itself is edited too, so both
        /// must be kept in step.
        /// </summary>
        public const string MadeDate = "MadeDate";
        
        public const string MadeUser = "MadeUser";
        
        public const string UpdateDate = "UpdateDate";
        
        public const string UpdateUser = "UpdateUser";
        
        public const string CompanyGroupCode = "CompanyGroupCode";
        
        public const string SourceApplName = "SourceApplName";
        
        public const string Subcontracting = "Subcontracting";
        
        public const string SourceApplType = "SourceApplType";

        public const string TotalPassiveOperationsAmount = "TotalPassiveOperationsAmount";
        
        public const string DeductedVATAmount = "DeductedVATAmount";
        
        public const string CompanyCode = "CompanyCode";
        
        public const string VATYear = "VATYear";
        
        public const string VATSettlementGroup = "VATSettlementGroup";

        public const string VATPeriodicity = "VATPeriodicity";
        
        public const string TotalActiveOperationsAmount = "TotalActiveOperationsAmount";

        /// <summary>
        /// ReferenceMonth and ReferenceQuarter are separate columns next to VATPeriodicity, and
        /// nothing in this class enforces which of them is filled.
        /// </summary>
        public const string ReferenceMonth = "ReferenceMonth";

        public const string ReferenceQuarter = "ReferenceQuarter";
        
        public const string VATActivityCode = "VATActivityCode";
        
        public const string InterimVATCredit = "InterimVATCredit";
        
        public const string ChargeableVATAmount = "ChargeableVATAmount";

        public const string PaymentCarUEAmount = "PaymentCarUEAmount";
        
        public const string PreviousPeriodDebitAmount = "PreviousPeriodDebitAmount";

        public const string TaxCreditsAmount = "TaxCreditsAmount";

        public const string QuarterlyDueInterestAmount = "QuarterlyDueInterestAmount";

        public const string TotalPaymentCarUEAmount = "TotalPaymentCarUEAmount";
        
        public const string DueDownPaymentAmount = "DueDownPaymentAmount";
        
        public const string OnerousReview = "OnerousReview";

        public const string OtherTaxCreditChange = "OtherTaxCreditChange";

        public const string OtherTaxDebitChange = "OtherTaxDebitChange";

        /// <summary>
        /// The four PrevYearCR constants differ only in Deduction versus Deducted and in PrevPeriod
        /// versus Period. Picking the wrong one still compiles and silently names a different
        /// existing column.
        /// </summary>
        public const string PrevYearCRDeductionPrevPeriod = "PrevYearCRDeductionPrevPeriod";

        public const string PrevYearCRDeductedPrevPeriod = "PrevYearCRDeductedPrevPeriod";

        public const string PrevYearCRDeductedPeriod = "PrevYearCRDeductedPeriod";

        public const string PrevYearCRDeductionPeriod = "PrevYearCRDeductionPeriod";

        public const string CreditTransferF24 = "CreditTransferF24";

        public const string PreviousDebitCreditAmount = "PreviousDebitCreditAmount";

        public const string DebitCreditAmount = "DebitCreditAmount";

        public const string UndischargedVATPrevPeriod = "UndischargedVATPrevPeriod";

        public const string VATSplitPayment = "VATSplitPayment";

        public const string OverpaidVATPrevPeriod = "OverpaidVATPrevPeriod";

        /// <summary>
        /// Company_CompanyName and CompanyGroup_CompanyGroupName use the same underscore form as
        /// CustomerSupplier_CompanyName on C3BalanceCustSuppl.
        /// </summary>
        public const string Company_CompanyName = "Company_CompanyName";

        public const string CompanyGroup_CompanyGroupName = "CompanyGroup_CompanyGroupName";

        /// <summary>
        /// Protected, so code outside this type and its subclasses cannot create a collection
        /// without a data table.
        /// </summary>
        protected VATSettlements() : 
                 base()
        {
        }
        
        /// <summary>
        /// The overloads differ in how rows are supplied (an explicit VATSettlementRow array or an
        /// autoPopulateRows flag) and in which owner is passed (an IEntityHost or an
        /// IBusinessObject). Each forwards its arguments unchanged to the base overload with the
        /// same shape.
        /// </summary>
        public VATSettlements(BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject)
        {
        }
        
        public VATSettlements(BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
                base(dataTable, parent, entityHost)
        {
        }
        
        /// <summary>
        /// The autoPopulateRows flag is passed through as-is; what each value loads is decided
        /// entirely by the base.
        /// </summary>
        public VATSettlements(BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }
        
        public VATSettlements(BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }
        
        public VATSettlements(BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementRow[] rows, IBaseElementItemRow parent) : 
                base(dataTable, rows, parent)
        {
        }
        
        public VATSettlements(BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent)
        {
        }
        
        public VATSettlements(BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject)
        {
        }
        
        /// <summary>
        /// These shorter forms pass no parent or owner, leaving those choices to the base's own
        /// overloads.
        /// </summary>
        public VATSettlements(BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementRow[] rows) : 
                base(dataTable, rows)
        {
        }
        
        public VATSettlements(BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows)
        {
        }
        
        public VATSettlements(BelriVel.eFiscali.SupplyVATOperations.DL.VATSettlementDataTable dataTable) : 
                base(dataTable)
        {
        }
        
        /// <summary>
        /// Deserialization constructor for the serializable class; with no fields of its own, this
        /// class leaves all reading of info to the base.
        /// </summary>
        public VATSettlements(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
    }
}
