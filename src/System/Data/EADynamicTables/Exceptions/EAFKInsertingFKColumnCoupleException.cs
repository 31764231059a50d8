/*
 * Exception type named for inserting a foreign-key column couple; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFKInsertingFKColumnCoupleException : EADynTblGenericException
    {
        public EAFKInsertingFKColumnCoupleException()
        {
        }

        public EAFKInsertingFKColumnCoupleException(string message)
            : base(message)
        {
        }

        public EAFKInsertingFKColumnCoupleException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
