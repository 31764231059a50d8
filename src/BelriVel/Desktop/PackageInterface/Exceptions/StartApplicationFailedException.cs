/*
 * Signals that an application's start was interrupted. It derives from PackageException, so
 * handlers for that base also catch it.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando viene interrotto l'avvio di un'applicazione.
    /// </summary>
    [Serializable]
    public class StartApplicationFailedException : PackageException
    {
        /// <summary>
        /// Supplies the fixed message "Start application failed" when no text is given.
        /// </summary>
        public StartApplicationFailedException()
            : base("Start application failed")
        {
        }

        public StartApplicationFailedException(string message) : base(message)
        {
        }

        public StartApplicationFailedException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Used when the type is deserialized. It adds no fields, so base data alone is restored.
        /// </summary>
        protected StartApplicationFailedException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
