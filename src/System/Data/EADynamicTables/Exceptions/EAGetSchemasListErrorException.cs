/*
 * Exception type named for an error while getting the schemas list; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAGetSchemasListErrorException : EADynTblGenericException
    {
        public EAGetSchemasListErrorException()
        {
        }

        public EAGetSchemasListErrorException(string message)
            : base(message)
        {
        }

        public EAGetSchemasListErrorException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
