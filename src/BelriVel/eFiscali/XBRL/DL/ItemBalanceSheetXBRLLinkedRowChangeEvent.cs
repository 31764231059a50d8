/*
 * Carries a row-level change on an ItemBalanceSheetXBRLLinkedRow, together with its DataRowAction,
 * to the Alrilix base arguments.
 */
#pragma warning disable 1591

namespace BelriVel.eFiscali.XBRL.DL {
    
    
    /// <summary>
    /// Row event argument class
    /// </summary>
    [global::System.Serializable()]
    public class ItemBalanceSheetXBRLLinkedRowChangeEventArgs : global::BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
        
        public ItemBalanceSheetXBRLLinkedRowChangeEventArgs(ItemBalanceSheetXBRLLinkedRow row, global::System.Data.DataRowAction action) : 
                base(row, action) {
        }
        
        public virtual new ItemBalanceSheetXBRLLinkedRow Row {
            get {
                // Narrows base.Row to the typed row, so handlers reach its typed properties
                // without casting it themselves.
                return ((ItemBalanceSheetXBRLLinkedRow)(base.Row));
            }
        }
    }
}
#pragma warning restore 1591
