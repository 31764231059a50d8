/*
 * Exception type named for inserting the same column twice into an index; it derives from
 * EADynTblGenericException and forwards message and inner exception.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAIndexDoubleColumnInsertNotAllowed : EADynTblGenericException
    {
        public EAIndexDoubleColumnInsertNotAllowed()
        {
        }

        public EAIndexDoubleColumnInsertNotAllowed(string message)
            : base(message)
        {
        }

        public EAIndexDoubleColumnInsertNotAllowed(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
