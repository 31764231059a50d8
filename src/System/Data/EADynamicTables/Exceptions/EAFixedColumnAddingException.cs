/*
 * Exception type named for adding a fixed column; it derives from EADynTblGenericException and
 * forwards message and inner exception to the matching base constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFixedColumnAddingException : EADynTblGenericException
    {
        public EAFixedColumnAddingException()
        {
        }

        public EAFixedColumnAddingException(string message)
            : base(message)
        {
        }

        public EAFixedColumnAddingException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
