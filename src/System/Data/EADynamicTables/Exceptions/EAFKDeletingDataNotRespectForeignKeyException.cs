/*
 * Exception type named for deleting data that does not respect a foreign key; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFKDeletingDataNotRespectForeignKeyException : EADynTblGenericException
    {
        public EAFKDeletingDataNotRespectForeignKeyException()
        {
        }

        public EAFKDeletingDataNotRespectForeignKeyException(string message)
            : base(message)
        {
        }

        public EAFKDeletingDataNotRespectForeignKeyException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
