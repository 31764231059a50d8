/*
 * Exception type named for loading a table schema's foreign keys; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EATblSchemaForeignKeyLoadingException : EADynTblGenericException
    {
        public EATblSchemaForeignKeyLoadingException()
        {
        }

        public EATblSchemaForeignKeyLoadingException(string message)
            : base(message)
        {
        }

        public EATblSchemaForeignKeyLoadingException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
