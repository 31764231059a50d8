/*
 * Distinct exception type derived from EADynTblGenericException; each constructor only passes
 * message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EADeleteTableRowNotAvailable : EADynTblGenericException
    {
        public EADeleteTableRowNotAvailable() { }
        public EADeleteTableRowNotAvailable(string message) : base(message) { }
        public EADeleteTableRowNotAvailable(string message, Exception innerException) : base(message, innerException) { }
    }
}
