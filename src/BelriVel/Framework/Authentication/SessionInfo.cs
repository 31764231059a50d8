using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Components.UserManagement;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SolvoNia;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Stato di una sessione di lavoro: connessioni (applicativa e di framework) con le loro transazioni,
    /// informazioni di sistema, applicazioni ospitate e messaggi.
    /// </summary>
    [Serializable]
    public class SessionInfo : ConnectionHandler, ISessionInfo
    {
        private readonly InfoSystem system;
        private readonly BatchProcessInfoSystem batchProcInfo;
        private readonly SessionIDInfo sessionID;
        private readonly ApplicationsCollection hostedApplications = new ApplicationsCollection();
        [NonSerialized]
        private MessageContainer messageBag;
        [NonSerialized]
        private User currentUser;

        protected SessionInfo(Connection connection, GenericTransaction transaction, InfoSystem system, BatchProcessInfoSystem batchProcInfo)
            : base(connection, transaction)
        {
            this.system = system;
            this.batchProcInfo = batchProcInfo;
            this.sessionID = new SessionIDInfo();
            this.sessionID.IDSession = connection.IDSession;
        }

        /// <summary>
        /// Crea la sessione sulla connessione (e transazione) date.
        /// </summary>
        public static SessionInfo CreateSessionInfoInstace(Connection connection, GenericTransaction transaction, InfoSystem system, BatchProcessInfoSystem batchProcInfo)
        {
            return new SessionInfo(connection, transaction, system, batchProcInfo);
        }

        public SessionIDInfo SessionID
        {
            get { return sessionID; }
        }

        public InfoSystem System
        {
            get { return system; }
        }

        IInfoSystem ISessionInfo.System
        {
            get { return system; }
        }

        public BatchProcessInfoSystem BatchProcInfo
        {
            get { return batchProcInfo; }
        }

        public MessageContainer MessageBag
        {
            get
            {
                if (messageBag == null)
                {
                    messageBag = new MessageContainer(this);
                }
                return messageBag;
            }
        }

        /// <summary>
        /// Applicazioni del licenziatario ospitate dalla sessione.
        /// </summary>
        public ApplicationsCollection HostedApplications
        {
            get { return hostedApplications; }
        }

        /// <summary>
        /// Applicazione in uso nella sessione.
        /// </summary>
        public Application CurrentApplication { get; set; }

        /// <summary>
        /// L'utente della sessione (letto alla prima richiesta).
        /// </summary>
        public User CurrentUser
        {
            get
            {
                if (currentUser == null)
                {
                    User user = new User(this);
                    user.Code = system.UserName;
                    user.Read();
                    currentUser = user;
                }
                return currentUser;
            }
        }

        /// <summary>
        /// La sessione serializzata in binario (memorizzata nella tabella delle sessioni).
        /// </summary>
        public byte[] GetBinarySerialization()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, this);
                return stream.ToArray();
            }
        }
    }
}
