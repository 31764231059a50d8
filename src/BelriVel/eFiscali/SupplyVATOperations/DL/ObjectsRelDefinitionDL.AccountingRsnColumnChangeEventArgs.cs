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
    ///Represents the event data on a ColumnChanging and ColumnChanged Event of a <see cref="AccountingRsnRow"/> DataRow operations.
    /// <see cref="AccountingRsnRow"/> instances in the event, and the value of the <see cref="DataColumn"/> being changed.
    /// </summary>
    [Serializable()]
    public class AccountingRsnColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        public AccountingRsnColumnChangeEventArgs(AccountingRsnRow row, DataColumn col, object newValue)
        : base(row, col, newValue)
        {
        }

        public virtual AccountingRsnRow Row
        { get { return (AccountingRsnRow)base.Row; } }
    }
}
