/*
 * Defines the session identifier that is passed between processes. BaseConnectionID carries
 * IDSession as its only data member, and SessionIDInfo derives from it under the Authentication
 * namespace and keeps its own extension data.
 */
using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace BelriVel.Framework.Connections
{
    /// <summary>
    /// Struttura da utilizzare per spostare la connection tra processi e appliacazioni diverse
    /// </summary>
    [Serializable]
    [Obsolete("Utilizzare SessionIDInfo")]
    [DataContract(IsReference = true)]
    public class BaseConnectionID : IExtensibleDataObject
    {
        /// <summary>
        /// Keeps unknown members from a newer data contract for round trips; NonSerialized, so
        /// binary serialization drops it.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject extensionData;

        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionData; }
            set { this.extensionData = value; }
        }
        #endregion

        #region Fields
        private string idSession;
        #endregion

        #region Properties

        [DataMember]
        public string IDSession
        {
            get
            {
                return this.idSession;
            }
            set
            {
                this.idSession = value;
            }
        }

        /// <summary>
        /// Has no DataMember, so data contract serialization skips it. Because that serializer does
        /// not run field initializers, it is null, not empty, after such deserialization.
        /// </summary>
        public string SubUser
        {
            get
            {
                return _SubUser;
            }
            set
            {
                _SubUser = value;
            }
        }
        private string _SubUser = string.Empty;
        #endregion
    }
}


namespace BelriVel.Framework.Authentication
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class SessionIDInfo : BelriVel.Framework.Connections.BaseConnectionID, IExtensibleDataObject
    {
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject extensionData;


        #region IExtensibleDataObject Members
        /// <summary>
        /// Reimplements the interface explicitly with its own field, so the serializer stores
        /// extension data here, while the base's public ExtensionData returns the base field.
        /// </summary>
        System.Runtime.Serialization.ExtensionDataObject System.Runtime.Serialization.IExtensibleDataObject.ExtensionData
        {
            get { return this.extensionData; }
            set { this.extensionData = value; }
        }
        #endregion
    }
}
