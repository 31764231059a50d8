namespace BelriVel.eFiscali.XBRL.BS.Reports
{
    /// <summary>
    /// Contenitore dell'esito di generazione del bilancio CEE
    /// </summary>
    public class BalanceCEEReportResult
    {

        // --------------------
        //  C O S T R U T T O R I
        // --------------------

        /// <summary>
        ///  Costruttore di BalanceCEEReportResult
        /// </summary>
        public BalanceCEEReportResult()
        {
        }


        // --------------------
        // D A T A   S O U R C E
        // --------------------

        private BelriVel.ReportingServices.DataSources.IReportDataSource reportDataSource;

        /// <summary>
        ///  Datasource da utilizzare per la stampa del bilancio CEE
        /// </summary>
        public BelriVel.ReportingServices.DataSources.IReportDataSource ReportDataSource
        {
            // Returns null until a data source is assigned, because the constructor leaves the
            // field unset.
            get { return reportDataSource; }
            // Stores the reference as given, so assigning null is accepted and the getter then
            // returns null again.
            set { reportDataSource = value; }
        }

    }
}
