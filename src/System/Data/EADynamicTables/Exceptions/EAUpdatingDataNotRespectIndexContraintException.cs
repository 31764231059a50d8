/*
 * Exception type named for updating data that breaks an index constraint; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAUpdatingDataNotRespectIndexContraintException : EADynTblGenericException
    {
        public EAUpdatingDataNotRespectIndexContraintException()
        {
        }

        public EAUpdatingDataNotRespectIndexContraintException(string message)
            : base(message)
        {
        }

        public EAUpdatingDataNotRespectIndexContraintException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
