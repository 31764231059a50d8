/*
 * Exception type named for removing a fixed column when that is not allowed; it derives from
 * EADynTblGenericException and forwards message and inner exception.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFixedColumnRemoveNotAllowedException : EADynTblGenericException
    {
        public EAFixedColumnRemoveNotAllowedException()
        {
        }

        public EAFixedColumnRemoveNotAllowedException(string message)
            : base(message)
        {
        }

        public EAFixedColumnRemoveNotAllowedException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
