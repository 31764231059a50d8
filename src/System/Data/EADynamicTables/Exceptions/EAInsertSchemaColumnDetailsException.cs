/*
 * Exception type named for inserting schema column details; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAInsertSchemaColumnDetailsException : EADynTblGenericException
    {
        public EAInsertSchemaColumnDetailsException()
        {
        }

        public EAInsertSchemaColumnDetailsException(string message)
            : base(message)
        {
        }

        public EAInsertSchemaColumnDetailsException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
