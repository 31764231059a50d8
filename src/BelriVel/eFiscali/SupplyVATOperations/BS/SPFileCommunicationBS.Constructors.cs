using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Costruttori della comunicazione SP, come li chiama BusinessObjectFactory (vedi C3FileCommunicationBS).
    /// </summary>
    public partial class SPFileCommunicationBS
    {
        /// <summary>
        /// Costruttore per la deserializzazione.
        /// </summary>
        protected internal SPFileCommunicationBS() {}

        /// <summary>
        /// Costruttore Standard.
        /// </summary>
        /// <param name="connection">Connessione al database</param>
        /// <param name="infoSystem">Istanza di <see cref="InfoSystem"/></param>
        public SPFileCommunicationBS(Connection connection, InfoSystem infoSystem) :
            base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">Connessione ai dati</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="infoDivisa">Informazioni sulla divisa in uso</param>
        /// <param name="transaction">Transazione</param>
        public SPFileCommunicationBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) :
            base(connection, infoSystem, infoDivisa, transaction)
        {
        }
    }
}
