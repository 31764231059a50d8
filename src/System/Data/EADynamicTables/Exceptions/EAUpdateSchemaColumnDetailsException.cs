/*
 * Exception type named for updating schema column details; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAUpdateSchemaColumnDetailsException : EADynTblGenericException
    {
        public EAUpdateSchemaColumnDetailsException()
        {
        }

        public EAUpdateSchemaColumnDetailsException(string message)
            : base(message)
        {
        }

        public EAUpdateSchemaColumnDetailsException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
