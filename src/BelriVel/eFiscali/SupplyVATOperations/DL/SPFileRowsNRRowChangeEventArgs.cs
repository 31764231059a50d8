/*
 * Carries a row-change notification for SPFileRowsNRRow: the constructor passes the row and
 * DataRowAction to the base class, and Row casts base.Row back to the typed row it was given.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    using System;
    using System.Data;
    using BelriVel.Framework.DataProvider;
    
    
    [Serializable()]
    public class SPFileRowsNRRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
        
        public SPFileRowsNRRowChangeEventArgs(SPFileRowsNRRow row, DataRowAction action) : 
                base(row, action) {
        }
        
        /// <summary>Riga dei dati.</summary>
        public virtual SPFileRowsNRRow Row {
            get {
                return ((SPFileRowsNRRow)(base.Row));
            }
        }
    }
}
