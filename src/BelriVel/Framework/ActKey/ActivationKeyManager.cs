using System;
using System.Collections.Generic;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;

namespace BelriVel.Framework.ActKey
{
    /// <summary>
    /// Stand-in: the suite's activation library, which keeps the application and company keys and their
    /// module choices, is not in the first commit. This manager finds no key (GetKey gives null, so no module
    /// shows as active) and changes no key: SaveModules refuses. The activation checks stay closed.
    /// </summary>
    public class ActivationKeyManager
    {
        private readonly Connection connection;
        private readonly InfoSystem infoSystem;
        private KeyType keyType = KeyType.Application;
        private string internalCode;

        public ActivationKeyManager(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        /// <summary>Chiave dell'applicazione o della società.</summary>
        public void SetKeyType(KeyType type)
        {
            keyType = type;
        }

        /// <summary>Codice applicazione o codice società della chiave.</summary>
        public void SetInternalCode(string code)
        {
            internalCode = code;
        }

        /// <summary>La chiave attiva per tipo e codice: nessuna qui.</summary>
        public BaseActivationKey GetKey()
        {
            return null;
        }

        public void SaveModules(List<uint> modules)
        {
            throw new NotSupportedException("activation keys are not changed here");
        }
    }
}
