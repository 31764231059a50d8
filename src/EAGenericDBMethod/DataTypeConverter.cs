/*
 * Maps each application data type to the name of the storage column that holds its value, and
 * several types share one column.
 */
using System;
using System.Data.EADynamicTables;

namespace EAGenericDBMethod
{
    public class DataTypeConverter
    {
        public static string DBFieldTypeName(EADataTypes appType)
        {
            switch (appType)
            {
                case EADataTypes.Short: return "SHORTVAL";
                case EADataTypes.Int: return "INTVAL";
                // Long shares the INTVAL column with Int, so both types read and write the same
                // field.
                case EADataTypes.Long: return "INTVAL";
                case EADataTypes.String: return "CHARVAL";
                case EADataTypes.Guid: return "GUIDVAL";
                case EADataTypes.Float: return "FLOATVAL";
                case EADataTypes.Double: return "DOUBLEVAL";
                case EADataTypes.Decimal: return "DECVAL";
                case EADataTypes.Boolean: return "BOOLVAL";
                case EADataTypes.Text: return "TEXTVAL";
                case EADataTypes.Binary: return "BINVAL";
                // Date, Time and DateTime all map to DATETIMEVAL, so this mapping does not keep
                // them apart.
                case EADataTypes.Date: return "DATETIMEVAL";
                case EADataTypes.Time: return "DATETIMEVAL";
                case EADataTypes.DateTime: return "DATETIMEVAL";
                case EADataTypes.Money: return "DECVAL";
                case EADataTypes.Divisa: return "DECVAL";
                case EADataTypes.TimeStamp: return "TIMESTAMPVAL";
                // Any enum value not listed here yields an empty string instead of throwing, so
                // callers must test for it.
                default: return "";
            }
        }
    }
}
