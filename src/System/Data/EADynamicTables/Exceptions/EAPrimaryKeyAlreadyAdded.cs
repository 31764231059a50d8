/*
 * Exception type named for a primary key already added; it derives from EADynTblGenericException
 * and forwards message and inner exception to the matching base constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAPrimaryKeyAlreadyAdded : EADynTblGenericException
    {
        public EAPrimaryKeyAlreadyAdded()
        {
        }

        public EAPrimaryKeyAlreadyAdded(string message)
            : base(message)
        {
        }

        public EAPrimaryKeyAlreadyAdded(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
