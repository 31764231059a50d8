/*
 * Event argument classes for row and column changes on BLFileDataHeadRow, each passing its values
 * to the base class and giving back the affected row as a BLFileDataHeadRow.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;



namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// Class for row change event
    /// </summary>
    [Serializable]
    public class BLFileDataHeadRowChangeEventArgs : AlrilixDataRowChangeEventArgs
    {
        public BLFileDataHeadRowChangeEventArgs(BLFileDataHeadRow row, DataRowAction action) : base(row, action) { }
        /// <summary>
        /// Casts the row kept by the base class back to BLFileDataHeadRow, which is the type the
        /// constructor requires.
        /// </summary>
        public virtual BLFileDataHeadRow Row { get { return (BLFileDataHeadRow)base.Row; } }
    }

    /// <summary>
    /// Class for column change event
    /// </summary>
    [Serializable]
    public class BLFileDataHeadColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
    {
        public BLFileDataHeadColumnChangeEventArgs(BLFileDataHeadRow row, DataColumn col, object newValue) : base(row, col, newValue) { }
        /// <summary>
        /// The same cast as the row event, so column-change handlers also get the typed row.
        /// </summary>
        public virtual BLFileDataHeadRow Row { get { return (BLFileDataHeadRow)base.Row; } }
    }
}
