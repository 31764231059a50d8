using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Attiva le interfacse del batch processing.
    /// </summary>
    public interface IBatchProcessingUserinterfacesManager
    {
        /// <summary>
        /// Visualizza la lista dei processi schedulati.
        /// </summary>
        /// <param name="connection">Connessione a AlrilixBusiness</param>
        /// <param name="infoSystem">InfoSystem corrente</param>
        void ShowJobsViewer(Connection connection, InfoSystem infoSystem);

        /// <summary>
        /// Visualizza la maschera di modifica dei paramtri globali
        /// </summary>
        /// <param name="connection">Connessione a AlrilixBusiness</param>
        /// <param name="infoSystem">InfoSystem corrente</param>
        void ShowParameters(Connection connection, InfoSystem infoSystem);

    }
}
