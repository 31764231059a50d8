/*
 * Represents an amount tied to a unit, keeps the two consistent, and lets the pair be compared,
 * combined, formatted, parsed, converted and serialized as one value. A quantity is null when its
 * amount is null or its unit is empty. Binary operations on two quantities require equal units,
 * throw ArgumentException when the units differ, and return the shared Null (null amount, unit
 * "unknown") when either side is null. The scale and rounding of the amount come from the unit
 * whenever a quantity is built. XML reading and writing build the same Amount-then-Unit schema,
 * and unit conversion is delegated to an optional IAlrilixUnitConverter.
 */
namespace BelriVel.Framework.BaseTypes
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Value type: copying a quantity copies its amount, its unit and its converter reference.
    /// Mutating members such as Assign and SetRules change only the variable they are called on.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="BelriVel.Framework.BaseTypes", Name="AlrilixQuantity")]
    [KnownType(typeof(AlrilixQuantity))]
    [XmlSchemaProvider("GetSchemaStatic")]
    public struct AlrilixQuantity : IAlrilixNullable, IComparable, IConvertible
    {

        #region  Fields
        /// <summary>
        /// Message texts shared by the throw sites below; several IConvertible methods use their
        /// own lowercase literal instead of NullValueExtractionMsg.
        /// </summary>
        [DataMember(Name = "DifferentUnitMessage")]
        internal const string DifferentUnitMessage = "Unit is Different !";
        [DataMember(Name = "NullValueExtractionMsg")]
        internal const string NullValueExtractionMsg = "Null value extraction";
        [DataMember(Name = "InvalidQuantityMsg")]
        internal const string InvalidQuantityMsg = "Invalid quantity, unit missing";
        [DataMember(Name = "UnitMissingMsg")]
        internal const string UnitMissingMsg = "unit missing";
        /// <summary>
        /// Numeric part; its scale and rounding are set from the unit in the constructors, so the
        /// number of decimals depends on the unit.
        /// </summary>
        [DataMember(Name = "amount")] internal AlrilixDecimal amount;
        /// <summary>
        /// An empty unit makes the quantity both null and invalid and makes CheckConsistency throw.
        /// </summary>
        [DataMember(Name = "unit")] internal AlrilixUnit unit;
        /// <summary>
        /// Additional features to perform Unit Conversion
        /// </summary>
        private IAlrilixUnitConverter unitConverter;

        /// <summary>
        /// Registers the generated schema in the set and names the complex type the serializer
        /// should use for this struct; a null set gets nothing added and yields a null name.
        /// </summary>
        public static XmlQualifiedName GetSchemaStatic(XmlSchemaSet xs)
        {
            if (xs != null)
            {
                xs.Add(AlrilixQuantity.GetXmlSchema);
                return new XmlQualifiedName("AlrilixQuantity", AlrilixDefinitions.AlrilixTypesNameSpace);
            }
            return null;
        }

        /// <summary>
        /// Builds the schema text in a StringBuilder and parses it back into an XmlSchema, so every
        /// access produces a new schema object.
        /// </summary>
        public static XmlSchema GetXmlSchema
        {
            get
            {
                // XmlSchema is itself XML-serializable, so an XmlSerializer for that type can turn
                // the assembled text into a schema object.
                XmlSerializer serializer = new XmlSerializer(typeof(XmlSchema));
                StringBuilder sb = new StringBuilder();

                SchemaBuilderUtility.AddXmlDeclaration(sb);
                SchemaBuilderUtility.AddStartSchemaDeclaration(sb, "AlrilixQuantity");
                AlrilixQuantity.AppendXmlTypeDefinition(sb);
                SchemaBuilderUtility.AddSchemaElement(sb, "AlrilixQuantity");
                SchemaBuilderUtility.AddEndSchemaDeclaration(sb);

                XmlSchema res = (XmlSchema)serializer.Deserialize(new StringReader(sb.ToString()));
                return res;
            }
        }

        /// <summary>
        /// Writes the AlrilixUnit and AlrilixDecimal type definitions before the quantity complex
        /// type that refers to them by name, so a single schema holds all three. A null builder is
        /// left untouched.
        /// </summary>
        public static void AppendXmlTypeDefinition(StringBuilder sb)
        {
            if (sb != null)
            {
                AlrilixUnit.AppendXmlTypeDefinition(sb);
                AlrilixDecimal.AppendXmlTypeDefinition(sb);
                sb.Append("<xs:complexType name=\"AlrilixQuantity\">");
                sb.Append("<xs:sequence>");
                // The sequence fixes the element order to Amount then Unit; WriteXml emits the
                // children in the same order.
                sb.Append("<xs:element name=\"Amount\" type=\"AlrilixDecimal\"/>");
                sb.Append("<xs:element name=\"Unit\" type=\"AlrilixUnit\"/>");
                sb.Append("</xs:sequence>");
                sb.Append("</xs:complexType>");
            }
        }


        /// <summary>
        /// Validate method of XmlSchemaValidation 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Validate(object sender, ValidationEventArgs e)
        {

        }

        /// <summary>
        /// IXmlSerializable Interface GetSchema 
        /// You do not normally need to implement the GetSchema method. 
        /// When an XmlSchemaProviderAttribute member is specified, 
        /// the XmlSerializer calls the static method identified by the name member of the attribute. 
        /// For more information, see the XML Serialization section 
        /// in XML and SOAP Technologies and Using the XML Schema Definition Tool (Xsd.exe).
        /// </summary>
        /// <returns></returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// IXmlSerializable Interface Read from source 
        /// </summary>
        /// <param name="reader"></param>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            if (reader != null)
            {
                try
                {
                    // The whole reader content is loaded into a document so it can be validated
                    // against the schema before any field is read.
                    XmlDocument xmlSource = new XmlDocument();
                    xmlSource.Load(reader);

                    // validate xml document
                    xmlSource.Schemas.Add(AlrilixQuantity.GetXmlSchema);
                    // The schema must be added before Validate runs; validation events are routed
                    // to the Validate handler above.
                    xmlSource.Validate(Validate);

                    // load information from xml document
                    this.amount = AlrilixDecimal.ReadXml(xmlSource);
                    this.unit = AlrilixUnit.ReadXml(xmlSource);
                }
                catch (System.Exception)
                {
                    throw;
                }

            }
        }

        /// <summary>
        /// IXmlSerializable Interface, WriteXml 
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            if (writer != null)
            {
                // Wraps the two children in an element in the Alrilix types namespace; the Amount
                // child comes first and the Unit child second, matching the schema sequence.
                writer.WriteStartElement("AlrilixQuantity", AlrilixDefinitions.AlrilixTypesNameSpace);

                writer.WriteStartElement("Amount");
                AlrilixDecimal.AppenXmlProperties(writer, this.amount);
                writer.WriteEndElement();

                writer.WriteStartElement("Unit");
                AlrilixUnit.AppendXmlProperties(writer, this.unit);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        #endregion Members for IXmlSerializable interface implementation

        #region  Constructors
        /// <summary>
        /// Builds the amount with the given precision and with the unit's scale and rounding, so
        /// two quantities in the same unit share their decimal rules. The converter starts unset.
        /// </summary>
        public AlrilixQuantity(decimal quantity, byte precision, AlrilixUnit unit)
        {
            amount = new AlrilixDecimal(quantity, precision, unit.Scale, unit.Rounding);
            this.unit = unit;
            this.unitConverter = null;
        }

        /// <summary>
        /// Defaults the precision to 21; for example 12.5 with a unit of scale 2 becomes an amount
        /// of precision 21 and scale 2.
        /// </summary>
        public AlrilixQuantity(decimal quantity, AlrilixUnit unit)
            : this(quantity, (byte)21, unit)
        {
        }

        /// <summary>
        /// Keeps the amount's own precision but replaces its scale and rounding with the unit's.
        /// </summary>
        public AlrilixQuantity(AlrilixDecimal qty, AlrilixUnit unit)
        {
            // A null amount is stored without rules, which leaves the quantity null.
            if (!qty.IsNull)
                qty.SetRules((byte)qty.Precision ,unit.Scale, unit.Rounding);

            amount = qty;
            this.unit = unit;
            this.unitConverter = null;
        }

        /// <summary>
        /// Starts at zero in the given unit, so the result is not null as long as the unit is not
        /// empty.
        /// </summary>
        public AlrilixQuantity(AlrilixUnit unit)
            : this(AlrilixDecimal.Zero, unit)
        {
        }

        /// <summary>
        /// Creates a copy of the specidied AlrilixQuantity.
        /// </summary>
        /// <param name="quantity"></param>
        public AlrilixQuantity(AlrilixQuantity quantity)
        {
            // Unlike the other constructors, this one also carries over the unit converter.
            amount = quantity.amount;
            unit = quantity.unit;
            unitConverter = quantity.unitConverter;
        }
        #endregion


        #region Operators Methods
        /// <summary>
        /// Replaces only the amount. It keeps the current precision and rounding of the amount and
        /// takes the scale from the unit. It throws when the unit is empty. A null argument is
        /// stored as is and makes the quantity null.
        /// </summary>
        public AlrilixQuantity Assign(AlrilixDecimal quantity)
        {
            this.CheckConsistency();
            if (!quantity.IsNull)
                quantity.SetRules((byte)this.amount.Precision, this.unit.Scale, (byte)this.amount.Rounding);
            this.amount = quantity;
            return this;
        }

        /// <summary>
        /// Copies the amount and unit of another quantity whose unit is not empty, but keeps this
        /// quantity's own converter. Since this is a struct, the returned value is a copy of the
        /// updated instance.
        /// </summary>
        public AlrilixQuantity Assign(AlrilixQuantity quantity)
        {
            if (!quantity.IsValid)
                throw new InvalidOperationException();

            amount = quantity.amount;
            unit = quantity.unit;
            return this;
        }

        /// <summary>
        /// Clears the amount and keeps the unit, so afterwards IsNull is true while IsValid stays
        /// true.
        /// </summary>
        public AlrilixQuantity Assign(System.DBNull value)
        {
            CheckConsistency();
            amount = AlrilixDecimal.Null;
            return this;
        }

        /// <summary>
        /// Overrides the amount's rules directly, so the scale may differ from the unit's scale; it
        /// throws when the unit is empty.
        /// </summary>
        public void SetRules(int precision, int scale, Roundings rounding)
        {
            CheckConsistency();
            amount.SetRules(precision, scale, rounding);
        }

        /// <summary>
        /// Re-derives the scale and rounding from the given unit without changing the stored unit.
        /// </summary>
        public void SetRules(byte precision, AlrilixUnit unit)
        {
            CheckConsistency();
            amount.SetRules(precision, unit.Scale, unit.Rounding);
        }
        #endregion



        #region Check validity
        /// <summary>
        /// if the unit is empty then throw an exception.
        /// </summary>
        private void CheckConsistency()
        {
            // Guard used by Assign and SetRules before they mutate the amount.
            if (unit.IsEmpty)
                throw new System.InvalidOperationException(InvalidQuantityMsg);
        }

        /// <summary>
        /// Check if the qty have the same unit.
        /// </summary>
        /// <param name="qty"></param>
        /// <returns></returns>
        private bool CheckUnitConsistency(AlrilixQuantity qty)
        {
            // Treats any null side as compatible, so comparing a null quantity with a quantity in
            // any unit does not throw.
            if (this.IsNull || qty.IsNull)
                return true;
            else
                return this.unit.Equals(qty.Unit);
        }
        #endregion

        #region IAlrilixNullable Members

        public bool IsNull
        {
            // Covers both the shared Null, whose amount is null, and a value whose unit is empty.
            get { return this.amount.IsNull || this.unit.IsEmpty; }
        }

        #endregion

        #region IComparable Members
        public int CompareTo(object obj)
        {
            // Quantities are compared by amount after the unit check; a null reference or DBNull
            // sorts below any quantity, including a null one, so 1 is returned.
            if (obj is AlrilixQuantity)
            {
                AlrilixQuantity qty = (AlrilixQuantity)obj;
                if (this.CheckUnitConsistency(qty))
                    return this.CompareToAlrilixQuantity(qty);
                else
                    throw new System.ArgumentException(DifferentUnitMessage);
            }
            else if (obj == null || obj == System.DBNull.Value)
                return 1;
            else
                throw new ArgumentException("Object is not an AlrilixQuantity Comparable!");

        }

        /// <summary>
        /// Orders null quantities before non-null ones and treats two null quantities as equal;
        /// only when both are non-null are the amounts compared.
        /// </summary>
        private int CompareToAlrilixQuantity(AlrilixQuantity qtyObj)
        {
            if (!this.IsNull && !qtyObj.IsNull)
                return this.amount.CompareTo(qtyObj.amount);
            else if (qtyObj.IsNull)
            {
                if (this.IsNull)
                    return 0;
                else
                    return 1;
            }
            else //(this.IsNull)
                return -1;
        }

        #endregion

        #region Conversion and Comparison operations
        /// <summary>
        /// Returns the amount as stored, without any null check; for the shared Null this is
        /// AlrilixDecimal.Null.
        /// </summary>
        public static explicit operator AlrilixDecimal(AlrilixQuantity quantity)
        {
            return quantity.amount;
        }

        /// <summary>
        /// Throws when the quantity is null, whether the amount is null or the unit is empty,
        /// rather than converting a null amount.
        /// </summary>
        public static explicit operator decimal(AlrilixQuantity quantity)
        {
            if (quantity.IsNull)
                throw new InvalidOperationException(NullValueExtractionMsg);
            return System.Convert.ToDecimal(quantity.amount);
        }


        /// <summary>
        /// These four operators return false when either side is null, so neither a &lt; b nor a
        /// &gt;= b holds when a or b is null. With two non-null sides in different units they
        /// throw.
        /// </summary>
        public static bool operator <(AlrilixQuantity oper1, AlrilixQuantity oper2)
        {

            bool rtn = false;
            if (!oper1.IsNull && !oper2.IsNull)
            {
                if (oper1.unit.Equals(oper2.unit))
                    rtn = (oper1.amount < oper2.amount);
                else
                    throw new System.ArgumentException(DifferentUnitMessage);
            }
            return rtn;
        }

        public static bool operator >(AlrilixQuantity oper1, AlrilixQuantity oper2)
        {
            bool rtn = false;
            if (!oper1.IsNull && !oper2.IsNull)
            {
                if (oper1.unit.Equals(oper2.unit))
                    rtn = (oper1.amount > oper2.amount);
                else
                    throw new System.ArgumentException(DifferentUnitMessage);
            }
            return rtn;
        }

        public static bool operator <=(AlrilixQuantity oper1, AlrilixQuantity oper2)
        {
            bool rtn = false;
            if (!oper1.IsNull && !oper2.IsNull)
            {
                if (oper1.unit.Equals(oper2.unit))
                    rtn = (oper1.amount <= oper2.amount);
                else
                    throw new System.ArgumentException(DifferentUnitMessage);
            }
            return rtn;
        }

        public static bool operator >=(AlrilixQuantity oper1, AlrilixQuantity oper2)
        {
            bool rtn = false;
            if (!oper1.IsNull && !oper2.IsNull)
            {
                if (oper1.unit.Equals(oper2.unit))
                    rtn = (oper1.amount >= oper2.amount);
                else
                    throw new System.ArgumentException(DifferentUnitMessage);
            }
            return rtn;
        }

        /// <summary>
        /// Equality goes through Equals, so it never throws on different units and treats two null
        /// quantities as equal.
        /// </summary>
        public static bool operator ==(AlrilixQuantity oper1, AlrilixQuantity oper2)
        {
            return oper1.Equals(oper2);
        }

        public static bool operator !=(AlrilixQuantity oper1, AlrilixQuantity oper2)
        {
            return !(oper1 == oper2);
        }

        /// <summary>
        /// Quantities in different non-null units are unequal rather than an error; for example 2
        /// kg and 2 m gives false. A null and a non-null quantity give false, and two nulls give
        /// true.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool rtn = false;
            if (obj is AlrilixQuantity)
            {
                AlrilixQuantity qty = (AlrilixQuantity)obj;
                if (this.CheckUnitConsistency(qty))
                    rtn = (this.CompareToAlrilixQuantity(qty)) == 0;
            }

            return rtn;
        }

        /// <summary>
        /// All null quantities hash to 0, in line with Equals treating every pair of nulls as
        /// equal.
        /// </summary>
        public override int GetHashCode()
        {
            if (IsNull)
                return 0;

            return amount.GetHashCode() ^ this.unit.GetHashCode();
        }
        #endregion





        #region IFormattable Members
        /// <summary>
        /// An empty format string is passed on to the amount's formatting.
        /// </summary>
        public override string ToString()
        {
            return ToString(String.Empty, null);
        }

        public string ToString(string format)
        {
            return ToString(format, null);
        }

        /// <summary>
        /// Returns the shared null display text for null quantities instead of throwing; for
        /// example 12.50 kg prints as the formatted amount, a space, then the unit.
        /// </summary>
        public string ToString(string format, IFormatProvider provider)
        {
            if (IsNull)
                return AlrilixDefinitions.NullDisplayValue;

            return string.Format("{0} {1}", amount.ToString(format, provider),this.unit);
        }
        #endregion

        #region Members for IParsable interface implementation

        /// <summary>
        /// Parses text of the form "amount unit", such as "12.5 kg". Null input throws
        /// ArgumentNullException, an empty string returns Null, and text without a second token
        /// throws FormatException.
        /// </summary>
        public static AlrilixQuantity Parse(string quantityValue, NumberStyles styles, IFormatProvider provider)
        {
            if (quantityValue != null)
            {
                if (quantityValue.Length > 0)
                {
                    // Removing empty entries lets repeated spaces between the tokens pass; "12.5
                    // kg" still yields two parts, and a string of only spaces yields none.
                    string[] parts = quantityValue.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    if (parts.Length > 1)
                    {
                        AlrilixDecimal value = AlrilixDecimal.Parse(parts[0], styles, provider);
                        // Tokens after the second are ignored. The unit comes from an explicit
                        // string cast and the amount keeps its parsed precision while taking the
                        // unit's scale and rounding.
                        return new AlrilixQuantity(value, (AlrilixUnit)parts[1]);
                    }
                    else
                        throw new FormatException("AlrilixQuantity");
                }
                // Reached only for the empty string.
                return AlrilixQuantity.Null;
            }
            else
                throw new ArgumentNullException("quantityValue", "AlrilixQuantity.Parse");
        }


        /// <summary>
        /// Parses with the given styles and no format provider.
        /// </summary>
        public static AlrilixQuantity Parse(string quantityName, NumberStyles styles)
        {
            return AlrilixQuantity.Parse(quantityName, styles, null);
        }


        /// <summary>
        /// Uses NumberStyles.Number and no provider for the amount token.
        /// </summary>
        public static AlrilixQuantity Parse(string quantityName)
        {
            return AlrilixQuantity.Parse(quantityName, NumberStyles.Number, null);
        }


        #endregion Members for IParsable interface implementation

        
        #region Properties Members
        /// <summary>
        /// Get the Unit.
        /// </summary>
        public AlrilixUnit Unit
        {
            get { return this.unit; }
        }

        /// <summary>
        /// Get the Precision.
        /// </summary>
        public byte Precision
        {
            // Precision and Rounding are read from the amount while Scale is read from the unit,
            // so after SetRules(int, int, Roundings) Scale may not match the amount's actual
            // scale.
            get { return (byte)this.amount.Precision; }
        }

        /// <summary>
        /// Get the Scale.
        /// </summary>
        public byte Scale
        {
            get { return this.unit.Scale; }
        }

        /// <summary>
        /// Get the Rounding.
        /// </summary>
        public Roundings Rounding
        {
            get { return this.amount.Rounding; }
        }

        /// <summary>
        /// Get/Set the unit Converter.
        /// </summary>
        public IAlrilixUnitConverter UnitConverter
        {
            // Must be set before ConvertTo is called. Arithmetic results are built through
            // constructors that leave it unset, so they do not inherit it.
            get { return this.unitConverter; }
            set { this.unitConverter = value; }
        }
        #endregion


        #region Additional operators

        /// <summary>
        /// Checks only the unit, so a quantity with a null amount but a unit is still valid.
        /// </summary>
        public bool IsValid
        {
            get { return this.unit.IsEmpty == false; }
        }

        /// <summary>
        /// Sum Operator of Alrilix Quantity types.
        /// </summary>
        /// <param name="leftOperand"></param>
        /// <param name="rightOperand"></param>
        /// <returns></returns>
        public static AlrilixQuantity operator +(AlrilixQuantity leftOperand, AlrilixQuantity rightOperand)
        {
            return Add(leftOperand, rightOperand);
        }

        /// <summary>
        /// The result keeps the left operand's unit; for example 2 kg + 3 kg gives 5 kg with the
        /// unit's scale and rounding reapplied. A null operand yields Null rather than an
        /// exception.
        /// </summary>
        public static AlrilixQuantity Add(AlrilixQuantity leftOperand, AlrilixQuantity rightOperand)
        {
            if (!leftOperand.IsNull && !rightOperand.IsNull)
            {
                if (leftOperand.unit.Equals(rightOperand.unit))
                    return new AlrilixQuantity(leftOperand.amount + rightOperand.amount, leftOperand.unit);
                else
                    throw new System.ArgumentException(DifferentUnitMessage);
            }
            else
                return Null;
        }

        /// <summary>
        /// Subtract operator of Alrilix Quantity types.
        /// </summary>
        /// <param name="leftOperand"></param>
        /// <param name="rigthOperand"></param>
        /// <returns></returns>
        public static AlrilixQuantity operator -(AlrilixQuantity leftOperand, AlrilixQuantity rigthOperand)
        {
            return Subtract(leftOperand, rigthOperand);
        }

        /// <summary>
        /// Same rules as Add: the units must match, the left unit is kept, and a null operand
        /// yields Null.
        /// </summary>
        public static AlrilixQuantity Subtract(AlrilixQuantity oper1, AlrilixQuantity oper2)
        {
            if (!oper1.IsNull && !oper2.IsNull)
            {
                if (oper1.unit.Equals(oper2.unit))
                    return new AlrilixQuantity(oper1.amount - oper2.amount, oper1.unit);
                else
                    throw new System.ArgumentException(DifferentUnitMessage);
            }
            else
                return Null;

        }

        /// <summary>
        /// Compute the product of an AlrilixQuantity by its decimalValue.
        /// </summary>
        public static AlrilixQuantity operator *(AlrilixQuantity qty, AlrilixDecimal decimalValue)
        {
            // Scaling by a plain number keeps the unit; for example 2 kg * 3 gives 6 kg. A null
            // factor yields Null.
            if (!qty.IsNull && !decimalValue.IsNull)
                return new AlrilixQuantity(qty.amount * decimalValue, qty.unit);
            else
                return Null;
        }

        /// <summary>
        /// Compute the division of an AlrilixQuantity by an AlrilixDecimal.
        /// </summary>
        public static AlrilixQuantity operator /(AlrilixQuantity quantity, AlrilixDecimal value)
        {
            // Divides the amount and keeps the unit; a null divisor yields Null.
            if (!quantity.IsNull && !value.IsNull)
                return new AlrilixQuantity(quantity.amount / value, quantity.unit);
            else
                return Null;
        }

        /// <summary>
        /// Compute the product of quantities.
        /// result unit must be specified. 
        /// checking of consistency is the responsability of the caller.
        /// </summary>
        /// <param name="qty">quantity to multiply</param>
        /// <param name="resultUnit">unit of the result</param>
        /// <returns></returns>
        public AlrilixQuantity Multiply(AlrilixQuantity qty, AlrilixUnit resultUnit)
        {
            // No unit check is made; the caller names the result unit, for example 2 m times 3 m
            // with a square-metre unit gives 6 in that unit.
            if (qty.IsNull || this.IsNull)
                return Null;
            else
                return new AlrilixQuantity(this.amount * qty.amount, resultUnit);
        }

        /// <summary>
        /// Compute the ratio of this quantity on qty.
        /// result unit must be specified. 
        /// checking of consistency is the responsability of the caller.
        /// </summary>
        /// <param name="qty">denominator</param>
        /// <param name="resultUnit">unit of the result</param>
        /// <returns></returns>
        public AlrilixQuantity Divide(AlrilixQuantity qty, AlrilixUnit resultUnit)
        {
            // The amount ratio is stored in the caller-chosen unit; for example 10 m divided by 2
            // s with a speed unit gives 5.
            if (qty.IsNull || this.IsNull)
                return Null;
            else
                return new AlrilixQuantity(this.amount / qty.amount, resultUnit);
        }

        /// <summary>
        /// Convert this quantity to another unit.
        /// </summary>
        public AlrilixQuantity ConvertTo(AlrilixUnit dstUnit)
        {
            // Checks only the amount, so a quantity with an empty unit but a non-null amount is
            // still passed to the converter.
            if (this.amount.IsNull)
                throw new InvalidOperationException(NullValueExtractionMsg);
            else if (this.unitConverter == null)
                throw new InvalidOperationException("Missing Converter");
            // The result and its unit are whatever the converter returns for this quantity and the
            // target unit.
            AlrilixQuantity convertion = unitConverter.ConvertTo(this, dstUnit);
            return convertion;
        }

        #endregion


        /// <summary>
        /// Definition of an unknown units (always incompatible with any other unit
        /// </summary>
        static readonly AlrilixUnit UnknownUnit = new AlrilixUnit("unknown");

        /// <summary>
        /// Definition of a Null AlrilixQuantity.
        /// </summary>
        public static readonly AlrilixQuantity Null = new AlrilixQuantity(AlrilixDecimal.Null, UnknownUnit);


        #region IConvertible Members

        /// <summary>
        /// Reports DBNull for a null quantity so callers can tell it apart from a decimal value.
        /// </summary>
        public TypeCode GetTypeCode()
        {
            if (this.IsNull)
                return TypeCode.DBNull;
            return TypeCode.Decimal;
        }

        /// <summary>
        /// Each To* conversion below throws on a null quantity and otherwise converts only the
        /// amount through its IConvertible implementation, dropping the unit.
        /// </summary>
        public bool ToBoolean(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToBoolean(provider);
        }

        public byte ToByte(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToByte(provider);
        }

        public char ToChar(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToChar(provider);
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToDateTime(provider);
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToDecimal(provider);
        }

        public double ToDouble(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToDouble(provider);
        }

        public short ToInt16(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToInt16(provider);
        }

        public int ToInt32(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToInt32(provider);
        }

        public long ToInt64(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToInt64(provider);
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToSByte(provider);
        }

        public float ToSingle(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToSingle(provider);
        }

        /// <summary>
        /// Unlike ToString(format, provider), this overload throws on a null quantity instead of
        /// returning the null display text; the unit is still appended after a space.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return string.Format("{0} {1}", ((IConvertible)this.amount).ToString(provider), this.unit);
        }

        /// <summary>
        /// Returns the quantity itself for its own type or object, even when it is null. The other
        /// supported targets map null to their own null values.
        /// </summary>
        public object ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(AlrilixQuantity) || conversionType == typeof(object))
                return this;
            else if (conversionType == typeof(Nullable<decimal>))
            {
                // A null quantity becomes a null decimal?; otherwise the amount is cast through
                // decimal.
                if (this.IsNull)
                    return (Nullable<decimal>)null;
                return (Nullable<decimal>)(decimal)this.amount;
            }
            else if (conversionType == typeof(AlrilixDecimal))
            {
                if (this.IsNull)
                    return AlrilixDecimal.Null;
                return this.amount;
            }
            else
                throw new InvalidCastException(string.Format("AlrilixQuantity.ToType {0}", conversionType.Name));
        }

        /// <summary>
        /// These unsigned conversions follow the same null check as the signed ones.
        /// </summary>
        public ushort ToUInt16(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToUInt16(provider);
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToUInt32(provider);
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            if (this.IsNull)
                throw new InvalidOperationException("null value extraction");
            return ((IConvertible)this.amount).ToUInt64(provider);
        }

        #endregion
    }
}
