/*
 * Exception type named for a schema that is not present; it derives from EADynTblGenericException
 * and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EADSchemaNotPresentException : EADynTblGenericException
    {
        public EADSchemaNotPresentException()
        {
        }

        public EADSchemaNotPresentException(string message)
            : base(message)
        {
        }

        public EADSchemaNotPresentException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
