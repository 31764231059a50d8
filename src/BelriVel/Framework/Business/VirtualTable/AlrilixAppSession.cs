using System;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Business.VirtualTable
{
    /// <summary>
    /// Sessione applicativa (connessione, transazione e sistema) con cui il business lavora
    /// sulle tabelle virtuali (EADynamicTables).
    /// </summary>
    [Serializable]
    public class AlrilixAppSession : SessionInfo
    {
        public AlrilixAppSession(Connection connection, GenericTransaction transaction, InfoSystem infoSystem)
            : base(connection, transaction, infoSystem, null)
        {
        }
    }
}
