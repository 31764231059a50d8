using System;
using System.Runtime.Serialization;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.Connections
{
    /// <summary>
    /// Connessione al Data Base di sessione.
    /// </summary>
    [Serializable]
    public class SessionConnection : BaseConnection
    {
        #region Costruttori

        /// <summary>
        /// Definisce una Connessione basata sui parametri del database di sessione
        /// </summary>
        public SessionConnection()
        {
        }

        /// <summary>
        /// Definizione di una connessione impostata sulla stringa Xml passata
        /// </summary>
        /// <param name="xmlString">Stringa Xml che definisce la connessione</param>
        public SessionConnection(string xmlString)
            : base(xmlString)
        {
        }

        /// <summary>
        /// Accetta come parametro una connessione definita precedentemente.
        /// </summary>
        /// <param name="baseConnection">Connessione esistente (non può essere null).</param>
        public SessionConnection(BaseConnection baseConnection)
            : base(baseConnection)
        {
        }

        /// <summary>
        /// Definisce una Connessione basata sui loro parametri
        /// </summary>
        /// <param name="connectionID">connection identifier</param>
        public SessionConnection(BaseConnectionID connectionID)
            : base(connectionID)
        {
        }

        public SessionConnection(DataBaseLayer dbLayer)
            : base(dbLayer)
        {
        }

        #region Serializzazione
        protected SessionConnection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #endregion

        #region Proprietà Pubbliche

        public override string ServerName
        {
            get { return this.SessionServerName; }
            set { this.SessionServerName = value; }
        }

        public override string DataBaseName
        {
            get { return this.DBSessionName; }
            set { this.DBSessionName = value; }
        }

        public override string UserName
        {
            get { return this.UserSession; }
            set { this.UserSession = value; }
        }

        public override string Password
        {
            get { return this.PwdSession; }
            set { this.PwdSession = value; }
        }

        #endregion

        #region Metodi Pubblici

        public override object Clone()
        {
            return new SessionConnection(this);
        }

        #endregion
    }
}
