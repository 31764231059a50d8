/*
 * Decodes a stored Int16 foreign-key type: 0 is an internal relation, while 1 and every other
 * value read as an external relation.
 */
using System;

namespace System.Data.EADynamicTables
{
    public class EAFKeyTypeConverter
    {
        public EAFKeyType ConvertKeyType(Int16 typevalue)
        {
            switch (typevalue)
            {
                case (short)0: return (EAFKeyType.INTERNAL_RELATION);
                case (short)1: return (EAFKeyType.EXTERNAL_RELATION);
                default: return (EAFKeyType.EXTERNAL_RELATION);
                
            }
        }    
    }
}
