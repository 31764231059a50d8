/*
 * Exception type named for mixing fixed and unfixed columns in an index; it derives from
 * EADynTblGenericException and forwards message and inner exception.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAIndexFixUnfixedColumnMixNotAllowed : EADynTblGenericException
    {
        public EAIndexFixUnfixedColumnMixNotAllowed()
        {
        }

        public EAIndexFixUnfixedColumnMixNotAllowed(string message)
            : base(message)
        {
        }

        public EAIndexFixUnfixedColumnMixNotAllowed(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
