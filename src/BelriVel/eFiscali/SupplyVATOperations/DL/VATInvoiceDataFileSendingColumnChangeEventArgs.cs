/*
 * Column-change event arguments whose constructor accepts only a VATInvoiceDataFileSendingRow, so
 * the Row property can hand it back typed.
 */
using BelriVel.Framework.DataProvider;
using System.Data;
using System;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    [Serializable()]
    public class VATInvoiceDataFileSendingColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        public VATInvoiceDataFileSendingColumnChangeEventArgs(VATInvoiceDataFileSendingRow row, DataColumn col, object newValue) : base(row, col, newValue) {}
        
        public virtual VATInvoiceDataFileSendingRow Row {
            get {
                // This cast cannot fail for instances built by this constructor, since it only
                // accepts the typed row.
                return ((VATInvoiceDataFileSendingRow)(base.Row));
            }
        }
    }
}
