/*
 * Defines the typed row set for C3BalanceCustSupplRows records. It is a BaseElementRows over
 * C3BalanceCustSupplRowsDataTable and its C3BalanceCustSupplRowsRow rows, tagged with a
 * MappingElement alias and carrying string constants that name its fields. It adds no logic of its
 * own. Every constructor hands its arguments unchanged to the matching base constructor, so how
 * rows are loaded, linked to a parent item row or attached to a business object or entity host is
 * decided entirely by BaseElementRows.
 */
using System;
using System.Runtime.Serialization;

using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region ROOT
    /// <summary>
    /// The Serializable attribute pairs with the SerializationInfo and StreamingContext constructor
    /// at the end of the class.
    /// </summary>
    [Serializable()]
    [MappingElement("C3BalanceCustSupplRows")]
    public class C3BalanceCustSupplRowss : BaseElementRows<C3BalanceCustSupplRows, C3BalanceCustSupplRowsDataTable, C3BalanceCustSupplRowsRow>
    {
        /// <summary>
        /// Holds the same string as the MappingElement attribute above, so the alias can be
        /// referred to by constant; if one changes, the other must change with it.
        /// </summary>
        public const string ElementAlias = "C3BalanceCustSupplRows";

        /// <summary>
        /// Each field-name constant's value equals its own identifier. Renaming a constant leaves
        /// its string unchanged, while editing a string changes the name passed by every caller
        /// that uses the constant.
        /// </summary>
        public const string VATYear = "VATYear";
        public const string CompanyCode = "CompanyCode";
        public const string LocationCode = "LocationCode";
        public const string SourceApplType = "SourceApplType";
        public const string CustSupplCode = "CustSupplCode";
        public const string DocCumulative = "DocCumulative";
        public const string CompanyGroupCode = "CompanyGroupCode";
        public const string VATCode = "VATCode";
        public const string VATRegisterId = "VATRegisterId";
        public const string OperationDate = "OperationDate";
        public const string C3UsageType = "C3UsageType";
        public const string OperationType = "OperationType";
        public const string ReceiptPaymentType = "ReceiptPaymentType";
        public const string VATSubjectType = "VATSubjectType";
        /// <summary>
        /// The Imported and Manual values each come as an amount and taxable pair, and the same
        /// four names repeat below with a Final prefix, giving eight names in all.
        /// </summary>
        public const string ImportedVATAmount = "ImportedVATAmount";
        public const string ImportedVATTaxable = "ImportedVATTaxable";
        public const string ManualVATAmount = "ManualVATAmount";
        public const string ManualVATTaxable = "ManualVATTaxable";
        /// <summary>
        /// MadeDate, MadeUser, UpdateDate and UpdateUser also appear, with the same strings, on the
        /// parent C3BalanceCustSuppls set.
        /// </summary>
        public const string MadeDate = "MadeDate";
        public const string MadeUser = "MadeUser";
        public const string UpdateDate = "UpdateDate";
        public const string UpdateUser = "UpdateUser";
        public const string DocumentNumber = "DocumentNumber";
        public const string PaymentType = "PaymentType";
        public const string VariationNoteRefDate = "VariationNoteRefDate";
        public const string CustSupplType = "CustSupplType";
        public const string FinalImportedVATAmount = "FinalImportedVATAmount";
        public const string FinalImportedVATTaxable = "FinalImportedVATTaxable";
        public const string FinalManualVATAmount = "FinalManualVATAmount";
        public const string FinalManualVATTaxable = "FinalManualVATTaxable";
        public const string VariationNote = "VariationNote";
        public const string GroupingCode = "GroupingCode";
        public const string DocumentDate = "DocumentDate";
        public const string SummaryDoc = "SummaryDoc";
        public const string TourismDoc = "TourismDoc";
        public const string ReverseCharge = "ReverseCharge";
        public const string SelfInvoice = "SelfInvoice";
        public const string SummaryDocNumber = "SummaryDocNumber";
        public const string RentType = "RentType";
        public const string SPSelected = "SPSelected";

        /// <summary>
        /// Protected, so outside code cannot create an empty set directly; the nested
        /// C3BalanceCustSuppls.C3BalanceCustSupplRowss subclass exposes it through a public
        /// parameterless constructor.
        /// </summary>
        protected C3BalanceCustSupplRowss()
            : base()
        {
        }

        #region Constructors extended to Framework Base Element Rows
        /// <summary>
        /// The fullest overload takes the table, an explicit array of rows, the parent item row and
        /// the business object, and forwards all four to the base class.
        /// </summary>
        public C3BalanceCustSupplRowss(C3BalanceCustSupplRowsDataTable dataTable, C3BalanceCustSupplRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }
        /// <summary>
        /// Takes an entity host in place of a business object and no explicit rows array.
        /// </summary>
        public C3BalanceCustSupplRowss(C3BalanceCustSupplRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }
        /// <summary>
        /// autoPopulateRows is passed straight through, and this class never reads it; what gets
        /// filled, and from where, is up to the base class.
        /// </summary>
        public C3BalanceCustSupplRowss(C3BalanceCustSupplRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }
        public C3BalanceCustSupplRowss(C3BalanceCustSupplRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }
        /// <summary>
        /// Forwards explicit rows and a parent item row with no business object or entity host.
        /// </summary>
        public C3BalanceCustSupplRowss(C3BalanceCustSupplRowsDataTable dataTable, C3BalanceCustSupplRowsRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }
        public C3BalanceCustSupplRowss(C3BalanceCustSupplRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }
        public C3BalanceCustSupplRowss(C3BalanceCustSupplRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }
        /// <summary>
        /// The shorter overloads drop the parent and owner arguments and forward only what they
        /// receive.
        /// </summary>
        public C3BalanceCustSupplRowss(C3BalanceCustSupplRowsDataTable dataTable, C3BalanceCustSupplRowsRow[] rows)
            : base(dataTable, rows)
        {
        }
        public C3BalanceCustSupplRowss(C3BalanceCustSupplRowsDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }
        public C3BalanceCustSupplRowss(C3BalanceCustSupplRowsDataTable dataTable)
            : base(dataTable)
        {
        }
        /// <summary>
        /// The serialization constructor passes info and context to the base unchanged, so any
        /// restored state is whatever BaseElementRows reads.
        /// </summary>
        public C3BalanceCustSupplRowss(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
    #endregion
}
