/*
 * Exception type named for inserting a duplicate index name; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAInsertDoubleIndexNameNotAllowed : EADynTblGenericException
    {
        public EAInsertDoubleIndexNameNotAllowed()
        {
        }

        public EAInsertDoubleIndexNameNotAllowed(string message)
            : base(message)
        {
        }

        public EAInsertDoubleIndexNameNotAllowed(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
