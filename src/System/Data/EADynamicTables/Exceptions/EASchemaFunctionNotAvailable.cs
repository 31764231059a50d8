/*
 * Exception type named for a schema function that is not available; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EASchemaFunctionNotAvailable : EADynTblGenericException
    {
        public EASchemaFunctionNotAvailable()
        {
        }

        public EASchemaFunctionNotAvailable(string message)
            : base(message)
        {
        }

        public EASchemaFunctionNotAvailable(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
