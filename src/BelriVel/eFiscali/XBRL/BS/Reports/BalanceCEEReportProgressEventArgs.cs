using BelriVel.eFiscali.ObjectsLibrary.Elaborations;

namespace BelriVel.eFiscali.XBRL.BS.Reports
{
    /// <summary>
    /// Argomento dell'evento di progresso di creazione del report
    /// </summary>
    public class BalanceCeeReportProgressEventArgs : ElaborationProgressEventArgs
    {
        /// <summary>
        /// Costruttore di BalanceCeeReportProgressEventArgs
        /// </summary>
        public BalanceCeeReportProgressEventArgs()
        {
        }
    }

}
