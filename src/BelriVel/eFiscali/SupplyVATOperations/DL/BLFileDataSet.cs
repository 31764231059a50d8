using System;
using System.Data;
using BelriVel.Framework.DataProvider;
namespace BelriVel.eFiscali.SupplyVATOperations.DL {
    /// <summary>
    ///Represents the event arguments of a strongly named DataRow change.
    ///</summary>
    [System.Serializable()]
    public class BLFileDataRowsRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
        public BLFileDataRowsRowChangeEventArgs(BLFileDataRowsRow row, System.Data.DataRowAction action) : 
                base(row, action) {
        }
        /// <summary>
        /// Hides the base Row with a typed view; code holding the base argument type still gets the
        /// untyped row. The cast throws if base.Row is not a BLFileDataRowsRow.
        /// </summary>
        public virtual BLFileDataRowsRow Row {
            get {
                return ((BLFileDataRowsRow)(base.Row));
            }
        }
    }
    /// <summary>
    ///Represents the event arguments of a strongly named DataRow column change.
    ///</summary>
    [System.Serializable()]
    public class BLFileDataRowsColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
        public BLFileDataRowsColumnChangeEventArgs(BLFileDataRowsRow row, System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue) {
        }
        /// <summary>
        /// Same typed view as the row-change arguments, cast from base.Row.
        /// </summary>
        public virtual BLFileDataRowsRow Row {
            get {
                return ((BLFileDataRowsRow)(base.Row));
            }
        }
    }
}
#pragma warning restore 1591
