/*
 * Exception type named for indexed columns that cannot be removed; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAIndexedColumnsCouldnBeRemovedException : EADynTblGenericException
    {
        public EAIndexedColumnsCouldnBeRemovedException()
        {
        }

        public EAIndexedColumnsCouldnBeRemovedException(string message)
            : base(message)
        {
        }

        public EAIndexedColumnsCouldnBeRemovedException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
