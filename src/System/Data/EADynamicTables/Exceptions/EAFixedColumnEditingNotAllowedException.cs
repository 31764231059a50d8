/*
 * Exception type named for editing a fixed column when that is not allowed; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFixedColumnEditingNotAllowedException : EADynTblGenericException
    {
        public EAFixedColumnEditingNotAllowedException()
        {
        }

        public EAFixedColumnEditingNotAllowedException(string message)
            : base(message)
        {
        }

        public EAFixedColumnEditingNotAllowedException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
