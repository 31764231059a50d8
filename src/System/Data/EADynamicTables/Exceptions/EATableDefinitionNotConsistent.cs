/*
 * Exception subtype of EADynTblGenericException carrying no extra data; the constructors forward
 * message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EATableDefinitionNotConsistentException : EADynTblGenericException
    {
        public EATableDefinitionNotConsistentException() { }
        public EATableDefinitionNotConsistentException(string message) : base(message) { }
        public EATableDefinitionNotConsistentException(string message, Exception innerException) : base(message, innerException) { }
    }
}
