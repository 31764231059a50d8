/*
 * Exception type named for updating schema details; it derives from EADynTblGenericException and
 * forwards message and inner exception to the matching base constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAUpdateSchemaDetailsException : EADynTblGenericException
    {
        public EAUpdateSchemaDetailsException()
        {
        }

        public EAUpdateSchemaDetailsException(string message)
            : base(message)
        {
        }

        public EAUpdateSchemaDetailsException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
