/*
 * Defines a typed collection of VATAttachmentRow elements, backed by a VATAttachmentRowDataTable
 * and its VATAttachmentRowRow rows. All storage and behaviour come from BaseElementRows. The class
 * itself adds string constants naming the element alias and each field, so callers can refer to
 * fields without repeating literals. It also adds constructors that pass their arguments unchanged
 * to the base class. It keeps no state of its own, so the data table given to a constructor is
 * what the base class works over.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;

    using BelriVel.Framework.BusinessObjects;

    using BelriVel.eFiscali.SupplyVATOperations.DL;

    /// <summary>
    /// Serializable and the (info, context) constructor below let instances go through .NET runtime
    /// serialization. MappingElement takes ElementAlias rather than a literal, so changing the
    /// alias only means editing that constant.
    /// </summary>
    [Serializable]
    [MappingElement(ElementAlias, true)]
    public class VATAttachmentRows : BaseElementRows<VATAttachmentRow, VATAttachmentRowDataTable, VATAttachmentRowRow>
    {
        /// <summary>
        /// Used as the MappingElement argument above, so it must stay a compile-time constant,
        /// since attribute arguments have to be constants.
        /// </summary>
        public const string ElementAlias = "VATAttachmentRow";

        /// <summary>
        /// Each constant's value is the same text as its identifier, for example VATYear holds
        /// "VATYear". When adding a field, keep its value identical to its name, because these are
        /// plain strings the compiler cannot check against the table.
        /// </summary>
        public const string CompanyCode = "CompanyCode";
        public const string VATYear = "VATYear";
        public const string CustSupplType = "CustSupplType";
        public const string CustSupplCode = "CustSupplCode";
        public const string DocumentNumber = "DocumentNumber";
        public const string ProtocolNumber = "ProtocolNumber";
        public const string ReasonCode = "ReasonCode";
        public const string LocationCode = "LocationCode";
        public const string VATRegisterId = "VATRegisterId";
        public const string VATCode = "VATCode";
        public const string CompanyGroupCode = "CompanyGroupCode";
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string ModelCode = "ModelCode";
        public const string SourceApplName = "SourceApplName";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string SourceApplType = "SourceApplType";
        public const string NonDeductVATPerc = "NonDeductVATPerc";
        public const string PreviousYearsChange = "PreviousYearsChange";
        public const string OperationType = "OperationType";
        public const string ImportedFlag = "ImportedFlag";
        public const string DocCumulative = "DocCumulative";
        public const string DocCumulativeRow = "DocCumulativeRow";
        public const string RecordingNumber = "RecordingNumber";
        public const string BLCustSupplCode = "BLCustSupplCode";
        public const string BLCustSupplType = "BLCustSupplType";
        public const string VATSubjectType = "VATSubjectType";
        public const string C3UsageType = "C3UsageType";
        public const string ReceiptPaymentType = "ReceiptPaymentType";
        public const string RecordingDate = "RecordingDate";
        public const string DocumentDate = "DocumentDate";
        public const string VariationNoteRefDate = "VariationNoteRefDate";
        public const string VATDate = "VATDate";
        public const string FinalVATAmount = "FinalVATAmount";
        public const string FinalVATTaxable = "FinalVATTaxable";
        public const string VATAmount = "VATAmount";
        public const string VATTaxable = "VATTaxable";
        public const string PaymentType = "PaymentType";
        public const string GroupingCode = "GroupingCode";
        public const string SummaryDoc = "SummaryDoc";
        public const string TourismDoc = "TourismDoc";
        public const string ReverseChargeType = "ReverseChargeType";
        public const string SelfInvoiceType = "SelfInvoiceType";
        public const string SummaryDocNumber = "SummaryDocNumber";
        public const string RentType = "RentType";
        public const string SPSelected = "SPSelected";

        /// <summary>
        /// Names in this group join a prefix and a field with an underscore, for example
        /// Company_CompanyName is prefix Company plus field CompanyName. This sets them apart from
        /// the plain field names above.
        /// </summary>
        public const string Company_CompanyName = "Company_CompanyName";
        public const string Location_LocationName = "Location_LocationName";
        public const string AccountingRsn_ReasonName = "AccountingRsn_ReasonName";
        public const string AccountingRsn_SelfInvoice = "AccountingRsn_SelfInvoice";
        public const string AccountingRsn_ReverseCharge = "AccountingRsn_ReverseCharge";
        public const string AccountingRsn_VariationNote = "AccountingRsn_VariationNote";
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
        public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";
        public const string CustomerSupplier_FiscalCode = "CustomerSupplier_FiscalCode";
        public const string VATCodeCode_VATName = "VATCodeCode_VATName";
        public const string VATRegister_VATRegisterType = "VATRegister_VATRegisterType";
        public const string BLCustomerSupplier_CompanyName = "BLCustomerSupplier_CompanyName";
        #region Constructors

        /// <summary>
        /// Protected and empty, so outside code cannot create a collection without supplying a data
        /// table, while derived classes still can.
        /// </summary>
        protected VATAttachmentRows()
        {
        }

        /// <summary>
        /// The overloads differ only in which base arguments they supply. Each takes either an
        /// explicit rows array or an autoPopulateRows flag, optionally a parent row, and optionally
        /// a business object or entity host as owner. Each forwards these to the base constructor
        /// with the same shape and adds no logic.
        /// </summary>
        public VATAttachmentRows(VATAttachmentRowDataTable dataTable, VATAttachmentRowRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) { }
        public VATAttachmentRows(VATAttachmentRowDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) { }
        public VATAttachmentRows(VATAttachmentRowDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) { }
        public VATAttachmentRows(VATAttachmentRowDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) { }
        public VATAttachmentRows(VATAttachmentRowDataTable dataTable, VATAttachmentRowRow[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) { }
        public VATAttachmentRows(VATAttachmentRowDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) { }
        public VATAttachmentRows(VATAttachmentRowDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) { }
        /// <summary>
        /// These last overloads take no parent row and no owner, for a collection built from its
        /// data table alone, optionally with a given rows array or autoPopulateRows flag.
        /// </summary>
        public VATAttachmentRows(VATAttachmentRowDataTable dataTable, VATAttachmentRowRow[] rows) : base(dataTable, rows) { }
        public VATAttachmentRows(VATAttachmentRowDataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) { }
        public VATAttachmentRows(VATAttachmentRowDataTable dataTable) : base(dataTable) { }
        /// <summary>
        /// Deserialization constructor: it hands the SerializationInfo and StreamingContext
        /// straight to the base class, so all restored state is rebuilt there.
        /// </summary>
        public VATAttachmentRows(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion
    }
}
