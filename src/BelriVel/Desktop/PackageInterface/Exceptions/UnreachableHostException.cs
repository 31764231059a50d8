/*
 * Signals that an application could not contact a host. It carries the host's BaseUrl through
 * serialization by writing it in GetObjectData and reading it back in the protected constructor.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando un'applicazione non riesce a contattare un host.
    /// </summary>
    [Serializable]
    public class UnreachableHostException : PackageException
    {
        public UnreachableHostException()
        {
        }

        public UnreachableHostException(string message) : base(message)
        {
        }

        public UnreachableHostException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected UnreachableHostException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // GetValue returns the stored object, and the as-cast yields null when a null BaseUrl
            // was serialized instead of throwing.
            BaseUrl = info.GetValue("BaseUrl", typeof(Uri)) as Uri;
        }

        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Stores the Uri under "BaseUrl", the same key the deserialization constructor reads,
            // before the base data.
            info.AddValue("BaseUrl", BaseUrl);
            base.GetObjectData(info, context);
        }

        public Uri BaseUrl { get; set; }
    }
}
