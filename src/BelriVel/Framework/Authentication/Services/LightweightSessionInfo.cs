/*
 * Session snapshot for data-contract serialization that carries only the session ID and a
 * lightweight system info. It is built from a full SessionInfo, or from those two values directly.
 * MessageBag has no DataMember attribute, so it is not serialized and is recreated on demand.
 * IExtensibleDataObject lets unknown members survive a round trip.
 */
using System.Runtime.Serialization;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.SolvoNia;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Authentication.Services
{
    /// <summary>
    /// IsReference makes the serializer write a shared or cyclic reference once and restore it as
    /// the same object.
    /// </summary>
    [DataContract(IsReference = true)]
    public class LightweightSessionInfo : ISessionInfo, IExtensibleDataObject
    {
        MessageContainer messageBag;
        private ExtensionDataObject extensionData;

        [DataMember]
        public SessionIDInfo SessionID { get; internal set; }

        [DataMember]
        public LightweightInfoSystem LightweightInfoSystem { get; internal set; }
        IInfoSystem ISessionInfo.System { get => LightweightInfoSystem; }

        public MessageContainer MessageBag
        {
            get
            {
                // After deserialization the field is null, so the first access creates a new
                // container bound to this session.
                if (messageBag == null){
                    messageBag = new MessageContainer(this);
                }
                return messageBag;
            }
        }

        public LightweightSessionInfo()
        {
        }

        public LightweightSessionInfo(SessionIDInfo sessionID, LightweightInfoSystem lightweightInfoSystem)
        {
            SessionID = sessionID;
            LightweightInfoSystem = lightweightInfoSystem;
        }

        public LightweightSessionInfo(SessionIDInfo sessionID, LightweightInfoSystem lightweightInfoSystem, LightweightInfoDivisa lightweightInfoDivisa)
        {

        }

        public LightweightSessionInfo(SessionInfo sessionInfo)
        {
            // SessionID is copied only when a connection exists; otherwise it stays null.
            if (sessionInfo.ConnectionManager.Connection != null)
            {
                SessionID = sessionInfo.SessionID;
            }

            if(sessionInfo.System != null)
            {
                // The conversion goes through the factory with the full system as the last
                // argument, and the cast throws InvalidCastException if the factory returns
                // another type.
                LightweightInfoSystem = (LightweightInfoSystem)Factory.Factory.CreateInstance(typeof(LightweightInfoSystem), null, null, sessionInfo.System);
            }
        }        

        /// <summary>
        /// Holds members that this contract does not declare, so they are written back on
        /// reserialization.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionData;
            }
            set
            {
                extensionData = value;
            }
        }
    }
}
