/*
 * Exception type named for a column that is not found; it derives from EADynTblGenericException
 * and forwards message and inner exception to it.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAColumnNotFoundException : EADynTblGenericException
    {
        public EAColumnNotFoundException()
        {
        }

        public EAColumnNotFoundException(string message)
            : base(message)
        {
        }

        public EAColumnNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
