/*
 * Translates EADataTypes to and from other forms: CLR Type objects, Int16 codes and database field
 * type names. ConvertToType and the two ConvertToAppType overloads are plain switches that keep no
 * state. DBFieldTypeName forwards to a delegate that the static constructor stores once. The Int16
 * codes 0 to 16 follow the order of DataTypeDefaultValues.EADataTypeArray, and -1 or any other
 * code reads as Undefined.
 */
using System;
using BelriVel.Framework.BaseTypes;
using System.Data.EADynamicTables.IMethodsInterfaces;
using EAGenericDBMethod;

namespace System.Data.EADynamicTables
{
    public class DataTypesConverter
    {
        /// <summary>
        /// Delegate that yields database field type names. It is set in the static constructor and
        /// shared by every call to DBFieldTypeName.
        /// </summary>
        static DBFieldTypeName dbFieldTypeName;
        /// <summary>
        /// Runs before the first use of the class, and wraps
        /// EAGenericDBMethod.DataTypeConverter.DBFieldTypeName in the delegate only while the field
        /// is still null.
        /// </summary>
        static DataTypesConverter()
        {
            if (dbFieldTypeName == null)
                dbFieldTypeName = new DBFieldTypeName(EAGenericDBMethod.DataTypeConverter.DBFieldTypeName);
        }

        /// <summary>
        /// Returns the CLR type that holds values of appType. Several app types share one type:
        /// String and Text map to string; Date, Time, DateTime and TimeStamp map to DateTime;
        /// Decimal, Money and Divisa map to decimal. Undefined and any unlisted value fall to
        /// object.
        /// </summary>
        public static Type ConvertToType(EADataTypes appType)
        {
            switch (appType)
            {
                case EADataTypes.Short : return(typeof( short   ));
                case EADataTypes.Int   : return(typeof( Int32   ));
                case EADataTypes.Long  : return(typeof( Int64   ));
                case EADataTypes.String: return(typeof( String));
                case EADataTypes.Guid  : return(typeof( Guid  ));
                case EADataTypes.Float : return(typeof( float  ));
                case EADataTypes.Double: return(typeof( double ));
                case EADataTypes.Decimal : return(typeof( decimal  ));
                case EADataTypes.Boolean : return(typeof( bool  ));
                case EADataTypes.Text    : return(typeof( string  ));
                case EADataTypes.Binary  : return(typeof( byte[]   ));
                case EADataTypes.Date    : return(typeof( DateTime  ));
                case EADataTypes.Time    : return(typeof( DateTime  ));
                case EADataTypes.DateTime: return(typeof( DateTime  ));
                case EADataTypes.Money   : return(typeof( decimal  ));
                case EADataTypes.Divisa  : return(typeof( decimal  ));
                case EADataTypes.TimeStamp: return(typeof( DateTime));
                default                  : return(typeof( object    ));
            }
            
        }

        /// <summary>
        /// Decodes a stored Int16 type code. Codes outside -1 to 16 give Undefined rather than
        /// throwing.
        /// </summary>
        public static EADataTypes ConvertToAppType(Int16 dataType)
        {
            switch (dataType)
            {
            case -1: return(EADataTypes.Undefined);
            case 0 : return(EADataTypes.Short);
            case 1 : return(EADataTypes.Int);
            case 2 : return(EADataTypes.Long);
            case 3 : return(EADataTypes.String);
            case 4 : return(EADataTypes.Guid);
            case 5 : return(EADataTypes.Float);
            case 6 : return(EADataTypes.Double);
            case 7 : return(EADataTypes.Decimal);
            case 8 : return(EADataTypes.Boolean);
            case 9 : return(EADataTypes.Text);
            case 10: return(EADataTypes.Binary);
            case 11: return(EADataTypes.Date);
            case 12: return(EADataTypes.Time);
            case 13: return(EADataTypes.DateTime);
            case 14: return(EADataTypes.Money);
            case 15: return(EADataTypes.Divisa);
            case 16: return(EADataTypes.TimeStamp);
            default: return(EADataTypes.Undefined);
            }
        }

        /// <summary>
        /// Infers an app type from the full name of a CLR type. Byte is widened to Int, and
        /// DateTime always maps to DateTime, never to Date, Time or TimeStamp. Decimal maps to
        /// Decimal, so Money and Divisa are never inferred. A null dataType throws
        /// NullReferenceException at ToString.
        /// </summary>
        public static EADataTypes ConvertToAppType(Type dataType, int maxLenght)
        {
            switch (dataType.ToString())
            {
            case "System.Int16" :   return(EADataTypes.Short);
            case "System.Int32" : 
            case "System.Byte"  :   return(EADataTypes.Int);
            case "System.Int64" :   return(EADataTypes.Long);
            case "System.String":   
                // A string becomes String only when maxLenght is 0 to 254. A length of 100 gives
                // String, while 255 or -1 (DataColumn.MaxLength's value for no limit) gives Text.
                if (maxLenght >= 0 && maxLenght < 255)
                    return(EADataTypes.String);
                else
                    return(EADataTypes.Text);
            case "System.Guid"  :   return(EADataTypes.Guid);
            case "System.Single":   return(EADataTypes.Float);
            case "System.Double":   return(EADataTypes.Double);
            case "System.Decimal":  return(EADataTypes.Decimal);
            case "System.Boolean":  return(EADataTypes.Boolean);
            case "System.Byte[]":   return(EADataTypes.Binary);
            case "System.DateTime": return(EADataTypes.DateTime);
            default:                return(EADataTypes.Undefined);
            }
        }


        /// <summary>
        /// Returns the database type name for appType by invoking the delegate set up in the static
        /// constructor.
        /// </summary>
        public static string DBFieldTypeName(EADataTypes appType)
        {
             return(dbFieldTypeName(appType));
           
        }
    }
}
