/*
 * Exception type named for deleting an index; it derives from EADynTblGenericException and
 * forwards message and inner exception to the base constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EADeletingIndexException : EADynTblGenericException
    {
        public EADeletingIndexException()
        {
        }

        public EADeletingIndexException(string message)
            : base(message)
        {
        }

        public EADeletingIndexException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
