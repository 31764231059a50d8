namespace BelriVel.eFiscali.Common.Import.Ascii
{
    using BelriVel.eFiscali.AsciiDataImport;
    using BelriVel.eFiscali.ImportSource;
    using BelriVel.eFiscali.DataImport;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    public class DataImportAccountsChartModelStd : DataImportAccountsChartModel
    {
        /// <summary>
        /// Costruttore di default
        /// </summary>
        public DataImportAccountsChartModelStd(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {

        }
        /// <summary>
        /// Metodo per la restituzione di un oggetto record rappresentante il tipo in elaborazione
        /// </summary>
        public override IAccountsChartModelRec CreateTypedRecord()
        {
            IAccountsChartModelRec record = new AccountsChartModelStdRec();
            return record;
        }
        /// <summary>
        /// Metodo per la validazione del record standard
        /// </summary>
        public override bool ValidateRecord(DataImportParams dataImportParams, IRecord record)
        {
            bool valid = true;
            return valid;
        }
    }
}
