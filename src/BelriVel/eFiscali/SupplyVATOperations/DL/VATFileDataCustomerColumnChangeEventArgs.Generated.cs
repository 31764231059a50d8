/*
 * Event data for a column change on a VATFileDataCustomerRow. The constructor upcasts the typed
 * row for the base class, and Row casts the stored row back, so handlers get the typed row without
 * casting it themselves.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    
    
    [System.Serializable()]
    public class VATFileDataCustomerColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
        
        public VATFileDataCustomerColumnChangeEventArgs(VATFileDataCustomerRow row, DataColumn col, object newValue) : 
                base(((BelriVel.Framework.DataProvider.AlrilixDataRow)(row)), col, newValue) {
        }
        
        public virtual VATFileDataCustomerRow Row {
            get {
                return ((VATFileDataCustomerRow)(base.Row));
            }
        }
    }
}
