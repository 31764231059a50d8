using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.BatchProcessings.UI {
    /// <summary>
    /// Le interfacce del batch processing che il menu attiva (MenuController, attraverso la factory:
    /// la classe che sostituisce IBatchProcessingUserinterfacesManager nel factory.xml del programma).
    /// </summary>
    public class BatchProcessingUserinterfacesManager : IBatchProcessingUserinterfacesManager {
        private JobsViewerForm jobsViewer;

        /// <summary>
        /// Visualizza la lista dei processi schedulati: una sola finestra, nascosta alla chiusura e mostrata di nuovo.
        /// </summary>
        public void ShowJobsViewer(Connection connection, InfoSystem infoSystem) {
            if (jobsViewer == null || jobsViewer.IsDisposed)
                jobsViewer = new JobsViewerForm(connection, infoSystem);
            jobsViewer.Show();
            jobsViewer.Activate();
        }

        /// <summary>
        /// La maschera dei parametri globali del batch processing non è fra le parti: non c'è nulla da mostrare.
        /// </summary>
        public void ShowParameters(Connection connection, InfoSystem infoSystem) {
            throw new System.NotSupportedException("BatchProcessing: global parameters form not available");
        }
    }
}
