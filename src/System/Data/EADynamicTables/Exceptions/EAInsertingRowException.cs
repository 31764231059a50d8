/*
 * Adds a catchable subtype of EADynTblGenericException; each constructor hands its arguments
 * straight to the base class.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAInsertingRowException : EADynTblGenericException
    {
        public EAInsertingRowException() { }
        public EAInsertingRowException(string message) : base(message) { }
        public EAInsertingRowException(string message, Exception innerException) : base(message, innerException) { }
    }
}
