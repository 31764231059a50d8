/*
 * Signals failure to list the available commands. It derives from PackageException, so handlers
 * for that base also catch it.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando non si riescono ad elencare i comandi disponibili.
    /// </summary>
    [Serializable]
    public class ListCommandsException : PackageException
    {
        /// <summary>
        /// Passes no message, so the text comes from the base parameterless constructor.
        /// </summary>
        public ListCommandsException()
        {
            
        }

        public ListCommandsException(string message)
            : base(message)
        {
        }

        public ListCommandsException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Used when the type is deserialized. No extra fields exist, so base data alone is
        /// restored.
        /// </summary>
        protected ListCommandsException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
