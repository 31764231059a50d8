/*
 * Represents a currency as a mutable value holding a code, a display symbol, two byte scales and a
 * byte rounding mode. The null state is marked only by a null code. Values are built from strings,
 * copies or DBNull, and the Assign overloads route each accepted input type to the matching copy.
 * Equality, hashing, ordering and the comparison operators all rest on CompareTo, which compares
 * codes case-insensitively and ranks the null state below any currency. The XML path builds a
 * schema string, writes five child elements in schema order, and reads them back after validating
 * against that schema.
 */
namespace BelriVel.Framework.BaseTypes {
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;

	/// <summary>
	/// default(AlrilixDivisa) is also a null value, but its scales and rounding are zero rather
	/// than the defaults that the constructors set.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "BelriVel.Framework.BaseTypes", Name = "AlrilixDivisa")]
	[TypeConverter(typeof(AlrilixDivisaConverter))]
	[KnownType(typeof(AlrilixDivisa))]
	[XmlSchemaProvider("GetSchemaStatic")]
	public struct AlrilixDivisa : IComparable, IFormattable, IAlrilixNullable {
		/// <summary>
		/// Built through the Object constructor, whose DBNull branch leaves the code null, so
		/// Null.IsNull is true.
		/// </summary>
		public static readonly AlrilixDivisa Null = new AlrilixDivisa(DBNull.Value);
		/// <summary>
		/// Only these fields are serialized; the null state travels as a null code rather than as a
		/// separate flag.
		/// </summary>
		[DataMember(Name = "currencyCode")]
		internal string currencyCode;
		[DataMember(Name = "currencySymbol")]
		internal string currencySymbol;

		[DataMember(Name = "lowScale")]
		internal byte lowScale;

		[DataMember(Name = "highScale")]
		internal byte highScale;

		[DataMember(Name = "rounding")]
		internal byte rounding;

		/// <summary>
		/// Defaults used by the one- and two-argument constructors, and by the Object constructor
		/// before it assigns.
		/// </summary>
		private static readonly Roundings DefaultRounding = Roundings.Math;
		private static readonly Scales DefaultLowScale = Scales.Low;
		private static readonly Scales DefaultHighScale = Scales.High;


		/// <summary>
		/// Uses the code as the symbol as well, so new AlrilixDivisa("EUR") has symbol "EUR" with
		/// default scales and rounding.
		/// </summary>
		public AlrilixDivisa(System.String actualCurrencyCode)
			: this(actualCurrencyCode, actualCurrencyCode) {
		}

		public AlrilixDivisa(System.String actualCurrencyCode, System.String actualCurrencySymbol)
			: this(actualCurrencyCode, actualCurrencySymbol, (byte)DefaultLowScale, (byte)DefaultHighScale, DefaultRounding) {
		}

		public AlrilixDivisa(System.String actualCurrencyCode, System.String actualCurrencySymbol, byte lowScale, byte highScale, Roundings rounding)
			: this(actualCurrencyCode, actualCurrencySymbol, lowScale, highScale, (byte)rounding) {
		}

		/// <summary>
		/// Rejects a null or empty code or symbol, so every value built here is non-null; the scale
		/// and rounding bytes are stored unchecked.
		/// </summary>
		public AlrilixDivisa(System.String actualCurrencyCode, System.String actualCurrencySymbol, byte lowScale, byte highScale, byte rounding) {
			if (string.IsNullOrEmpty(actualCurrencyCode))
				throw new System.ArgumentException("actualCurrencyCode");

			if (string.IsNullOrEmpty(actualCurrencySymbol))
				throw new System.ArgumentException("actualCurrencySymbol");

			currencyCode = actualCurrencyCode;
			currencySymbol = actualCurrencySymbol;
			this.lowScale = lowScale;
			this.highScale = highScale;
			this.rounding = rounding;
		}

		public AlrilixDivisa(AlrilixDivisa actualCurrency) {
			currencyCode = actualCurrency.currencyCode;
			currencySymbol = actualCurrency.currencySymbol;
			lowScale = actualCurrency.lowScale;
			highScale = actualCurrency.highScale;
			rounding = actualCurrency.rounding;
		}

		/// <summary>
		/// Starts from the null state with default scales and rounding, then lets Assign(Object)
		/// overwrite only the code and symbol. A null argument leaves the null value, and any type
		/// other than string, AlrilixDivisa or DBNull throws ArgumentException.
		/// </summary>
		public AlrilixDivisa(Object Value) {
			currencyCode = null;
			currencySymbol = currencyCode;
			lowScale = (byte)DefaultLowScale;
			highScale = (byte)DefaultHighScale;
			rounding = (byte)DefaultRounding;
			if (Value != null) {
				if (Value is String)
					Assign(Value);
				else if (Value is AlrilixDivisa)
					Assign(Value);
				else if (Value is DBNull)
					Assign(Value);
				else
					throw new System.ArgumentException("Invalid argument");
			}
		}

		#region Properties
		public String CurrencyCode { get { return currencyCode; } }
		public String CurrencySymbol { get { return currencySymbol; } }

		public byte LowScale {
			get { return lowScale; }
			set { lowScale = value; }
		}

		public byte HighScale {
			get { return highScale; }
			set { highScale = value; }
		}

		public byte Rounding {
			get { return rounding; }
			set { rounding = value; }
		}
		#endregion

		#region Assignments
		/// <summary>
		/// Copies only the code and symbol, so this value keeps its own scales and rounding; the
		/// return is a copy of the struct, so later changes to it do not reach this instance.
		/// </summary>
		public AlrilixDivisa Assign(AlrilixDivisa obj) {
			currencyCode = obj.currencyCode;
			currencySymbol = obj.currencySymbol;
			return this;
		}

		public AlrilixDivisa Assign(DBNull obj) {
			currencyCode = null;
			currencySymbol = currencyCode;
			return this;
		}

		/// <summary>
		/// Dispatches on the exact runtime type. A string goes through the implicit string
		/// conversion, so an empty string throws ArgumentException. A null argument clears to the
		/// null state, as DBNull does.
		/// </summary>
		public AlrilixDivisa Assign(Object obj) {
			if (!ReferenceEquals(obj, this)) {
				if (obj != null) {
					var objType = obj.GetType();
					if (objType == typeof(AlrilixDivisa)) {
						return Assign((AlrilixDivisa)obj);
					}

					if (objType == typeof(String)) {
						return Assign((string)obj);
					}

					if (objType == typeof(DBNull)) {
						return Assign((DBNull)obj);
					}

					throw new InvalidCastException("Cannot convert AlrilixDivisa from this type");
				}

				currencyCode = null;
				currencySymbol = currencyCode;
			}
			return this;
		}
		#endregion

		#region (Implicit, Explicit)Operators
		/// <summary>
		/// Returns the code alone; extracting from the null value throws instead of returning null.
		/// </summary>
		public static explicit operator System.String(AlrilixDivisa Val) {
			if (Val.IsNull)
				throw new System.InvalidOperationException("null value extraction");

			return Val.currencyCode;
		}

		/// <summary>
		/// Builds through the one-string constructor, so the symbol equals the code and the
		/// defaults apply.
		/// </summary>
		public static implicit operator AlrilixDivisa(System.String currencyCode) {
			if (string.IsNullOrEmpty(currencyCode))
				throw new System.ArgumentException("is null or empty", "currencyCode");

			return new AlrilixDivisa(currencyCode);
		}
		#endregion

		#region Equals and == operator
		/// <summary>
		/// A non-null argument must be an AlrilixDivisa or DBNull, and equality means CompareTo
		/// returns 0: "eur" equals "EUR" even with different symbols or scales. A null argument
		/// equals only the null value.
		/// </summary>
		public override bool Equals(object obj) {
			bool retVal;

			if (obj != null)
				retVal = (obj is AlrilixDivisa || obj is DBNull) && (CompareTo(obj) == 0);
			else
				retVal = this.IsNull;
			return retVal;
		}

		public static bool operator ==(AlrilixDivisa dvl, AlrilixDivisa dvr) {
			return dvl.Equals(dvr);
		}

		public static bool operator !=(AlrilixDivisa dvl, AlrilixDivisa dvr) {
			return !(dvl == dvr);
		}
		#endregion

		#region GetHashCode
		/// <summary>
		/// Upper-cases the code to stay consistent with the case-insensitive Equals, so "eur" and
		/// "EUR" hash alike; the null value hashes to 0.
		/// </summary>
		public override int GetHashCode() {
			if (IsNull)
				return 0;

			return currencyCode.ToUpper().GetHashCode();
		}
		#endregion

		#region Operators <,<=,>,>=
		public static bool operator <(AlrilixDivisa leftParameter, AlrilixDivisa rigthParameter) {
			return leftParameter.CompareTo(rigthParameter) < 0;
		}

		public static bool operator <=(AlrilixDivisa leftParameter, AlrilixDivisa rigthParameter) {
			return leftParameter.CompareTo(rigthParameter) <= 0;
		}

		public static bool operator >(AlrilixDivisa leftParameter, AlrilixDivisa rigthParameter) {
			return leftParameter.CompareTo(rigthParameter) > 0;
		}

		public static bool operator >=(AlrilixDivisa leftParameter, AlrilixDivisa rigthParameter) {
			return leftParameter.CompareTo(rigthParameter) >= 0;
		}
		#endregion

		#region IComparable Members

		/// <summary>
		/// Non-null values compare by upper-cased code using culture-sensitive string comparison. A
		/// null value ranks below any non-null one, so Null compared with "EUR" gives -1. DBNull
		/// and null arguments count as the null value, and any other type throws ArgumentException.
		/// </summary>
		public int CompareTo(object obj) {
			int retVal;
			if (obj is AlrilixDivisa)	 //Caso in cui l'oggetto passatogli sia una AlrilixDivisa
			{
				AlrilixDivisa dvr = (AlrilixDivisa)obj;
				if (!dvr.IsNull && !IsNull)
					retVal = currencyCode.ToUpper().CompareTo(dvr.currencyCode.ToUpper());
				else if (dvr.IsNull)
					if (IsNull)
						retVal = 0;
					else
						retVal = 1;
				else
					retVal = -1;
			} else if (obj == DBNull.Value) {
				retVal = IsNull ? 0 : 1;
			} else if (obj == null) {
				if (IsNull)
					retVal = 0;
				else
					retVal = 1;
			} else
				throw new ArgumentException("Object is not an AlrilixDivisa Comparable!");
			return retVal;
		}

		#endregion

		#region IFormattable Members

		/// <summary>
		/// The format string is ignored: the code is returned unchanged, and the null value shows
		/// AlrilixDefinitions.NullDisplayValue.
		/// </summary>
		public string ToString(string format, IFormatProvider formatProvider) {
			if (!IsNull)
				return currencyCode.ToString(formatProvider);
			else
				return AlrilixDefinitions.NullDisplayValue;
		}

		#endregion

		/// <summary>
		/// Only the code decides nullness; the symbol is not checked.
		/// </summary>
		public bool IsNull { get { return (currencyCode == null); } }
		/// <summary>
		/// Throws ArgumentException on null or empty input, through the one-string constructor.
		/// </summary>
		public static AlrilixDivisa Parse(System.String currencyCode) {
			return new AlrilixDivisa(currencyCode);
		}

		public override string ToString() {
			if (!IsNull)
				return currencyCode;
			else
				return AlrilixDefinitions.NullDisplayValue;
		}

		/// <summary>
		/// Named by the XmlSchemaProvider attribute; adds the generated schema to the set and
		/// returns the type name in AlrilixTypesNameSpace, or null when no set is given.
		/// </summary>
		public static System.Xml.XmlQualifiedName GetSchemaStatic(System.Xml.Schema.XmlSchemaSet xs) {
			if (xs != null) {
				xs.Add(AlrilixDivisa.GetXmlSchema);
				return new System.Xml.XmlQualifiedName("AlrilixDivisa", AlrilixDefinitions.AlrilixTypesNameSpace);
			} else {
				return null;
			}
		}
		/// <summary>
		/// Rebuilds and parses the schema text on every access: declaration, schema start,
		/// complexType, element, then schema end, an order the steps must keep for the text to nest
		/// correctly.
		/// </summary>
		public static System.Xml.Schema.XmlSchema GetXmlSchema {
			get {
				System.Xml.Serialization.XmlSerializer schemaSerializer = new System.Xml.Serialization.XmlSerializer(typeof(System.Xml.Schema.XmlSchema));

				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				SchemaBuilderUtility.AddXmlDeclaration(sb);
				SchemaBuilderUtility.AddStartSchemaDeclaration(sb, "AlrilixDivisa");
				AlrilixDivisa.AppendXmlTypeDefinition(sb);
				SchemaBuilderUtility.AddSchemaElement(sb, "AlrilixDivisa");
				SchemaBuilderUtility.AddEndSchemaDeclaration(sb);
				System.Xml.Schema.XmlSchema schema = (XmlSchema)schemaSerializer.Deserialize(new System.IO.StringReader(sb.ToString()));
				return schema;
			}
		}

		/// <summary>
		/// The xs:sequence fixes the element order that WriteXmlProperties follows, and only the
		/// code and symbol are nillable. A null builder appends nothing.
		/// </summary>
		public static void AppendXmlTypeDefinition(StringBuilder sb) {
			if (sb != null) {
				sb.Append("<xs:complexType name=\"AlrilixDivisa\">");
				sb.Append("<xs:sequence>");
				sb.Append("<xs:element name=\"CurrencyCode\" type=\"xs:string\" nillable=\"true\"/>");
				sb.Append("<xs:element name=\"CurrencySymbol\" type=\"xs:string\" nillable=\"true\"/>");
				sb.Append("<xs:element name=\"LowScale\" type=\"xs:unsignedByte\"/>");
				sb.Append("<xs:element name=\"HighScale\" type=\"xs:unsignedByte\"/>");
				sb.Append("<xs:element name=\"Rounding\" type=\"xs:unsignedByte\"/>");
				sb.Append("</xs:sequence>");
				sb.Append("</xs:complexType>");
			}
		}

		#region IXmlSerializable Members
		public XmlSchema GetSchema() {
			return null;
		}

		/// <summary>
		/// Parses the current element's inner XML into a fresh document with no resolver, so
		/// external references are not fetched, then validates it against the generated schema.
		/// Because a handler is passed, validation problems go to the empty Validate and do not
		/// stop the read.
		/// </summary>
		public void ReadXml(System.Xml.XmlReader reader) {
			if (reader != null) {
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.InnerXml = reader.ReadInnerXml();
				doc.Schemas.Add(AlrilixDivisa.GetXmlSchema);
				doc.Validate(new ValidationEventHandler(Validate));
				this.ReadXmlProperties(doc);
			}
		}

		/// <summary>
		/// Wraps the five property elements in an AlrilixDivisa element in the types namespace; a
		/// null writer writes nothing.
		/// </summary>
		public void WriteXml(System.Xml.XmlWriter writer) {
			if (writer != null) {
				writer.WriteStartElement("AlrilixDivisa", AlrilixDefinitions.AlrilixTypesNameSpace);
				this.WriteXmlProperties(writer);
				writer.WriteEndElement();
			}
		}
		#endregion

		public static void AppenXmlProperties(XmlWriter writer, AlrilixDivisa value) {
			value.WriteXmlProperties(writer);
		}

		/// <summary>
		/// Starts from default(AlrilixDivisa), so every field comes from the document.
		/// </summary>
		public static AlrilixDivisa ReadXml(XmlDocument doc) {
			AlrilixDivisa retVal = new AlrilixDivisa();
			retVal.ReadXmlProperties(doc);
			return retVal;
		}

		/// <summary>
		/// Takes the first element of each name anywhere in the document. An empty CurrencyCode
		/// marks the null value and clears the symbol too. Each element must be present, and the
		/// scale and rounding text must parse as 0 to 255, or byte.Parse throws.
		/// </summary>
		private void ReadXmlProperties(XmlDocument doc) {
			currencyCode = doc.GetElementsByTagName("CurrencyCode")[0].InnerText;
			currencySymbol = doc.GetElementsByTagName("CurrencySymbol")[0].InnerText;
			if (currencyCode.Length == 0)
				currencyCode = currencySymbol = null;

			lowScale = byte.Parse(doc.GetElementsByTagName("LowScale")[0].InnerText);
			highScale = byte.Parse(doc.GetElementsByTagName("HighScale")[0].InnerText);
			rounding = byte.Parse(doc.GetElementsByTagName("Rounding")[0].InnerText);
		}

		/// <summary>
		/// Writes in the schema's sequence order. For the null value the code element comes out
		/// empty, which ReadXmlProperties turns back into null.
		/// </summary>
		private void WriteXmlProperties(System.Xml.XmlWriter writer) {
			writer.WriteElementString("CurrencyCode", currencyCode); ;
			writer.WriteElementString("CurrencySymbol", currencySymbol); ;
			writer.WriteElementString("LowScale", lowScale.ToString());
			writer.WriteElementString("HighScale", highScale.ToString());
			writer.WriteElementString("Rounding", rounding.ToString());
		}
		/// <summary>
		/// Receives the validation events raised in ReadXml and discards them.
		/// </summary>
		private void Validate(object sender, ValidationEventArgs e) {
		}
	}
}
