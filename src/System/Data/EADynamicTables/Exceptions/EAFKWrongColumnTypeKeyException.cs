/*
 * Exception type named for a wrong key column type; it derives from EADynTblGenericException and
 * forwards message and inner exception to the matching base constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFKWrongColumnTypeKeyException : EADynTblGenericException
    {
        public EAFKWrongColumnTypeKeyException()
        {
        }

        public EAFKWrongColumnTypeKeyException(string message)
            : base(message)
        {
        }

        public EAFKWrongColumnTypeKeyException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
