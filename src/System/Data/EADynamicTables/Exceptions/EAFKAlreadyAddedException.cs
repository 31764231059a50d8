/*
 * Exception type named for a foreign key already added; it derives from EADynTblGenericException
 * and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFKAlreadyAddedException : EADynTblGenericException
    {
        public EAFKAlreadyAddedException()
        {
        }

        public EAFKAlreadyAddedException(string message)
            : base(message)
        {
        }

        public EAFKAlreadyAddedException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
