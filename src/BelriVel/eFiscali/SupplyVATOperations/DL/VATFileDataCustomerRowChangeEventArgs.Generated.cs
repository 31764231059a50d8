/*
 * Event data for a row-level change on a VATFileDataCustomerRow. The constructor passes the row,
 * upcast, and the DataRowAction to the base, and Row casts it back to the typed row for handlers.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    
    
    [System.Serializable()]
    public class VATFileDataCustomerRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
        
        public VATFileDataCustomerRowChangeEventArgs(VATFileDataCustomerRow row, DataRowAction action) : 
                base(((BelriVel.Framework.DataProvider.AlrilixDataRow)(row)), action) {
        }
        
        public virtual VATFileDataCustomerRow Row {
            get {
                return ((VATFileDataCustomerRow)(base.Row));
            }
        }
    }
}
