/*
 * A nullable 32-bit integer value type: a flag saying whether a value is set, plus a number that
 * only means something while that flag is set. Values come in through the constructors, the
 * conversion operators and the Assign overloads, and all of them end by setting the same two
 * fields. The object overload of Assign checks the runtime type and hands off to the typed
 * overloads. Arithmetic returns null if either side is null, ordering operators return false when
 * a side is null, and equality and CompareTo share one routine in which two nulls are equal and
 * null sorts first. IConvertible members throw on null, and the XML members write and read a
 * Value/Null element pair described by a schema built in code.
 */
namespace BelriVel.Framework.BaseTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.IO;
    using System.Text;
    using System.Runtime.Serialization.Formatters.Soap;
    using System.ComponentModel;


    /// <summary>
    /// default(AlrilixInt) has both fields zero, so a parameterless new AlrilixInt() is a null
    /// value; the arithmetic operators and the string conversion rely on this.
    /// </summary>
    [Serializable]
    [XmlSchemaProvider("GetSchemaStatic")]
    [KnownType(typeof(AlrilixInt))]
    [TypeConverter(typeof(AlrilixIntConverter))]
    [DataContract(Name = "AlrilixInt", Namespace = "BelriVel.Framework.BaseTypes")]
    public struct AlrilixInt : IComparable, IAlrilixNullable, IConvertible
    {
        /// <summary>
        /// False means null. Assign(DBNull) and several other paths leave m_Val as it was, so read
        /// m_Val only after checking this flag.
        /// </summary>
        [DataMember(Name = "m_HasValue")]
        internal bool m_HasValue;

        [DataMember(Name = "m_Val")]
        internal int m_Val;

        //Static field to represent the Null AlrilixInt
        public static readonly AlrilixInt Null = new AlrilixInt(DBNull.Value);

        /// <summary>
        /// Both casts go through the implicit int operator, so both bounds carry a value.
        /// </summary>
        public static readonly AlrilixInt MaxValue = (AlrilixInt)2147483647;
        public static readonly AlrilixInt MinValue = (AlrilixInt)(-2147483648);

        public AlrilixInt(int Value)
        {
            m_Val = Value;
            m_HasValue = true;
        }

        /// <summary>
        /// The DBNull argument only selects this overload; its value is never read.
        /// </summary>
        public AlrilixInt(DBNull Par)
        {
            m_Val = 0;
            m_HasValue = false;
        }

        public AlrilixInt(AlrilixInt Value)
        {
            m_Val = Value.m_Val;
            m_HasValue = Value.m_HasValue;
        }

        /// <summary>
        /// Chaining to the DBNull constructor assigns both fields before the body runs, as a struct
        /// constructor must; m_Val stays 0 when the short is null.
        /// </summary>
        public AlrilixInt(AlrilixShort value) : this(DBNull.Value)
        {
            m_HasValue = !((IAlrilixNullable)value).IsNull;
            if (m_HasValue)
            {
                m_Val = (short)value;
            }
        }

        public AlrilixInt(Nullable<int> nullableIntValue) : this(DBNull.Value)
        {
            m_HasValue = nullableIntValue.HasValue;
            if (m_HasValue)
            {
                m_Val = nullableIntValue.Value;
            }
        }

        /// <summary>
        /// The fields are set first because a struct constructor cannot call an instance method
        /// such as Assign until every field is assigned; Assign then picks the overload from the
        /// runtime type.
        /// </summary>
        public AlrilixInt(object Value)
        {
            m_Val = 0;
            m_HasValue = false;
            Assign(Value);
        }

        // AlrilixInt Assignments

        public AlrilixInt Assign(int Value)
        {
            m_Val = Value;
            m_HasValue = true;
            return (this);
        }

        public AlrilixInt Assign(string Val)
        {
            // The text is cut at the first comma, then at the first dot, and the rest goes to
            // Convert.ToInt32. So "12,7" becomes 12 and "3.9" becomes 3, with no rounding; text
            // that is still not an integer makes Convert.ToInt32 throw FormatException.
            if (Val != null && Val.Length > 0)
            {
                int pos;
                pos = Val.IndexOf(",");
                if (pos >= 0)
                    Val = Val.Substring(0, pos);
                pos = Val.IndexOf(".");
                if (pos >= 0)
                    Val = Val.Substring(0, pos);
                return (Assign(Convert.ToInt32(Val)));
            }
            else
            {
                // Null or empty text gives null, and m_Val keeps its earlier number.
                m_HasValue = false;
                return (this);
            }
        }

        public AlrilixInt Assign(DBNull Val)
        {
            m_HasValue = false;
            return (this);
        }

        public AlrilixInt Assign(AlrilixInt value)
        {
            m_Val = value.m_Val;
            m_HasValue = value.m_HasValue;
            return (this);
        }

        /// <summary>
        /// Convert.ToInt32 throws OverflowException when the long is outside the int range, for
        /// example 3000000000. A null AlrilixLong leaves m_Val unchanged.
        /// </summary>
        public AlrilixInt Assign(AlrilixLong longValue)
        {
            m_HasValue = !longValue.IsNull;
            if (m_HasValue)
            {
                long val = (long)longValue;
                m_Val = Convert.ToInt32(val);
            }
            return (this);
        }

        public AlrilixInt Assign(long longValue)
        {
            m_HasValue = true;
            m_Val = Convert.ToInt32(longValue);
            return (this);
        }

        /// <summary>
        /// The short is widened to int; every short fits, so this never throws.
        /// </summary>
        public AlrilixInt Assign(short shortValue)
        {
            m_HasValue = true;
            m_Val = Convert.ToInt16(shortValue);
            return (this);
        }

        public AlrilixInt Assign(Nullable<int> nullableIntValue)
        {
            m_HasValue = nullableIntValue.HasValue;
            if (m_HasValue)
            {
                m_Val = nullableIntValue.Value;
            }
            return (this);
        }

        /// <summary>
        /// Dispatch compares exact runtime types, so any type not listed ends in
        /// InvalidCastException. A null reference and DBNull both give null.
        /// </summary>
        public AlrilixInt Assign(Object obj)
        {
            if (obj != (object)this)
            {
                if (obj != null)
                {
                    Type type = obj.GetType();
                    // Enums are unboxed as int, which works only for enums whose underlying type
                    // is int; other enums throw InvalidCastException at that cast.
                    if (type == typeof(AlrilixInt))
                        return (Assign((AlrilixInt)obj));
                    else
                        if (type == typeof(AlrilixLong))
                            return (Assign((AlrilixLong)obj));
                        else
                            if ((type == typeof(int)) || (type.IsEnum))
                                return (Assign((int)obj));
                            else
                                if (type == typeof(long))
                                    return (Assign((long)obj));
                                else
                                    if (type == typeof(DBNull))
                                        return (Assign((DBNull)obj));
                                    else
                                        if (type == typeof(Nullable<int>))
                                            return (Assign((Nullable<int>)obj));
                                        else
                                            if (type == typeof(string))
                                                return (Assign((string)obj));
                                            else
                                                if (type == typeof(short))
                                                    return (Assign((short)obj));
                                                else
                                                    throw new InvalidCastException("Cannot convert AlrilixInt from this type");
                }
                else
                    m_HasValue = false;
            }
            return (this); // all other cases, or obj == this
        }

        // AlrilixInt Casting

        public static implicit operator int(AlrilixInt Value)
        {
            // Taking a number out of a null value throws instead of returning 0.
            if (!(Value.m_HasValue))
                throw new InvalidOperationException("null value extraction");
            return Value.m_Val;
        }

        /// <summary>
        /// Converts a nullable Int32 into an AlrilixInt
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static explicit operator AlrilixInt(Nullable<int> param)
        {
            if (param.HasValue)
            {
                return new AlrilixInt(param.Value);
            }
            else
            {
                return AlrilixInt.Null;
            }
        }

        public static explicit operator AlrilixInt(AlrilixLong value)
        {
            return (new AlrilixInt(value));
        }

        public static implicit operator AlrilixInt(int Value)
        {
            return (new AlrilixInt(Value));
        }

        public static implicit operator AlrilixInt(AlrilixShort val)
        {
            return (new AlrilixInt(val));
        }

        public static implicit operator AlrilixInt(string Value)
        {
            // Starts from the default null value, so an empty string gives null and "42.5" gives
            // 42 through Assign(string).
            AlrilixInt temp = new AlrilixInt();
            return (temp.Assign(Value));
        }

        // AlrilixInt Extended Casting Operators

        // Integer

        /// <summary>
        /// Converts an AlrilixInt into a Nullable&lt;int&gt; (re: int?)
        /// </summary>
        /// <param name="actualValue"></param>
        /// <returns></returns>
        public static implicit operator Nullable<int>(AlrilixInt actualValue)
        {
            return ToNullableInt(actualValue);
        }

        /// <summary>
        /// Shared by the implicit operator and ToType; null maps to an empty int?.
        /// </summary>
        private static Nullable<int> ToNullableInt(AlrilixInt actualValue)
        {
            if (!actualValue.m_HasValue)
            {
                return new Nullable<int>();
            }
            return new Nullable<int>(actualValue.m_Val);
        }

        // AlrilixInt Operators

        // Arithmetic Operators

        public static AlrilixInt operator +(AlrilixInt one, AlrilixInt two)
        {
            // Temp starts as default, which is null, and gets a value only when both operands have
            // one, so 5 + Null is null.
            AlrilixInt Temp = new AlrilixInt();
            if (one.m_HasValue && two.m_HasValue)
            {
                Temp.m_Val = one.m_Val + two.m_Val;
                Temp.m_HasValue = true;
            }
            return (Temp);
        }

        public static AlrilixInt operator -(AlrilixInt one, AlrilixInt two)
        {
            AlrilixInt Temp = new AlrilixInt();
            if (one.m_HasValue && two.m_HasValue)
            {
                Temp.m_Val = one.m_Val - two.m_Val;
                Temp.m_HasValue = true;
            }
            return (Temp);
        }

        public static AlrilixInt operator *(AlrilixInt one, AlrilixInt two)
        {
            AlrilixInt Temp = new AlrilixInt();
            if (one.m_HasValue && two.m_HasValue)
            {
                Temp.m_Val = one.m_Val * two.m_Val;
                Temp.m_HasValue = true;
            }
            return (Temp);
        }

        public static AlrilixInt operator /(AlrilixInt one, AlrilixInt two)
        {
            AlrilixInt Temp = new AlrilixInt();
            if (one.m_HasValue && two.m_HasValue)
            {
                // Integer division truncates toward zero, so 7 / 2 is 3 and -7 / 2 is -3. A zero
                // divisor with both sides set throws DivideByZeroException.
                Temp.m_Val = one.m_Val / two.m_Val;
                Temp.m_HasValue = true;
            }
            return (Temp);
        }

        /// <summary>
        /// op is a copy passed by value: the increased copy is returned, and a null operand comes
        /// back still null.
        /// </summary>
        public static AlrilixInt operator ++(AlrilixInt op)
        {
            if (op.m_HasValue)
                op.m_Val += 1;
            return (op);
        }

        public static AlrilixInt operator --(AlrilixInt op)
        {
            if (op.m_HasValue)
                op.m_Val -= 1;
            return (op);
        }

        // Comparison Operators

        public static bool operator <(AlrilixInt itl, AlrilixInt itr)
        {
            // Any null operand makes the result false, so for Null and 5 both < and >= are false;
            // !(a < b) does not imply a >= b.
            bool retVal = false;
            if (itl.m_HasValue && itr.m_HasValue)
            {
                retVal = (itl.m_Val < itr.m_Val);
            }
            return (retVal);
        }

        public static bool operator <=(AlrilixInt itl, AlrilixInt itr)
        {
            bool retVal = false;
            if (itl.m_HasValue && itr.m_HasValue)
            {
                retVal = (itl.m_Val <= itr.m_Val);
            }
            return (retVal);
        }

        public static bool operator >(AlrilixInt itl, AlrilixInt itr)
        {
            bool retVal = false;
            if (itl.m_HasValue && itr.m_HasValue)
            {
                retVal = (itl.m_Val > itr.m_Val);
            }
            return (retVal);
        }

        public static bool operator >=(AlrilixInt itl, AlrilixInt itr)
        {
            bool retVal = false;
            if (itl.m_HasValue && itr.m_HasValue)
            {
                retVal = (itl.m_Val >= itr.m_Val);
            }
            return (retVal);
        }

        public static bool operator ==(AlrilixInt itl, AlrilixInt itr)
        {
            // Goes through Equals and CompareToNumber, so Null == Null is true and a null never
            // equals a set value.
            return itl.Equals(itr);
        }

        //Implicit conversion of AlrilixTime to an AlrilixInt.
        public  static implicit operator AlrilixInt(AlrilixTime time)
		{
            // A null time gives null; otherwise the number is the time's Seconds value.
            AlrilixInt retVal = Null;
            if (!((IAlrilixNullable)time).IsNull)
			{
				retVal = new AlrilixInt(time.Seconds);
			}
			return retVal;
		}

        public static bool operator !=(AlrilixInt itl, AlrilixInt itr)
        {
            return !(itl == itr);
        }



        public override bool Equals(Object obj)
        {
            bool notComparable;
            // Equality means a comparison result of 0. Types that CompareToNumber cannot handle
            // give -1 here, so Equals returns false where CompareTo would throw.
            return CompareToNumber(obj, out notComparable) == 0 ? true : false;
        }

        public override int GetHashCode()
        {
            // Hashes the stored number only; the null flag is not part of the hash.
            return m_Val.GetHashCode();
        }

        public int CompareTo(object obj)
        {
            bool notComparable;
            // Unlike Equals, an unsupported argument such as a string throws ArgumentException.
            int retVal = CompareToNumber(obj, out notComparable);
            if (notComparable)
                throw new ArgumentException("Object is not an AlrilixInt Comparable!");
            return retVal;
        }

        private int CompareToNumber(object obj, out bool notComparable)
        {
            // -1 is the default result. It stays -1 when this value is null and obj is an int or a
            // short.
            int retVal = -1; // not equal
            notComparable = false;
            if (obj is AlrilixInt)
            {
                AlrilixInt value = (AlrilixInt)obj;
                retVal = CompareToInt(value);
            }
            else
                if (obj is AlrilixLong)
                {
                    // The long is narrowed to AlrilixInt first, so it follows the same null
                    // ordering as CompareToInt.
                    AlrilixInt value = (AlrilixInt)(AlrilixLong)obj;
                    retVal = CompareToInt(value);
                }
                else
                    if (obj is int)
                    {
                        if (m_HasValue)
                            retVal = m_Val.CompareTo((int)obj);
                    }
                    else
                        if (obj is AlrilixTime)
                        {
                            AlrilixTime value = (AlrilixTime)obj;
                            // The time is compared by its Seconds number against m_Val.
                            retVal = m_Val.CompareTo(value.Seconds);
                        }
                        else
                            if (obj is AlrilixShort)
                            {
                                AlrilixInt value = (AlrilixInt)(AlrilixShort)obj;
                                // Goes back through the public CompareTo, which re-enters this
                                // method with an AlrilixInt and ends in CompareToInt.
                                retVal = CompareTo((AlrilixInt)value);
                            }
                            else
                                if (obj is short)
                                {
                                    if (m_HasValue)
                                    {
                                        AlrilixInt other = (AlrilixInt)(int)(short)obj;
                                        retVal = m_Val.CompareTo(other.m_Val);
                                        //Note: these never err... the cast guarantee since int.Max > max(short)
                                    }
                                }
                                else
                                    if (obj == DBNull.Value)
                                    {
                                        // A DBNull argument gives 1 whatever this value holds.
                                        retVal = 1;
                                    }
                                    else
                                        if (obj == null)
                                        {
                                            // A null reference is treated like a null AlrilixInt:
                                            // 0 when this value is also null, 1 otherwise.
                                            if (!m_HasValue)
                                                retVal = 0;
                                            else
                                                retVal = 1;
                                        }
                                        else
                                        {
                                            notComparable = true;
                                        }
            return retVal;
        }

        /// <summary>
        /// Orders null before every value: (Null, 5) gives -1, (5, Null) gives 1, (Null, Null)
        /// gives 0, and two set values use int.CompareTo.
        /// </summary>
        private int CompareToInt(AlrilixInt ei)
        {
            int retVal = -1; // not equal
            if (m_HasValue && ei.m_HasValue)
            {
                retVal = m_Val.CompareTo(ei.m_Val);
            }
            else
            {
                if (!ei.m_HasValue)
                {
                    if (!m_HasValue)
                        retVal = 0;
                    else
                        retVal = 1;
                }
                else
                    retVal = -1;
            }
            return retVal;
        }

        #region IConvertible Members

        /// <summary>
        /// Each IConvertible conversion throws InvalidOperationException on null and otherwise
        /// hands off to Convert. Convert throws OverflowException when the number is outside the
        /// target range, for example -1 to UInt64.
        /// </summary>
        public UInt64 ToUInt64(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToUInt64(m_Val);
        }

        public SByte ToSByte(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            // SByte holds -128 to 127, so 200 throws OverflowException.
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
            return Convert.ToDateTime(m_Val);
        }

        public Single ToSingle(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToSingle(m_Val);
        }

        public Boolean ToBoolean(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            // Any nonzero number converts to true, and 0 to false.
            return Convert.ToBoolean(m_Val);
        }

        public Int32 ToInt32(IFormatProvider provider)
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

        public Int16 ToInt16(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToInt16(m_Val);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // A set value is formatted with the given provider; null shows the shared display text
            // from AlrilixDefinitions.
            return (m_HasValue ? m_Val.ToString(provider) : AlrilixDefinitions.NullDisplayValue);
        }

        public Byte ToByte(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            // Byte holds 0 to 255, so 300 throws OverflowException.
            return Convert.ToByte(m_Val);
        }

        public Char ToChar(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            // The number is taken as a UTF-16 code, so 65 gives 'A'; negative numbers throw
            // OverflowException.
            return Convert.ToChar(m_Val);
        }

        public Int64 ToInt64(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToInt64(m_Val);
        }

        public TypeCode GetTypeCode()
        {
            // Returns DBNull for a null value, so the type code tells null apart from a set value
            // without extracting it.
            return m_HasValue ? TypeCode.Int32 : TypeCode.DBNull;
        }


        public decimal ToDecimal(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToDecimal(m_Val);
        }

        public Object ToType(Type conversionType, IFormatProvider provider)
        {
            // AlrilixInt and object return this value boxed as it is, null included. Only
            // Nullable<int> and AlrilixTime are converted, and any other target throws
            // InvalidCastException naming the target type.
            if (conversionType == typeof(AlrilixInt) ||
                conversionType == typeof(object))
            {
                return this;
            }
            else if (conversionType == typeof(Nullable<int>))
            {
                return ToNullableInt(this);
            }
            else if (conversionType == typeof(AlrilixTime))
            {
                return (AlrilixTime)this;
            }
            throw new InvalidCastException(String.Format("AlrilixInt.ToType {0}", conversionType.Name));
        }

        public UInt32 ToUInt32(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToUInt32(m_Val);
        }

        #endregion

        #region AlrilixDatatType Members

        public static int DefaultScale { get { return 0; } }
        public static int DefaultPrecision { get { return 21; } }
        public static Roundings DefaultRounding { get { return Roundings.Math; } }

        #endregion

        #region IAlrilixNullable Members

        public bool IsNull { get { return !m_HasValue; } }

        #endregion

        #region Overrides

        public override string ToString()
        {
            // Same display rule as the IConvertible version, using the current culture.
            return (m_HasValue ? m_Val.ToString() : AlrilixDefinitions.NullDisplayValue);
        }

        #endregion

        public static AlrilixInt Parse(string strValue)
        {
            // Empty text gives null, but other text goes to int.Parse without the comma and dot
            // cutting that Assign(string) does, so "3.9" throws FormatException here.
            if (string.IsNullOrEmpty(strValue))
                return AlrilixInt.Null;
            else
                return new AlrilixInt(  int.Parse(strValue)  );
        }

        public static bool TryParse(string strValue, out AlrilixInt value)
        {
            if (string.IsNullOrEmpty(strValue))
            {
                value = AlrilixInt.Null;
                return true;
            }
            else
            {
                int val;
                bool retVal = int.TryParse(strValue, out val);
                // When int.TryParse fails, val is 0 and value becomes a set 0. Callers must check
                // the return value rather than IsNull.
                value = new AlrilixInt(val);
                return retVal;
            }
        }

        #region Custom Serialization

        public static XmlQualifiedName GetSchemaStatic(XmlSchemaSet xs)
        {
            // Adds a newly built schema to the set and names the AlrilixInt type in
            // AlrilixTypesNameSpace.
            xs.Add(GetXmlSchema);
            return (new XmlQualifiedName("AlrilixInt", AlrilixDefinitions.AlrilixTypesNameSpace));
        }

        public static XmlSchema GetXmlSchema
        {
            get
            {
                // The schema text is rebuilt and deserialized into a new XmlSchema on every get,
                // so each caller gets its own instance. It declares a Value integer element
                // followed by a Null boolean element.
                XmlSerializer s = new System.Xml.Serialization.XmlSerializer(typeof(XmlSchema));
                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                sb.Append("<xsd:schema id=\"AlrilixInt\" targetNamespace=\"http://Belrivel/framework/basetypes/types.org/\" elementFormDefault=\"qualified\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:addr=\"http://Belrivel/framework/basetypes/types.org/\">");
                sb.Append("<xsd:element name=\"AlrilixInt\" type=\"addr:AlrilixInt\"></xsd:element>");
                sb.Append("<xsd:complexType name=\"AlrilixInt\">");
                sb.Append("<xsd:sequence>");
                sb.Append("<xsd:element name=\"Value\" type=\"xsd:integer\" nillable=\"true\"></xsd:element>");
                sb.Append("<xsd:element name=\"Null\" type=\"xsd:boolean\" nillable=\"true\"></xsd:element>");
                sb.Append("</xsd:sequence>");
                sb.Append("</xsd:complexType>");
                sb.Append("</xsd:schema>");
                XmlSchema x = (XmlSchema)s.Deserialize(new StringReader(sb.ToString()));
                return x;
            }
        }

        /// <summary>
        /// Receives validation events from ReadXml and does nothing with them, so a document that
        /// fails the schema is still read.
        /// </summary>
        void Validate(object sender, ValidationEventArgs e)
        {

        }

        /// <summary>
        /// Returns null; the schema comes from GetSchemaStatic, which the XmlSchemaProvider
        /// attribute names.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            XmlDocument xdoc = new XmlDocument();
            // No XmlResolver is set, so no external resources are loaded while parsing.
            xdoc.XmlResolver = null;
            // ReadInnerXml consumes the current element and returns its children as text, which
            // becomes the document content.
            xdoc.InnerXml = reader.ReadInnerXml();
            xdoc.Schemas.Add(GetXmlSchema);
            xdoc.Validate(new ValidationEventHandler(Validate));

            // Takes the first Value and Null elements by tag name; a missing element makes the
            // indexer return null and InnerText throw NullReferenceException. Value is parsed even
            // when Null is true, so it must still hold an integer.
            m_Val = Convert.ToInt32(xdoc.GetElementsByTagName("Value")[0].InnerText);
            m_HasValue = !Boolean.Parse(xdoc.GetElementsByTagName("Null")[0].InnerText);
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement("AlrilixInt", AlrilixDefinitions.AlrilixTypesNameSpace);
            writer.WriteElementString("Value", m_Val.ToString());
            // Writes lowercase true or false, the xsd:boolean form that Boolean.Parse reads back.
            // Value carries m_Val even for a null value, which keeps ReadXml's integer parse
            // working.
            writer.WriteElementString("Null", (!m_HasValue).ToString().ToLower());
            writer.WriteEndElement();
        }

        #endregion
    }

}
