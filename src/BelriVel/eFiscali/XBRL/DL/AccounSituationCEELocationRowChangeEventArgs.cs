/*
 * Carries a row change for this row type: the constructor passes the row and DataRowAction to the
 * framework base, and Row casts the stored row back.
 */
#pragma warning disable CS1591

namespace BelriVel.eFiscali.XBRL.DL {
    
    
    /// <summary>
    ///Represents strongly named DataRowChangeEvent class.
    ///</summary>
    [global::System.Serializable()]
    public class AccountSituationCEELocationRowChangeEventArgs : global::BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs
    {
        
        public AccountSituationCEELocationRowChangeEventArgs(AccountSituationCEELocationRow row, global::System.Data.DataRowAction action) : 
                base(row, action)
        {
        }
        
        public virtual AccountSituationCEELocationRow Row
        {
            get
            {
                // The cast gives handlers the typed row accessors.
                return ((AccountSituationCEELocationRow)(base.Row));
            }
        }
    }
}

#pragma warning restore CS1591
