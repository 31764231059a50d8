/*
 * Exception type named for deleting a foreign key; it derives from EADynTblGenericException and
 * forwards message and inner exception to the matching base constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFKDeleteingForeignKeyException : EADynTblGenericException
    {
        public EAFKDeleteingForeignKeyException()
        {
        }

        public EAFKDeleteingForeignKeyException(string message)
            : base(message)
        {
        }

        public EAFKDeleteingForeignKeyException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
