using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando la query richiesta non viene trovata.
    /// </summary>
    [Serializable]
    public class QueryNotFoundException : PackageException
    {
        public QueryNotFoundException()
        {
        }

        public QueryNotFoundException(string message) : base(message)
        {
        }

        public QueryNotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected QueryNotFoundException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }
}
