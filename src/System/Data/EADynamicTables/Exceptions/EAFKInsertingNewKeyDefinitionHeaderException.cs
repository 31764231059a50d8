/*
 * Exception type named for inserting a new key definition header; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFKInsertingNewKeyDefinitionHeaderException : EADynTblGenericException
    {
        public  EAFKInsertingNewKeyDefinitionHeaderException()
        {
        }

        public EAFKInsertingNewKeyDefinitionHeaderException(string message)
            : base(message)
        {
        }

        public EAFKInsertingNewKeyDefinitionHeaderException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
