using System;
using System.Data;
using BelriVel.Framework.Common;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixException;
using BelriVel.eFiscali.Messages.MasterData;
using BelriVel.eFiscali.Protocollo;



namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Class for row change event
    /// </summary>
    [Serializable]
    public class BLFileDataHeadRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        public BLFileDataHeadRowChangeEventArgs(BLFileDataHeadRow row, DataRowAction action) : base(row, action) { }
        public virtual BLFileDataHeadRow Row { get { return (BLFileDataHeadRow)base.Row; } }
    }

    /// <summary>
    /// Class for column change event
    /// </summary>
    [Serializable]
    public class BLFileDataHeadColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        public BLFileDataHeadColumnChangeEventArgs(BLFileDataHeadRow row, DataColumn col, object newValue) : base(row, col, newValue) { }
        public virtual BLFileDataHeadRow Row { get { return (BLFileDataHeadRow)base.Row; } }
    }
}
