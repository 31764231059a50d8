/*
 * Carries a column-change notification for SPFileRowsNRRow: the constructor passes the row, column
 * and proposed value to the base class, and Row casts the stored row back to its typed form.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    
    
    [Serializable()]
    public class SPFileRowsNRColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
        
        public SPFileRowsNRColumnChangeEventArgs(SPFileRowsNRRow row, DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        /// <summary>Riga dei dati.</summary>
        public virtual SPFileRowsNRRow Row {
            get {
                return ((SPFileRowsNRRow)(base.Row));
            }
        }
    }
}
