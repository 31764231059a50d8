/*
 * The account-area import for ASCII input. It accepts every record without checks and supplies
 * RecAccountArea as the typed wrapper that the base import loop reuses for each row.
 */
using System.Text;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.DataImport;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Acquisizione aree contabili
    /// </summary>
    public class DataImportAccountAreaStd : DataImportAccountArea
    {

        public DataImportAccountAreaStd(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        { }

        /// <summary>
        /// Validazione record
        /// </summary>
        /// <param name="dataImportParams"></param>
        /// <returns></returns>
        public override bool ValidateRecord(DataImportParams dataImportParams, IAccountAreaRec accountAreaRec)
        {            
            // Always returning true sends each row straight to the write step.
            return true;
        }

        public override IAccountAreaRec CreateTypedRecord()
        {
            return new RecAccountArea();
        }

    }

}
