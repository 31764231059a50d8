/*
 * Exception type named for a foreign-key column couple already inserted; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFKColumnsCoupleAlreadyInserted : EADynTblGenericException
    {
        public EAFKColumnsCoupleAlreadyInserted()
        {
        }

        public EAFKColumnsCoupleAlreadyInserted(string message)
            : base(message)
        {
        }

        public EAFKColumnsCoupleAlreadyInserted(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
