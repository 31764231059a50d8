/*
 * Exception type named for primary-index columns that must not allow null values; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAPrimaryIndexColumnsMustNotAllowNullValue : EADynTblGenericException
    {
        public EAPrimaryIndexColumnsMustNotAllowNullValue()
        {
        }

        public EAPrimaryIndexColumnsMustNotAllowNullValue(string message)
            : base(message)
        {
        }

        public EAPrimaryIndexColumnsMustNotAllowNullValue(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
