/*
 * Carries a column change for this row type: the constructor passes the row, column and proposed
 * value to the framework base, and Row casts the stored row back.
 */
#pragma warning disable CS1591

namespace BelriVel.eFiscali.XBRL.DL {
    
    
    /// <summary>
    ///Represents strongly named DataColumnChangeEvent class.
    ///</summary>
    [global::System.Serializable()]
    public class AccountSituationCEELocationColumnChangeEventArgs : global::BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs
    {
        
        public AccountSituationCEELocationColumnChangeEventArgs(AccountSituationCEELocationRow row, global::System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue)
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
