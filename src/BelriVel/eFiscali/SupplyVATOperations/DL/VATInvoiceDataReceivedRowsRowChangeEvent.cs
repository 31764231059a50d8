/*
 * Carries a row change on a VATInvoiceDataReceivedRows row, passing the row and its DataRowAction
 * to AlrilixDataRowChangeEventArgs.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;

    /// <summary>
    /// Represents the row change event arguments of the 'VATInvoiceDataReceivedRows' table.
    ///</summary>
    [global::System.Serializable()]
    public class VATInvoiceDataReceivedRowsRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        public VATInvoiceDataReceivedRowsRowChangeEventArgs(VATInvoiceDataReceivedRowsRow row, DataRowAction action) : 
                base(row, action) {
        }

        /// <summary>
        /// Hides the base Row with a typed cast, which holds as long as the base returns the row
        /// passed to the constructor.
        /// </summary>
        public virtual VATInvoiceDataReceivedRowsRow Row {
            get {
                return ((VATInvoiceDataReceivedRowsRow)(base.Row));
            }
        }
    }
}
