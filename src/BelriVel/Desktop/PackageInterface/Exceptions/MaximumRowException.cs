/*
 * Signals an execution stopped for returning too many rows. It derives from
 * QueryExecutionException, so a handler for that type also catches it. QueryResultNumber travels
 * through serialization via GetObjectData and the protected constructor.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando un'esecuzione viene interrotta perchè ha superato il numero massinmo di righe da visualizzare.
    /// </summary>
    [Serializable]
    public class MaximumRowException : QueryExecutionException
    {
        /// <summary>
        /// Supplies the fixed message "Query retrieves too many rows" when no text is given.
        /// </summary>
        public MaximumRowException()
            : base("Query retrieves too many rows")
        {
        }

        public MaximumRowException(string message) : base(message)
        {
        }

        public MaximumRowException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected MaximumRowException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // GetInt32 throws SerializationException if "QueryResultNumber" was not written, so
            // this key must match GetObjectData.
            QueryResultNumber = info.GetInt32("QueryResultNumber");
        }

        /// <summary>
        /// Stays 0 unless the thrower sets it, since no constructor assigns it.
        /// </summary>
        public int QueryResultNumber { get; set; }

        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Writes the row count before the base data, under the same key the deserialization
            // constructor reads.
            info.AddValue("QueryResultNumber", QueryResultNumber);
            base.GetObjectData(info, context);
        }
    }
}
