/*
 * Decodes a stored table type into EADataTypes' sibling enum EAdTableType, from either an Int16
 * code or its name. Codes 0, 1 and 2 give VTABLE, DIRECT_CONNECTION and STORED_PROCEDURE; -1 and
 * anything unrecognised give UNDEFINED.
 */
using System;

namespace System.Data.EADynamicTables
{
    public class TableTypeConverter 
    {
        public static EAdTableType Convert(Int16 valore)
        {
            switch (valore)
            {
            case 0 : return(EAdTableType.VTABLE);
            case 1 : return(EAdTableType.DIRECT_CONNECTION);
            case 2 : return(EAdTableType.STORED_PROCEDURE);
            case -1: return(EAdTableType.UNDEFINED);
            default: return(EAdTableType.UNDEFINED);
            }
        }
        /// <summary>
        /// Name matching is exact and case-sensitive, so "vtable" gives UNDEFINED; a null string
        /// also falls to the default and gives UNDEFINED.
        /// </summary>
        public static EAdTableType Convert(string valore)
        {
            switch (valore)
            {
            case "UNDEFINED"        : return(EAdTableType.UNDEFINED);
            case "DIRECT_CONNECTION": return(EAdTableType.DIRECT_CONNECTION);
            case "VTABLE"           : return(EAdTableType.VTABLE);
            case "STORED_PROCEDURE" : return(EAdTableType.STORED_PROCEDURE);
            default: return(EAdTableType.UNDEFINED);
            }
        }

    }
}
