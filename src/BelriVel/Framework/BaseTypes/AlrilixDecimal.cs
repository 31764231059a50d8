/*
 * Represents a nullable decimal that carries its own precision, scale and rounding mode and keeps
 * its stored value inside them. Most constructors, Assign, SetRules, the Precision and Scale
 * setters and XML reading all go through KeepConsistent. KeepConsistent first rejects a whole part
 * wider than precision minus scale, then rounds the fraction to the scale with the chosen rounding
 * mode. Arithmetic operators pass null through and return results with the default rules.
 * Relational operators return false whenever a null is involved, while CompareTo orders a null
 * AlrilixDecimal below any value. Text output uses a format string derived from precision and
 * scale, and XML uses a fixed five-element schema.
 */
using System;
using System.IO;
using System.Text;

using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

using System.Runtime.Serialization;

using System.Runtime.Serialization.Formatters.Soap;

using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace BelriVel.Framework.BaseTypes
{
    /// <summary>
    /// Serializable through [Serializable], through data contracts via the DataMember fields, and
    /// names GetSchemaStatic as its XML schema provider. A default-constructed instance has every
    /// field zero, so it is null with precision, scale and rounding of zero.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(AlrilixDecimalConverter))]
    [XmlSchemaProvider("GetSchemaStatic")]

    [DataContract(Namespace = "BelriVel.Framework.BaseTypes", Name = "AlrilixDecimal")]
    [KnownType(typeof(AlrilixDecimal))]

    public struct AlrilixDecimal : System.IComparable, IAlrilixNullable, System.IConvertible
    {
        // Singular parameter defaults
        public const Precisions DefaultPrecision = Precisions.High;
        /// <summary>
        /// These defaults apply to every constructor that takes no explicit rules, and to every
        /// result of the arithmetic operators, which start from new AlrilixDecimal(0).
        /// </summary>
        public const Scales DefaultScale = Scales.High;
        public const Roundings DefaultRounding = Roundings.Math;

        #region "Fields"
        /// <summary>
        /// The raw value. When m_HasValue is false, comparisons and conversions ignore it, but
        /// GetHashCode still hashes it and KeepConsistent still rounds it.
        /// </summary>
        [DataMember(Name="m_Val")]
        internal decimal m_Val;
        /// <summary>
        /// Total digit count. Together with m_Scale it limits the whole part to precision minus
        /// scale digits in ValidatePrecision.
        /// </summary>
        [DataMember(Name="m_Precision")]
        internal byte m_Precision;
        /// <summary>
        /// The number of fractional digits KeepConsistent rounds to; for example, scale 2 turns
        /// 1.236 into 1.24 under Math rounding.
        /// </summary>
        [DataMember(Name="m_Scale")]
        internal byte m_Scale;
        /// <summary>
        /// Holds a Roundings value cast to byte. A value that matches none of the switch cases in
        /// KeepConsistent makes it truncate toward zero.
        /// </summary>
        [DataMember(Name="m_Rounding")] 
        internal byte m_Rounding;
        /// <summary>
        /// False means the value is null, and the default struct has it false.
        /// </summary>
        [DataMember(Name="m_HasValue")]
        internal bool m_HasValue;
        #endregion
        #region "Static Limit Functions"
        /// <summary>
        /// Bounds of plus or minus fourteen nines. Nothing else in this struct reads MaxValue or
        /// MinValue.
        /// </summary>
        public static readonly AlrilixDecimal MaxValue = (AlrilixDecimal)99999999999999;          //14 digits
        public static readonly AlrilixDecimal MinValue = (AlrilixDecimal)(-99999999999999);          //14 digits
        /// <summary>
        /// A value holding 28, not a byte count. Nothing else in this struct reads it.
        /// </summary>
        public static readonly AlrilixDecimal MaxPrecision = (AlrilixDecimal)28;
        #endregion
        #region "Constructors"
        /// <summary>
        /// Creates a zero value with explicit rules. It does not call KeepConsistent, so the rules
        /// are not checked here.
        /// </summary>
        public AlrilixDecimal(byte precision, byte scale, byte rounding)
        {
            m_Val = new decimal(0);
            m_Precision = precision;
            m_Scale = scale;
            m_Rounding = rounding;
            m_HasValue = true;
        }
        /// <summary>
        /// Enum-typed overload that forwards to the byte constructor.
        /// </summary>
        public AlrilixDecimal(byte precision, byte scale, Roundings rounding) :
            this(precision, scale, (byte)rounding)
        {
        }
        /// <summary>
        /// Enum-typed overload that casts each enum to byte and forwards to the byte constructor.
        /// </summary>
        public AlrilixDecimal(Precisions Precision, Scales Scale, Roundings Rounding) :
            this((byte)Precision, (byte)Scale, (byte)Rounding)
        {
        }
        /// <summary>
        /// Stores the value directly without KeepConsistent, so neither overflow checking nor
        /// rounding applies. The Int32 overload below does the same.
        /// </summary>
        public AlrilixDecimal(Int16 val)
        {
            m_Val = new decimal(val);
            m_Precision = (byte)DefaultPrecision;
            m_Scale = (byte)DefaultScale;
            m_Rounding = (byte)DefaultRounding;
            m_HasValue = true;
        }
        public AlrilixDecimal(Int32 val)
        {
            m_Val = new decimal(val);
            m_Precision =(byte) DefaultPrecision;
            m_Scale = (byte) DefaultScale;
            m_Rounding = (byte)DefaultRounding;
            m_HasValue = true;
        }
        /// <summary>
        /// Single and double go through decimal's converting constructors. KeepConsistent then
        /// rounds to the default scale and throws OverflowException if the whole part exceeds
        /// default precision minus scale.
        /// </summary>
        public AlrilixDecimal(Single val)
        {
            m_Val = new decimal(val);
            m_Precision = (byte)DefaultPrecision;
            m_Scale = (byte)DefaultScale;
            m_Rounding = (byte)DefaultRounding;
            m_HasValue = true;
            KeepConsistent();
        }
        public AlrilixDecimal(double val)
        {
            m_Val = new decimal((double)val);
            m_Precision = (byte)DefaultPrecision;
            m_Scale = (byte)DefaultScale;
            m_Rounding = (byte)DefaultRounding;
            m_HasValue = true;
            KeepConsistent();
        }
        /// <summary>
        /// Stores the decimal as given, then KeepConsistent rounds it to the default rules or
        /// throws OverflowException.
        /// </summary>
        public AlrilixDecimal(decimal Val)
        {
            m_Val = Val;
            m_Precision = (byte)DefaultPrecision;
            m_Scale = (byte)DefaultScale;
            m_Rounding = (byte)DefaultRounding;
            m_HasValue = true;
            KeepConsistent();
        }
        /// <summary>
        /// Copies all five fields, including the rules and the null state, without revalidating.
        /// </summary>
        public AlrilixDecimal(AlrilixDecimal Val)
        {
            m_Val = Val.m_Val;
            m_Precision = Val.m_Precision;
            m_Scale = Val.m_Scale;
            m_Rounding = Val.m_Rounding;
            m_HasValue = Val.m_HasValue;
        }
        /// <summary>
        /// Produces a null value with the default rules; the DBNull argument only selects this
        /// overload.
        /// </summary>
        public AlrilixDecimal(System.DBNull val)
        {
            m_Val = new decimal(0);
            m_Precision = (byte)DefaultPrecision;
            m_Scale = (byte)DefaultScale;
            m_Rounding = (byte)DefaultRounding;
            m_HasValue = false;
        }
        /// <summary>
        /// Parses with decimal.Parse. A null string, bad text, or an OverflowException from
        /// KeepConsistent is caught inside the try, so "abc" becomes a null value with the default
        /// rules instead of throwing.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames")]
        public AlrilixDecimal(string Val)
        {
            m_Precision = (byte)DefaultPrecision;
            m_Scale = (byte)DefaultScale;
            m_Rounding = (byte)DefaultRounding;
            if (Val != null)
            {
                try
                {
                    m_Val = decimal.Parse(Val);
                    m_HasValue = true;
                    KeepConsistent();
                }
                catch
                {
                    m_Val = new decimal(0);
                    m_HasValue = false;
                }
            }
            else
            {
                m_Val = new decimal(0);
                m_HasValue = false;
            }
        }
        /// <summary>
        /// Forwards the default rules cast to int; the next constructor casts them back to bytes.
        /// </summary>
        public AlrilixDecimal(object value) : this(value, (int)DefaultPrecision, (int)DefaultScale, (int)DefaultRounding) { }
        /// <summary>
        /// Converts a boxed value by its exact runtime type and keeps the given rules, except for
        /// AlrilixMoney, which supplies its own. Unlike the string constructor, a string here is
        /// parsed without a catch, so bad text throws. Any type not listed throws
        /// InvalidCastException.
        /// </summary>
        public AlrilixDecimal(object value, int precision, int scale, int rounding)
        {
            m_Precision = (byte)precision;
            m_Scale = (byte)scale;
            m_Rounding = (byte)rounding;
            // Every field is assigned first, as a struct constructor requires, so the null
            // argument and every early return leave a fully initialized null value.
            m_Val = 0;
            m_HasValue = false;

            if (value == (object)this) // Do not assign to self
                return;
           
            if (value != null)
            {
                m_HasValue = true;
                // Matches the exact type, so boxed long or byte values are not accepted and reach
                // the InvalidCastException.
                Type ActualType = value.GetType();
                if (ActualType == typeof(Int16))
                {
                    m_Val = (Int16)value;
                    KeepConsistent();
                    return;
                }
                else if (ActualType == typeof(Int32))
                {
                    m_Val = (Int32)value;
                    KeepConsistent();
                    return;
                }
                else if (ActualType == typeof(Single))
                {
                    m_Val = Convert.ToDecimal((Single)value);
                    KeepConsistent();
                    return;
                }
                else if (ActualType == typeof(double))
                {
                    m_Val = Convert.ToDecimal((double)value);
                    KeepConsistent();
                    return;
                }
                else if (ActualType == typeof(decimal))
                {
                    m_Val = Convert.ToDecimal(value);
                    KeepConsistent();
                    return;
                }
                else if (ActualType == typeof(AlrilixDecimal))
                {
                    // Takes the other value and its null state but keeps this constructor's rules,
                    // then rounds to them. KeepConsistent also runs when the source is null, using
                    // its stored m_Val.
                    AlrilixDecimal tAlrilixValue = (AlrilixDecimal)value;
                    m_HasValue = tAlrilixValue.m_HasValue;
                    m_Val = tAlrilixValue.m_Val;
                    KeepConsistent();
                    return;
                }
                else if (ActualType == typeof(DBNull))
                {
                    // Copies the stored value and the null flag of the static Null field.
                    m_Val = Null.m_Val;
                    m_HasValue = Null.m_HasValue;
                    return;
                }
                else if (ActualType == typeof(string))
                {
                    m_Val = decimal.Parse((String)value);
                    KeepConsistent();
                    return;
                }
                else if (ActualType == typeof(AlrilixMoney))
                {
                    // A non-null money value brings its own precision, scale and rounding. A null
                    // one leaves m_HasValue false and keeps the given rules.
                    AlrilixMoney v = (AlrilixMoney)value;
                    if (!v.IsNull)
                    {
                        m_Val = (decimal)v;
                        m_Precision = v.Precision;
                        m_Scale = v.Scale;
                        m_Rounding = (byte)v.Rounding;
                        m_HasValue = true;
                        KeepConsistent();
                        return;
                    }
                    m_HasValue = false;
                }
                else
                {
                    string AlrilixMessage = string.Format("{0} to AlrilixDecimal", ActualType.Name);
                    throw new InvalidCastException(AlrilixMessage);
                }
            }
        }
        #endregion
        #region "Assign"
        // Equal assignments
        public AlrilixDecimal Assign(decimal Val)
        {
            // Mutates this instance and returns it by value, so the result is a copy.
            // KeepConsistent rounds the new value to the current rules or throws
            // OverflowException.
            m_Val = Val;
            m_HasValue = true;
            KeepConsistent();
            return this;
        }
        #endregion
        #region "Assign Object"
        /// <summary>
        /// Accepts only AlrilixDecimal and decimal. A null reference, or a null AlrilixDecimal,
        /// sets m_HasValue false but leaves m_Val unchanged. A non-null AlrilixDecimal is unwrapped
        /// to decimal, so its own rules are dropped and this instance's rules apply.
        /// </summary>
        public AlrilixDecimal Assign(object obj)
        {
            if (obj != (object)this)
            {
                if (obj != null)
                {
                    Type ActualType = obj.GetType();
                    if (ActualType == typeof(AlrilixDecimal))
                    {
                        if (((AlrilixDecimal)obj).IsNull)
                            m_HasValue = false;
                        else
                            return Assign((decimal)(AlrilixDecimal)obj);
                    }
                    else if (ActualType == typeof(decimal))
                        return Assign((decimal)obj);
                    else
                    {
                        string AlrilixMessage = string.Format("Cannot convert AlrilixDecimal from {0}", ActualType.Name);
                        throw (new InvalidCastException(AlrilixMessage));
                    }
                }
                else
                    m_HasValue = false;
            }
            return this;
        }
        #endregion
        #region "Conversions"
        /// <summary>
        /// Throws InvalidOperationException for null, so code that may hold null must check IsNull
        /// or use the Nullable&lt;decimal&gt; conversion.
        /// </summary>
        public static implicit operator decimal(AlrilixDecimal Val)
        {
            if (Val.IsNull)
                throw new InvalidOperationException("null value extraction");
            return Val.m_Val;
        }
        /// <summary>
        /// Goes through the string constructor, so unparsable text becomes null instead of
        /// throwing.
        /// </summary>
        public static implicit operator AlrilixDecimal(string Val)
        {
            return new AlrilixDecimal(Val);
        }
        public static implicit operator AlrilixDecimal(decimal Val)
        {
            return new AlrilixDecimal(Val);
        }
        /// <summary>
        /// A null input converts through the string constructor with a null string, which produces
        /// a null value.
        /// </summary>
        public static implicit operator AlrilixDecimal(AlrilixInt val)
        {
            if (val.IsNull)
                return (AlrilixDecimal)((string)null);
            AlrilixDecimal Item = new AlrilixDecimal((Int32)val);
            return Item;
        }
        public static implicit operator AlrilixDecimal(AlrilixShort val)
        {
            if (val.IsNull)
                return (AlrilixDecimal)((string)null);
            AlrilixDecimal Item = new AlrilixDecimal((Int16)val);
            return Item;
        }
        /// <summary>
        /// Uses Scales.Percentage instead of the default scale, and Assign runs KeepConsistent. The
        /// long must therefore fit precision minus that scale, or OverflowException is thrown.
        /// </summary>
        public static implicit operator AlrilixDecimal(AlrilixLong val)
        {
            if (val.IsNull)
                return (AlrilixDecimal)((string)null);
            AlrilixDecimal Item = new AlrilixDecimal(AlrilixDecimal.DefaultPrecision, Scales.Percentage, AlrilixDecimal.DefaultRounding);
            decimal Source = (Int64)val;
            Item.Assign(Source);
            return Item;
        }
        /// <summary>
        /// A null value maps to a decimal? without a value, so unlike the decimal conversion this
        /// never throws.
        /// </summary>
        public static implicit operator Nullable<decimal>(AlrilixDecimal val)
        {
            return ToNullableDecimal(val);
        }
        private static Nullable<decimal> ToNullableDecimal(AlrilixDecimal actualValue)
        {
            return actualValue.m_HasValue ? new Nullable<decimal>(actualValue.m_Val) : default(Nullable<decimal>);
        }
        #endregion

        #region "Arithmetic operators"
        /// <summary>
        /// Results start from new AlrilixDecimal(0), so they carry the default rules rather than
        /// the operands' rules and are not passed through KeepConsistent. For example, 1.25 * 1.25
        /// at scale 2 yields an unrounded 1.5625. If either operand is null, the result is null.
        /// </summary>
        public static AlrilixDecimal operator +(AlrilixDecimal oper1, AlrilixDecimal oper2)
        {
            AlrilixDecimal l = new AlrilixDecimal(0);
            if (oper1.m_HasValue == false || oper2.m_HasValue == false)
                l.m_HasValue = false;
            else
                l.m_Val = oper1.m_Val + oper2.m_Val;
            return l;
        }
        public static AlrilixDecimal operator -(AlrilixDecimal oper1, AlrilixDecimal oper2)
        {
            AlrilixDecimal l = new AlrilixDecimal(0);
            if (oper1.m_HasValue == false || oper2.m_HasValue == false)
                l.m_HasValue = false;
            else
                l.m_Val = oper1.m_Val - oper2.m_Val;
            return l;
        }
        public static AlrilixDecimal operator *(AlrilixDecimal oper1, AlrilixDecimal oper2)
        {
            AlrilixDecimal l = new AlrilixDecimal(0);
            if (oper1.m_HasValue == false || oper2.m_HasValue == false)
                l.m_HasValue = false;
            else
                l.m_Val = oper1.m_Val * oper2.m_Val;
            return l;
        }
        /// <summary>
        /// Decimal division throws DivideByZeroException when the divisor is zero.
        /// </summary>
        public static AlrilixDecimal operator /(AlrilixDecimal oper1, AlrilixDecimal oper2)
        {
            AlrilixDecimal l = new AlrilixDecimal(0);
            if (oper1.m_HasValue == false || oper2.m_HasValue == false)
                l.m_HasValue = false;
            else
                l.m_Val = oper1.m_Val / oper2.m_Val;
            return l;
        }
        /// <summary>
        /// Multiplies by the interval's Value converted to decimal; a null interval gives a null
        /// result.
        /// </summary>
        public static AlrilixDecimal operator *(AlrilixDecimal oper1, AlrilixInterval oper2)
        {
            AlrilixDecimal l = new AlrilixDecimal(0);
            if (oper1.m_HasValue == false || oper2.IsNull == true)
                l.m_HasValue = false;
            else
                l.m_Val = oper1.m_Val * (decimal)oper2.Value;
            return l;
        }
        public static AlrilixDecimal operator /(AlrilixDecimal oper1, AlrilixInterval oper2)
        {
            AlrilixDecimal l = new AlrilixDecimal(0);
            if (oper1.m_HasValue == false || oper2.IsNull == true)
                l.m_HasValue = false;
            else
                l.m_Val = oper1.m_Val / (decimal)oper2.Value;
            return l;
        }
        // ++Operator and --Operator needed if post increment/decrement
        // operators are desired.
        public static AlrilixDecimal operator ++(AlrilixDecimal op)
        {
            // op is a copy, so incrementing its field and returning it yields the new value. A
            // null operand comes back unchanged.
            if (op.m_HasValue)
                op.m_Val = ++op.m_Val;
            return op;
        }
        public static AlrilixDecimal operator --(AlrilixDecimal op)
        {
            if (op.m_HasValue)
                op.m_Val = --op.m_Val;
            return op;
        }
        #endregion

        #region "Relational Operators"
        /// <summary>
        /// A null operand makes every relational operator return false, so for a null x both x &lt;
        /// y and x &gt;= y are false.
        /// </summary>
        public static bool operator <(AlrilixDecimal dcl,AlrilixDecimal dcr)
        {
              bool bResult = false;
              if (dcl.m_HasValue && dcr.m_HasValue)
                    bResult = dcl.m_Val < dcr.m_Val;

              return bResult;
        }
        public static bool operator <=(AlrilixDecimal dcl,AlrilixDecimal dcr)
        {
              bool bResult = false;
              if (dcl.m_HasValue && dcr.m_HasValue)
                    bResult = dcl.m_Val <= dcr.m_Val;

              return bResult;
        }
        public static bool operator >(AlrilixDecimal dcl,AlrilixDecimal dcr)
        {
              bool bResult = false;
              if (dcl.m_HasValue && dcr.m_HasValue)
                    bResult = dcl.m_Val > dcr.m_Val;

              return bResult;
        }
        public static bool operator >=(AlrilixDecimal dcl,AlrilixDecimal dcr)
        {
              bool bResult = false;
              if (dcl.m_HasValue && dcr.m_HasValue)
                    bResult = dcl.m_Val >= dcr.m_Val;

              return bResult;
        }
        #endregion
        #region "Equals Functions"
        /// <summary>
        /// Equality means CompareToNumber returns zero. Two nulls are equal, a value equals a
        /// decimal or integer of the same amount, and an unsupported type is simply unequal. Rules
        /// are ignored, so 1.50 at scale 2 equals 1.5 at scale 1.
        /// </summary>
        public override bool Equals(Object obj)
        {
            bool notComparable;
            return CompareToNumber(obj, out notComparable) == 0;
        }
        /// <summary>
        /// Boxes dcr into Equals(object), which rebuilds it with the default rules before
        /// comparing.
        /// </summary>
        public static bool operator ==(AlrilixDecimal dcl, AlrilixDecimal dcr)
        {
            return dcl.Equals(dcr);
        }
        public static bool operator !=(AlrilixDecimal dcl, AlrilixDecimal dcr)
        {
            return !(dcl == dcr);
        }
        /// <summary>
        /// Hashes only m_Val and ignores m_HasValue, so a null value hashes by whatever m_Val it
        /// holds.
        /// </summary>
        public override int GetHashCode()
        {
            return m_Val.GetHashCode();
        }		
		#endregion
        #region "IComparable Functions"
        /// <summary>
        /// Uses the same ordering as CompareToNumber, but an unsupported type throws
        /// ArgumentException instead of returning -1.
        /// </summary>
        public int CompareTo(Object obj)
        {
            int cr;
            bool notComparable;
            cr = CompareToNumber(obj, out notComparable);
            if (notComparable)
            {
                throw new ArgumentException("Object is not an AlrilixDecimal Comparable!");
            }
            return cr;
        }
        /// <summary>
        /// Returns -1 when this is null and obj is a plain number. A DBNull argument gives +1 even
        /// when this is null, while a null reference gives 0 for a null this and +1 otherwise.
        /// notComparable is set only when no branch matches, and cr stays -1 in that case.
        /// </summary>
        private int CompareToNumber(object obj, out bool notComparable)
        {
            int cr = -1;
            notComparable = false;
            if (obj is AlrilixDecimal)
            {
                // Rebuilt through the object constructor, which rounds the other value to the
                // default scale before comparing.
                AlrilixDecimal d = new AlrilixDecimal(obj);
                cr = CompareToDecimal(d);
            }
            else if (obj is AlrilixLong)
            {
                // Converted with Scales.Percentage, which can throw OverflowException for large
                // longs.
                AlrilixDecimal d = (AlrilixDecimal)((AlrilixLong)obj);
                cr = CompareToDecimal(d);
            }
            else if (obj is decimal)
            {
                if (m_HasValue) cr = m_Val.CompareTo((decimal)obj); // else -1
            }
            else if (obj is Int32)
            {
                if (m_HasValue) cr = m_Val.CompareTo((decimal)(Int32)obj); // else -1
            }
            else if (obj is Int16)
            {
                if (m_HasValue) cr = m_Val.CompareTo((decimal)(Int16)obj); // else -1
            }
            else if (obj is Double)
            {
                // The cast from double throws OverflowException for NaN, for infinities, and for
                // values outside decimal's range.
                if (m_HasValue) cr = m_Val.CompareTo((decimal)(Double)obj); // else -1
            }
            else if (obj is Single)
            {
                if (m_HasValue) cr = m_Val.CompareTo((decimal)(Single)obj); // else -1
            }
            else if (obj == System.DBNull.Value)
            {
                cr = +1;// Always null has precedence
            }
            else if (obj == null)
            {
                if (m_HasValue == false) cr=0;    // both null, they are are equivalent.
                else cr = +1;           // null has always precedence.
            }
            else
                notComparable = true;
            return cr;
        }
        /// <summary>
        /// Compares null aware: a null value sorts before any value
        /// </summary>
        private int CompareToDecimal(AlrilixDecimal decValue)
        {
            // For example, 5 against null gives 1, null against 5 gives -1, and null against null
            // gives 0.
            int cr = -1;
            if (m_HasValue && decValue.m_HasValue)
                cr = m_Val.CompareTo(decValue.m_Val);
            else if (decValue.m_HasValue == false)
            {
                if (m_HasValue == false) cr = 0; // Both null, which is minimum
                else cr = 1;// null has always precedence
            }
            else cr = -1;
            return cr;
        }
        #endregion
        #region "IAlrilixNullable"
        public bool IsNull
        {
            get
            {
                return !m_HasValue;
            }
        }
        
        /// <summary>
        /// A null value always passes.
        /// </summary>
        public static bool ValidateScale(AlrilixDecimal alrilixDecimalValue, int scale)
        {
            bool ret = true;
            if (!alrilixDecimalValue.IsNull)
            {
                ret = ValidateScale(alrilixDecimalValue.m_Val,scale);
            }
            return ret;
        }
        /// <summary>
        /// Checks whether val has at most scale fractional digits. For 1.234 at scale 2, 0.234 *
        /// 100 = 23.4 still has a fraction, so the result is false; at scale 3 it gives 234, so the
        /// result is true. The power of ten is computed as a double and cast to decimal.
        /// </summary>
        public static bool ValidateScale(decimal val, int scale)
        {
            decimal decMod = val % 1.0m;
            decMod = Math.Abs(decMod * (decimal)Math.Pow(10, scale));
            if ((decMod % 1.0m) == 0.0m)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Checks only the whole part; extra fractional digits are left to rounding. With precision
        /// 5 and scale 2 the limit is 999, so 1234.5 fails and 999.99 passes. For -12.7 the
        /// remainder is -0.7 and the whole part is 12.
        /// </summary>
        public static bool ValidatePrecision(decimal val, int precision, int scale)
        {
            // fractional part of the value
            decimal newVal = val % 1.0m;
            // largest whole number allowed by precision and scale
            decimal maxVal = (decimal)Math.Pow(10, (precision - scale)) - 1.0m;
            decimal valWholeVal = Math.Abs(val - newVal);
            if (valWholeVal <= maxVal)
                return true;
            else
                return false;
        }
        #endregion
        #region "Arithmetic Functions"

        /// <summary>
        /// A null input is returned as is. The intermediate value is built with the default rules,
        /// then SetRules reapplies the source's rules and rounds again. Abs below works the same
        /// way.
        /// </summary>
        public static AlrilixDecimal Negate(AlrilixDecimal value)
        {
            if (!value.m_HasValue)
                return value;
            AlrilixDecimal v = new AlrilixDecimal(Decimal.Negate(value.m_Val));
            v.SetRules(value.Precision, value.Scale,value.Rounding);
            return v;
        }
        /// <summary>
        /// Recurses pow times through operator *, so stack depth grows with pow and the result has
        /// the default rules. pow 0 returns 1, even for zero. A null base returns null for every
        /// pow.
        /// </summary>
        public static AlrilixDecimal Pow(AlrilixDecimal val, UInt32 pow)
        {
            if (!val.m_HasValue)
                return val;
            if (pow == 0)
                return (AlrilixDecimal)((decimal)1);
            return Pow(val, pow - 1) * val;     // excecutes in O(pow)
        }

        public static AlrilixDecimal Abs(AlrilixDecimal value)
        {
            if (!value.m_HasValue)
                return value;
            AlrilixDecimal v = new AlrilixDecimal(Math.Abs(value.m_Val));
            v.SetRules(value.Precision, value.Scale, value.Rounding);
            return v;
        }		
		#endregion
        #region Private Defaults

        /// <summary>
        /// Throws OverflowException when the whole part exceeds precision minus scale, then
        /// rebuilds the value as sign * (whole + rounded digits / 10^scale). Trace -2.345 at scale
        /// 2: the fraction is -0.345, the whole part 2, the remainder 34.5, decMod 0.5 and
        /// decModInteger 34. Math gives -2.35, while NearestEven sees 2*100+34 = 234, which is
        /// even, and keeps -2.34. It also runs on null values.
        /// </summary>
        private void KeepConsistent()
        {
            if (!ValidatePrecision(m_Val, (int)m_Precision, (int)m_Scale))
            {
                string AlrilixMessage = string.Format("AlrilixDecimal OverflowException: value {0} precision {1}, scale {2}", m_Val, m_Precision, m_Scale);
                throw new OverflowException(AlrilixMessage);
            }
            decimal newVal = m_Val % 1.0m;
            decimal valWholeVal = Math.Abs(m_Val - newVal);
            decimal base10ForScale = (decimal)Math.Pow(10, (double)m_Scale);
            decimal valRemainder = Math.Abs(newVal * base10ForScale);
            decimal decMod = valRemainder % 1.0m;
            decimal decModInteger = valRemainder - decMod;
            // The magnitude is rounded and the sign is reapplied at the end, so Math rounds halves
            // away from zero. Zero counts as positive.
            decimal valSign = (m_Val >= 0.0m) ? 1.0m : -1.0m;

            // A rounding byte outside these cases leaves decModInteger truncated, which cuts the
            // value toward zero.
            switch (m_Rounding)
            {
                case (byte)Roundings.Math:
                    if (decMod >= 0.5m)
                        decModInteger += 1.0m;
                    break;
                // Only positive magnitudes are bumped, so 1.231 becomes 1.24 and -1.239 becomes
                // -1.23, which is rounding toward positive infinity.
                case (byte)Roundings.Upper:
                    if ((valSign > 0) && (decMod > 0.0m))
                        decModInteger += 1.0m;
                    break;
                // The mirror of Upper: -1.231 becomes -1.24 and 1.239 becomes 1.23, which is
                // rounding toward negative infinity.
                case (byte)Roundings.Lower:
                    if ((valSign < 0) && (decMod > 0.0m))
                        decModInteger += 1.0m;
                    break;
                // On an exact half, the parity of the last kept digit decides. For 0.125 at scale
                // 2, 0*100+12 = 12 is even, so the value stays 0.12.
                case (byte)Roundings.NearestEven:
                    if (decMod > 0.5m || (decMod == 0.5m && (valWholeVal * base10ForScale + decModInteger) % 2 != 0))
                        decModInteger += 1.0m;
                    break;
            }
            // Rounding up can carry into the whole part; for example, 1.999 at scale 2 becomes 1 +
            // 100/100 = 2.00.
            m_Val = valSign * ((decimal)valWholeVal + decModInteger / base10ForScale);
        }        
        #endregion
        #region "Parse Functions"
        /// <summary>
        /// Changes the rules and immediately rounds the stored value to them. Narrowing the scale
        /// loses digits permanently, and a value too wide for the new precision throws
        /// OverflowException.
        /// </summary>
        public void SetRules(Precisions newPrecision, Scales newScale, Roundings newRounding)
        {
            m_Precision = (byte)newPrecision;
            m_Scale = (byte)newScale;
            m_Rounding = (byte)newRounding;
            KeepConsistent();
        }
        /// <summary>
        /// Casts the ints to bytes and forwards to the byte overload.
        /// </summary>
        public void SetRules(int precision, int scale, Roundings rounding)
        {
            SetRules((byte)precision, (byte)scale, (byte)rounding);
        }
        public void SetRules(byte precision, byte scale, byte rounding)
        {
            m_Precision = precision;
            m_Scale = scale;
            m_Rounding = rounding;
            KeepConsistent();
        }
        /// <summary>
        /// Null or empty text gives Null. Other text goes to decimal.Parse, which throws on bad
        /// input, and then the decimal constructor rounds and checks the result against the default
        /// rules. The other Parse overloads follow the same pattern.
        /// </summary>
        public static AlrilixDecimal Parse(string strValue)
        {
            if (HelperParse(strValue))
            {
                return new AlrilixDecimal(decimal.Parse(strValue));
            }
            else
            {
                return AlrilixDecimal.Null;
            }
        }
        public static AlrilixDecimal Parse(string strValue, System.IFormatProvider provider)
        {
            if (HelperParse(strValue))
            {
                return new AlrilixDecimal(decimal.Parse(strValue, provider));
            }
            else
            {
                return AlrilixDecimal.Null;
            }
        }
        public static AlrilixDecimal Parse(string strValue, System.Globalization.NumberStyles style)
        {
            if (HelperParse(strValue))
            {
                return new AlrilixDecimal(decimal.Parse(strValue, style));
            }
            else
            {
                return AlrilixDecimal.Null;
            }
        }
        public static AlrilixDecimal Parse(string strValue, System.Globalization.NumberStyles style, System.IFormatProvider provider)
        {
            if (HelperParse(strValue))
            {
                return new AlrilixDecimal(decimal.Parse(strValue, style, provider));
            }
            else
            {
                return AlrilixDecimal.Null;
            }
        }
        private static bool HelperParse(string strValue)
        {
            return String.IsNullOrEmpty(strValue) == false;
        }
        /// <summary>
        /// Empty or null text yields Null and returns true. A failed parse returns false with value
        /// set to zero, not null, because decimal.TryParse leaves decValue at 0. The constructor
        /// can still throw OverflowException for a parsed number too wide for the defaults.
        /// </summary>
        public static bool TryParse(string strValue, out AlrilixDecimal value)
        {
            if (HelperParse(strValue))
            {
                decimal decValue;
                bool result = decimal.TryParse(strValue, out decValue);
                value = new AlrilixDecimal(decValue);
                return result;
            }
            else
            {
                value = AlrilixDecimal.Null;
                return true; // No exception, operation successful
            }
        }
        /// <summary>
        /// Each ToString overload returns AlrilixDefinitions.NullDisplayValue for null.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            if (m_HasValue)
                return m_Val.ToString(provider);
            else
                return AlrilixDefinitions.NullDisplayValue;
        }
        public string ToString(string format)
        {
            if (m_HasValue)
                return m_Val.ToString(format);
            else
                return AlrilixDefinitions.NullDisplayValue;
        }
        public string ToString(string format, IFormatProvider provider)
        {
            if (m_HasValue)
                return m_Val.ToString(format, provider);
            else
                return AlrilixDefinitions.NullDisplayValue;
        }
        #endregion
        #region "Properties Functions"
        /// <summary>
        /// The getter throws for null. The setter rounds the stored value through KeepConsistent,
        /// even when the value is null.
        /// </summary>
        public Precisions Precision
        {
            get
            {
                if (!m_HasValue)
                    throw new InvalidOperationException("null value extraction");
                return (Precisions)m_Precision;
            }
            set
            {
                m_Precision = (byte)value;
                KeepConsistent();
            }
        }
        public Scales Scale
        {
            get
            {
                if (!m_HasValue)
                    throw new InvalidOperationException("null value extraction");
                return (Scales)m_Scale;
            }
            set
            {
                m_Scale = (byte)value;
                KeepConsistent();
            }
        }

        /// <summary>
        /// Goes through the implicit decimal conversion, so it throws for null.
        /// </summary>
        public decimal Value
        {
            get { return (decimal)this; }
        }
        /// <summary>
        /// Unlike Precision and Scale, setting Rounding does not rerun KeepConsistent. The new mode
        /// takes effect at the next Assign, SetRules, or change of precision or scale.
        /// </summary>
        public Roundings Rounding
        {
            get
            {
                if (!m_HasValue)
                    throw new InvalidOperationException("null value extraction");
                return (Roundings)m_Rounding;
            }
            set
            {
                m_Rounding = (byte)value;
            }
        }
        #endregion

        #region "IConvertible Interface"
        /// <summary>
        /// Each numeric IConvertible method throws InvalidOperationException for null, then defers
        /// to Convert. Convert rounds to the nearest integer and throws OverflowException outside
        /// the target range.
        /// </summary>
        public ulong ToUInt64(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToUInt64(m_Val);
        }
        public sbyte ToSByte(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToSByte(m_Val);
        }
        public double ToDouble(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToDouble(m_Val);
        }
        /// <summary>
        /// Convert.ToDateTime with a decimal argument throws InvalidCastException, so this throws
        /// for every value. ToChar below behaves the same way.
        /// </summary>
        public DateTime ToDateTime(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToDateTime(m_Val);
        }
        public Single ToSingle(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToSingle(m_Val);
        }
        /// <summary>
        /// Returns true for any non-zero value.
        /// </summary>
        public bool ToBoolean(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToBoolean(m_Val);
        }
        public Int32 ToInt32(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToInt32(m_Val);
        }
        public ushort ToUInt16(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToUInt16(m_Val);
        }
        public Int16 ToInt16(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToInt16(m_Val);
        }
        string IConvertible.ToString(IFormatProvider provider)
        {
            if (m_HasValue)
                return m_Val.ToString(provider);
            else
                return AlrilixDefinitions.NullDisplayValue;
        }
        public byte ToByte(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToByte(m_Val);
        }
        public char ToChar(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToChar(m_Val);
        }
        public long ToInt64(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToInt64(m_Val);
        }
        /// <summary>
        /// Reports DBNull for null, so callers checking the type code can detect it.
        /// </summary>
        public TypeCode GetTypeCode()
        {
            if (m_HasValue)
                return TypeCode.Decimal ;
            else
                return TypeCode.DBNull;
        }
        public decimal ToDecimal(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return m_Val;
        }
        /// <summary>
        /// Only AlrilixDecimal, object and decimal? are supported; any other target type throws
        /// InvalidCastException.
        /// </summary>
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            if ((conversionType == typeof(AlrilixDecimal)) || (conversionType == typeof(object)))
            {
                return this;                
            }
            else if (conversionType == typeof(Nullable<Decimal>))
            {
                return m_HasValue ? new Nullable<Decimal>(m_Val) : default(Nullable<Decimal>); 
            }
            else
                throw new InvalidCastException(string.Format("AlrilixDecimal.ToType {0}", conversionType.Name));
        }
        public uint ToUInt32(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToUInt32(m_Val); 
        }

        #endregion

        #region "IXmlSerializable implementacion"

        /// <summary>
        /// Adds the schema built by GetXmlSchema to the set and names the AlrilixDecimal complex
        /// type in AlrilixTypesNameSpace.
        /// </summary>
        public static XmlQualifiedName GetSchemaStatic(XmlSchemaSet xs)
        {
            xs.Add(GetXmlSchema);
            return new XmlQualifiedName("AlrilixDecimal", AlrilixDefinitions.AlrilixTypesNameSpace);
        }
        /// <summary>
        /// Rebuilds the schema text and deserializes it on every read, so each call returns a
        /// separate XmlSchema object.
        /// </summary>
        public static XmlSchema GetXmlSchema
        {
            get
            {
                XmlSerializer xss = new XmlSerializer(typeof(XmlSchema));
                StringBuilder builder = new StringBuilder();

                SchemaBuilderUtility.AddXmlDeclaration(builder);
                SchemaBuilderUtility.AddStartSchemaDeclaration(builder, "AlrilixDecimal");
                AppendXmlTypeDefinition(builder);
                SchemaBuilderUtility.AddSchemaElement(builder, "AlrilixDecimal");
                SchemaBuilderUtility.AddEndSchemaDeclaration(builder);
                
                XmlSchema xs = (XmlSchema)xss.Deserialize(new StringReader(builder.ToString()));

                return xs;
            }
        }

        /// <summary>
        /// Handler passed to XmlDocument.Validate. It ignores every event, so schema mismatches do
        /// not stop ReadXml.
        /// </summary>
        private void Validate(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
        }
        /// <summary>
        /// The sequence order must match WriteXmlProperties: Value, Precision, Scale, Rounding,
        /// Null.
        /// </summary>
        public static void AppendXmlTypeDefinition(StringBuilder sb)
        {
            sb.Append("<xs:complexType name=\"AlrilixDecimal\">");
            sb.Append("<xs:sequence>");
            sb.Append("<xs:element name=\"Value\" type=\"xs:decimal\"/>");
            sb.Append("<xs:element name=\"Precision\" type=\"xs:unsignedByte\"/>");
            sb.Append("<xs:element name=\"Scale\" type=\"xs:unsignedByte\"/>");
            sb.Append("<xs:element name=\"Rounding\" type=\"xs:unsignedByte\"/>");
            sb.Append("<xs:element name=\"Null\" type=\"xs:boolean\"/>");
            sb.Append("</xs:sequence>");
            sb.Append("</xs:complexType>");                        
        }
        /// <summary>
        /// Returns null; the schema comes from GetSchemaStatic through the XmlSchemaProvider
        /// attribute.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
        /// <summary>
        /// Loads the inner XML into a document with no XmlResolver, so no external resources are
        /// fetched. It then validates against the generated schema with errors ignored, reads the
        /// fields, and rounds through KeepConsistent.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.InnerXml = reader.ReadInnerXml();
            doc.Schemas.Add(GetXmlSchema);
            doc.Validate(new System.Xml.Schema.ValidationEventHandler(this.Validate));
            ReadXmlProperties(doc);
        }
        /// <summary>
        /// Wraps the five child elements in an AlrilixDecimal element in the Alrilix types
        /// namespace.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("AlrilixDecimal", AlrilixDefinitions.AlrilixTypesNameSpace);
            WriteXmlProperties(writer);
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes the five child elements without a wrapping element.
        /// </summary>
        public static void AppenXmlProperties(XmlWriter writer, AlrilixDecimal value)
        {
            value.WriteXmlProperties(writer);
        }
        /// <summary>
        /// Starts from the default struct and overwrites every field, so the result's rules come
        /// entirely from the document.
        /// </summary>
        public static AlrilixDecimal ReadXml(XmlDocument doc)
        {
            AlrilixDecimal alrilixBool = new AlrilixDecimal();
            alrilixBool.ReadXmlProperties(doc);
            return alrilixBool;
        }
        /// <summary>
        /// Value uses the same schema number format that ReadXmlProperties parses with. Null is
        /// lowercased to true or false, the xs:boolean spelling.
        /// </summary>
        private void WriteXmlProperties(XmlWriter writer)
        {
            NumberFormatInfo format = SchemaBuilderUtility.SchemaDecimalNumberFormat();
            writer.WriteElementString("Value", m_Val.ToString(format));
            writer.WriteElementString("Precision", m_Precision.ToString());
            writer.WriteElementString("Scale", m_Scale.ToString());
            writer.WriteElementString("Rounding", m_Rounding.ToString());
            writer.WriteElementString("Null", (!m_HasValue).ToString().ToLower());
        }

        /// <summary>
        /// Takes the first element of each name anywhere in the document and throws if one is
        /// missing or unparsable. KeepConsistent then rounds Value to the scale read, or throws
        /// OverflowException if the value is too wide.
        /// </summary>
        private void ReadXmlProperties(XmlDocument doc)
        {
            NumberFormatInfo format = SchemaBuilderUtility.SchemaDecimalNumberFormat();
            m_Val = decimal.Parse(doc.GetElementsByTagName("Value")[0].InnerText, format);
            m_Precision = byte.Parse(doc.GetElementsByTagName("Precision")[0].InnerText);
            m_Scale = byte.Parse(doc.GetElementsByTagName("Scale")[0].InnerText);
            m_Rounding = byte.Parse(doc.GetElementsByTagName("Rounding")[0].InnerText);
            m_HasValue = !bool.Parse(doc.GetElementsByTagName("Null")[0].InnerText);
            KeepConsistent();
        }
        #endregion 
        #region "ToString"
        /// <summary>
        /// Builds a .NET custom numeric format from precision and scale. Precision 5 and scale 2
        /// with the defaults give "#,0.00#": a thousands separator, two fixed fractional digits and
        /// one optional one.
        /// </summary>
        public string FormatString()
        {
            return FormatString('#','0');
        }
        public string FormatString(char leftDecimalPointSpecifier,char rightDecimalPointSpecifier)
        {
            return FormatString(leftDecimalPointSpecifier,rightDecimalPointSpecifier,AlrilixNumberStyle.None);
        }
        public string FormatString(AlrilixNumberStyle style)
        {
            return FormatString('#', '0', style);
        }
        /// <summary>
        /// Built right to left by inserting at position 0. With NoThousandsSep the whole part is
        /// "#", or leftDecimals zeros with ZeroFilled, so precision 5 and scale 2 give "000.00#".
        /// Otherwise it is "#,0", preceded by leftDecimals - 2 zeros with ZeroFilled. If precision
        /// does not exceed scale, the format is empty.
        /// </summary>
        private string FormatString(char leftDecimalPointSpecifier,char rightDecimalPointSpecifier,AlrilixNumberStyle style)
        {
            StringBuilder ret = new StringBuilder(32);
            int leftDecimals = m_Precision - m_Scale;
            if (leftDecimals > 0)
            {
                if (m_Scale > 0)
                {
                    // The leftDecimalPointSpecifier ends up after the scale digits, as the last
                    // character.
                    ret.Insert(0, leftDecimalPointSpecifier);
                    for (int i = 0; i < m_Scale; i++)
                    {
                        ret.Insert(0, rightDecimalPointSpecifier);
                    }
                    ret.Insert(0, '.');
                }
                if ((style & AlrilixNumberStyle.NoThousandsSep) == AlrilixNumberStyle.NoThousandsSep)
                {
                    if ((style & AlrilixNumberStyle.ZeroFilled) == AlrilixNumberStyle.ZeroFilled)
                    {
                        ret.Insert(0, "0",leftDecimals);
                    }
                    else
                    {
                        ret.Insert(0, "#");
                    }
                }
                else
                {
                    ret.Insert(0, "#,0");
                    if (((style & AlrilixNumberStyle.ZeroFilled) == AlrilixNumberStyle.ZeroFilled) && (leftDecimals > 2))
                    {
                        ret.Insert(0, "0", leftDecimals - 2);
                    }
                }
            }
            return ret.ToString();
        }
        /// <summary>
        /// The format is computed from precision and scale. An empty format, when precision does
        /// not exceed scale, falls back to decimal's general formatting.
        /// </summary>
        public override string ToString()
        {
            string format = FormatString();
            if (m_HasValue)
                return m_Val.ToString(format);
            else
                return AlrilixDefinitions.NullDisplayValue;
        }

        /// <summary>
        /// None is 1, not 0, so it occupies its own bit; FormatString tests only NoThousandsSep and
        /// ZeroFilled.
        /// </summary>
        [FlagsAttribute]
        public enum AlrilixNumberStyle : int
        {
            None = 1,
            NoThousandsSep = 2,
            ZeroFilled = 4
        }        
        #endregion
        /// <summary>
        /// Shared values with the default rules. Null goes through the DBNull constructor, while
        /// Zero, MinusOne and One pass through KeepConsistent.
        /// </summary>
        public static readonly AlrilixDecimal Null = new AlrilixDecimal(System.DBNull.Value);
        public static readonly AlrilixDecimal Zero = new AlrilixDecimal((decimal)0);
        public static readonly AlrilixDecimal MinusOne = new AlrilixDecimal((decimal)(-1));
        public static readonly AlrilixDecimal One = new AlrilixDecimal((decimal)(1));
    }
}
