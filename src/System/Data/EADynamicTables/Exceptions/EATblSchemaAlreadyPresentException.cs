/*
 * Exception type named for a table schema that is already present; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EATblSchemaAlreadyPresentException : EADynTblGenericException
    {
        public EATblSchemaAlreadyPresentException()
        {
        }

        public EATblSchemaAlreadyPresentException(string message)
            : base(message)
        {
        }

        public EATblSchemaAlreadyPresentException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
