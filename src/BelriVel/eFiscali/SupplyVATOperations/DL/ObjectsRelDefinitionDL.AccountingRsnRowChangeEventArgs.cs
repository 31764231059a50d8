using System;
using System.Data;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
	



namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    ///Represents the event data on a RowChanging and RowChanged for <see cref="AccountingRsnRow"/> DataRow operations.
    /// </summary>
    [Serializable()]
    public class AccountingRsnRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        public AccountingRsnRowChangeEventArgs(AccountingRsnRow row, DataRowAction action): base(row, action){}
        
        public virtual AccountingRsnRow Row
        {get{return (AccountingRsnRow)base.Row;}}
    }
}
