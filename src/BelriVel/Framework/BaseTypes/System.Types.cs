/*
 * Holds shared type-handling definitions and an interval code type. AlrilixDefinitions.GetNull
 * maps an AlrilixDbTypes value to the static Null instance of the matching type, and returns a
 * plain null for any member it does not list. AlrilixIntervalType wraps a code string whose
 * absence marks null, and orders codes ignoring case, with null values before any code.
 */
using System;

namespace BelriVel.Framework.BaseTypes
{
    // DEFINIZIONI VALIDE PER TUTTE LE CLASSI DI GESTIONE DEI TIPI (poi godono della definizione del proprio namespace)
    public class AlrilixDefinitions
    {
        /// <summary>
        /// Questo valore verrà decodificato come un "null" da tutti i displayValues di qualsiasi
        /// tipo
        /// </summary>
        // non agisce come una costante per cui può essere cambiato

        public static readonly string NullDisplayValue = string.Empty;

        // Valore di comparazione per l'xml
        public static string AlrilixTypesNameSpace = "http://Belrivel.example/framework/basetypes/types.org/";

        /// <summary>
        /// The sentinel comes back typed as object, so callers cast it to the type the matching
        /// case names.
        /// </summary>
        public static object GetNull(AlrilixDbTypes internalType)
        {
            switch(internalType)
            {
                case AlrilixDbTypes.AlrilixBool:
                    return AlrilixBool.Null;
                case AlrilixDbTypes.AlrilixDate:
                    return AlrilixDate.Null;
                case AlrilixDbTypes.AlrilixDateTime:
                    return AlrilixDateTime.Null;
                case AlrilixDbTypes.AlrilixDecimal:
                    return AlrilixDecimal.Null;
                case AlrilixDbTypes.AlrilixGuid:
                    return AlrilixGuid.Null;
                case AlrilixDbTypes.AlrilixInt:
                    return AlrilixInt.Null;
                case AlrilixDbTypes.AlrilixInterval:
                    return AlrilixInterval.Null;
                case AlrilixDbTypes.AlrilixLong:
                    return AlrilixLong.Null;
                case AlrilixDbTypes.AlrilixMoney:
                    return AlrilixMoney.Null;
                case AlrilixDbTypes.AlrilixQuantity:
                    return AlrilixQuantity.Null;
                case AlrilixDbTypes.AlrilixShort:
                    return AlrilixShort.Null;
                case AlrilixDbTypes.AlrilixTime:
                    return AlrilixTime.Null;
                case AlrilixDbTypes.AlrilixUnit:
                    return AlrilixUnit.Null;
                case AlrilixDbTypes.AlrilixDivisa:
                    return AlrilixDivisa.Null;
                default:
                    return null;
            }
        }
    }

    public class AlrilixIntervalType
    {
        /// <summary>
        /// Null when built from DBNull or from a null string; IsNull tests only this field.
        /// </summary>
        private string intervalCode;
        // constructors
        public AlrilixIntervalType(DBNull value)
        {
        }
        public AlrilixIntervalType(string value)
        {
            intervalCode = value;
        }

        /// <summary>
        /// The DBNull constructor leaves intervalCode unset, so this shared instance reports
        /// IsNull.
        /// </summary>
        public static readonly AlrilixIntervalType Null = new AlrilixIntervalType(DBNull.Value);

        public bool IsNull
        {
            get { return intervalCode == null; }
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            int ret;
            if(obj is AlrilixIntervalType)
            {
                AlrilixIntervalType other = (AlrilixIntervalType)obj;
                // When both hold codes they compare upper-cased, so "abc" against "ABC" gives 0;
                // otherwise a null sorts below any code and two nulls are equal, giving 0, 1 or
                // -1.
                if(!other.IsNull && !IsNull)
                    return intervalCode.ToUpper().CompareTo(other.intervalCode.ToUpper());
                else if (other.IsNull)
                    if (IsNull) ret = 0; else ret = 1;
                else
                    ret = -1;
            }
            else if(obj == DBNull.Value)
            {
                // A DBNull argument yields 1 in every case.
                return 1;
            }
            else if(obj == null)
                if (IsNull) ret= 0; else ret = 1;
            else
                throw new ArgumentException("Object is not an AlrilixIntervalType Comparable!");

            // A C# null argument counts like a null interval, and an argument of any other type
            // throws ArgumentException before this point.
            return ret;
        }
    }
    #endregion
}
