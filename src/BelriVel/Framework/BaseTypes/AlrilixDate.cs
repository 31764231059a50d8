using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.IO;
using System.Runtime.Serialization;

namespace BelriVel.Framework.BaseTypes
{
    /// <summary>
    /// Date Type (Nullable)
    /// </summary>


    [Serializable]
    [DataContract(Namespace = "BelriVel.Framework.BaseTypes", Name = "AlrilixDate")]
    [TypeConverter(typeof(AlrilixDateConverter))]
    [XmlSchemaProvider("GetSchemaStatic")]
    [KnownType(typeof(AlrilixDate))]
    public struct AlrilixDate : IComparable, IFormattable, IConvertible, IAlrilixNullable
    {
        public static readonly AlrilixDate Null = new AlrilixDate(DBNull.Value);
        public static readonly AlrilixDate MinValue = new AlrilixDate(DateTime.MinValue);
        public static readonly AlrilixDate MaxValue = new AlrilixDate(DateTime.MaxValue);

        [DataMember(Name = "m_Dt")]
        internal DateTime m_Dt;
        [DataMember(Name = "m_HasValue")]
        internal bool m_HasValue;

        /// <summary>
        /// Reflected type
        /// </summary>
        public System.Type ReflectedType
        {
            get { return typeof(AlrilixDate); }
        }

        /// <summary>
        /// Build a new instance of date
        /// </summary>
        /// <param name="Year"> year</param>
        /// <param name="Month"> month</param>
        /// <param name="Day"> days</param>
        public AlrilixDate(short Year, short Month, short Day)
        {
            m_Dt = DateTime.MinValue;
            m_HasValue = true;
            this.Assign(Year, Month, Day);
        }

        /// <summary>
        /// build a new instance of date
        /// </summary>
        /// <param name="Dt"></param>
        public AlrilixDate(DateTime Dt)
        {
            m_Dt = DateTime.MinValue;
            m_HasValue = true;
            this.Assign(Dt);
        }


        /// <summary>
        /// build a new instance of date
        /// </summary>
        /// <param name="Dt"></param>
        public AlrilixDate(object Dt)
        {
            m_Dt = DateTime.MinValue;
            m_HasValue = true;
            this.Assign(Dt);
        }

        /// <summary>
        /// build a new instance of date
        /// </summary>
        /// <param name="Par"></param>
        public AlrilixDate(DBNull Par)
        {
            m_Dt = DateTime.MinValue;
            m_HasValue = false;
        }

        /// <summary>
        /// set current instance value
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <returns>current object</returns>
        public AlrilixDate Assign(short year, short month, short day)
        {
            m_Dt = new DateTime(year, month, day);
            m_HasValue = true;
            return this;
        }

        /// <summary>
        /// set current instance value
        /// </summary>
        /// <param name="Dt"></param>
        /// <returns>current object</returns>
        public AlrilixDate Assign(DateTime Dt)
        {
            this.m_HasValue = true;
            this.Assign((short)Dt.Year, (short)Dt.Month, (short)Dt.Day);
            return this;
        }

        /// <summary>
        /// set current instance value
        /// </summary>
        /// <param name="Dt"></param>
        public AlrilixDate Assign(AlrilixDate Dt)
        {
            m_Dt = Dt.m_Dt;
            this.m_HasValue = Dt.m_HasValue;
            return this;
        }

        /// <summary>
        /// set current instance value
        /// </summary>
        /// <param name="dateTimeValue"></param>
        public AlrilixDate Assign(AlrilixDateTime dateTimeValue)
        {
            this.m_HasValue = !dateTimeValue.IsNull;
            m_Dt = dateTimeValue.Date.m_Dt;
            return this;
        }
        /// <summary>
        /// set blank instance value
        /// </summary>
        /// <param name="Val"></param>
        public AlrilixDate Assign(DBNull Val)
        {
            this.m_HasValue = false;
            return this;
        }

        /// <summary>
        /// set current instance value
        /// </summary>
        /// <param name="obj"></param>
        public AlrilixDate Assign(object obj)
        {
            if (obj != (object)this)
            {
                if (obj != null)
                {
                    System.Type tp = obj.GetType();
                    if (tp == typeof(AlrilixDate))
                        return Assign((AlrilixDate)obj);
                    else if (tp == typeof(AlrilixDateTime))
                        return Assign((AlrilixDateTime)obj);
                    else if (tp == typeof(DateTime))
                        return Assign((DateTime)obj);
                    else if (tp == typeof(DBNull))
                        return Assign((DBNull)obj);
                    else if (tp == typeof(string))
                        return Assign((AlrilixDate)(string)obj);
                    else
                        throw new InvalidCastException("Cannot convert AlrilixDate from this type");
                }
                this.m_HasValue = false;
            }
            return this;
        }

        /// <summary>
        /// Get DataTime or throw exception if isNull
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static explicit operator DateTime(AlrilixDate value)
        {
            if (!value.m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return new DateTime(value.m_Dt.Year, value.m_Dt.Month, value.m_Dt.Day, 0, 0, 0, 0);
        }
        /// <summary>
        /// Get AlrilixDate from AlrilixDateTime
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static explicit operator AlrilixDate(AlrilixDateTime val)
        {
            AlrilixDate nd = (AlrilixDate)(string)null;
            if (!val.IsNull)
            {
                AlrilixDate hdate = val.Date;
                nd = new AlrilixDate((short)hdate.Year, (short)val.Date.Month, (short)val.Date.Day);
            }
            return nd;
        }


        /// <summary>
        /// From nullable datetime
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static explicit operator AlrilixDate(DateTime? value)
        {
            if (value.HasValue)
                return new AlrilixDate(value.Value);
            else
                return (AlrilixDate)(string)null;
        }
        /// <summary>
        /// Implicit assign a non nullable
        /// </summary>
        /// <param name="Dt"></param>
        /// <returns></returns>
        public static implicit operator AlrilixDate(DateTime Dt)
        {
            AlrilixDate dt = new AlrilixDate(Dt);
            return dt;
        }

        /// <summary>
        /// From string
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static implicit operator AlrilixDate(string val)
        {
            AlrilixDate res;
            res = new AlrilixDate();
            if (val != null && val.Length > 0 && val != "null" && val != "" && val != string.Empty)
                res = (AlrilixDate)DateTime.Parse(val);
            return res;
        }

        /// <summary>
        /// From an AlrilixDate to a nullable datetime
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static implicit operator DateTime?(AlrilixDate value)
        {
            if (value.m_HasValue)
                return new DateTime(value.m_Dt.Year, value.m_Dt.Month, value.m_Dt.Day, 0, 0, 0, 0);
            else
                return null;
        }


        /// <summary>
        /// Calculate days passed between two date
        /// </summary>
        /// <param name="dt2"></param>
        /// <param name="dt1"></param>
        /// <returns></returns>
        public static int operator -(AlrilixDate dt2, AlrilixDate dt1)
        {
            if (!dt2.m_HasValue || !dt1.m_HasValue)
                throw new InvalidOperationException("null value extraction");
            long dd;
            dd = ((dt2.m_Dt.Ticks - dt1.m_Dt.Ticks) / AlrilixDate.TicksPerDay);
            return (int)dd;
        }

        /// <summary>
        /// add days to dates
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="nDays"></param>
        /// <returns></returns>
        public static AlrilixDate operator +(AlrilixDate dt1, int nDays)
        {
            AlrilixDate dt = new AlrilixDate(dt1);
            dt = dt.AddDays(nDays);
            return dt;
        }

        /// <summary>
        /// substract days to dates
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="nDays"></param>
        /// <returns></returns>
        public static AlrilixDate operator -(AlrilixDate dt1, int nDays)
        {
            AlrilixDate dt = new AlrilixDate(dt1);
            dt = dt.AddDays(-nDays);
            return dt;
        }

        /// <summary>
        /// less than operator
        /// <remarks>null is less than any non-null</remarks>
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        public static bool operator <(AlrilixDate dt1, AlrilixDate dt2)
        {
            return dt1.CompareToAlrilixDate(dt2) < 0;
        }

        /// <summary>
        /// less or equal operator
        /// <remarks>null is less than any non-null</remarks>
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        public static bool operator <=(AlrilixDate dt1, AlrilixDate dt2)
        {
            return dt1.CompareToAlrilixDate(dt2) <= 0;
        }

        /// <summary>
        /// greater that operator
        /// <remarks>null is less than any non-null</remarks>
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        public static bool operator >(AlrilixDate dt1, AlrilixDate dt2)
        {
            return dt1.CompareToAlrilixDate(dt2) > 0;
        }

        /// <summary>
        /// greater or equal operator
        /// <remarks>null is less than any non-null</remarks>
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        public static bool operator >=(AlrilixDate dt1, AlrilixDate dt2)
        {
            return dt1.CompareToAlrilixDate(dt2) >= 0;
        }

        /// <summary>
        /// Equal
        /// <remarks>Null is only equal to null</remarks>
        /// </summary>
        /// <param name="dtl"></param>
        /// <param name="dtr"></param>
        /// <returns></returns>
        public static bool operator ==(AlrilixDate dtl, AlrilixDate dtr)
        {
            return dtl.Equals(dtr);
        }


        /// <summary>
        /// diff/not equal
        /// <remarks>Null is only equal to null</remarks>
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        public static bool operator !=(AlrilixDate dt1, AlrilixDate dt2)
        {
            return !(dt1 == dt2);
        }

        /// <summary>
        /// Hash code generation
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return m_Dt.GetHashCode();
        }

        /// <summary>
        /// Object Equality
        /// </summary>
        /// <param name="obj">AlrilixDate or DateTime</param>
        /// <returns>true if equals, false otherwise</returns>
        public override bool Equals(Object obj)
        {
            bool equal = false;
            if (obj is AlrilixDate)
                equal = CompareToAlrilixDate((AlrilixDate)obj) == 0;
            else if (obj is DateTime)
                equal = CompareToDateTime((DateTime)obj) == 0;
            else if (obj == null)
                equal = !m_HasValue;
            return equal;
        }

        /// <summary>
        /// CompareTo
        /// </summary>
        /// <param name="obj">AlrilixDate or DateTime</param>
        /// <returns>the compare value</returns>
        public int CompareTo(object obj)
        {
            int result = 0;
            if (obj is AlrilixDate)
            {
                AlrilixDate date = (AlrilixDate)obj;
                result = CompareToAlrilixDate(date);
            }
            else if (obj is DateTime)
            {
                DateTime date = (DateTime)obj;
                result = CompareToDateTime(date);
            }
            else if (obj == System.DBNull.Value)
            {
                result = 1;
            }
            else if (obj == null)
            {
                if (!this.m_HasValue)
                    result = 0;
                else
                    result = 1;
            }
            else
            {
                throw new ArgumentException("Object is not an AlrilixDate Comparable!");
            }
            return result;
        }

        /// <summary>
        /// CompareTo
        /// </summary>
        /// <param name="date">DateTime compare</param>
        /// <returns>the compare value</returns>
        private int CompareToDateTime(DateTime date)
        {
            int result = 0;
            if (m_HasValue && !date.Equals(System.DateTime.MinValue))
            {
                result = m_Dt.CompareTo(date);
            }
            else if (!m_HasValue && date.Equals(System.DateTime.MinValue))
            {
                result = 0;
            }
            else if (m_HasValue && date.Equals(System.DateTime.MinValue))
            {
                result = m_Dt.CompareTo(date);
            }
            else if (!m_HasValue && !date.Equals(System.DateTime.MinValue))
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// CompareTo
        /// </summary>
        /// <param name="date">AlrilixDate compare</param>
        /// <returns>the compare value</returns>
        private int CompareToAlrilixDate(AlrilixDate date)
        {
            int result = 0;
            if (m_HasValue && date.m_HasValue)
            {
                result = m_Dt.CompareTo(date.m_Dt);
            }
            else if (!date.m_HasValue)
            {
                if (!m_HasValue)
                    result = 0;
                else
                    result = 1;
            }
            else
            {
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Convert to a Ulong
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public ulong ToUInt64(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToUInt64(m_Dt);
        }

        /// <summary>
        /// Convert to a SByte
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public sbyte ToSByte(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToSByte(m_Dt);
        }
        /// <summary>
        /// Convert to a Double
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public double ToDouble(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToDouble(m_Dt);
        }

        /// <summary>
        /// Convert to a  DateTime
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public DateTime ToDateTime(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return new DateTime(this.Year, this.Month, this.Day, 0, 0, 0, 0);
        }

        /// <summary>
        /// Convert to a Single
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public Single ToSingle(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToSingle(m_Dt);
        }

        /// <summary>
        /// Convert to a Boolean
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public bool ToBoolean(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToBoolean(m_Dt);
        }

        /// <summary>
        /// Convert to a  Int32
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public int ToInt32(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToInt32(m_Dt);
        }

        /// <summary>
        /// Convert to a UInt16
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public ushort ToUInt16(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToUInt16(m_Dt);
        }

        /// <summary>
        /// Convert to a Short
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public short ToInt16(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToInt16(m_Dt);
        }

        /// <summary>
        /// Convert to a string
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        string IConvertible.ToString(IFormatProvider provider)
        {
            if (m_HasValue)
                return m_Dt.ToString(provider);
            else
                return AlrilixDefinitions.NullDisplayValue;
        }

        /// <summary>
        /// Convert to a Byte
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public byte ToByte(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToByte(m_Dt);
        }

        /// <summary>
        /// Convert to a Char
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public char ToChar(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToChar(m_Dt);
        }

        /// <summary>
        /// Convert to a Long
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public long ToInt64(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToInt64(m_Dt);
        }

        /// <summary>
        /// Convert type code
        /// </summary>
        /// <returns></returns>
        public TypeCode GetTypeCode()
        {
            if (!m_HasValue)
                return TypeCode.DBNull;
            return TypeCode.DateTime;

        }

        /// <summary>
        ///  Convert to a Decimal
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public decimal ToDecimal(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToDecimal(m_Dt);
        }

        /// <summary>
        /// Get Object as its own
        /// </summary>
        /// <param name="conversionType"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(AlrilixDate) || conversionType == typeof(object))
                return this;
            else if (conversionType == typeof(AlrilixDateTime))
                return new AlrilixDateTime(this);
            else if (conversionType == typeof(DateTime?))
            {
                if (!this.m_HasValue)
                    return (DateTime?)null;
                else
                    return new DateTime?(m_Dt);
            }
            else
                throw new InvalidCastException(string.Format("AlrilixDate.ToType {0}", conversionType.Name));
        }

        /// <summary>
        /// Convert to a UInt32
        /// </summary>
        /// <param name="provider"></param>
        /// <returns></returns>
        public uint ToUInt32(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return System.Convert.ToUInt32(m_Dt);
        }

        /// <summary>
        /// Convert to a date
        /// </summary>
        /// <param name="format"></param>
        /// <param name="formatProvider"></param>
        /// <returns></returns>
        string IFormattable.ToString(string format, IFormatProvider formatProvider)
        {
            if (m_HasValue)
                return m_Dt.ToString(format, formatProvider);
            else
                return AlrilixDefinitions.NullDisplayValue;
        }

        /// <summary>
        /// Return null
        /// </summary>
        public bool IsNull
        {
            get { return !this.m_HasValue; }
        }



        /// <summary>
        /// Add N days to dates
        /// </summary>
        /// <param name="nDays">N days</param>
        public AlrilixDate AddDays(int nDays)
        {
            if (!m_HasValue)
                return this;
            return new AlrilixDate(this.m_Dt.AddDays(nDays));
        }

        /// <summary>
        /// Add N months to dates
        /// </summary>
        /// <param name="nMonths">N months</param>
        public AlrilixDate AddMonths(int nMonths)
        {
            if (!m_HasValue)
                return this;
            return new AlrilixDate(this.m_Dt.AddMonths(nMonths));
        }

        /// <summary>
        /// Add N years to dates
        /// </summary>
        /// <param name="nYears">N years</param>
        public AlrilixDate AddYears(int nYears)
        {
            if (!m_HasValue)
                return this;
            return new AlrilixDate(this.m_Dt.AddYears(nYears));
        }

        /// <summary>
        /// GotoEndOfMonth
        /// </summary>
        /// <returns></returns>
        public AlrilixDate GotoEndOfMonth()
        {
            if (m_HasValue)
                m_Dt = m_Dt.AddDays(DateTime.DaysInMonth(m_Dt.Year, m_Dt.Month) - m_Dt.Day);
            return this;
        }

        /// <summary>
        /// MoveToEndOfMonth
        /// </summary>
        public void MoveToEndOfMonth()
        {
            if (m_HasValue)
                m_Dt = m_Dt.AddDays(DateTime.DaysInMonth(m_Dt.Year, m_Dt.Month) - m_Dt.Day);
        }

        /// <summary>
        /// GotoBeginOfMonth
        /// </summary>
        /// <returns></returns>
        public AlrilixDate GotoBeginOfMonth()
        {
            if (m_HasValue)
                m_Dt = m_Dt.AddDays(-1 * (m_Dt.Day - 1));
            return this;
        }

        /// <summary>
        /// MoveBeginOfMonth
        /// </summary>
        public void MoveBeginOfMonth()
        {
            if (m_HasValue)
                m_Dt = m_Dt.AddDays(-1 * (m_Dt.Day - 1));
        }

        /// <summary>
        /// Set date to today
        /// </summary>
        public AlrilixDate SetToday()
        {
            this.m_HasValue = true;
            m_Dt = DateTime.Today;
            return this;
        }

        /// <summary>
        /// return human readable text
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            if (m_HasValue)
                return m_Dt.ToShortDateString();
            else
                return AlrilixDefinitions.NullDisplayValue;
        }

        /// <summary>
        /// Converts date to text with format
        /// </summary>
        /// <param name="format">standard or custom format</param>
        /// <remarks>see CLR documentation on format strings</remarks>
        public string ToString(string format)
        {
            if (!m_HasValue)
                return AlrilixDefinitions.NullDisplayValue;
            return m_Dt.ToString(format);
        }

        /// <summary>
        /// Get day
        /// </summary>
        public int Day
        {
            get
            {
                if (!m_HasValue)
                    throw new InvalidOperationException("null value extraction");
                return m_Dt.Day;
            }
        }

        /// <summary>
        /// Get month
        /// </summary>
        public int Month
        {
            get
            {
                if (!m_HasValue)
                    throw new InvalidOperationException("null value extraction");
                return m_Dt.Month;
            }
        }

        /// <summary>
        /// Get year
        /// </summary>
        public int Year
        {
            get
            {
                if (!m_HasValue)
                    throw new InvalidOperationException("null value extraction");
                return m_Dt.Year;
            }
        }

        /// <summary>
        /// Get number of ticks in one day
        /// </summary>
        public static long TicksPerDay
        {
            get { return 10000L * 1000 * 3600 * 24; }
        }

        /// <summary>
        /// Converting a string to AlrilixDate
        /// </summary>
        /// <param name="stringValue">String to convert</param>
        /// <returns>AlrilixDate equivalente of input string</returns>
        public static AlrilixDate Parse(string stringValue)
        {
            if (string.IsNullOrEmpty(stringValue))
                return Null;
            return new AlrilixDate(DateTime.Parse(stringValue));
        }

        /// <summary>
        /// Convert possibly null string to AlrilixDate
        /// </summary>
        /// <param name="stringValue">value to be converted</param>
        /// <param name="value">value conversion</param>
        /// <returns>true if conversion got done</returns>
        public static bool TryParse(string stringValue, out AlrilixDate value)
        {
            if (string.IsNullOrEmpty(stringValue))
            {
                value = Null;
                return true;
            }

            DateTime dt;
            bool b = DateTime.TryParse(stringValue, out dt);
            value = new AlrilixDate(dt);

            return b;
        }

        public static XmlQualifiedName GetSchemaStatic(XmlSchemaSet xs)
        {
            xs.Add(GetXmlSchema);
            return new XmlQualifiedName("AlrilixDate", AlrilixDefinitions.AlrilixTypesNameSpace);
        }
        public static XmlSchema GetXmlSchema
        {
            get
            {
                XmlSerializer xmlSer = new XmlSerializer(typeof(XmlSchema));
                StringBuilder xmlSchemaString = new StringBuilder();
                xmlSchemaString.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                xmlSchemaString.Append("<xsd:schema id=\"AlrilixDate\" targetNamespace=\"http://Belrivel/framework/basetypes/types.org/\" elementFormDefault=\"qualified\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:addr=\"http://Belrivel/framework/basetypes/types.org/\">");
                xmlSchemaString.Append("<xsd:element name=\"AlrilixDate\" type=\"addr:AlrilixDate\"></xsd:element>");

                xmlSchemaString.Append("<xsd:complexType name=\"AlrilixDate\">");
                xmlSchemaString.Append("<xsd:sequence>");
                xmlSchemaString.Append("<xsd:element name=\"Value\" type=\"xsd:dateTime\" nillable=\"true\"></xsd:element>");
                xmlSchemaString.Append("<xsd:element name=\"Null\" type=\"xsd:boolean\"></xsd:element>");
                xmlSchemaString.Append("</xsd:sequence>");
                xmlSchemaString.Append("</xsd:complexType>");
                xmlSchemaString.Append("</xsd:schema>");
                StringReader xmlSchemaStringReader = new StringReader(xmlSchemaString.ToString());
                XmlSchema xmlSchema = (XmlSchema)xmlSer.Deserialize(xmlSchemaStringReader);
                return xmlSchema;
            }
        }

        private void Validate(object sender, ValidationEventArgs e)
        {
        }

        // Reporting the XML Schema of this class
        public System.Xml.Schema.XmlSchema GetSchema()
        {

            // null means the WSDL processors will assume that the 
            // reported XSD is the same as the schema that was used
            // in serializing the class

            return null;
        }

        // Reading of the XML
        public void ReadXml(XmlReader reader)
        {
            XmlDocument doc = new XmlDocument();

            doc.InnerXml = reader.ReadInnerXml();
            doc.Schemas.Add(GetXmlSchema);
            doc.Validate(new ValidationEventHandler(Validate));

            // read XML
            this.m_Dt = DateTime.Parse(doc.GetElementsByTagName("Value")[0].InnerText);
            this.m_HasValue = !bool.Parse(doc.GetElementsByTagName("Null")[0].InnerText);
        }

        // Writing of the XML
        public void WriteXml(XmlWriter writer)
        {

            writer.WriteStartElement("AlrilixDate", AlrilixDefinitions.AlrilixTypesNameSpace);
            DateTime value;
            value = this.m_Dt;
            writer.WriteElementString("Value", DateTimeConverter(value));
            writer.WriteElementString("Null", (!this.m_HasValue).ToString().ToLower());
            writer.WriteEndElement();
        }

        private string DateTimeConverter(DateTime DateTimeToConvert)
        {
            if (TimeZone.CurrentTimeZone.GetUtcOffset(DateTimeToConvert).TotalMilliseconds == 0)
            {
                DateTimeToConvert = DateTimeToConvert.ToUniversalTime();
            }
            return DateTimeToConvert.ToString("o");
        }
    }

    /// <summary>
    /// converts AlrilixDate in a usable form 
    /// </summary>
    internal class AlrilixDateConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            bool ret = true;
            if (sourceType != typeof(string) && sourceType != typeof(DBNull) && sourceType != typeof(DateTime))
                ret = base.CanConvertFrom(context, sourceType);
            return ret;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value)
        {
            if (value is string)
                return AlrilixDate.Parse((string)value);
            if (value is DBNull || value is DateTime || value == null)
                return new AlrilixDate(value);
            return base.ConvertFrom(context, info, value);
        }
    }
}
