/*
 * Exception type named for a default schema that cannot be removed; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EADDefaultSchemaCouldNotBeRemovedException : EADynTblGenericException
    {
        public EADDefaultSchemaCouldNotBeRemovedException()
        {
        }

        public EADDefaultSchemaCouldNotBeRemovedException(string message)
            : base(message)
        {
        }

        public EADDefaultSchemaCouldNotBeRemovedException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
