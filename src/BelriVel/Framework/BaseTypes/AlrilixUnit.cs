/*
 * Holds a measurement unit as a value type made of a name, a symbol, a scale byte and a rounding
 * byte. Units can be built from strings, other units or DBNull, and the object-taking paths all
 * end in the Assign overloads. An empty name marks the null unit. Equality, hashing and ordering
 * look only at the name, ignoring case. XML round-trips through IXmlSerializable as four child
 * elements, described by a schema assembled as text. Two TypeConverters turn strings, and for
 * AlrilixTime also ints and DBNull, into values.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace BelriVel.Framework.BaseTypes
{
	#region class definition

	[Serializable()]
	[TypeConverter(typeof(AlrilixUnitConverter))]
	[XmlSchemaProvider("GetSchemaStatic")]
	[KnownType(typeof(AlrilixUnit))]
	[DataContract(Name = "AlrilixUnit", Namespace = "BelriVel.Framework.BaseTypes")]
	public struct AlrilixUnit : IComparable, IAlrilixNullable, IXmlSerializable
	{
		#region data member

		[DataMember(Name = "name")]
		internal string name;

		[DataMember(Name = "symbol")]
		internal string symbol;

		[DataMember(Name = "scale")]
		internal byte scale;

		[DataMember(Name = "rounding")]
		internal byte rounding;

		#endregion data member

		#region constructors

		/// <summary>
		/// Empty name or symbol throws ArgumentNullException, and rounding must be 0 to 2; scale is
		/// not range-checked.
		/// </summary>
		public AlrilixUnit(string unitName, string unitSymbol, byte scale, byte rounding)
		{
			if (string.IsNullOrEmpty(unitName)) { throw new ArgumentNullException("unitName"); }
			if (string.IsNullOrEmpty(unitSymbol)) { throw new ArgumentNullException("unitSymbol"); }
			if (rounding > 2) { throw new ArgumentOutOfRangeException("rounding"); }

			this.name = unitName;
			this.symbol = unitSymbol;
			this.scale = scale;
			this.rounding = rounding;
		}

		public AlrilixUnit(string unitName, string unitSymbol, byte scale)
			: this(unitName, unitSymbol, scale, 0)
		{ }

		/// <summary>
		/// Defaults give scale 7 and rounding 0; the single-argument form also reuses the name as
		/// symbol, so "kg" becomes name "kg", symbol "kg", scale 7.
		/// </summary>
		public AlrilixUnit(string unitName, string symbol)
			: this(unitName, symbol, 7, 0)
		{ }

		public AlrilixUnit(string unitName)
			: this(unitName, unitName, 7, 0)
		{ }

		/// <summary>
		/// Copies through Name and Symbol, so a default unit with null fields yields empty strings
		/// rather than nulls.
		/// </summary>
		public AlrilixUnit(AlrilixUnit unit)
		{
			this.name = unit.Name;
			this.symbol = unit.Symbol;
			this.scale = unit.scale;
			this.rounding = unit.rounding;
		}

		public AlrilixUnit(object value)
		{
			if (value == null) { throw new ArgumentNullException("value"); }

			// A struct constructor must assign every field before it may call an instance method
			// such as Assign, so these defaults come first and are then overwritten.
			name = string.Empty;
			symbol = string.Empty;
			scale = 7;
			rounding = 0;

			if (value is AlrilixUnit)
			{
				Assign((AlrilixUnit)value);
			}
			else if (value is string)
			{
				// A string is turned into a unit by the implicit operator, so an empty string
				// throws ArgumentException there.
				Assign(value);
			}
			else if (value is DBNull)
			{
				Assign(value);
			}
			else
			{
				throw new ArgumentException("Invalid argument");
			}
		}

		#endregion constructors

		#region assign

		/// <summary>
		/// Returns a copy of the struct after the fields change, so callers that ignore the return
		/// value still see the mutation only on the variable itself.
		/// </summary>
		public AlrilixUnit Assign(AlrilixUnit unit)
		{
			name = unit.Name;
			symbol = unit.Symbol;
			scale = unit.scale;
			rounding = unit.rounding;
			return this;
		}

		/// <summary>
		/// Sets an empty name, which is what IsEmpty and IsNull test; scale becomes 0 here, not the
		/// usual default of 7.
		/// </summary>
		public AlrilixUnit Assign(DBNull unit)
		{
			name = string.Empty;
			symbol = string.Empty;
			scale = 0;
			rounding = 0;
			return this;
		}

		/// <summary>
		/// Dispatch uses the exact runtime type, so subclasses are not matched and anything else
		/// throws InvalidCastException.
		/// </summary>
		public AlrilixUnit Assign(object value)
		{
			if (value == null) { throw new ArgumentNullException("value"); }

			Type currType = value.GetType();

			if (currType == typeof(AlrilixUnit))
			{
				return Assign((AlrilixUnit)value);
			}

			if (currType == typeof(string))
			{
				return Assign((string)value);
			}

			if (currType == typeof(DBNull))
			{
				return Assign((DBNull)value);
			}

			throw new InvalidCastException("Cannot convert Unit from this type");
		}

		#endregion assign

		#region property

		/// <summary>
		/// Built through the DBNull path, so it has an empty name and scale 0, and IsNull reports
		/// true.
		/// </summary>
		public static readonly AlrilixUnit Null = new AlrilixUnit(DBNull.Value);

		#endregion property

		#region gettypr

		/// <summary>
		/// A default-constructed struct has a null name field; this getter maps it to an empty
		/// string.
		/// </summary>
		public string Name
		{
			get
			{
				if (this.name != null)
				{
					return this.name;
				}
				return string.Empty;
			}
		}

		public string Symbol
		{
			get
			{
				if (this.symbol != null)
				{
					return this.symbol;
				}
				return string.Empty;
			}
			set
			{
				(this.symbol) = ((value == null) ? (string.Empty) : (value));
			}
		}

		public byte Scale
		{
			get
			{
				return this.scale;
			}
			set
			{
				this.scale = value;
			}
		}

		public byte Rounding
		{
			get
			{
				return this.rounding;
			}
			set
			{
				this.rounding = value;
			}
		}

		/// <summary>
		/// Reads the field directly, so both a null name and "" count as empty.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				return string.IsNullOrEmpty(name);
			}
		}

		#endregion gettypr

		#region operators

		public static implicit operator string(AlrilixUnit unit)
		{
			return unit.Name;
		}

		public static implicit operator AlrilixUnit(string unitName)
		{
			if (string.IsNullOrEmpty(unitName))
			{
				throw new ArgumentException("is null or empty", "unitName");
			}
			else
			{
				return new AlrilixUnit(unitName);
			}
		}

		#endregion operators

		#region string handle

		public static AlrilixUnit Parse(string unitName)
		{
			return new AlrilixUnit(unitName);
		}

		public override string ToString()
		{
			if (this.name != null)
			{
				return this.name;
			}
			return string.Empty;
		}

		#endregion string handle

		#region Comparable IAlrilixNullable

		/// <summary>
		/// Only the name is compared, ignoring case under the current culture; "KG" equals "kg"
		/// even with different symbol, scale or rounding, and a non-unit argument gives false.
		/// </summary>
		public override bool Equals(object obj)
		{
			bool result = false;
			
			if (obj is AlrilixUnit)
			{
				AlrilixUnit unit = (AlrilixUnit)obj;
				result = (string.Compare(this.Name, unit.Name, StringComparison.CurrentCultureIgnoreCase) == 0);
			}

			return result;
		}

		/// <summary>
		/// Hashes with the same comparer Equals uses, so units that compare equal share a hash
		/// code; a null name hashes like "".
		/// </summary>
		public override int GetHashCode()
		{
			if (this.name != null)
			{
				return StringComparer.CurrentCultureIgnoreCase.GetHashCode(this.name);
			}
			return StringComparer.CurrentCultureIgnoreCase.GetHashCode(string.Empty);
		}

		public static bool operator ==(AlrilixUnit leftUnit, AlrilixUnit rightUnit)
		{
			return leftUnit.Equals(rightUnit);
		}

		public static bool operator !=(AlrilixUnit leftUnit, AlrilixUnit rightUnit)
		{
			return !(leftUnit == rightUnit);
		}

		/// <summary>
		/// Null units sort before non-null ones. For example, a null unit against "m" gives -1 and
		/// "m" against a null unit gives 1. DBNull.Value always gives 1, a null reference gives 0
		/// or 1, and any other type throws.
		/// </summary>
		public int CompareTo(object obj)
		{
			int result;
			if (obj is AlrilixUnit)
			{
				AlrilixUnit otherUnit = (AlrilixUnit)obj;
				
				if (!otherUnit.IsNull && !this.IsNull)
				{
					// Both names are upper-cased with the current culture before an ordinal-aware
					// culture compare, mirroring the case-insensitive Equals.
					return name.ToUpper().CompareTo(otherUnit.name.ToUpper());
				}
				if (otherUnit.IsNull)
				{
					if (this.IsNull)
					{
						result = 0;
					}
					else
					{
						result = 1;
					}
				}
				else
				{
					result = -1;
				}
			}
			else if (obj == DBNull.Value)
			{
				result = 1;
			}
			else if (obj == null)
			{
				if (this.IsNull)
				{
					return 0;
				}
				return 1;
			}
			else
			{
				throw new ArgumentException("Object is not an AlrilixUnit Comparable!");
			}
			return result;
		}

		public bool IsNull
		{
			get { return IsEmpty; }
		}

		#endregion Comparable IAlrilixNullable

		#region Serialization & Schema

		#region GetSchemaStatic
		/// <summary>
		/// Provider named by XmlSchemaProvider. It adds the schema to the set and returns the
		/// qualified type name, or returns null when no set is passed.
		/// </summary>
		public static XmlQualifiedName GetSchemaStatic(XmlSchemaSet xs)
		{
			if (xs != null)
			{
				xs.Add(GetXmlSchema);
				return new XmlQualifiedName("AlrilixUnit", AlrilixDefinitions.AlrilixTypesNameSpace);
			}
			return null;
		}

		/// <summary>
		/// Each access builds the schema text in a StringBuilder and deserializes it into a fresh
		/// XmlSchema object. The complex type must sit between the start declaration and the
		/// element declaration.
		/// </summary>
		public static System.Xml.Schema.XmlSchema GetXmlSchema
		{
			get
			{
				System.Xml.Serialization.XmlSerializer schemaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(System.Xml.Schema.XmlSchema));
				
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				
				BelriVel.Framework.BaseTypes.SchemaBuilderUtility.AddXmlDeclaration(sb);
				BelriVel.Framework.BaseTypes.SchemaBuilderUtility.AddStartSchemaDeclaration(sb, "AlrilixUnit");
				
				AppendXmlTypeDefinition(sb);
				
				BelriVel.Framework.BaseTypes.SchemaBuilderUtility.AddSchemaElement(sb, "AlrilixUnit");
				BelriVel.Framework.BaseTypes.SchemaBuilderUtility.AddEndSchemaDeclaration(sb);

				System.Xml.Schema.XmlSchema retVal = (System.Xml.Schema.XmlSchema)schemaSerializer.Deserialize(new System.IO.StringReader(sb.ToString()));
				
				return retVal;
			}
		}

		/// <summary>
		/// Receives validation events from ReadXml; because a handler is supplied, XmlDocument
		/// reports problems here instead of throwing, and they are ignored.
		/// </summary>
		private void Validate(object sender, ValidationEventArgs e)
		{
		}
		#endregion

		/// <summary>
		/// Child order here, Name, Symbol, Scale, Rounding, matches the order WriteXmlProperties
		/// emits.
		/// </summary>
		public static void AppendXmlTypeDefinition(System.Text.StringBuilder sb)
		{
			if (sb != null)
			{
				sb.Append("<xs:complexType name=\"AlrilixUnit\">");
				 sb.Append("<xs:sequence>");
				  sb.Append("<xs:element name=\"Name\" type=\"xs:string\" nillable=\"true\"/>");
				  sb.Append("<xs:element name=\"Symbol\" type=\"xs:string\" nillable=\"true\"/>");
				  sb.Append("<xs:element name=\"Scale\" type=\"xs:unsignedByte\"/>");
				  sb.Append("<xs:element name=\"Rounding\" type=\"xs:unsignedByte\"/>");
				 sb.Append("</xs:sequence>");
				sb.Append("</xs:complexType>");
			}
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			if (reader != null)
			{
				XmlDocument docXml = new XmlDocument();
				// A null resolver keeps the document from fetching external resources while
				// loading.
				docXml.XmlResolver = null;
				// Consumes the element's inner content and advances the reader past it, which the
				// serializer expects after ReadXml.
				docXml.InnerXml = (reader.ReadInnerXml());
				docXml.Schemas.Add(GetXmlSchema);
				docXml.Validate(new ValidationEventHandler(this.Validate));
				ReadXmlProperties(docXml);
			}
		}

		public void WriteXml(XmlWriter writer)
		{
			if (writer != null)
			{
				// Writes the wrapper element in the framework's types namespace;
				// AppendXmlProperties writes only the four children without it.
				writer.WriteStartElement("AlrilixUnit", AlrilixDefinitions.AlrilixTypesNameSpace);
				WriteXmlProperties(writer);
				writer.WriteEndElement();
			}
		}

		public static void AppendXmlProperties(XmlWriter writer, AlrilixUnit value)
		{
			value.WriteXmlProperties(writer);
		}

		/// <summary>
		/// Starts from a default unit and fills every field from the document.
		/// </summary>
		public static AlrilixUnit ReadXml(XmlDocument doc)
		{
			AlrilixUnit newAlrilixUnit = new AlrilixUnit();
			newAlrilixUnit.ReadXmlProperties(doc);
			return newAlrilixUnit;
		}

		/// <summary>
		/// Takes the first element of each tag name anywhere in the document. A missing tag makes
		/// the indexer return null and InnerText throw, and byte.Parse throws on text such as "256"
		/// or "".
		/// </summary>
		private void ReadXmlProperties(XmlDocument doc)
		{
			this.name = doc.GetElementsByTagName("Name")[0].InnerText;
			this.symbol = doc.GetElementsByTagName("Symbol")[0].InnerText;
			this.scale = byte.Parse(doc.GetElementsByTagName("Scale")[0].InnerText);
			this.rounding = byte.Parse(doc.GetElementsByTagName("Rounding")[0].InnerText);
		}

		private void WriteXmlProperties(XmlWriter writer)
		{
			// Name and Symbol go through their getters so null fields are written as empty text.
			writer.WriteElementString("Name", this.Name);
			writer.WriteElementString("Symbol", this.Symbol);
			writer.WriteElementString("Scale", this.Scale.ToString());
			writer.WriteElementString("Rounding", this.Rounding.ToString());
		}

		#endregion Serialization & Schema
	}
	#endregion class definition

	#region class AlrilixUnitConverter

	internal class AlrilixUnitConverter : TypeConverter
	{
		#region overidden methods

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			bool canConvert = true;

			if (sourceType != typeof(string))
			{
				canConvert = base.CanConvertFrom(context, sourceType);
			}
			return canConvert;
		}

		/// <summary>
		/// A string becomes a unit through the one-argument constructor, so "" throws
		/// ArgumentNullException; other types go to the base converter.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value)
		{
			object newValue = null;

			if (value is string)
			{
				newValue = new AlrilixUnit((string)value);
			}
			else
			{
				newValue = base.ConvertFrom(context, info, value);
			}

			return newValue;
		}

		#endregion overidden methods
	}
	#endregion

	#region class AlrilixTimeConverter

	internal class AlrilixTimeConverter : TypeConverter
	{
		#region overidden methods

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			bool canConvert = true;

			if (sourceType != typeof(string) &&
				sourceType != typeof(DBNull) &&
				sourceType != typeof(int))
			{
				canConvert = base.CanConvertFrom(context, sourceType);
			}
			return canConvert;
		}

		/// <summary>
		/// Strings go through AlrilixTime.Parse, while int, DBNull and null references are handed
		/// to the AlrilixTime object constructor.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value)
		{
			object newValue = null;

			if (value is string)
			{
				newValue = AlrilixTime.Parse((string)value);
			}
			else if (value is int || value is DBNull || value == null)
			{
				newValue = new AlrilixTime(value);
			}
			else
			{
				newValue = base.ConvertFrom(context, info, value);
			}

			return newValue;
		}

		#endregion overidden methods
	}
	#endregion
}
