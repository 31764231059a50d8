/*
 * Exception type named for extracting a table schema's indexes; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EATblSchemaIndexesExtractingException : EADynTblGenericException
    {
        public EATblSchemaIndexesExtractingException()
        {
        }

        public EATblSchemaIndexesExtractingException(string message)
            : base(message)
        {
        }

        public EATblSchemaIndexesExtractingException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
