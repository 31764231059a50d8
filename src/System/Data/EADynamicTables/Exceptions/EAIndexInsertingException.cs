/*
 * Exception type named for inserting an index; it derives from EADynTblGenericException and
 * forwards message and inner exception to the matching base constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAIndexInsertingException : EADynTblGenericException
    {
        public EAIndexInsertingException()
        {
        }

        public EAIndexInsertingException(string message)
            : base(message)
        {
        }

        public EAIndexInsertingException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
