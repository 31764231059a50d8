/*
 * Maps each EADataTypes value to three things: a default value, a marker for a missing database
 * value, and fixed lists of type values. DefaultValues picks a seed in a switch and, for most
 * types, passes it through Convert.ChangeType to the CLR type that
 * DataTypesConverter.ConvertToType assigns. DBNullValues returns the Null members of the BelriVel
 * BaseTypes wrappers, or DBNull.Value, and converts nothing. The three list builders build a new
 * collection on each call, so a caller may change the result without affecting later calls.
 */
using System;
using System.Collections.Generic;

namespace System.Data.EADynamicTables
{
    public class DataTypeDefaultValues
    {
        /// <summary>
        /// Returns a zero-like default for appType. Money and Divisa return a boxed decimal zero at
        /// once and skip the final conversion; every other case falls through to
        /// Convert.ChangeType. Date, Time and DateTime all seed 1 January 1900 at midnight, while
        /// TimeStamp seeds the current local time, so two TimeStamp calls give different values.
        /// </summary>
        public static object DefaultValues(EADataTypes appType)
        {
            object retval = null;
            switch (appType)
            {
            case EADataTypes.Short:
                retval = default(short);
                break;
            case EADataTypes.Int:
                retval = default(int);
                break;
            case EADataTypes.Long:
                retval = default(long);
                break;
            case EADataTypes.String:
                retval = "";
                break;
            case EADataTypes.Guid:
                // The Guid seed is a BelriVel AlrilixGuid, not a System.Guid; the conversion below
                // is what turns it into the target type.
                retval = BelriVel.Framework.BaseTypes.AlrilixGuid.Empty();
                break;
            case EADataTypes.Float:
                retval = default(float);
                break;
            case EADataTypes.Double:
                retval = default(double);
                break;
            case EADataTypes.Decimal:
                retval = default(decimal);
                break;
            case EADataTypes.Boolean:
                retval = default(bool);
                break;
            case EADataTypes.Text:
                retval = "";
                break;
            case EADataTypes.Binary:
                retval = null;
                break;
            case EADataTypes.Date:
                // Date, Time and DateTime share this seed, and ConvertToType gives DateTime for
                // all three, so they return equal values.
                retval = new DateTime(1900, 1, 1);
                break;
            case EADataTypes.Time:
                retval = new DateTime(1900, 1, 1);
                break;
            case EADataTypes.DateTime:
                retval = new DateTime(1900, 1, 1);
                break;
            case EADataTypes.Money:
                return default(decimal);
            case EADataTypes.Divisa:
                return default(decimal);
            case EADataTypes.TimeStamp:
                retval = DateTime.Now;
                break;
            default:
                retval = null;
                break;
            }
            // Convert.ChangeType returns null when the seed is null and the target is a reference
            // type, as with Binary (byte[]) and the default branch (object). Example: Int seeds a
            // boxed 0, the target is Int32, and 0 comes back unchanged.
            return( Convert.ChangeType( retval, DataTypesConverter.ConvertToType(appType)));
        }

        /// <summary>
        /// Returns the value stored for a missing value of appType. Integer, Guid, Boolean, date
        /// and currency cases use the Null member of a BaseTypes wrapper, and Float and Double both
        /// take the decimal wrapper's Null. String, Binary, TimeStamp and unknown values give
        /// DBNull.Value, while Text gives an empty string.
        /// </summary>
        internal static object DBNullValues(EADataTypes appType)
        {
            object retval = DBNull.Value;
            switch (appType)
            {
            case EADataTypes.Short:
                retval = BelriVel.Framework.BaseTypes.AlrilixShort.Null;
                break;
            case EADataTypes.Int:
                retval = BelriVel.Framework.BaseTypes.AlrilixInt.Null;
                break;
            case EADataTypes.Long:
                retval = BelriVel.Framework.BaseTypes.AlrilixLong.Null;
                break;
            case EADataTypes.String:
                retval = DBNull.Value;
                break;
            case EADataTypes.Guid:
                retval = BelriVel.Framework.BaseTypes.AlrilixGuid.Null;
                break;
            case EADataTypes.Float:
                retval = BelriVel.Framework.BaseTypes.AlrilixDecimal.Null;
                break;
            case EADataTypes.Double:
                retval = BelriVel.Framework.BaseTypes.AlrilixDecimal.Null;
                break;
            case EADataTypes.Decimal:
                retval = BelriVel.Framework.BaseTypes.AlrilixDecimal.Null;
                break;
            case EADataTypes.Boolean:
                retval = BelriVel.Framework.BaseTypes.AlrilixBool.Null;
                break;
            case EADataTypes.Text:
                retval = "";
                break;
            case EADataTypes.Binary:
                retval = DBNull.Value;
                break;
            case EADataTypes.Date:
                retval = BelriVel.Framework.BaseTypes.AlrilixDateTime.Null;
                break;
            case EADataTypes.Time:
                retval = BelriVel.Framework.BaseTypes.AlrilixDateTime.Null;
                break;
            case EADataTypes.DateTime:
                retval = BelriVel.Framework.BaseTypes.AlrilixDateTime.Null;
                break;
            case EADataTypes.Money:
                retval = BelriVel.Framework.BaseTypes.AlrilixMoney.Null;
                break;
            case EADataTypes.Divisa:
                retval = BelriVel.Framework.BaseTypes.AlrilixDivisa.Null;
                break;
            case EADataTypes.TimeStamp:
                retval = DBNull.Value;
                break;
            default:
                retval = DBNull.Value;
                break;
            }
            return (retval);
        }

        /// <summary>
        /// Returns the short list of seven types: Short, Int, Long, String, Guid, Decimal and Date,
        /// in that order.
        /// </summary>
        public static List<EADataTypes> EAReducedDataTypeEnumeration()
        {
            // The capacity of 17 equals the length of EADataTypeArray, but only seven entries are
            // added.
            List<EADataTypes> retval = new List<EADataTypes>(17);
            retval.Add((EADataTypes)EADataTypes.Short);
            retval.Add((EADataTypes)EADataTypes.Int);
            retval.Add((EADataTypes)EADataTypes.Long);
            retval.Add((EADataTypes)EADataTypes.String);
            retval.Add((EADataTypes)EADataTypes.Guid);
            retval.Add((EADataTypes)EADataTypes.Decimal);
            retval.Add((EADataTypes)EADataTypes.Date);
            return(retval);
        }

        /// <summary>
        /// Returns thirteen types: every entry of EADataTypeArray except Binary, Money, Divisa and
        /// TimeStamp, in the same relative order.
        /// </summary>
        public static List<EADataTypes> EADataTypeEnumeration()
        {
            List<EADataTypes> retval = new List<EADataTypes>(17);
            retval.Add((EADataTypes)EADataTypes.Short);
            retval.Add((EADataTypes)EADataTypes.Int);
            retval.Add((EADataTypes)EADataTypes.Long);
            retval.Add((EADataTypes)EADataTypes.String);
            retval.Add((EADataTypes)EADataTypes.Guid);
            retval.Add((EADataTypes)EADataTypes.Float);
            retval.Add((EADataTypes)EADataTypes.Double);
            retval.Add((EADataTypes)EADataTypes.Decimal);
            retval.Add((EADataTypes)EADataTypes.Boolean);
            retval.Add((EADataTypes)EADataTypes.Text);
            retval.Add((EADataTypes)EADataTypes.Date);
            retval.Add((EADataTypes)EADataTypes.Time);
            retval.Add((EADataTypes)EADataTypes.DateTime);
            return(retval);
       
        }

        /// <summary>
        /// Returns all seventeen types in the order of the codes 0 to 16 read by
        /// DataTypesConverter.ConvertToAppType(Int16). So retval[i] equals
        /// ConvertToAppType((short)i) for each i in that range; for example, index 10 and code 10
        /// are both Binary. Undefined is not included.
        /// </summary>
        public static EADataTypes[] EADataTypeArray()
        {
            EADataTypes[] retval = new EADataTypes[17];
            retval[0] =  EADataTypes.Short;
            retval[1] =  EADataTypes.Int;
            retval[2] =  EADataTypes.Long;
            retval[3] =  EADataTypes.String;
            retval[4] =  EADataTypes.Guid;
            retval[5] =  EADataTypes.Float;
            retval[6] =  EADataTypes.Double;
            retval[7] =  EADataTypes.Decimal;
            retval[8] =  EADataTypes.Boolean;
            retval[9] =  EADataTypes.Text;
            retval[10] = EADataTypes.Binary;
            retval[11] = EADataTypes.Date;
            retval[12] = EADataTypes.Time;
            retval[13] = EADataTypes.DateTime;
            retval[14] = EADataTypes.Money;
            retval[15] = EADataTypes.Divisa;
            retval[16] = EADataTypes.TimeStamp;
            return (retval);
        }
    }
}
