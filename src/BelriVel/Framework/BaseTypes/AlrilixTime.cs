/*
 * Holds a time of day, or a null, as a DateTime counted from DateTime.MinValue plus hours, minutes
 * and seconds, together with a has-value flag. Values set from numbers, strings or DateTimes end
 * in Assign(hour, minute, second), which rebuilds m_Dt from DateTime.MinValue, so any date part of
 * an input is dropped. The Seconds property converts between the stored DateTime and a count of
 * seconds since midnight, and the integer conversions go through it. Equality and CompareTo use
 * the full stored DateTime and order null before every value, while the relational operators
 * return false when either side is null.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;

namespace BelriVel.Framework.BaseTypes
{
    [TypeConverter(typeof(AlrilixTimeConverter))]
    [DataContract(Namespace = "BelriVel.Framework.BaseTypes", Name = "AlrilixTime")]
    [KnownType(typeof(AlrilixTime))]
    [Serializable()]
    public struct AlrilixTime : IComparable, IAlrilixNullable, IConvertible
    {
        #region data members

        /// <summary>
        /// The time is this DateTime's hour, minute and second. Components past 23:59:59 spill into
        /// the day part, which Seconds ignores but comparisons see: 90000 seconds is stored on the
        /// second day at 01:00, reads back as 3600 seconds, yet compares greater than 23:00.
        /// </summary>
        [DataMember]
        internal DateTime m_Dt;

        /// <summary>
        /// False marks a null, so a default struct is null.
        /// </summary>
        [DataMember]
        internal bool m_HasValue;
        #endregion

        #region special values definition
        public static readonly AlrilixTime Null = new AlrilixTime(System.DBNull.Value);
        #endregion

        #region Constructors

        public AlrilixTime(short Hour, short Minute)
        {
            // A struct constructor must assign both fields before calling Assign, which then
            // replaces these values.
            m_Dt = DateTime.MinValue;
            m_HasValue = true;
            this.Assign(Hour, Minute, 0);
        }

        public AlrilixTime(short hour, short minute, short second)
        {
            m_Dt = DateTime.MinValue;
            m_HasValue = true;
            this.Assign(hour, minute, second);
        }

        public AlrilixTime(Int32 seconds)
        {
            m_Dt = DateTime.MinValue;
            m_HasValue = true;
            this.Assign(seconds);
        }
        public AlrilixTime(DBNull Value)
        {
            m_HasValue = false;
            m_Dt = DateTime.MinValue;
        }
        public AlrilixTime(object obj)
            : this(DBNull.Value)
        {
            this.Assign(obj);
        }
        #endregion

        #region Cast operators method

        /// <summary>
        /// Yields seconds since midnight, e.g. 01:02:05 gives 3725.
        /// </summary>
        public static explicit operator int(AlrilixTime etime)
        {
            if (!etime.m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return etime.Seconds;
        }
       

        /// <summary>
        /// Keeps only the hour, minute and second; the date and milliseconds of the DateTime are
        /// lost.
        /// </summary>
        public static explicit operator AlrilixTime(DateTime dateTime)
        {
            AlrilixTime alrilixTimeValue = new AlrilixTime();
            return alrilixTimeValue.Assign(dateTime);
        }

        /// <summary>
        /// The returned DateTime carries the DateTime.MinValue date, or a later day if components
        /// overflowed.
        /// </summary>
        public static explicit operator DateTime(AlrilixTime dateTime)
        {
            if (!dateTime.m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return dateTime.m_Dt;
        }

        public static implicit operator DateTime? (AlrilixTime dateTime)
        {
            if (dateTime.m_HasValue)
                return dateTime.m_Dt;
            else
                return null;
        }

        /// <summary>
        /// Lets the literal null be used as an AlrilixTime. Any real string throws
        /// ArgumentException and is not parsed.
        /// </summary>
        public static implicit operator AlrilixTime(string nullLiteral)
        {
            if (nullLiteral != null)
                throw new ArgumentException("Invalid conversion");
            AlrilixTime retval;
            retval.m_Dt = DateTime.MinValue;
            retval.m_HasValue = false;
            return retval;
        }

        public static implicit operator AlrilixTime(AlrilixInt seconds)
        {
            // Starts from a null made by the null-literal conversion and replaces it only when the
            // source has a value.
            AlrilixTime retval = (AlrilixTime)(null as string);
            if (!seconds.IsNull)
                retval = new AlrilixTime((int)seconds);
            return retval;
        }

        public static implicit operator AlrilixTime(AlrilixInterval seconds)
        {
            AlrilixTime retval = (AlrilixTime)(null as string);
            if (!seconds.IsNull)
                retval = new AlrilixTime(seconds.Seconds);
            return retval;
        }


        /// <summary>
        /// An int is taken as seconds since midnight, so 3600 becomes 01:00:00.
        /// </summary>
        public static implicit operator AlrilixTime(Int32 seconds)
        {
            return new AlrilixTime(seconds);
        }
        #endregion

        #region Assing method

        /// <summary>
        /// Components above their range roll over, so minute 90 gives 01:30. Each step must stay at
        /// or after DateTime.MinValue, so (0, 0, -1) or (-1, 90, 0) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public AlrilixTime Assign(short hour, short minute, short second)
        {
            m_Dt = DateTime.MinValue;
            m_Dt = m_Dt.AddHours(hour);
            m_Dt = m_Dt.AddMinutes(minute);
            m_Dt = m_Dt.AddSeconds(second);
            m_HasValue = true;
            return this;
        }

        /// <summary>
        /// assing number of seconds
        /// </summary>
        /// <param name="nSecondes">seconds to assing</param>
        /// <returns>This</returns>
        public AlrilixTime Assign(Int32 nSecondes)
        {
            // The Seconds setter splits the count and calls Assign(hour, minute, second), which
            // also sets the flag.
            this.Seconds = nSecondes;
            m_HasValue = true;
            return this;
        }

        private AlrilixTime Assign(Int64 nSecondes)
        {
            // Counts beyond the Int32 range throw OverflowException.
            this.Seconds = Convert.ToInt32(nSecondes);
            m_HasValue = true;
            return this;
        }

        private AlrilixTime Assign(AlrilixLong nSecondes)
        {
            // A null source resets the time to DateTime.MinValue as well as clearing the flag.
            m_HasValue = !nSecondes.IsNull;
            if (m_HasValue)
                this.Seconds = Convert.ToInt32((Int64)nSecondes);
            else
                m_Dt = DateTime.MinValue;
            return this;
        }

        private AlrilixTime Assign(AlrilixInt nSecondes)
        {
            m_HasValue = !nSecondes.IsNull;
            if (m_HasValue)
                this.Seconds = Convert.ToInt32((Int64)(Int32)nSecondes);
            else
                m_Dt = DateTime.MinValue;
            return this;
        }

        public AlrilixTime Assign(AlrilixTime obj)
        {
            m_Dt = obj.m_Dt;
            m_HasValue = obj.m_HasValue;
            return this;
        }

        public AlrilixTime Assign(DateTime dt)
        {
            // Only the hour, minute and second are copied; the date and fractions of a second are
            // dropped.
            return this.Assign((short)dt.Hour, (short)dt.Minute, (short)dt.Second);
        }


        public AlrilixTime Assign(object obj)
        {
            if (!object.ReferenceEquals(obj, this))
            {
                // Null and DBNull.Value both make the value null without touching m_Dt.
                if (obj != null && !ReferenceEquals(obj, DBNull.Value))
                {
                    // The exact runtime type chooses the overload; short, AlrilixShort and any
                    // other type reach the InvalidCastException below.
                    Type baseType = obj.GetType();
                    if (baseType == typeof(AlrilixTime))
                        return Assign((AlrilixTime)obj);
                    else if (baseType == typeof(AlrilixInt))
                        return Assign((AlrilixInt)obj);
                    else if (baseType == typeof(Int32))
                        return Assign((Int32)obj);
                    else if (baseType == typeof(AlrilixLong))
                        return Assign((AlrilixLong)obj);
                    else if (baseType == typeof(Int64))
                        return Assign((Int64)obj);
                    else if (baseType == typeof(DateTime))
                        return Assign((DateTime)obj);
                    else if (baseType == typeof(string))
                    {
                        DateTime dt;
                        // Strings are parsed under the current culture and only their time of day
                        // is kept; text that does not parse falls through to the exception.
                        if (DateTime.TryParse((string)obj, out dt))
                            return Assign(dt);
                    }
                    throw new InvalidCastException("Cannot convert AlrilixTime from this type");
                }
                else
                    m_HasValue = false;
            }
            return this;
        }

        #endregion

        #region Comparison operators methods
        /// <summary>
        /// Any comparison with a null side is false. Otherwise the full stored DateTime is
        /// compared, including any day part from overflowed components.
        /// </summary>
        public static Boolean operator <(AlrilixTime tl, AlrilixTime tr)
        {
            Boolean retval = false;
            if (tl.m_HasValue && tr.m_HasValue)
                retval = tl.m_Dt < tr.m_Dt;
            return retval;
        }

        public static Boolean operator <= (AlrilixTime tl, AlrilixTime tr)
        {
            Boolean retval = false;
            if (tl.m_HasValue && tr.m_HasValue)
                retval = tl.m_Dt <= tr.m_Dt;
            return retval;
        }

        public static Boolean operator > (AlrilixTime tl, AlrilixTime tr)
        {
            Boolean retval = false;
            if (tl.m_HasValue && tr.m_HasValue)
                retval = tl.m_Dt > tr.m_Dt;
            return retval;
        }

        public static Boolean operator >= (AlrilixTime tl, AlrilixTime tr)
        {
            Boolean retval = false;
            if (tl.m_HasValue && tr.m_HasValue)
                retval = tl.m_Dt >= tr.m_Dt;
            return retval;
        }

        public override bool Equals(object obj)
        {
            // A null reference equals only a null value. AlrilixTime, DateTime and DBNull go
            // through CompareTo, and every other type is unequal, which keeps CompareTo's
            // ArgumentException out of Equals.
            return obj == null ? !m_HasValue : (obj is AlrilixTime || obj is DateTime || obj is DBNull) && this.CompareTo(obj) == 0;
        }
        public static Boolean operator == (AlrilixTime tl, AlrilixTime tr)
        {
            return tl.Equals(tr);
        }
        public static Boolean operator != (AlrilixTime tl, AlrilixTime tr)
        {
            return !(tl == tr);
        }

        public override int GetHashCode()
        {
            // Nulls hash to 0, consistent with all nulls being equal.
            return m_HasValue ? m_Dt.GetHashCode() : 0;
        }
        #endregion
        #region iComparable Members
        /// <summary>
        /// Compares this object with another by value.
        /// </summary>
        /// <param name="obj">an object to compare. It's used for comparison; it's value is not changed.</param>
        /// <returns>Result of comparison.</returns>
        /// <exception cref="System.ArgumentException"/>
        public int CompareTo(Object obj)
        {
            int retval;
            if (obj is AlrilixTime)
            {
                AlrilixTime tval = (AlrilixTime)obj;
                retval = CompareToAlrilixTime(tval);
            }
            else if (obj is DateTime)
            {
                // A DateTime is first reduced to its time of day, so a DateTime at 08:30 on any
                // date equals an AlrilixTime of 08:30.
                AlrilixTime tval = new AlrilixTime(obj);
                retval = CompareToAlrilixTime(tval);
            }
            else if (ReferenceEquals((obj), DBNull.Value))
            {
                // DBNull.Value and a null reference both stand for null: equal to a null value and
                // less than any time.
                retval = m_HasValue ? 1 : 0;
            }
            else if (obj == null)
            {
                if (!m_HasValue)
                    retval = 0;
                else
                    retval = 1;
            }
            else
                throw new ArgumentException("Object is not an AlrilixTime Comparable!");
            return retval;
        }

        /// <summary>
        /// Null sorts before any time, and two nulls are equal.
        /// </summary>
        private int CompareToAlrilixTime(AlrilixTime t)
        {
            int ret;

            if (m_HasValue && t.m_HasValue)
                ret = m_Dt.CompareTo(t.m_Dt);
            else if (!t.m_HasValue)
                if (!m_HasValue)
                    ret = 0;
                else
                    ret = 1;
            else
                ret = -1;
            return ret;
        }
        #endregion

        #region IConvertible Members

        /// <summary>
        /// Convert has no numeric conversion from DateTime, so this member and the others that pass
        /// m_Dt to a numeric, bool or char Convert call throw InvalidCastException even when a
        /// value is present. Only ToInt32 and ToInt64 yield a number: the seconds since midnight.
        /// </summary>
        public ulong ToUInt64(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToUInt64(m_Dt);
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToSByte(m_Dt);
        }
        public double ToDouble(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToDouble(m_Dt);
        }
        public DateTime ToDateTime(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToDateTime(m_Dt);
        }
        public float ToSingle(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToSingle(m_Dt);
        }
        public Boolean ToBoolean(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToBoolean(m_Dt);
        }
        public int ToInt32(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            // Returns the seconds since midnight rather than converting the DateTime.
            return this.Seconds;
        }

        public UInt16 ToUInt16(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToUInt16(m_Dt);
        }

        public short ToInt16(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToInt16(m_Dt);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // Formats the full DateTime with the provider, so the output includes the
            // DateTime.MinValue date, unlike the parameterless ToString.
            if (m_HasValue)
                return m_Dt.ToString(provider);
            return AlrilixDefinitions.NullDisplayValue;
        }

        public byte ToByte(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToByte(m_Dt);
        }
        public char ToChar(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToChar(m_Dt);
        }
        public long ToInt64(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToInt64(Seconds);

        }

        public TypeCode GetTypeCode()
        {
            if (!m_HasValue)
                return TypeCode.DBNull;
            else
                return TypeCode.DateTime;
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToDecimal(m_Dt);
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {

            // Supported targets are the wrapper itself, object, Int32? and Int64?; the last two
            // hold seconds since midnight, or null for a null value. Any other target throws
            // InvalidCastException.
            if (conversionType == typeof(AlrilixTime) || conversionType == typeof(object))
                return this;
            else if (conversionType == typeof(Int32?))
            {
                if (!m_HasValue)
                    return (Int32?)null;
                else
                    return new Int32?(this.Seconds);
            }
            else if (conversionType == typeof(Int64?))
            {
                if (!m_HasValue)
                    return (Int32?)null;
                else
                    return new Int64?((Int64)(this.Seconds));

            }
            else
                throw new InvalidCastException(String.Format("AlrilixTime.ToType {0}", conversionType.Name));
        }
        public UInt32 ToUInt32(IFormatProvider provider)
        {
            if (!m_HasValue)
                throw new InvalidOperationException("null value extraction");
            return Convert.ToUInt32(m_Dt);
        }
        #endregion

        #region Property methods
        /// <summary>
        /// Returns the minute
        /// </summary>
        public short Minute
        {
            get
            {
                if (m_HasValue)
                    return (short)m_Dt.Minute;
                else
                    throw new InvalidOperationException("null value extraction");
            }
        }
        /// <summary>
        /// Returns the hour
        /// </summary>
        public short Hour
        {
            get
            {
                if (m_HasValue)
                    return (short)m_Dt.Hour;
                else
                    throw new InvalidOperationException("null value extraction");
            }
        }

        /// <summary>
        /// returns the second
        /// </summary>
        public short Second
        {
            get
            {
                if (m_HasValue)
                    return (short)m_Dt.Second;
                else
                    throw new InvalidOperationException("null value extraction");
            }
        }
        /// <summary>
        /// returns the number of seconds
        /// </summary>
        public Int32 Seconds
        {
            get
            {
                // Counts the time of day only, e.g. 01:02:05 gives 3600 + 120 + 5 = 3725; any day
                // part from overflow is not counted.
                if (this.m_HasValue)
                    return (m_Dt.Hour * 3600 + m_Dt.Minute * 60 + m_Dt.Second);
                else
                    throw new InvalidOperationException("null value extraction");
            }
            set
            {
                // Splits the count into components: 3725 gives hour 1, a rest of 125, minute 2 and
                // second 3725 % 60 = 5. A negative count throws in Assign, and setting this
                // property always makes the value non-null.
                short hour = (short)(value / 3600);
                short restOfSeconds = (short)(value % 3600);
                short minute = (short)(restOfSeconds / 60);
                short second = (short)(value % 60);
                this.Assign(hour, minute, second);
            }
        }

        public bool IsNull
        {
            get { return !this.m_HasValue; }
        }
        #endregion

        #region Serialization Methods

        public override string ToString()
        {
            // "t" is the current culture's short time pattern, which may omit seconds.
            return ToString("t");
        }

        public string ToString(string format)
        {
            if (m_HasValue)
                return m_Dt.ToString(format, DateTimeFormatInfo.CurrentInfo);
            return AlrilixDefinitions.NullDisplayValue;
        }
        public static AlrilixTime Parse(string stringValue)
        {
            // Null throws ArgumentNullException and an empty string gives a null value. Other text
            // goes to DateTime.Parse under the current culture, which throws FormatException on
            // failure, and the object constructor keeps only the time of day.
            if (stringValue != null)
                if (stringValue.Length > 0)
                    return new AlrilixTime(DateTime.Parse(stringValue));
                else
                    return new AlrilixTime(DBNull.Value);
            else
                throw new ArgumentNullException("AlrilixTime:Parse");
        }
        #endregion

    }
}
