/*
 * Derives from EADynTblGenericException without adding members, so it only gives this case its own
 * type for catch blocks.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAUpdateTableDataNotAvailable : EADynTblGenericException
    {
        public EAUpdateTableDataNotAvailable() { }
        public EAUpdateTableDataNotAvailable(string message) : base(message) { }
        public EAUpdateTableDataNotAvailable(string message, Exception innerException) : base(message, innerException) { }
    }
}
