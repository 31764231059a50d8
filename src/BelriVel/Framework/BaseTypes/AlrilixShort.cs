/*
 * Wraps a 16-bit integer together with a has-value flag, so that a database-style null can pass
 * through arithmetic, comparison, conversion and serialization. The flag m_HasValue decides
 * everything: m_Val is read only when the flag is true, and a default-constructed struct is null.
 * Values enter through the constructors, the cast operators, the Assign overloads and the
 * TypeConverter. The object overload of Assign dispatches on the exact runtime type, and the
 * converter sends strings to Parse and other inputs to the object constructor. Equals and
 * CompareTo share CompareToNumber, which orders null before every value, while the relational
 * operators return false whenever either side is null. WriteXml produces the XML form, and ReadXml
 * reads it back and validates it against the schema built in GetXmlSchema.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace BelriVel.Framework.BaseTypes
{
    /// <summary>
    /// Lets component-model code build an AlrilixShort from strings, shorts, ints, DBNull, a null
    /// reference or another AlrilixShort.
    /// </summary>
    internal class AlrilixShortConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            bool bret = true;
            // The base class decides for any source type outside these five.
            if (sourceType != typeof(string) && sourceType != typeof(short) && sourceType != typeof(AlrilixShort) && sourceType != typeof(DBNull) && sourceType != typeof(Int32))
                bret = base.CanConvertFrom(context, sourceType);
            return bret;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value)
        {
            // Strings go through Parse, so an empty string becomes Null and text that is not a
            // valid short throws FormatException or OverflowException.
            if (value is string)
                return AlrilixShort.Parse((string)value);
            // These inputs reach the object constructor. Its Assign(object) turns null and DBNull
            // into a null value and narrows an Int32 with Convert.ToInt16, which throws
            // OverflowException outside -32768..32767.
            if (value is short || value is AlrilixShort || value is DBNull || value is Int32 || value == null)
                return new AlrilixShort(value);
            return base.ConvertFrom(context, info, value);
        }
       }

    /// <summary>
    /// AlrilixShort is a safe nullable short
    /// </summary>
    [DataContract(Namespace = "BelriVel.Framework.BaseTypes", Name = "AlrilixShort")]
    [TypeConverter(typeof(AlrilixShortConverter))]
    [XmlSchemaProvider("GetSchemaStatic")]
    [KnownType(typeof(AlrilixShort))]
    [Serializable()]
    public struct AlrilixShort : IComparable, IAlrilixNullable, IConvertible
    {
        #region data members

        /// <summary>
        /// False marks a null, and a zero-initialised struct therefore starts out null.
        /// </summary>
        [DataMember]
        internal bool m_HasValue;

        /// <summary>
        /// Meaningful only while m_HasValue is true; after a null assignment it may still hold an
        /// earlier number.
        /// </summary>
        [DataMember]
        internal short m_Val;

        #endregion

        #region Limit for numeric types
        /// <summary>
        /// Shared null instance returned by Parse, the Int16? conversion and the null-literal
        /// conversion.
        /// </summary>
        public static readonly AlrilixShort Null = new AlrilixShort(DBNull.Value);
        public static readonly AlrilixShort MaxValue = (AlrilixShort)Int16.MaxValue;
        public static readonly AlrilixShort MixValue = (AlrilixShort)Int16.MinValue;
        #endregion

        #region Constructors

        public AlrilixShort(short Value)
        {
            m_Val = Value;
            m_HasValue = true;
        }
        public AlrilixShort(AlrilixShort Value)
        {
            m_Val = Value.m_Val;
            m_HasValue = Value.m_HasValue;
        }


        public AlrilixShort(DBNull Par)
        {
            m_Val = 0;
            m_HasValue = false;
        }

        public AlrilixShort(Int32 Par)
        {
            // A struct constructor must assign every field before calling an instance method such
            // as Assign, which is why placeholder values are written first.
            m_Val = 0;
            m_HasValue = true;
            // Convert.ToInt16 throws OverflowException for an argument such as 40000 that does not
            // fit in a short.
            Assign(Par);
        }

        public AlrilixShort(object Par)
        {
            // Fields get placeholders for the same reason. Assign(object) then makes null and
            // DBNull arguments null and throws InvalidCastException for types it does not
            // dispatch.
            m_Val = 0;
            m_HasValue = true;
            Assign(Par);
        }

        #endregion

        #region Cast operators method

        /// <summary>
        /// Unwrapping a null throws instead of returning a default, so callers must check IsNull
        /// first or use the Int16? conversion.
        /// </summary>
        public static explicit operator short(AlrilixShort Value)
        {
            if (!Value.m_HasValue)
                throw new InvalidOperationException("null value extraction");
            else
                return Value.m_Val;
        }
        public static explicit operator AlrilixShort(int value)
        {
            // Checked narrowing: 40000 throws OverflowException rather than wrapping to a negative
            // number.
            short sval = Convert.ToInt16(value);
            AlrilixShort alrilixShort = new AlrilixShort(sval);
            return alrilixShort;
        }
        /// <summary>
        /// Explicit operator for AlrilixInt to AlrilixShort
        /// </summary>
        /// <param name="alrilixIntValue">AlrilixInt value</param>
        public static explicit operator AlrilixShort(AlrilixInt alrilixIntValue)
        {
            AlrilixShort alrilixShortValue;
            // A null AlrilixInt gives a null result; otherwise the Int32 constructor narrows the
            // value and throws OverflowException when it falls outside the short range.
            if (alrilixIntValue.IsNull)
                alrilixShortValue = new AlrilixShort(DBNull.Value);
            else
                alrilixShortValue = new AlrilixShort((Int32)alrilixIntValue);
            return alrilixShortValue;
        }
        /// <summary>
        /// Explicit operator for AlrilixLong to AlrilixShort
        /// </summary>
        /// <param name="alrilixIntValue">AlrilixLong value</param>
        public static explicit operator AlrilixShort(AlrilixLong alrilixIntValue)
        {
            AlrilixShort alrilixShortValue;
            if (alrilixIntValue.IsNull)
                alrilixShortValue = new AlrilixShort(DBNull.Value);
            else
            {
                Int64 lval = (Int64)alrilixIntValue;
                // Checked narrowing as for int: a long beyond -32768..32767 throws
                // OverflowException.
                Int16 sval = Convert.ToInt16(lval);
                alrilixShortValue = new AlrilixShort(sval);
            }
            return alrilixShortValue;
        }


        public static explicit operator AlrilixShort(Int16? param)
        {
            if (param.HasValue)
                return new AlrilixShort(param.Value);
            else
                return Null;
        }


        public static implicit operator AlrilixShort(Int16 Value)
        {
            return new AlrilixShort(Value);
        }

        /// <summary>
        /// Lets the literal null be assigned to or compared with an AlrilixShort. Any real string
        /// is rejected with ArgumentException and is not parsed; parsing is done by Parse.
        /// </summary>
        public static implicit operator AlrilixShort(string nullLiteral)
        {
            if (nullLiteral != null)
                throw new ArgumentException("Invalid conversion");
            return AlrilixShort.Null;
        }

        /// <summary>
        /// Maps a null wrapper to a null Int16?, so callers can read the value without an
        /// exception.
        /// </summary>
        public static implicit operator Int16?(AlrilixShort actualValue)
        {
            if (actualValue.m_HasValue)
                return actualValue.m_Val;
            else
                return (Int16?)null;
        }
        #endregion

        #region Assing method
        /// <summary>
        /// Each Assign overload changes the variable it is called on and returns a copy of the
        /// struct. The return value can be chained, but changing that copy does not affect the
        /// original.
        /// </summary>
        public AlrilixShort Assign(Int16 val)
        {
            m_HasValue = true;
            m_Val = val;
            return this;
        }

        public AlrilixShort Assign(Int32 val)
        {
            m_HasValue = true;
            // Throws OverflowException for arguments outside the short range.
            m_Val = Convert.ToInt16(val);
            return this;
        }

        public AlrilixShort Assign(AlrilixInt val)
        {
            m_HasValue = !val.IsNull;
            if (m_HasValue)
                m_Val = Convert.ToInt16((object)val);
            return this;
        }

        public AlrilixShort Assign(AlrilixBool val)
        {
            m_HasValue = !val.IsNull;
            // The conversion uses the current culture's number format.
            if (m_HasValue)
                m_Val = val.ToInt16(CultureInfo.CurrentCulture.NumberFormat);
            return this;
        }

        public AlrilixShort Assign(AlrilixLong val)
        {
            m_HasValue = !val.IsNull;
            if (m_HasValue)
                m_Val = val.ToInt16(CultureInfo.CurrentCulture.NumberFormat);
            return this;
        }

        public AlrilixShort Assign(Boolean val)
        {
            m_HasValue = true;
            // true becomes 1 and false becomes 0.
            m_Val = Convert.ToInt16(val);
            return this;
        }

        public AlrilixShort Assign(string Val)
        {
            // A null or empty string means null. Any other text is parsed by Convert.ToInt16 under
            // the current culture, so "12" gives 12 while "abc" throws FormatException and "40000"
            // throws OverflowException.
            if (Val != null && Val.Length > 0)
                Assign(Convert.ToInt16(Val));
            else
                m_HasValue = false;
            return this;
        }

        public AlrilixShort Assign(AlrilixShort obj)
        {
            m_Val = obj.m_Val;
            m_HasValue = obj.m_HasValue;
            return this;
        }

        public AlrilixShort Assign(DBNull obj)
        {
            // Only the flag is cleared; m_Val keeps its previous number, and WriteXml still writes
            // that number.
            m_HasValue = false;
            return this;
        }

        public AlrilixShort Assign(object obj)
        {
            if (!ReferenceEquals(obj, this))
            {
                if (obj != null)
                {
                    // Dispatch compares exact runtime types. Long, AlrilixLong and any other
                    // unlisted type fall to the InvalidCastException below, even where a typed
                    // overload exists.
                    Type fromType = obj.GetType();
                    if (fromType == typeof(AlrilixShort))
                    {
                        Assign((AlrilixShort)obj);
                    }
                    else if (fromType == typeof(short))
                    {
                        Assign((short)obj);
                    }
                    else if (fromType == typeof(AlrilixBool))
                    {
                        Assign((AlrilixBool)obj);
                    }
                    else if (fromType == typeof(Boolean))
                    {
                        Assign((Boolean)obj);
                    }
                    else if (fromType == typeof(AlrilixInt))
                    {
                        Assign((AlrilixInt)obj);
                    }
                    else if (fromType == typeof(Int32))
                    {
                        Assign((Int32)obj);
                    }
                    else if (fromType == typeof(DBNull))
                    {
                        Assign((DBNull)obj);
                    }
                    else if (fromType == typeof(string))
                    {
                        Assign((string)obj);
                    }
                    else
                        throw new InvalidCastException(String.Format("Cannot convert AlrilixShort from {0}", fromType));
                }
                else
                    m_HasValue = false;
            }
            return this;
        }

        #endregion
        
        #region Operators methods

        public static AlrilixShort operator +(AlrilixShort shl, AlrilixShort shr)
        {
            // A default struct is null, so the result stays null unless both operands have a
            // value; -, * and / follow the same rule.
            AlrilixShort es = new AlrilixShort();
            if (shl.m_HasValue && shr.m_HasValue)
            {
                // The sum is computed as an int and narrowed by the (Int16) cast. In an unchecked
                // context this wraps, so 30000 + 30000 yields -5536.
                es.m_Val = (Int16)(shl.m_Val + shr.m_Val);
                es.m_HasValue = true;
            }
            return es;
        }

        public static AlrilixShort operator -(AlrilixShort shl, AlrilixShort shr)
        {
            AlrilixShort es = new AlrilixShort();
            if (shl.m_HasValue && shr.m_HasValue)
            {
                es.m_HasValue = true;
                // The difference wraps the same way, e.g. -30000 - 10000 gives 25536.
                es.m_Val = (Int16)(shl.m_Val - shr.m_Val);
            }
            return es;
        }

        public static AlrilixShort operator *(AlrilixShort shl, AlrilixShort shr)
        {
            AlrilixShort es = new AlrilixShort();
            if (shl.m_HasValue && shr.m_HasValue)
            {
                es.m_HasValue = true;
                // Products wrap too: 200 * 200 = 40000 becomes -25536.
                es.m_Val = (Int16)(shl.m_Val * shr.m_Val);
            }
            return es;
        }

        public static AlrilixShort operator /(AlrilixShort shl, AlrilixShort shr)
        {
            AlrilixShort es = new AlrilixShort();
            if (shl.m_HasValue && shr.m_HasValue)
            {
                es.m_HasValue = true;
                // Integer division truncates toward zero (7 / 2 is 3), and a zero divisor with a
                // value present throws DivideByZeroException.
                es.m_Val = (Int16)(shl.m_Val / shr.m_Val);
            }
            return es;
        }


        /// <summary>
        /// The operand is a copy, so only the returned value changes. A null stays null, and 32767
        /// wraps to -32768.
        /// </summary>
        public static AlrilixShort operator ++(AlrilixShort op)
        {
            if (op.m_HasValue)
                op.m_Val = (Int16)(op.m_Val + 1);
            return op;
        }

        /// <summary>
        /// Mirrors ++, with -32768 wrapping to 32767.
        /// </summary>
        public static AlrilixShort operator --(AlrilixShort op)
        {
            if (op.m_HasValue)
                op.m_Val = (Int16)(op.m_Val - 1);
            return op;
        }

        #endregion

        #region Comparison operator methods

        /// <summary>
        /// Any comparison with a null side is false. For two nulls, both a &lt; b and a &gt;= b are
        /// therefore false, while == treats them as equal.
        /// </summary>
        public static Boolean operator <(AlrilixShort shl, AlrilixShort shr)
        {
            Boolean retval = false;
            if (shl.m_HasValue && shr.m_HasValue)
                retval = shl.m_Val < shr.m_Val;
            return retval;
        }

        public static Boolean operator <= (AlrilixShort shl, AlrilixShort shr)
        {
            Boolean retval = false;
            if (shl.m_HasValue && shr.m_HasValue)
                retval = shl.m_Val <= shr.m_Val;
            return retval;
        }

        public static Boolean operator > (AlrilixShort shl, AlrilixShort shr)
        {
            Boolean retval = false;
            if (shl.m_HasValue && shr.m_HasValue)
                retval = shl.m_Val > shr.m_Val;
            return retval;
        }

        public static Boolean operator >= (AlrilixShort shl, AlrilixShort shr)
        {
            Boolean retval = false;
            if (shl.m_HasValue && shr.m_HasValue)
                retval = shl.m_Val >= shr.m_Val;
            return retval;
        }

        /// <summary>
        /// The not-comparable flag is ignored. An unsupported type leaves the result at -1, so
        /// Equals returns false instead of throwing.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool notComparable;
            return CompareToNumber(obj, out notComparable) == 0;

        }
        public static Boolean operator == (AlrilixShort shl, AlrilixShort shr)
        {
            return shl.Equals(shr);
        }
        public static Boolean operator != (AlrilixShort shl, AlrilixShort shr)
        {
            return !(shl == shr);
        }

        public override int GetHashCode()
        {
            // Nulls hash to 0, which matches Equals treating all nulls as equal; a stored 0 shares
            // that hash.
            return m_HasValue ? m_Val.GetHashCode() : 0;
        }

        #endregion

        #region iComparable Members

        /// <summary>
        /// Orders values the same way Equals compares them, but an argument of an unsupported type
        /// throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            bool notComaprable;
            int ires = CompareToNumber(obj, out notComaprable);
            if (notComaprable)
                throw new ArgumentException("Object is not an AlrilixShort Comparable!");
            return (ires);
        }
        /// <summary>
        /// Returns negative, zero or positive for this value relative to obj. A null AlrilixShort,
        /// DBNull.Value and a null reference all count as null, and null sorts before every value.
        /// </summary>
        private int CompareToNumber(object obj, out bool notComaprable)
        {
            int retval = -1;
            notComaprable = false;
            if (obj is AlrilixShort)
            {
                AlrilixShort val = (AlrilixShort)obj;
                retval = CompareToShort(val);
            }
            else if (obj is AlrilixInt)
            {
                // AlrilixInt and AlrilixLong are first narrowed to AlrilixShort, so a wider value
                // outside the short range throws OverflowException here rather than comparing as
                // larger.
                AlrilixShort val = (AlrilixShort)(AlrilixInt)obj;
                retval = CompareToShort(val);
            }
            else if (obj is AlrilixLong)
            {
                AlrilixShort val = (AlrilixShort)(AlrilixLong)obj;
                retval = CompareToShort(val);
            }
            else if (obj is Int16)
            {
                // When this value is null, retval stays -1, which places null below the plain
                // number.
                if (m_HasValue)
                    retval = m_Val.CompareTo((Int16)obj);
            }
            else if (obj is Int32)
            {
                if (m_HasValue)
                {
                    Int32 tmp = (Int32)obj;
                    // The Int32 is narrowed by a plain cast, so only its low 16 bits take part,
                    // e.g. 65537 is compared as 1.
                    retval = m_Val.CompareTo((Int16)tmp);
                }
            }
            else if (ReferenceEquals(obj, DBNull.Value))
                retval = m_HasValue ? 1 : 0;
            else if (obj == null)
            {
                if (!m_HasValue)
                    retval = 0;
                else
                    retval = 1;
            }
            else
                notComaprable = true;
            return retval;
        }

        /// <summary>
        /// Two values compare by number, a null sorts below any value and two nulls are equal, e.g.
        /// Null against 5 gives -1 and 5 against Null gives 1.
        /// </summary>
        private int CompareToShort(AlrilixShort esValue)
        {
            int retval = -1;
            if (m_HasValue && esValue.m_HasValue)
                retval = m_Val.CompareTo(esValue.m_Val);
            else if (!esValue.m_HasValue)
                if (!m_HasValue)
                    retval = 0;
                else
                    retval = 1;
            else
                retval = -1;

            return retval;
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        /// Each numeric IConvertible member throws on a null value and otherwise delegates to
        /// Convert. Convert throws OverflowException where the short does not fit, e.g. -1 to an
        /// unsigned type or 300 to a byte.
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
        public DateTime ToDateTime(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            // Convert.ToDateTime with a short argument throws InvalidCastException, so this member
            // never yields a value.
            return Convert.ToDateTime(m_Val);
        }
        public float ToSingle(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToSingle(m_Val);
        }
        public Boolean ToBoolean(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            // Nonzero gives true and zero gives false.
            return Convert.ToBoolean(m_Val);
        }
        public int ToInt32(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToInt32(m_Val);
        }
        public UInt16 ToUInt16(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToUInt16(m_Val);
        }
        public short ToInt16(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToInt16(m_Val);
        }
        /// <summary>
        /// Unlike the other members, a null yields the shared null display text instead of
        /// throwing; the provider is not used.
        /// </summary>
        string IConvertible.ToString(IFormatProvider provider)
        {
            if (!m_HasValue)
                return AlrilixDefinitions.NullDisplayValue;
            return m_Val.ToString();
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
            // Negative values throw OverflowException; others become the char with that code.
            return Convert.ToChar(m_Val);
        }
        public long ToInt64(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToInt64(m_Val);
        }

        public TypeCode GetTypeCode()
        {
            if (!m_HasValue)
                return TypeCode.DBNull;
            else
                return TypeCode.Int16;
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToDecimal(m_Val);
        }
        /// <summary>
        /// Only the wrapper itself, object and Int16? are supported targets. A null maps to a null
        /// Int16?, and any other target throws InvalidCastException.
        /// </summary>
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(AlrilixShort) || conversionType == typeof(object))
                return this;
            else if (conversionType == typeof(Int16?))
            {
                if (!m_HasValue)
                    return (Int16?)null;
                else
                    return new Int16?(m_Val);
            }
            else
                throw new InvalidCastException(String.Format("AlrilixShort.ToType {0}", conversionType.Name));
        }
        public UInt32 ToUInt32(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToUInt32(m_Val);
        }
        #endregion

        #region Property Methods

        /// <summary>
        /// Returns the default decimal scale
        /// </summary>
        public static Int16 DefaultScale
        {
            get { return 0; }
        }
        /// <summary>
        /// Returns the default decimal precision
        /// </summary>
        public static Int16 DefaultPrecision
        {
            get { return 5; }
        }

        /// <summary>
        /// Returns the default rounding
        /// </summary>
        public static Roundings DefaultRounding
        {
            get { return Roundings.Math; }
        }

        public bool IsNull
        {
            get { return !m_HasValue; }
        }
        #endregion

        #region Serialization Methods
        /// <summary>
        /// Returns a string representation
        /// </summary>
        /// <returns>a string presentation</returns>
        public override string ToString()
        {
            // The number is formatted with the current culture; a null gives
            // AlrilixDefinitions.NullDisplayValue.
            if (m_HasValue)
                return m_Val.ToString();
            else
                return AlrilixDefinitions.NullDisplayValue;
        }

        #region Parsing method List
        /// <summary>
        /// This method converts a string representation to an
        /// AlrilixShort object
        /// </summary>
        /// <param name="stringValue">The string repressentation</param>
        /// <returns>An AlrilixShort</returns>
        public static AlrilixShort Parse(string stringValue)
        {
            // Null or empty text gives Null. Anything else goes to Int16.Parse under the current
            // culture, so "-12" gives -12 while "1.5" throws FormatException and "40000" throws
            // OverflowException.
            if (string.IsNullOrEmpty(stringValue))
                return AlrilixShort.Null;
            else
                return new AlrilixShort(Int16.Parse(stringValue));
        }

        #endregion

        #region XML Serialization methods

        /// <summary>
        /// Method used by XmlSerializer to add type information in xml schemas
        /// </summary>
        /// <param name="xs">XmlSchemaSet into wich we add our type schema</param>
        /// <returns>QualifiedName representation of our type</returns>
        public static XmlQualifiedName GetSchemaStatic(XmlSchemaSet xs)
        {
            // Named by the XmlSchemaProvider attribute. It adds the schema from GetXmlSchema to
            // the set and returns the qualified name of the complex type.
            xs.Add(AlrilixShort.GetXmlSchema);
            return new XmlQualifiedName("AlrilixShort", AlrilixDefinitions.AlrilixTypesNameSpace);
        }

        /// <summary>
        /// Method used by XmlSerializer to add type information in xml schemas
        /// </summary>
        public static XmlSchema GetXmlSchema
        {
            get
            {
                // Each access rebuilds the schema text and deserializes it into a new XmlSchema,
                // so every caller gets a fresh instance.
                XmlSerializer s = new XmlSerializer(typeof(XmlSchema));
                StringBuilder sbSchema = new StringBuilder();

                sbSchema.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                sbSchema.Append("<xsd:schema id=\"AlrilixShort\" targetNamespace=\"http://Belrivel/framework/basetypes/types.org/\" elementFormDefault=\"qualified\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:addr=\"http://Belrivel/framework/basetypes/types.org/\">");
                sbSchema.Append("<xsd:element name=\"AlrilixShort\" type=\"addr:AlrilixShort\"></xsd:element>");
                sbSchema.Append("<xsd:complexType name=\"AlrilixShort\">");
                sbSchema.Append("<xsd:sequence>");
                // The sequence order, Value then Null, is the order WriteXml emits, and validation
                // in ReadXml checks it.
                sbSchema.Append("<xsd:element name=\"Value\" type=\"xsd:short\" nillable=\"true\"></xsd:element>");
                sbSchema.Append("<xsd:element name=\"Null\" type=\"xsd:boolean\" nillable=\"true\"></xsd:element>");
                sbSchema.Append("</xsd:sequence>");
                sbSchema.Append("</xsd:complexType>");
                sbSchema.Append("</xsd:schema>");
                XmlSchema ts = (XmlSchema)s.Deserialize(new System.IO.StringReader(sbSchema.ToString()));
                return ts;
            }
        }


        /// <summary>
        /// Handler passed to XmlDocument.Validate in ReadXml. Because the body is empty, schema
        /// violations reported here do not stop reading.
        /// </summary>
        public void Validate(object sender, ValidationEventArgs e)
        { 
        }

        /// <summary>
        /// Returns no schema; the XML schema is supplied through GetSchemaStatic.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Loads the content written by WriteXml into a document and validates it, then takes the
        /// Value and Null elements by tag name. ReadInnerXml leaves the reader past the consumed
        /// element.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, the document fetches no external resources while loading.
            doc.XmlResolver = null;
            doc.InnerXml = reader.ReadInnerXml();
            doc.Schemas.Add(GetXmlSchema);
            doc.Validate(new ValidationEventHandler(Validate));
            // Value is converted under the current culture. If the Value or Null element is
            // missing, the indexer returns null and reading fails with NullReferenceException.
            this.m_Val = Convert.ToInt16(doc.GetElementsByTagName("Value")[0].InnerText);
            // Boolean.Parse accepts true or false in any letter case; the stored flag is the
            // inverse of Null.
            this.m_HasValue = !Boolean.Parse(doc.GetElementsByTagName("Null")[0].InnerText);
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes a wrapper element in the framework namespace that holds Value and Null. Value
            // is written even for a null, so readers must rely on the Null element.
            writer.WriteStartElement("AlrilixShort", AlrilixDefinitions.AlrilixTypesNameSpace);
            writer.WriteElementString("Value", m_Val.ToString());
            // Lower-casing turns True and False into the true and false form that xsd:boolean
            // uses.
            writer.WriteElementString("Null", (!this.m_HasValue).ToString().ToLower());
            writer.WriteEndElement();
        }

        #endregion
        #endregion
    }
}
