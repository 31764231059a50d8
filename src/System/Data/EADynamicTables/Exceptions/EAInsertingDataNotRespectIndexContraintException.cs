/*
 * Exception type named for inserting data that breaks an index constraint; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAInsertingDataNotRespectIndexContraintException : EADynTblGenericException
    {
        public EAInsertingDataNotRespectIndexContraintException()
        {
        }

        public EAInsertingDataNotRespectIndexContraintException(string message)
            : base(message)
        {
        }

        public EAInsertingDataNotRespectIndexContraintException(string message, Exception innerException)
            : base( message, innerException)
        {

        }
    }
}
