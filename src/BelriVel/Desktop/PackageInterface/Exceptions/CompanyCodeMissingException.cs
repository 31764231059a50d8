/*
 * Signals that an application could not obtain the company code. It derives from PackageException,
 * so handlers for that base catch it too.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando un'applicazione non reperisce il codice dell'azienda.
    /// </summary>
    [Serializable]
    public class CompanyCodeMissingException : PackageException
    {
        /// <summary>
        /// Passes no message, so the text is whatever the base parameterless constructor supplies.
        /// </summary>
        public CompanyCodeMissingException()
        {
        }

        public CompanyCodeMissingException(string message) : base(message)
        {
        }

        public CompanyCodeMissingException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Used when the type is deserialized. It adds no fields, so base data alone is restored.
        /// </summary>
        protected CompanyCodeMissingException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
