/*
 * Signals failure to list the available queries. It derives from PackageException, so handlers for
 * that base also catch it.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando non si riescono ad elencare le queries disponibili.
    /// </summary>
    [Serializable]
    public class ListQueriesException : PackageException
    {
        /// <summary>
        /// Passes no message, so the text comes from the base parameterless constructor.
        /// </summary>
        public ListQueriesException()
        {
            
        }

        public ListQueriesException(string message)
            : base(message)
        {
        }

        public ListQueriesException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Used when the type is deserialized. No extra fields exist, so base data alone is
        /// restored.
        /// </summary>
        protected ListQueriesException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
