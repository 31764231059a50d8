using System.Globalization;
using System.Text;

namespace BelriVel.Framework.BaseTypes
{
    /// <summary>
    /// Compone lo schema xml (xsd) di un tipo Alrilix: dichiarazione, schema nel namespace dei tipi Alrilix,
    /// definizione del tipo (scritta dal tipo stesso) ed elemento radice.
    /// </summary>
    public static class SchemaBuilderUtility
    {
        public static void AddXmlDeclaration(StringBuilder sb)
        {
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-16\"?>");
        }

        public static void AddStartSchemaDeclaration(StringBuilder sb, string typeName)
        {
            sb.AppendFormat("<xs:schema id=\"{0}\" targetNamespace=\"{1}\" xmlns=\"{1}\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" elementFormDefault=\"qualified\">",
                typeName, AlrilixDefinitions.AlrilixTypesNameSpace);
        }

        public static void AddSchemaElement(StringBuilder sb, string typeName)
        {
            sb.AppendFormat("<xs:element name=\"{0}\" type=\"{0}\"/>", typeName);
        }

        public static void AddEndSchemaDeclaration(StringBuilder sb)
        {
            sb.Append("</xs:schema>");
        }

        /// <summary>
        /// Formato dei decimali negli xml dei tipi: quello di xs:decimal (punto decimale, nessun separatore delle migliaia).
        /// </summary>
        public static NumberFormatInfo SchemaDecimalNumberFormat()
        {
            return CultureInfo.InvariantCulture.NumberFormat;
        }
    }
}
