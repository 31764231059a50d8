namespace BelriVel.eFiscali.Common.Import.Ascii
{
    using BelriVel.eFiscali.AsciiDataImport;
    using BelriVel.eFiscali.ImportSource;
    using BelriVel.eFiscali.DataImport;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    public class DataImportCompanyGroupStd : DataImportCompanyGroup
    {
        /// <summary>
        /// Costruttore di default
        /// </summary>
        public DataImportCompanyGroupStd(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {

        }
        /// <summary>
        /// Metodo per la validazione del record standard
        /// </summary>
        public override bool ValidateRecord(DataImportParams dataImportParams, IRecord record)
        {
            bool valid = true;
            return valid;
        }
        /// <summary>
        /// Metodo per la restituzione di un oggetto record rappresentante il tipo in elaborazione
        /// </summary>
        public override ICompanyGroupRec CreateTypedRecord()
        {
            ICompanyGroupRec record = new CompanyGroupStdRec();
            return record;
        }
    }
}
