/*
 * Exception type named for a foreign-key source column id that is not found; it derives from
 * EADynTblGenericException and forwards message and inner exception.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFKSourceColumnIdNotFound : EADynTblGenericException
    {
        public EAFKSourceColumnIdNotFound()
        {
        }

        public EAFKSourceColumnIdNotFound(string message)
            : base(message)
        {
        }

        public EAFKSourceColumnIdNotFound(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
