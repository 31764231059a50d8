/*
 * Carries QueryDescription alongside the base exception data. GetObjectData writes it and the
 * protected constructor reads it back under the same key.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando non viene etichiesta nessuna query.
    /// </summary>
    [Serializable]
    public class StartResultEditingException : PackageException
    {
        public StartResultEditingException()
        {
        }

        public StartResultEditingException(string message) : base(message)
        {
        }

        public StartResultEditingException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected StartResultEditingException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // Must match the key written by GetObjectData. SerializationInfo throws if
            // "QueryDescription" is absent.
            QueryDescription = info.GetString("QueryDescription");
        }

        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Adds the description before the base data. A null value round-trips as null.
            info.AddValue("QueryDescription", QueryDescription);
            base.GetObjectData(info, context);
        }

        public string QueryDescription { get; set; }
    }
}
