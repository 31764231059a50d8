/*
 * Exception type named for inserting schema details; it derives from EADynTblGenericException and
 * forwards message and inner exception to the matching base constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAInsertSchemaDetailsException : EADynTblGenericException
    {
        public EAInsertSchemaDetailsException()
        {
        }

        public EAInsertSchemaDetailsException(string message)
            : base(message)
        {
        }

        public EAInsertSchemaDetailsException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
