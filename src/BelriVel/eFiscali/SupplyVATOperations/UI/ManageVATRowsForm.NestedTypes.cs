/*
 * Defines the nested data types for the form: a pair of decimal totals, and an argument that
 * carries a list of items. Each item is identified by a composite row key set once in its
 * constructor. The remaining VAT classification and amount fields on each item are assigned by the
 * caller afterwards.
 */
#region Using directives.
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.UserInterfaces;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class ManageVATRowsForm : ElaborationQueryForm
    {
        /// <summary>
        /// Holds a taxable amount and a VAT amount as plain decimals, both starting at zero.
        /// </summary>
        private class TotalsItem
        {
            public decimal VATTaxable;
            public decimal VATAmount;

            public TotalsItem()
            {
                this.VATTaxable = 0M;
                this.VATAmount = 0M;
            }
        }

        #region Nested argument types...

        /// <summary>
        /// The Items list is created in the constructor, so it is never null on a new instance. Its
        /// setter is private, so callers add entries to this same list instead of replacing it.
        /// </summary>
        public class ManageVATRowsArgument
        {
            public ManageVATRowsArgument()
            {
                this.Items = new List<ManageVATRowsArgumentItem>();
            }

            public List<ManageVATRowsArgumentItem> Items { get; private set; }
        }

        public class ManageVATRowsArgumentItem
        {
            /// <summary>
            /// Copies the four values into a new key. The key reference cannot be reassigned
            /// afterwards, but its properties remain settable through the getter.
            /// </summary>
            public ManageVATRowsArgumentItem(AlrilixInt vatYear, string companyCode, AlrilixInt docCumulative, AlrilixInt docCumulativeRow)
            {
                //==> Key.
                this.Key = new VATAttachmentRowKey();
                this.Key.VATYear = vatYear;
                this.Key.CompanyCode = companyCode;
                this.Key.DocCumulative = docCumulative;
                this.Key.DocCumulativeRow = docCumulativeRow;
            }

            public VATAttachmentRowKey Key { get; private set; }
            /// <summary>
            /// The constructor leaves this and every following property unset, so each holds its
            /// type's default until the caller assigns it.
            /// </summary>
            public Enumerations.OperationType OperationType { get; set; }
            public Enumerations.C3UsageType C3UsageType { get; set; }
            public SharedObjects.Enumerations.ReceiptPaymentType ReceiptPaymentType { get; set; }
            public Enumerations.PaymentType PaymentType { get; set; }
            public string GroupingCode { get; set; }
            public AlrilixDecimal VATTaxable { get; set; }
            public AlrilixDecimal VATAmount { get; set; }
            public AlrilixDate VariationNoteRefDate { get; set; }
            public string ReasonCode { get; set; }
            public AlrilixBool SummaryDoc { get; set; }
            public AlrilixBool TourismDoc { get; set; }
            public Enumerations.SelfInvoiceType SelfInvoiceType { get; set; }
            public Enumerations.RentType RentType { get; set; }
            public Enumerations.ReverseChargeType ReverseChargeType { get; set; }
        }
        #endregion
    }

}
