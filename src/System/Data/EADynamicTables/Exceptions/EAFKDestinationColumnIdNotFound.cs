/*
 * Exception type named for a foreign-key destination column id that is not found; it derives from
 * EADynTblGenericException and forwards message and inner exception.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFKDestinationColumnIdNotFound : EADynTblGenericException
    {
        public EAFKDestinationColumnIdNotFound()
        {
        }

        public EAFKDestinationColumnIdNotFound(string message)
            : base(message)
        {
        }

        public EAFKDestinationColumnIdNotFound(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
