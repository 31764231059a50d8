/*
 * Carries a column change on an ItemBalanceSheetXBRLLinkedRow, passing the row, the column and the
 * proposed value to the Alrilix base arguments.
 */
#pragma warning disable 1591

namespace BelriVel.eFiscali.XBRL.DL {
    
    
    /// <summary>
    /// Column event argument class
    /// </summary>
    [global::System.Serializable()]
    public class ItemBalanceSheetXBRLLinkedColumnChangeEventArgs : global::BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
        
        public ItemBalanceSheetXBRLLinkedColumnChangeEventArgs(ItemBalanceSheetXBRLLinkedRow row, global::System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        
        public virtual new ItemBalanceSheetXBRLLinkedRow Row {
            get {
                // Narrows base.Row to the typed row class, so handlers can reach its typed
                // properties without casting.
                return ((ItemBalanceSheetXBRLLinkedRow)(base.Row));
            }
        }
    }
}
#pragma warning restore 1591
