/*
 * Carries a column change on a VATInvoiceDataReceivedRows row, passing the row, column and
 * proposed value to AlrilixDataColumnChangeEventArgs.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;

    /// <summary>
    /// Represents the column change event arguments of the 'VATInvoiceDataReceivedRows' table.
    ///</summary>
    [global::System.Serializable()]
    public class VATInvoiceDataReceivedRowsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        public VATInvoiceDataReceivedRowsColumnChangeEventArgs(VATInvoiceDataReceivedRowsRow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }

        /// <summary>
        /// Hides the base Row with a typed cast; since the constructor takes only this row type,
        /// the cast holds while the base returns the row it was given.
        /// </summary>
        public virtual VATInvoiceDataReceivedRowsRow Row {
            get {
                return ((VATInvoiceDataReceivedRowsRow)(base.Row));
            }
        }
    }
}
