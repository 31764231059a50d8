/*
 * Exception type named for removing an old foreign-key definition; it derives from
 * EADynTblGenericException and forwards message and inner exception to the matching base
 * constructors.
 */
using System;

namespace System.Data.EADynamicTables.Exceptions
{
    public class EAFKRemovingOldFKeyDefinitionException : EADynTblGenericException
    {
        public EAFKRemovingOldFKeyDefinitionException()
        {
        }

        public EAFKRemovingOldFKeyDefinitionException(string message)
            : base(message)
        {
        }

        public EAFKRemovingOldFKeyDefinitionException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
