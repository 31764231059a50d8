/*
 * Defines a nullable boolean value type made of a value flag and a has-value flag, where a cleared
 * has-value flag means null. Constructors and implicit conversions feed into the Assign overloads,
 * and Assign(object) picks an overload by the exact runtime type of its argument. Two nulls
 * compare equal, but comparing with a plain bool, or applying !, IsTrue or IsFalse, treats null as
 * matching nothing, and the | and & operators pass null through. Extracting a bool or an
 * IConvertible numeric value throws on null. The attributes connect the type to XML schema export,
 * data-contract serialization and a type converter.
 */
namespace BelriVel.Framework.BaseTypes
{
	using System;

	[System.ComponentModel.TypeConverterAttribute(typeof(BelriVel.Framework.BaseTypes.AlrilixBoolConverter))]
	[
	 System.Xml.Serialization.XmlSchemaProviderAttribute("GetSchemaStatic"),
	 Serializable()
	]
	[
		global::System.Runtime.Serialization.DataContract(Namespace="BelriVel.Framework.BaseTypes",Name="AlrilixBool")
	]
	public struct AlrilixBool : IAlrilixNullable, System.IConvertible
	{
		/// <summary>
		/// The explicit member names keep the serialized contract tied to these strings rather than
		/// to the field names.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="m_HasValue")]
		internal bool m_HasValue;
		[System.Runtime.Serialization.DataMember(Name="m_Val")]
		internal bool m_Val;

		/// <summary>
		/// These cached types are compared with GetType() in Assign(object) and Equals, so the
		/// match is on the exact type.
		/// </summary>
		private static readonly System.Type BoolType;
		private static readonly System.Type AlrilixBoolType;
		public static readonly AlrilixBool Null;
		public static readonly AlrilixBool True = new AlrilixBool(true);
		public static readonly AlrilixBool False = new AlrilixBool(false);

		/// <summary>
		/// Field initializers for True and False run before this body; default(AlrilixBool) already
		/// has both flags false, so it equals Null.
		/// </summary>
		static AlrilixBool()
		{
			BoolType = typeof(bool);
			AlrilixBoolType = typeof(AlrilixBool);
			Null = new AlrilixBool(System.DBNull.Value);
		}

		public AlrilixBool(bool Value)
		{
			m_Val = Value;
			m_HasValue = true;
		}

		public AlrilixBool(AlrilixBool Value)
		{
			m_Val = Value.m_Val;
			m_HasValue = Value.m_HasValue;
		}

		public AlrilixBool(DBNull Value)
		{
			m_Val = false;
			m_HasValue = false;
		}
		
		/// <summary>
		/// Chaining to the DBNull constructor assigns every field first, which a struct constructor
		/// must do before it can call the instance method Assign.
		/// </summary>
		public AlrilixBool(Object Value): this(System.DBNull.Value)
		{
			Assign(Value);
		}

		public AlrilixBool Assign(bool value)
		{
			m_Val = value;
			m_HasValue = true;
			// The struct is mutated in place and a copy of it is returned, so callers can chain
			// calls, but changes made through the returned copy do not reach the original.
			return this;
		}


		public AlrilixBool Assign(AlrilixBool value)
		{
			this.m_Val = value.m_Val;
			this.m_HasValue = value.m_HasValue;
			return this;
		}

		AlrilixBool Assign(AlrilixShort value)
		{
			m_HasValue = !value.IsNull;
			if (m_HasValue == false)
				m_Val = false;
			else
				m_Val = value.ToBoolean(System.Globalization.CultureInfo.CurrentCulture.NumberFormat);
			return this;
		}

		AlrilixBool Assign(System.Int16 value)
		{
			m_HasValue = true;
			// Convert.ToBoolean maps any nonzero short to true, so 2 becomes true and 0 becomes
			// false.
			m_Val = (Convert.ToBoolean(value, System.Globalization.CultureInfo.CurrentCulture.NumberFormat));
			return this;
		}

		public AlrilixBool Assign(string value)
		{
			// A null or empty string becomes null; any other text goes through Parse, where
			// Boolean.Parse throws FormatException unless the text is true or false, ignoring case
			// and surrounding whitespace.
			if (value != null && value.Length > 0)
				Assign(AlrilixBool.Parse(value));
			else
				Assign(System.DBNull.Value);
			return this;
		}

		public AlrilixBool Assign(System.DBNull value)
		{
			m_HasValue = false;
			m_Val = false;
			return this;
		}

		/// <summary>
		/// Only the types listed here are accepted; for example a boxed int 1 is not Int16, so it
		/// reaches the final InvalidCastException.
		/// </summary>
		public AlrilixBool Assign(object value)
		{
			if ((value == (object)this) || (value == null))
			{
				m_HasValue = false;
				m_Val = false;
			}
			else if (value.GetType() == BoolType)
				return Assign((Boolean)value);
			else if (value.GetType() == AlrilixBoolType)
				return Assign((AlrilixBool)value);
			else if (value.GetType() == typeof(System.Int16))
				return Assign((System.Int16)value);
			else if (value.GetType() == typeof(AlrilixShort))
				return Assign((AlrilixShort)value);
			else if (value.GetType() == typeof(System.DBNull))
				return Assign((System.DBNull)value);
			else if (value.GetType() == typeof(System.String))
				return Assign((System.String)value);
			else
				throw new System.InvalidCastException("Cannot convert AlrilixBool from this type");
			return this;
		}

		public static implicit operator AlrilixBool(bool Value)
		{
			return new AlrilixBool(Value);
		}

		/// <summary> 
		/// conversão implícita de null
		/// </summary>
		/// <remarks>
		/// <br/> o argumento deve ser null
		/// <br/> caso contrário a excessão ArgumentException é levantada
		/// <br/> a equação abaixo é válida:
		/// <code>
		/// AlrilixBool a = null; //correcto
		/// AlrilixBool b = "1"; //incorrecto, gera excessão
		/// </code>
		/// </remarks>
		public static implicit operator AlrilixBool(string nullLiteral)
		{
			// Any non-null string throws, so this conversion serves only assignments of the null
			// literal.
			if (nullLiteral != null)
				throw new System.ArgumentException("Invalid conversion");
			AlrilixBool Result;
			Result.m_HasValue = false;
			Result.m_Val = false;
			return(Result);
		}	



		public static implicit operator System.Nullable<System.Boolean> (AlrilixBool actualValue)
		{
		    // Null is checked first because the implicit bool conversion used in the else branch
		    // throws on null.
		    if (actualValue.m_HasValue == false)
			    return new System.Nullable<System.Boolean>(); // So we copy nulls
		    else
			    return new System.Nullable<System.Boolean> ((System.Boolean)actualValue);
		}

		public override bool Equals(object obj)
		{
			// A null reference counts as equal only when this instance is null; a boxed bool is
			// compared against the stored value alone.
			if (obj == null)
				return !m_HasValue;
			else if (obj.GetType() == AlrilixBoolType)
			{
				AlrilixBool shr = (AlrilixBool)obj;
				if (m_HasValue != shr.m_HasValue)
					return false;
				return(m_HasValue == false || m_Val == shr.m_Val);
			}
			else if (obj.GetType() == BoolType)
				return ((bool)obj == m_Val);
			else
				return false; //No conversion;
		}

		public static bool operator ==(AlrilixBool shl, bool shr)
		{
			// Null never equals a bool, so Null == true and Null == false are both false, while !=
			// returns true for both.
			if (shl.m_HasValue == false)
				return false;
			else 
				return shl.m_Val == shr;
		}

		public static bool operator !=(AlrilixBool shl, bool shr)
		{
			if (shl.m_HasValue == false)
				return true;
			else 
				return !(shl.m_Val == shr);
		}


		public static bool operator ==(AlrilixBool shl, AlrilixBool shr)
		{
			// Two nulls are equal, and a null never equals a non-null value, whatever the stored
			// flags hold.
			if (shl.m_HasValue != shr.m_HasValue)
				return false;
			else
			    return shl.m_HasValue == false || shl.m_Val == shr.m_Val;
		}

		public static bool operator !=(AlrilixBool shl, AlrilixBool shr)
		{
			if (shl.m_HasValue != shr.m_HasValue)
				return true;
			else
			    return shl.m_HasValue == true && !(shl.m_Val == shr.m_Val);
		}

		public override int GetHashCode()
		{
			// Only the stored value is hashed, so a null and False that both store false share a
			// hash code.
			return(m_Val.GetHashCode());
		}
		
		//Operadores lógicos


		public static bool operator !(AlrilixBool value)
		{
			// Returns true only for a non-null false; null gives false, the same result as True.
			if (value.m_HasValue == false || value.m_Val == true)
				return false;
			else
				return true;
		}

		public static bool operator true(AlrilixBool value)
		{
			// Together with operator false this lets && and || compile: x && y evaluates as
			// false(x) ? x : x & y, so Null && True gives Null & True, which is Null, because null
			// is neither true nor false.
			return(value.IsTrue);
		}

	    public static AlrilixBool operator | (AlrilixBool l, AlrilixBool r)
		{
	        // Either operand being null gives Null, even when the other is True: True | Null is
	        // Null, not True.
	        return(l.IsNull || r.IsNull ? AlrilixBool.Null : ((AlrilixBool)(l.IsTrue || r.IsTrue)));
		}

	    public static AlrilixBool operator & (AlrilixBool l, AlrilixBool r)
		{
	        return(l.IsNull || r.IsNull ? AlrilixBool.Null : ((AlrilixBool)(l.IsTrue && r.IsTrue)));
		}

	    public static bool operator false(AlrilixBool value)
		{
			return (value.IsFalse);
		}



		public static explicit operator AlrilixBool(AlrilixShort Value)
		{
			// A null short maps to Null instead of calling ToBoolean on a missing value.
			if (Value.IsNull)
				return Null;
			AlrilixBool Result = new AlrilixBool(Value.ToBoolean(System.Globalization.CultureInfo.CurrentCulture.NumberFormat));
			return Result;
		}

		public static implicit operator bool(AlrilixBool Value)
		{
			// Callers should test IsNull first, because null throws InvalidOperationException here
			// instead of becoming false.
			if (Value.m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Value.m_Val;
		}
		#region IConvertible Members

		public ulong ToUInt64(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			// Each IConvertible numeric conversion follows this pattern: null throws, true becomes
			// 1 and false becomes 0.
			return Convert.ToUInt64(m_Val);
		}

		public sbyte ToSByte(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToSByte(m_Val);
		}

		public double ToDouble(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToDouble(m_Val);
		}

		public DateTime ToDateTime(IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToDateTime(m_Val);
		}

		public float ToSingle(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToSingle(m_Val);
		}

		public bool ToBoolean(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return m_Val;
		}

		public int ToInt32(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToInt32(m_Val);
		}

		public ushort ToUInt16(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToUInt16(m_Val);
		}

		public short ToInt16(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToInt16(m_Val);
		}

		string System.IConvertible.ToString(System.IFormatProvider provider)
		{
			// Delegates to ToString, so a null value yields the configured null display text
			// instead of throwing.
			return(ToString());
		}

		public byte ToByte(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToByte(m_Val);
		}

		public char ToChar(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToChar(m_Val);
		}

		public long ToInt64(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToInt64(m_Val);
		}

		public System.TypeCode GetTypeCode()
		{
			// Null reports TypeCode.DBNull, so code that reads the type code can tell it apart
			// from a real boolean.
			if (m_HasValue == false)
				return TypeCode.DBNull;
			else
				return(System.TypeCode.Boolean);
		}

		public decimal ToDecimal(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToDecimal(m_Val);
		}

		public object ToType(System.Type conversionType, System.IFormatProvider provider)
		{
			// Only this type, object and bool? are handled; every other target, including plain
			// bool, throws InvalidCastException.
			if (conversionType == typeof(AlrilixBool) || conversionType == typeof(System.Object))
			{
				return this;
			}
			if (conversionType == typeof(bool?))
			{
				if (m_HasValue == false)
					return new bool?();
				return new bool?(m_Val);
			}
			throw new InvalidCastException(string.Format("AlrilixBool.ToType {0}", conversionType.Name));
		}

		public uint ToUInt32(System.IFormatProvider provider)
		{
			if (m_HasValue == false)
				throw new System.InvalidOperationException("null value extraction");
			return Convert.ToUInt32(m_Val);
		}

		#endregion

		public bool IsNull
		{
			get
			{
				return(m_HasValue == false);
			}
		}


		public override string ToString()
		{
			// Null is shown with the shared display value from AlrilixDefinitions; otherwise the
			// text is "True" or "False".
			return(m_HasValue == false ? AlrilixDefinitions.NullDisplayValue : m_Val.ToString());
		}

		public static AlrilixBool Parse(string stringValue)
		{
			// Null and empty strings map to Null; other text must satisfy Boolean.Parse or a
			// FormatException is thrown.
			if (string.IsNullOrEmpty(stringValue))
				return Null;
			else
				return new AlrilixBool(System.Boolean.Parse(stringValue));
		}

		public static bool TryParse(string stringValue, out AlrilixBool value)
		{
			// Empty input counts as a successful parse that yields Null.
			if (string.IsNullOrEmpty(stringValue) == true)
			{
				value = Null;
				return true;
			}
			bool parsed;
			if (bool.TryParse(stringValue, out parsed))
			{
				value = new AlrilixBool(parsed);
				return true;
			}
			else
			{
				// After a failed bool.TryParse, parsed is false, so value comes back as a non-null
				// False together with a false return.
				value = new AlrilixBool(parsed);
				return false;
			}
		}

		/// <summary>
		/// For null both IsTrue and IsFalse are false, so !IsTrue does not imply IsFalse.
		/// </summary>
		public bool IsTrue
		{
			get
			{
				if (m_HasValue == false)
					return(false);
				else
					return(m_Val);
			}
		} 
		public bool IsFalse
		{
			get
			{
				if (m_HasValue == false)
					return(false);
				else
					return(!m_Val);
			}
		} 
	#region IXmlSerializable Members

		/// <summary>
		/// The XmlSchemaProvider attribute names this method; it adds the schema to the set and
		/// returns the qualified name of the type.
		/// </summary>
		public static System.Xml.XmlQualifiedName GetSchemaStatic(System.Xml.Schema.XmlSchemaSet xs)
		{
			xs.Add(GetXmlSchema);
			return new System.Xml.XmlQualifiedName("AlrilixBool", AlrilixDefinitions.AlrilixTypesNameSpace);
		}

		public static System.Xml.Schema.XmlSchema GetXmlSchema
		{
			get
			{
				// A new XmlSchema is deserialized from the literal text on every access, so
				// callers receive a separate instance each time.
				System.Xml.Serialization.XmlSerializer schemaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(System.Xml.Schema.XmlSchema));
				System.Text.StringBuilder schemaText = new System.Text.StringBuilder();
				schemaText.Append(@"<?xml version=""1.0"" encoding=""utf-8"" ?>");
				schemaText.Append(@"<xsd:schema id=""AlrilixBool"" targetNamespace=""http://Belrivel/framework/basetypes/types.org/"" elementFormDefault=""qualified"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:addr=""http://Belrivel/framework/basetypes/types.org/"">");
				schemaText.Append(@"<xsd:element name=""AlrilixBool"" type=""addr:AlrilixBool""></xsd:element>");
				schemaText.Append(@"<xsd:complexType name=""AlrilixBool"">");
				schemaText.Append(@"<xsd:sequence>");
				schemaText.Append(@"<xsd:element name=""Value"" type=""xsd:boolean"" nillable=""true""></xsd:element>"); 
				schemaText.Append(@"<xsd:element name=""Null"" type=""xsd:boolean""></xsd:element>");
				schemaText.Append(@"</xsd:sequence>");
				schemaText.Append(@"</xsd:complexType>");
				schemaText.Append(@"</xsd:schema>");
				System.Xml.Schema.XmlSchema schema = (System.Xml.Schema.XmlSchema)schemaSerializer.Deserialize(new System.IO.StringReader(schemaText.ToString()));
				return schema;
			}
		}

		public System.Xml.Schema.XmlSchema GetSchema()
		{
			// Returns null because the schema is supplied through the static provider method
			// instead.
			return null;
		}

		public void ReadXml(System.Xml.XmlReader reader)
		{
			System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
			// With no resolver, the loaded XML cannot pull in external resources.
			xdoc.XmlResolver = null;
			xdoc.InnerXml = reader.ReadInnerXml();
			xdoc.Schemas.Add(GetXmlSchema);
			// The Validate handler does nothing, so schema problems are not raised and parsing
			// depends on Value and Null being present.
			xdoc.Validate(Validate);
			m_Val = bool.Parse(xdoc.GetElementsByTagName("Value")[0].InnerText);
			// The Null element stores the inverse of the has-value flag, so "true" there clears
			// m_HasValue.
			m_HasValue = !bool.Parse(xdoc.GetElementsByTagName("Null")[0].InnerText);
		}

		public void WriteXml(System.Xml.XmlWriter writer)
		{
			writer.WriteStartElement("AlrilixBool", AlrilixDefinitions.AlrilixTypesNameSpace);
			// Boolean.ToString gives "True" or "False", and lowering it produces the lowercase
			// form used for xsd:boolean.
			writer.WriteElementString("Value", m_Val.ToString().ToLower());
			writer.WriteElementString("Null", (!m_HasValue).ToString().ToLower());
			writer.WriteEndElement();
		}

		private void Validate(object sender, System.Xml.Schema.ValidationEventArgs e)
		{
		}

		#endregion
	} // Alrilix Bool Type
} // Namespace ALRILIX
