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
        /// Mostra i parametri globali del batch processing (le chiavi BackgroundSettings.* del .config del programma).
        /// </summary>
        public void ShowParameters(Connection connection, InfoSystem infoSystem) {
            using (BatchProcessingParametersForm form = new BatchProcessingParametersForm())
                form.ShowDialog();
        }
    }
}
