using System;
using System.Runtime.Serialization;

namespace BelriVel.Desktop.PackageInterface.Exceptions
{
    /// <summary>
    /// Eccezione lanciata quando non si riesce ad eseguire una query.
    /// </summary>
    [Serializable]
    public class QueryExecutionException : PackageException
    {
        public QueryExecutionException()
        {
        }

        public QueryExecutionException(string message) : base(message)
        {
        }

        public QueryExecutionException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected QueryExecutionException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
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

            info.AddValue("QueryDescription", QueryDescription);
            base.GetObjectData(info, context);
        }

        public string QueryDescription { get; set; }
    }
}
