/*
 * Wraps System.Guid with a null state: m_Guid holds the value and m_HasValue says whether one is
 * set. Constructors and implicit operators accept Guid, Guid?, strings, DBNull and other
 * AlrilixGuid values, and extracting a plain Guid from the null state throws. Equality runs
 * through CompareTo, which places the null state below any value. For XML, GetSchemaStatic
 * supplies a hand-built schema, and ReadXml and WriteXml exchange a Value element and a Null
 * element.
 */
namespace BelriVel.Framework.BaseTypes {
	using System;
	using System.Text;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	[Serializable]
	[DataContract]
	[XmlSchemaProvider("GetSchemaStatic")]
	public struct AlrilixGuid : IComparable, IAlrilixNullable, IConvertible {
		/// <summary>
		/// Built from DBNull, so it holds Guid.Empty with no value. A default(AlrilixGuid) has the
		/// same fields and equals it.
		/// </summary>
		public static readonly AlrilixGuid Null = new AlrilixGuid(DBNull.Value);
		[DataMember]
		internal System.Guid m_Guid;
		[DataMember]
		internal bool m_HasValue;

		public AlrilixGuid(System.Guid pGuid) {
			m_Guid = pGuid;
			m_HasValue = true;
		}

		/// <summary>
		/// Chains to the Guid constructor so every field is assigned, then clears the flag.
		/// </summary>
		public AlrilixGuid(System.DBNull dbNull)
			: this(Guid.Empty) {
			m_HasValue = false;
		}

		/// <summary>
		/// Starts in the null state, so a null argument stays null. Strings go through Guid(string)
		/// and throw on bad text, an AlrilixGuid is copied field by field, and other types throw
		/// ArgumentException.
		/// </summary>
		public AlrilixGuid(object guid) : this(System.DBNull.Value) {
			if (guid != null) {
				if (guid is System.Guid) {
					m_HasValue = true;
					m_Guid = (System.Guid)guid;
				} else if (guid is AlrilixGuid) {
					AlrilixGuid AlrilixGuid = (AlrilixGuid)guid;
					m_HasValue = AlrilixGuid.m_HasValue;
					m_Guid = AlrilixGuid.m_Guid;
				} else if (guid is System.String) {
					m_Guid = new System.Guid((string)guid);
					m_HasValue = true;
				} else if (guid is System.DBNull) {
					m_HasValue = false;
				} else
					throw new System.ArgumentException("Invalid argument");
			}
		}

		#region (Implicit, Explicit)Operators
		/// <summary>
		/// Although implicit, this throws InvalidOperationException for the null state, so check
		/// IsNull first or convert to Guid? instead.
		/// </summary>
		public static implicit operator System.Guid(AlrilixGuid Value) {
			if (!Value.m_HasValue)
				throw new System.InvalidOperationException("null value extraction");

			return Value.m_Guid;
		}

		public static implicit operator AlrilixGuid(System.Guid Val) {
			return new AlrilixGuid(Val);
		}

		/// <summary>
		/// A Guid? with a value boxes to a plain Guid and an empty one boxes to null, so the object
		/// constructor yields either a set value or the null state.
		/// </summary>
		public static implicit operator AlrilixGuid(Nullable<System.Guid> Val) {
			return new AlrilixGuid(Val);
		}

		public static implicit operator System.Nullable<System.Guid>(AlrilixGuid actualValue) {
			return ToNullableGuid(actualValue);
		}

		/// <summary>
		/// Maps the null state to an empty Guid? instead of throwing.
		/// </summary>
		private static Nullable<System.Guid> ToNullableGuid(AlrilixGuid actualValue) {
			if (!actualValue.m_HasValue)
				return null;
			else
				return new Nullable<Guid>(actualValue.m_Guid);
		}
		#endregion

		#region IComparable Members

		/// <summary>
		/// Null versus null gives 0, value versus null gives 1, and null versus value gives -1.
		/// Both DBNull and a null reference count as null. Strings are parsed first, and other
		/// types throw. For example, Null.CompareTo(Guid.Empty) returns -1.
		/// </summary>
		public int CompareTo(object obj) {
			int retVal;

			if (obj is AlrilixGuid) {
				AlrilixGuid g = (AlrilixGuid)obj;
				if (m_HasValue && g.m_HasValue)
					retVal = m_Guid.CompareTo(g.m_Guid);
				else if (!g.m_HasValue)
					if (!m_HasValue)
						retVal = 0;
					else
						retVal = 1;
				else
					retVal = -1;
			} else if (obj is System.Guid) {
				Guid g = (Guid)obj;
				if (m_HasValue)
					retVal = m_Guid.CompareTo(g);
				else
					return -1;
			} else if (obj == DBNull.Value) {
				retVal = m_HasValue ? 1 : 0;
			} else if (obj == null) {

				if (!m_HasValue)
					retVal = 0;
				else
					retVal = 1;
			} else if (obj is System.String) {
				// An empty string throws FormatException here, while Parse maps it to the null
				// state.
				Guid g = new Guid((System.String)obj);
				if (m_HasValue)
					retVal = m_Guid.CompareTo(g);
				else
					return -1;
			} else
				throw new System.ArgumentException("Object is not an AlrilixGuid Comparable!");
			return retVal;
		}

		#endregion

		public bool IsNull { get { return !m_HasValue; } }

		public static AlrilixGuid NewGuid() {
			AlrilixGuid retVal = new AlrilixGuid();
			retVal.m_Guid = System.Guid.NewGuid();
			retVal.m_HasValue = true;
			return retVal;
		}

		/// <summary>
		/// Unlike Null, this has a value: IsNull is false and it compares greater than Null.
		/// </summary>
		public static AlrilixGuid Empty() {
			AlrilixGuid retVal = new AlrilixGuid();
			retVal.m_Guid = System.Guid.Empty;
			retVal.m_HasValue = true;
			return retVal;
		}

		#region Equals and == operator
		public override bool Equals(object obj) {
			bool retVal;

			// Limits the argument to types CompareTo reads, so other objects give false instead of
			// throwing. A malformed string still throws.
			if (obj != null)
				retVal = (obj is AlrilixGuid || obj is Guid || obj is DBNull || obj is System.String) && (this.CompareTo(obj) == 0);
			else
				retVal = !m_HasValue;
			return retVal;
		}

		/// <summary>
		/// Two null-state values are equal because CompareTo returns 0 for them.
		/// </summary>
		public static bool operator ==(AlrilixGuid guidl, AlrilixGuid guidr) {
			return guidl.Equals(guidr);
		}

		public static bool operator !=(AlrilixGuid guidl, AlrilixGuid guidr) {
			return !(guidl == guidr);
		}
		#endregion

		#region GetHashCode
		public override int GetHashCode() {
			// Null and Empty() share a hash code but are not equal, which hashing permits.
			return m_Guid.GetHashCode();
		}
		#endregion

		/// <summary>
		/// The null state shows NullDisplayValue here, whereas ToString(format) and
		/// ToString(provider) return null for it.
		/// </summary>
		public override string ToString() {
			if (m_HasValue) {
				return m_Guid.ToString();
			} else
				return AlrilixDefinitions.NullDisplayValue;
		}

		/// <summary>
		/// Empty text gives the null state and null text throws ArgumentNullException. Any other
		/// text must be a valid Guid format.
		/// </summary>
		public static AlrilixGuid Parse(string strValue) {
			if (strValue != null) {
				if (strValue.Length > 0)
					return new AlrilixGuid(new System.Guid(strValue));
				else
					return new AlrilixGuid(DBNull.Value);
			} else {
				throw new ArgumentNullException("AlrilixGuid:Parse");
			}
		}


		#region IConvertible Members

		/// <summary>
		/// Reporting Object sends generic conversion through ToType. The numeric, bool, char and
		/// DateTime conversions all throw.
		/// </summary>
		public TypeCode GetTypeCode() {
			return TypeCode.Object;
		}

		public bool ToBoolean(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to bool");
		}

		public byte ToByte(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to byte");
		}

		public char ToChar(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to char");
		}

		public DateTime ToDateTime(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to DateTime");
		}

		public decimal ToDecimal(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to decimal");
		}

		public double ToDouble(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to double");
		}

		public short ToInt16(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to short");
		}

		public int ToInt32(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to int");
		}

		public long ToInt64(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to long");
		}

		public sbyte ToSByte(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to sbyte");
		}

		public float ToSingle(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to float");
		}

		public string ToString(string format) {
			if (m_HasValue)
				return m_Guid.ToString(format);
			else
				return null;
		}

		public string ToString(IFormatProvider provider) {
			// An empty format string gives the default hyphenated form.
			if (m_HasValue)
				return m_Guid.ToString("", provider);
			else
				return null;
		}

		public byte[] ToByteArray() {
			if (m_HasValue)
				return (byte[])m_Guid.ToByteArray();
			else
				return null;
		}

		/// <summary>
		/// A byte[] target goes to ToByteArray, which returns null for the null state. Other
		/// targets pass m_Guid to Convert.ChangeType whether or not a value is set.
		/// </summary>
		public object ToType(Type conversionType, IFormatProvider provider) {
			if (conversionType == typeof(System.Byte[]))
				return ToByteArray();
			return Convert.ChangeType(m_Guid, conversionType, provider);
		}

		public ushort ToUInt16(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to UInt16");
		}

		public uint ToUInt32(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to UInt32");
		}

		public ulong ToUInt64(IFormatProvider provider) {
			throw new Exception("A guid cannot be converted to UInt64");
		}
		#endregion

		/// <summary>
		/// Named by the XmlSchemaProvider attribute. Adds the schema to the set and returns the
		/// type name AlrilixGuid in AlrilixTypesNameSpace.
		/// </summary>
		public static System.Xml.XmlQualifiedName GetSchemaStatic(System.Xml.Schema.XmlSchemaSet xs) {
			xs.Add(AlrilixGuid.GetXmlSchema);
			return new System.Xml.XmlQualifiedName("AlrilixGuid", AlrilixDefinitions.AlrilixTypesNameSpace);
		}
		/// <summary>
		/// Deserializes a new schema on every read: element AlrilixGuid, whose complex type has a
		/// string Value followed by a boolean Null.
		/// </summary>
		public static System.Xml.Schema.XmlSchema GetXmlSchema {
			get {
				System.Xml.Serialization.XmlSerializer schemaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(System.Xml.Schema.XmlSchema));

				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
				sb.Append("<xsd:schema id=\"AlrilixGuid\" targetNamespace=\"http://basetypes.example/framework/basetypes/types.org/\" elementFormDefault=\"qualified\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:addr=\"http://basetypes.example/framework/basetypes/types.org/\">");
				sb.Append("<xsd:element name=\"AlrilixGuid\" type=\"addr:AlrilixGuid\"></xsd:element>");
				sb.Append("<xsd:complexType name=\"AlrilixGuid\">");
				sb.Append("<xsd:sequence>");
				sb.Append("<xsd:element name=\"Value\" type=\"xsd:string\" nillable=\"true\"></xsd:element>");
				sb.Append("<xsd:element name=\"Null\" type=\"xsd:boolean\" nillable=\"true\"></xsd:element>");
				sb.Append("</xsd:sequence>");
				sb.Append("</xsd:complexType>");
				sb.Append("</xsd:schema>");

				System.Xml.Schema.XmlSchema schema = (System.Xml.Schema.XmlSchema)schemaSerializer.Deserialize(new System.IO.StringReader(sb.ToString()));
				return schema;
			}
		}

		/// <summary>
		/// Passing this empty handler to XmlDocument.Validate means schema errors arrive here and
		/// are dropped instead of thrown.
		/// </summary>
		private void Validate(object sender, System.Xml.Schema.ValidationEventArgs e) {
		}

		#region IXmlSerializable Members
		/// <summary>
		/// Returns null because the schema comes from GetSchemaStatic through the attribute.
		/// </summary>
		public XmlSchema GetSchema() {
			return null;
		}

		/// <summary>
		/// Loads the inner XML with no resolver and validates it, then reads the first Value and
		/// Null elements. Value must parse as a Guid even when Null is true, and Null must parse as
		/// a bool.
		/// </summary>
		public void ReadXml(System.Xml.XmlReader reader) {
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.InnerXml = reader.ReadInnerXml();
			doc.Schemas.Add(AlrilixGuid.GetXmlSchema);
			doc.Validate(new ValidationEventHandler(Validate));
			this.m_Guid = new Guid(doc.GetElementsByTagName("Value")[0].InnerText);
			this.m_HasValue = !bool.Parse(doc.GetElementsByTagName("Null")[0].InnerText);
		}

		/// <summary>
		/// Writes Value even for the null state, and writes Null in lowercase to match xsd:boolean
		/// in the schema.
		/// </summary>
		public void WriteXml(System.Xml.XmlWriter writer) {
			writer.WriteStartElement("AlrilixGuid", AlrilixDefinitions.AlrilixTypesNameSpace);
			writer.WriteElementString("Value", this.m_Guid.ToString());
			writer.WriteElementString("Null", (!m_HasValue).ToString().ToLower());
			writer.WriteEndElement();
		}
		#endregion
	}
}
