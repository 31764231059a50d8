using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace BelriVel.Framework.BaseTypes
{
	/// <summary>
	/// Summary description for AlrilixDateTime.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "BelriVel.Framework.BaseTypes", Name = "AlrilixDateTime")]
	[XmlSchemaProvider("GetSchemaStatic")]
	[TypeConverter(typeof(AlrilixDateTimeConverter))]
	[KnownType(typeof(AlrilixDateTime))]
	public struct AlrilixDateTime: IComparable, System.IConvertible,IAlrilixNullable
	{
		[DataMember(Name = "m_Dt")]
		internal DateTime		m_Dt;

		[DataMember(Name = "m_HasValue")]
		internal bool		m_HasValue;

		/// <summary>
		/// AlrilixDateTime constructor
		/// </summary>
		/// <param name="year">anno</param>
		/// <param name="month"> mese</param>
		/// <param name="day"> giorno</param>
		/// <param name="hour"> ora</param>
		/// <param name="minute">minuti</param>
		public AlrilixDateTime(Int16 year, Int16 month, Int16 day, Int16 hour, Int16 minute)
		{
			m_Dt = DateTime.MinValue;
			m_HasValue = true;
			Assign(year, month, day, hour, minute, 0);
		}

		/// <summary>
		/// AlrilixDateTime constructor
		/// </summary>
		/// <param name="year">anno</param>
		/// <param name="month">mese</param>
		/// <param name="day">giorno</param>
		/// <param name="hour">ora</param>
		/// <param name="minute">minuti</param>
		/// <param name="second">secondi</param>
		public AlrilixDateTime(Int16 year, Int16 month, Int16 day, Int16 hour, Int16 minute, Int16 second)
		{
			m_Dt = DateTime.MinValue;
			m_HasValue = true;
			Assign(year, month, day, hour, minute, second);
		}

		/// <summary>
		/// AlrilixDateTime constructor.
		/// </summary>
		/// <param name="Dt"> AlrilixDate che rappresenta la data</param>
		public AlrilixDateTime(AlrilixDate Dt)
		{
			m_Dt = DateTime.MinValue;
			m_HasValue = true;
			Assign(Dt);
		}

		/// <summary>
		/// Constructor con DateTime
		/// </summary>
		/// <param name="Dt"> DateTime che rappresenta la data</param>
		public AlrilixDateTime(DateTime Dt)
		{
			m_Dt = DateTime.MinValue;
			m_HasValue = true;
			Assign(
				Convert.ToInt16(Dt.Year),
				Convert.ToInt16(Dt.Month),
				Convert.ToInt16(Dt.Day),
				Convert.ToInt16(Dt.Hour),
				Convert.ToInt16(Dt.Minute),
				Convert.ToInt16(Dt.Second));
		}

		/// <summary>
		/// Constructor con Object
		/// </summary>
		/// <param name="obj"> object che rappresenta la data</param>
		public AlrilixDateTime(object obj)
		{
			m_Dt = DateTime.MinValue;
			m_HasValue = true;
			Assign(obj);
		}

		/// <summary>
		/// Constructor con AlrilixDate e AlrilixTime
		/// </summary>
		/// <param name="Dt"> AlrilixDate che rappresenta la data</param>
		/// <param name="Tm"> AlrilixTime che rappresenta l'ora</param>
		public AlrilixDateTime(AlrilixDate Dt, AlrilixTime Tm)
		{
			m_Dt = DateTime.MinValue;
			m_HasValue = true;
			Assign(Dt, Tm);
		}

		/// <summary>
		/// Constructor con DbNull
		/// </summary>
		public AlrilixDateTime(DBNull Par) 
		{
			m_Dt = DateTime.MinValue;
			m_HasValue = false;
		}

		/// <summary>
		/// Constructor della copia
		/// </summary>
		/// <param name="Value">AlrilixDateTime da copiare </param>
		public AlrilixDateTime(AlrilixDateTime Value)
		{
			m_Dt = Value.m_Dt;
			m_HasValue = Value.m_HasValue;
		}

        /// <summary>
        /// Assegna la data scartando la parte inferiore al secondo.
        /// </summary>
        public AlrilixDateTime Assign(DateTime Dt)
        {
            long remainder = Dt.Ticks % 10000000;

            m_Dt = new DateTime(Dt.Ticks - remainder);

            m_HasValue = true;
            return this;
        }

		public AlrilixDateTime Assign(AlrilixDateTime obj)
		{
			m_Dt = obj.m_Dt;
			m_HasValue = obj.m_HasValue;
			return this ;
		}

		public AlrilixDateTime Assign(AlrilixDate Dt)
		{
			if (Dt.IsNull)
				m_HasValue = false;
			else
			{
				m_HasValue = true;
				m_Dt = (DateTime)Dt;
			}
			return this ;
		}

		/// <summary>
		/// assegna la data indicata
		/// </summary>
		/// <param name="Dt">AlrilixData contenente la data</param>
		/// <param name="Tm">AlrilixTime contenente l'ora</param>
		///<exception cref = "InvalidCastException">in caso di errore<exception>
		public AlrilixDateTime Assign(AlrilixDate Dt, AlrilixTime Tm)
		{
			Assign(Dt);
			m_Dt = m_Dt.AddSeconds(Tm.Second);
			m_Dt = m_Dt.AddMinutes(Tm.Minute);
			m_Dt = m_Dt.AddHours(Tm.Hour);
			return this ;
		}

		/// <summary>
		/// Assegna il valore alla data
		/// </summary>
		/// <param name="Val">DBNull</param>
		///<exception cref = "InvalidCastException">in caso di errore<exception>
		public AlrilixDateTime Assign(DBNull Val)
		{
			m_HasValue = false;
			return this ;
		}

		/// <summary>
		/// Assegna una stringa alla data 
		/// </summary>
		/// <param name="obj"> string</param>
		///<exception cref = "InvalidCastException">in caso di errore<exception>
		public AlrilixDateTime Assign(string obj)
		{
			if (obj != null)
			{
				if (obj.Length == 0)
					m_HasValue = false;
				else
					return Assign(Convert.ToDateTime(obj));
			}
			else
				m_HasValue = false;
			return this ;
		}

		/// <summary>
		/// Assegna data e tempo alla data
		/// </summary>
		/// <param name="year">anno</param>
		/// <param name="month">mese</param>
		/// <param name="day">giorno</param>
		/// <param name="hour">ora</param>
		/// <param name="minute">minuti</param>
		/// <param name="second">secondi</param>
		/// <returns>data ora</returns>
		/// <exception cref = "InvalidCastException">in caso di errore<exception>
		public AlrilixDateTime Assign(Int16 year, Int16 month, Int16 day, Int16 hour, Int16 minute, Int16 second)
		{
			m_Dt			= DateTime.MinValue;
			m_Dt			= m_Dt.AddYears(year-1);
			m_Dt			= m_Dt.AddMonths(month-1);
			m_Dt			= m_Dt.AddDays(day-1);
			m_Dt			= m_Dt.AddHours(hour);
			m_Dt			= m_Dt.AddMinutes(minute);
			m_Dt			= m_Dt.AddSeconds(second);
			m_HasValue		= true;
			return this ;
		}

		/// <summary>
		/// Assegna l'oggetto alla data
		/// </summary>
		/// <exception cref = "InvalidCastException">in caso di errore<exception>
		public AlrilixDateTime Assign(object obj)
		{
			if (obj != (object)this)
			{
				if (obj != null)
				{
					Type T = obj.GetType();
					if (T == typeof(AlrilixDateTime))
						return  Assign((AlrilixDateTime)obj);
					else if (T == typeof(DateTime))
						return  Assign((DateTime)obj);
					else if (T == typeof(string))
						return  Assign((string)obj);
					else if (T == typeof(AlrilixDate))
						return  Assign((AlrilixDate)obj);
					else if (T == typeof(DBNull))
						return  Assign((DBNull)obj);
					else
						throw new InvalidCastException("Cannot convert AlrilixDateTime from this type");
				}
				else
					m_HasValue = false;
			}
			return this ;
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a DateTime
		/// </summary>
		/// <returns>DateTime</returns>
		public static explicit operator DateTime(AlrilixDateTime src) 
		{
			if (!src.m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			DateTime Ret = src.m_Dt; 
			return  Ret;
		}

		/// <summary>
		/// operatore per la conversione da DateTime a AlrilixDateTime
		/// </summary>
		public static explicit operator AlrilixDateTime(DateTime? param)
		{
			if (param.HasValue)
			{
				return new AlrilixDateTime(param.Value);
			}
			else
			{
				return AlrilixDateTime.Null;
			}
		}
		/// <summary>
		/// operatore per la conversione da DateTime a AlrilixDateTime
		/// </summary>
		public static implicit operator AlrilixDateTime(DateTime src) 
		{
			AlrilixDateTime Ret =  new AlrilixDateTime(src);
			return Ret;
		}

		/// <summary>
		/// operatore per la conversione da string a AlrilixDateTime
		/// </summary>
		public static implicit operator AlrilixDateTime(string val) 
		{	
			AlrilixDateTime Ret; 
			Ret = default(AlrilixDateTime);
			if (val != null)
			{
				if (val.Length > 0)
					Ret = (DateTime)DateTime.Parse(val);
			}
			return  Ret;
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDate a AlrilixDateTime
		/// </summary>
		public static implicit operator AlrilixDateTime(AlrilixDate val) 
		{	
			AlrilixDateTime Ret = (string)null; 
			if (!val.IsNull)
				Ret = new AlrilixDateTime(val);
			return  Ret;
		}

		

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a DateTime?
		/// </summary>
		public static implicit operator DateTime?(AlrilixDateTime actualValue)
		{
			return AlrilixDateTime.ToNullableDateTime(actualValue);
		}

		private static DateTime? ToNullableDateTime(AlrilixDateTime actualValue)
		{
			if (!actualValue.m_HasValue)
				return null;
			return new DateTime?(actualValue.m_Dt);
		}

		/// <summary>
		/// Operatore - per l'intervallo tra due date
		/// </summary>
		/// <param name="One">prima data</param>
		/// <param name="Two">seconda data</param>
		/// <returns>intervallo tra le due date</returns>
        public static AlrilixInterval operator -(AlrilixDateTime One, AlrilixDateTime Two)
		{
			if (One.IsNull || Two.IsNull)
				return new AlrilixInterval(DBNull.Value);
			
            long l = One.m_Dt.Ticks - Two.m_Dt.Ticks;
            long ll = l / TimeSpan.TicksPerMillisecond;
            AlrilixInterval alrilixInterval = new AlrilixInterval(ll);
			return alrilixInterval;
		}

		/// <summary>
		/// Operatore - per la sottrazione di un intervallo da una data
		/// </summary>
		/// <param name="dt"> data da cui sottrarre</param>
		/// <param name="interval">valore da sottrarre</param>
		/// <returns> data risultante</returns>
        public static AlrilixDateTime operator -(AlrilixDateTime dt, AlrilixInterval interval)
		{
			return dt.Subtract(interval);
		}

        /// <summary>
		/// Operatore + per la somma di un intervallo ad una data
		/// </summary>
        /// <param name="dt">data da sommare</param>
        /// <param name="interval">valore da sommare</param>
        public static AlrilixDateTime operator +(AlrilixDateTime dt, AlrilixInterval interval)
        {
            return dt.Add(interval);
        }

		/// <summary>
		/// Somma un intervallo alla data passata per valore
		/// </summary>
		/// <param name="interval">intervallo da sommare alla data</param>
		/// <returns>data risultante</returns>
		public AlrilixDateTime Add(AlrilixInterval interval)
		{
			//la somma di qualcosa di null è null
            if (this.m_HasValue && !interval.IsNull) 
                return new AlrilixDateTime(this.m_Dt + (TimeSpan)interval);
            else
                return AlrilixDateTime.Null; // questa è la maniera più rigorosa (e quella utilizzata da SQL) per calcolare il risultato della somma (maniera distribuita)
		}
		
		/// <summary>
		/// Sottrae un intervallo alla data passata per valore
		/// </summary>
		/// <param name="interval">intervallo da sottrarre alla data</param>
		/// <returns>data risultante</returns>
		public AlrilixDateTime Subtract(AlrilixInterval interval)
		{
			//la sottrazione tra qualcosa di null è null
			if (this.m_HasValue && !interval.IsNull)
                return new AlrilixDateTime(this.m_Dt - (TimeSpan)interval);
            else
                return AlrilixDateTime.Null; // questa è la maniera più rigorosa (e quella utilizzata da SQL) per calcolare il risultato della sottrazione (maniera distribuita)
		}

		/// <summary>
		/// Operatore minore di (&lt;) tra datetime
		/// </summary>
		public static bool operator <(AlrilixDateTime dt1, AlrilixDateTime dt2)
		{
			bool ret = false;
			if (dt1.m_HasValue && dt2.m_HasValue)
				ret = (dt1.m_Dt < dt2.m_Dt);
			return ret;
		}

		/// <summary>
		/// Operatore minore uguale (&lt;=) tra datetime
		/// </summary>
		public static bool operator <=(AlrilixDateTime dt1, AlrilixDateTime dt2)
		{
			bool ret = false;
			if (dt1.m_HasValue && dt2.m_HasValue)
				ret = (dt1.m_Dt <= dt2.m_Dt);
			return ret;

		}

		/// <summary>
		/// Operatore maggiore di (&gt;) tra datetime
		/// </summary>
		public static bool operator >(AlrilixDateTime dt1, AlrilixDateTime dt2)
		{
			bool ret = false;
			if (dt1.m_HasValue && dt2.m_HasValue)
				ret = (dt1.m_Dt > dt2.m_Dt);
			return ret;
		}

		/// <summary>
		/// Operatore maggiore uguale (&gt;=) tra datetime
		/// </summary>
		public static bool operator >=(AlrilixDateTime dt1, AlrilixDateTime dt2)
		{
			bool ret = false;
			if (dt1.m_HasValue && dt2.m_HasValue)
				ret = (dt1.m_Dt >= dt2.m_Dt);
			return ret;
		}

        /// <summary>
        /// equals
        /// </summary>
		public override bool Equals(object obj)
		{
			bool ret = false;
			if (obj is AlrilixDateTime)
				ret = (this.CompareToAlrilixDateTime((AlrilixDateTime)obj) == 0);
			else if (obj == null)
				ret = !m_HasValue;
			return ret;
		}

        /// <summary>
        /// Operatore ==
        /// </summary>
		public static bool operator ==(AlrilixDateTime dtl, AlrilixDateTime dtr)
		{
			return dtl.Equals(dtr);
		}

        /// <summary>
        /// Operatore !=
        /// </summary>
		public static bool operator !=(AlrilixDateTime dt1, AlrilixDateTime dt2)
		{
			return !(dt1 == dt2);
		}

        public override int GetHashCode()
		{
			return m_Dt.GetHashCode();
		}

		public int CompareTo(object obj)
		{
			int ret;
			if (obj is AlrilixDateTime)
				ret = CompareToAlrilixDateTime((AlrilixDateTime)obj);
			else if (obj == DBNull.Value)
				ret = 1;
			else if (obj == null)
			{
				if (!m_HasValue)
					ret = 0;
				else
					ret = 1;
			}
			else
				throw new System.ArgumentException("Object is not an AlrilixDateTime Comparable!");
			return ret;
		}

		private int CompareToAlrilixDateTime(AlrilixDateTime t)
		{
			int ret;
			if (this.m_HasValue && t.m_HasValue)
				ret = m_Dt.CompareTo(t.m_Dt);
			else if (!t.m_HasValue)
			{
				if (!m_HasValue)
					ret = 0;
				else
					ret = 1;
			}
			else
				ret = -1;
			return ret;
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a UInt64
		/// </summary>
		public UInt64 ToUInt64(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToUInt64(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a SByte
		/// </summary>
		public SByte ToSByte(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToSByte(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a Double
		/// </summary>
		public Double ToDouble(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToDouble(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a DateTime
		/// </summary>
		DateTime IConvertible.ToDateTime(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToDateTime(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a Single
		/// </summary>
		public float ToSingle(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToSingle(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a Boolean
		/// </summary>
		public Boolean ToBoolean(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToBoolean(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a Int32
		/// </summary>
		public Int32 ToInt32(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return  Convert.ToInt32(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a UInt16
		/// </summary>
		public UInt16 ToUInt16(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return  Convert.ToUInt16(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a Int16
		/// </summary>
		public Int16 ToInt16(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToInt16(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a string
		/// </summary>
		string IConvertible.ToString(IFormatProvider provider)
		{
			if (m_HasValue)
				return m_Dt.ToString(provider);
			else
				return AlrilixDefinitions.NullDisplayValue;
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a Byte
		/// </summary>
		public Byte ToByte(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToByte(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a Char
		/// </summary>
		public Char ToChar(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToChar(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a Int64
		/// </summary>
		public Int64 ToInt64(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return  Convert.ToInt64(m_Dt);
		}

		/// <summary>
		/// GetTypeCode
		/// </summary>
		public TypeCode GetTypeCode()
		{
			if (!m_HasValue)
				return TypeCode.DBNull;
			else
				return TypeCode.DateTime;
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a Decimal
		/// </summary>
		public Decimal ToDecimal(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToDecimal(m_Dt);
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a Object
		/// </summary>
		public Object ToType(Type conversionType, IFormatProvider provider)
		{
			if ((conversionType == typeof(AlrilixDateTime)) || (conversionType == typeof(object)))
				return this;
            if (conversionType == typeof(AlrilixDate))
                return new AlrilixDate(this.m_Dt);
			if (conversionType == typeof(DateTime?))
			{
				if (!m_HasValue)
					return (DateTime?)null;
				else
					return new DateTime?(m_Dt);
			}
			throw new InvalidCastException(string.Format("AlrilixDateTime.ToType {0}", conversionType.Name));
		}

		/// <summary>
		/// operatore per la conversione da AlrilixDateTime a UInt32
		/// </summary>
		public UInt32 ToUInt32(IFormatProvider provider)
		{
			if (!m_HasValue)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToUInt32(m_Dt);
		}

		/// <summary>
		/// proprietà che indica se il valore è nullo
		/// </summary>
		public bool IsNull
		{
			get
			{
				return  !m_HasValue;
			}
		}

		/// <summary>
		/// restituisce la data odierna
		/// </summary>
		public static AlrilixDateTime Now
		{
			get 
			{
				AlrilixDateTime now = new AlrilixDateTime(DateTime.Now);
				return now;
			}
		}

		/// <summary>
		/// imposta la data odierna
		/// </summary>
		public AlrilixDateTime SetNow()
		{
			m_HasValue = true;
			Assign(DateTime.Now);
			return this;
		}

		/// <summary>
		/// Converte la data in DateTime
		/// </summary>
		public DateTime ToDateTime()
        {
            return new DateTime(this.m_Dt.Ticks);
		}

		/// <summary>
		/// recupera il tempo
		/// </summary>
		///<exception cref = "InvalidCastException">in caso di errore in conversione<exception>
		public AlrilixTime GetTime()
		{
			AlrilixTime ret = new AlrilixTime(Convert.ToInt16(m_Dt.Hour), Convert.ToInt16(m_Dt.Minute), Convert.ToInt16(m_Dt.Second));
			return ret ;
		}

		/// <summary>
		/// Converte in stringa la data ora corrente
		/// </summary>
		public override string ToString()
		{
			if (!m_HasValue)
				return AlrilixDefinitions.NullDisplayValue;
			return m_Dt.ToString();
		}

		/// <summary>
		/// Converte in stringa la data ora corrente utilizzando il formato speficicato
		/// </summary>
		/// <param name="format">Il formato</param>
		public string ToString(string format)
		{
			if (!m_HasValue)
				return AlrilixDefinitions.NullDisplayValue;
			return m_Dt.ToString(format);
		}

		/// <summary>
		/// Effettua il parse di una stringa per trasformarla in AlrilixDateTime
		/// </summary>
		/// <param name="stringValue">La stringa in input</param>
		/// <returns>La data ottenuta dalla stringa</returns>
		public static AlrilixDateTime Parse(string stringValue)
		{
			if (string.IsNullOrEmpty(stringValue))
				return AlrilixDateTime.Null;
			return new AlrilixDateTime(DateTime.Parse(stringValue));
		}

		/// <summary>
		/// parte relativa alla data
		/// </summary>
		public AlrilixDate Date
		{
			get 
			{
				if (!m_HasValue)
					return AlrilixDate.Null;
                    return (AlrilixDate)m_Dt.Date;
			}
		}

		/// <summary>
		/// Anno
		/// </summary>
		public AlrilixInt Year
		{
			get
			{
				if (!m_HasValue)
					return AlrilixInt.Null;
				return (AlrilixInt)m_Dt.Year;
			}
		}

		/// <summary>
		/// Mese
		/// </summary>
		public AlrilixInt Month
		{
			get
			{
				if (!m_HasValue)
					return AlrilixInt.Null;
				return (AlrilixInt)m_Dt.Month;
			}
		}

		/// <summary>
		/// Giorno
		/// </summary>
		public AlrilixInt Day
		{
			get
			{
				if (!m_HasValue)
					return AlrilixInt.Null;
				return (AlrilixInt)m_Dt.Day;
			}
		}

		/// <summary>
		/// Parte relativa all'ora
		/// </summary>
		public AlrilixTime Time
		{
			get
			{
				if (!m_HasValue)
					return AlrilixTime.Null;
				return new AlrilixTime(Convert.ToInt16(m_Dt.Hour), Convert.ToInt16(m_Dt.Minute));
			}
		}

		/// <summary>
		/// valore null
		/// </summary>
		public static readonly AlrilixDateTime Null = new AlrilixDateTime(DBNull.Value);

		#region IXmlSerializable Members

		/// <summary>
		/// Ottiene lo schema della struttura
		/// </summary>
		/// <param name="xs">Set di schemi possibili</param>
		/// <returns>Lo schema dei dati</returns>
        public static XmlQualifiedName GetSchemaStatic(System.Xml.Schema.XmlSchemaSet xs)
		{
			xs.Add(GetXmlSchema);

			return new XmlQualifiedName("AlrilixDateTime", AlrilixDefinitions.AlrilixTypesNameSpace);
		}

		/// <summary>
		/// Ottiene lo schema della struttura
		/// </summary>
		/// <value>Lo schema</value>
		public static XmlSchema GetXmlSchema
		{
			get
			{
				System.Xml.Serialization.XmlSerializer xmlSerializerInstance =
					new System.Xml.Serialization.XmlSerializer(typeof(XmlSchema));
				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				sb.Append (@"<?xml version=""1.0"" encoding=""utf-8"" ?>");
				sb.Append (@"<xsd:schema id=""AlrilixDateTime""");
				sb.Append (@" targetNamespace=""http://Belrivel/framework/basetypes/types.org/""");
				sb.Append (@" elementFormDefault=""qualified""");
				sb.Append (@" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""");
				sb.Append (@" xmlns:addr=""http://Belrivel/framework/basetypes/types.org/"">");
				sb.Append (@"<xsd:element name=""AlrilixDateTime"" type=""addr:AlrilixDateTime""></xsd:element>");
				sb.Append (@"<xsd:complexType name=""AlrilixDateTime"">");
				sb.Append (@"<xsd:sequence>");
				sb.Append (@"<xsd:element name=""Value"" type=""xsd:dateTime"" nillable=""true""></xsd:element>");
				sb.Append (@"<xsd:element name=""Null"" type=""xsd:boolean""></xsd:element>");
				sb.Append (@"</xsd:sequence>");
				sb.Append (@"</xsd:complexType>");
				sb.Append (@"</xsd:schema>");

				XmlSchema schema = (XmlSchema) xmlSerializerInstance.Deserialize(
					new System.IO.StringReader(sb.ToString()));
 
				return schema;
			}
		}

		private void Validate(object sender, ValidationEventArgs e)
		{}

		/// <summary>
		/// Ottiene lo schema della struttura
		/// </summary>
		/// <returns>Lo schema</returns>
		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Legge dall'input
		/// </summary>
		/// <param name="reader">Lo stream di lettura</param>
		public void ReadXml(XmlReader reader)
		{
			XmlDocument xmldoc = new XmlDocument();
			xmldoc.InnerXml = reader.ReadInnerXml();
			xmldoc.Schemas.Add(GetXmlSchema);
			xmldoc.Validate(new ValidationEventHandler(this.Validate));

			m_Dt = DateTime.Parse(
				xmldoc.GetElementsByTagName("Value")[0].InnerText);

			m_HasValue = !bool.Parse(
				xmldoc.GetElementsByTagName("Null")[0].InnerText);
		}

		/// <summary>
		/// Scrive nello strema
		/// </summary>
		/// <param name="writer">Lo stream di ouput</param>
		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement("AlrilixDateTime", AlrilixDefinitions.AlrilixTypesNameSpace);
			writer.WriteElementString("Value", DateTimeConverter(m_Dt));
			writer.WriteElementString("Null", (!m_HasValue).ToString().ToLower());
			writer.WriteEndElement();
		}

        private string DateTimeConverter(DateTime DateTimeToConvert)
        {
            if (TimeZone.CurrentTimeZone.GetUtcOffset(DateTimeToConvert).TotalMilliseconds == 0)
                DateTimeToConvert = DateTimeToConvert.ToUniversalTime();
            return DateTimeToConvert.ToString("o");
        }
        
		#endregion
	}

	/// <summary>
	/// Converter per la serializzazione XML
	/// </summary>
	internal class AlrilixDateTimeConverter: TypeConverter
	{
		/// <summary>
		/// Indica se è possibile convertire da un tipo
		/// </summary>
		/// <param name="context">Il contesto</param>
		/// <param name="sourceType">Il tipo da cui convertire</param>
		/// <returns>True se è possibile convertire</returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			bool ret = true;
			if (sourceType != typeof(string) &&
				sourceType != typeof(DBNull) &&
				sourceType != typeof(DateTime))
			{
				ret = base.CanConvertFrom(context, sourceType);
			}
			return ret;
		}

		/// <summary>
		/// Converte da prevede rappresentazione testuale dell'oggetto
		/// </summary>
		/// <param name="context">Il contesto</param>
		/// <param name="info">Informazioni per il formato regionale</param>
		/// <param name="value">Il valore in input</param>
		/// <returns>Il valore in output</returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value)
		{
			if (value is string)
			{
				return  AlrilixDateTime.Parse((string)value);
			}
			else if (value is DBNull || value is DateTime || value == null)
			{
				return new AlrilixDateTime(value);
			}
			return base.ConvertFrom(context, info, value);
		}
	}
}
