using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando il comando richiesto non viene trovato.
    /// </summary>
    [Serializable]
    public class CommandNotFoundException : PackageException
    {
        public CommandNotFoundException()
        {
        }

        public CommandNotFoundException(string message) : base(message)
        {
        }

        public CommandNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected CommandNotFoundException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
