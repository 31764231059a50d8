/*
 * Exception type named for a table schemas list that is not found; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EATblSchemasListNotFoundedException : EADynTblGenericException
    {
        public EATblSchemasListNotFoundedException()
        {
        }

        public EATblSchemasListNotFoundedException(string message)
            : base(message)
        {
        }

        public EATblSchemasListNotFoundedException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
