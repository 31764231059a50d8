/*
 * Signals access that failed because of invalid credentials. It derives from PackageException, so
 * a handler for PackageException also catches it.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando non vengono etichieste delle credenziali valide.
    /// </summary>
    [Serializable]
    public class AccessFailedException : PackageException
    {
        /// <summary>
        /// Passes no message, so the text is whatever the base parameterless constructor supplies.
        /// </summary>
        public AccessFailedException()
        {
            
        }

        public AccessFailedException(string message) : base(message)
        {
        }

        public AccessFailedException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Used when the type is deserialized. It restores only base data because this class adds
        /// no fields.
        /// </summary>
        protected AccessFailedException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
