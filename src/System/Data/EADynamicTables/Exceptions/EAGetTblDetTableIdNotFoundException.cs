/*
 * Exception subtype of EADynTblGenericException with no extra state, and its three constructors
 * only forward message and inner exception.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAGetTblDetTableIdNotFoundException : EADynTblGenericException
    {
        public EAGetTblDetTableIdNotFoundException() { }
        public EAGetTblDetTableIdNotFoundException(string message) : base(message) { }
        public EAGetTblDetTableIdNotFoundException(string message, Exception innerException) : base(message, innerException) { }
    }
}
