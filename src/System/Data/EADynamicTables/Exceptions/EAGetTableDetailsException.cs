/*
 * Separate exception type under EADynTblGenericException, so callers can catch it alone; the
 * constructors just forward to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAGetTableDetailsException : EADynTblGenericException
    {
        public EAGetTableDetailsException() { }
        public EAGetTableDetailsException(string message) : base(message) { }
        public EAGetTableDetailsException(string message, Exception innerException) : base(message, innerException) { }
    }
}
