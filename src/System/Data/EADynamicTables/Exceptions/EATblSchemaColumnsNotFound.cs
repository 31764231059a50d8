/*
 * Exception type named for table schema columns that are not found; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EATblSchemaColumnsNotFound : EADynTblGenericException
    {
        public EATblSchemaColumnsNotFound()
        {
        }

        public EATblSchemaColumnsNotFound(string message)
            : base(message)
        {
        }

        public EATblSchemaColumnsNotFound(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
