/*
 * Exception type named for a table schema that is not found; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EATblSchemaNotFoundException : EADynTblGenericException
    {
        public EATblSchemaNotFoundException()
        {
        }

        public EATblSchemaNotFoundException(string message)
            : base(message)
        {
        }

        public EATblSchemaNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
