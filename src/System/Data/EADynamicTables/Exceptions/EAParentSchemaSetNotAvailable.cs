/*
 * Exception type named for a parent schema set that is not available; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAParentSchemaSetNotAvailable : EADynTblGenericException
    {
        public EAParentSchemaSetNotAvailable()
        {
        }

        public EAParentSchemaSetNotAvailable(string message)
            : base(message)
        {
        }

        public EAParentSchemaSetNotAvailable(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
