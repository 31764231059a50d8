/*
 * Exception type named for a column-id search that finds more than one column; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAMoreThanOneColumnFoundedColIdSearchException : EADynTblGenericException
    {
        public EAMoreThanOneColumnFoundedColIdSearchException()
        {
        }

        public EAMoreThanOneColumnFoundedColIdSearchException(string message)
            : base(message)
        {
        }

        public EAMoreThanOneColumnFoundedColIdSearchException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
