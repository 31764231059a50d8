/*
 * Holds the connection and info system a queued job runs under. GetObjectData writes both into
 * serialization data under the keys Connection and InfoSystem, and the serialization constructor
 * reads them back under the same keys. Open opens the stored connection, so it needs Connection
 * set; the parameterless constructor leaves it null. Both GetObjectData and Open are virtual, so a
 * derived session can change what is stored or how it opens.
 */
using System;
using System.Runtime.Serialization;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.BatchProcessing
{
    [Serializable]
    public class QueueableJobDataSession : ISerializable
    {
        public QueueableJobDataSession() {}
        public QueueableJobDataSession(Connection connection, InfoSystem infoSystem)
        {
            Connection = connection;
            InfoSystem = infoSystem;
        }

        /// <summary>
        /// The keys read here must match those written in GetObjectData.
        /// </summary>
        public QueueableJobDataSession(SerializationInfo info, StreamingContext context)
        {
            Connection = (Connection) info.GetValue("Connection", typeof (Connection));
            InfoSystem = (InfoSystem) info.GetValue("InfoSystem", typeof (InfoSystem));
        }

        #region ISerializable Members

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Connection", Connection);
            info.AddValue("InfoSystem", InfoSystem);
        }

        #endregion

        public Connection Connection { get; set; }
        public InfoSystem InfoSystem { get; set; }

        public virtual void Open()
        {
            Connection.Open();
        }
    }
}
