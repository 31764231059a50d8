/*
 * Signals failure to list the available contexts. It derives from PackageException, so handlers
 * for that base also catch it.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando non si riescono ad elencare i contesti disponibili.
    /// </summary>
    [Serializable]
    public class ListContextsException : PackageException
    {
        /// <summary>
        /// Passes no message, so the text comes from the base parameterless constructor.
        /// </summary>
        public ListContextsException()
        {
            
        }

        public ListContextsException(string message)
            : base(message)
        {
        }

        public ListContextsException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Used when the type is deserialized. No extra fields exist, so base data alone is
        /// restored.
        /// </summary>
        protected ListContextsException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
