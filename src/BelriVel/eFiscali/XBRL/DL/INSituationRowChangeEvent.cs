/*
 * Carries an INSituationRow and its DataRowAction to INSituationDataTable's typed row events,
 * keeping the row in its own field so handlers get it as INSituationRow without casting.
 */
namespace BelriVel.eFiscali.XBRL.DL {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data;
    using BelriVel.Framework;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business.ALRILIXDataProvider;

    public class INSituationRowChangeEventArgs : EntityDataRowChangeEventArgs {
        
        private INSituationRow _eventRow;

        public INSituationRowChangeEventArgs(INSituationRow row, DataRowAction action) : 
                base(row, action) {
            this._eventRow = row;
        }
        
        public INSituationRow Row {
            get {
                return this._eventRow;
            }
        }
    }
}
