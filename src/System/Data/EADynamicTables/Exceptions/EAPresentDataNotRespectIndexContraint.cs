/*
 * Exception type named for existing data that breaks an index constraint; it derives from
 * EADynTblGenericException and forwards message and inner exception to the base.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAPresentDataNotRespectIndexContraint : EADynTblGenericException
    {
        public EAPresentDataNotRespectIndexContraint()
        {
        }

        public EAPresentDataNotRespectIndexContraint(string message)
            : base(message)
        {
        }

        public EAPresentDataNotRespectIndexContraint(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
