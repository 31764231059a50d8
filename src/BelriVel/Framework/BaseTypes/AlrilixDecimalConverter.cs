/*
 * Converts strings, built-in numeric types, nullable decimals, DBNull and the framework's
 * AlrilixInt, AlrilixShort and AlrilixDecimal values into AlrilixDecimal for TypeConverter-based
 * callers. Strings go through AlrilixDecimal.Parse, the other accepted values go to the
 * AlrilixDecimal object constructor, and any other type falls back to the base TypeConverter.
 */
namespace BelriVel.Framework.BaseTypes {
	using System;
	using System.ComponentModel;
	using System.Globalization;

	internal class AlrilixDecimalConverter : TypeConverter {

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			bool retVal = false;
			// The list matches the types ConvertFrom handles. A null value has no source type, so
			// it is not listed here even though ConvertFrom accepts it.
			if (sourceType == typeof(System.String) ||
				sourceType == typeof(System.Int16) ||
				sourceType == typeof(System.Int32) ||
				sourceType == typeof(System.Int64) ||
				sourceType == typeof(System.Single) ||
				sourceType == typeof(System.Double) ||
				sourceType == typeof(System.Decimal) ||
				sourceType == typeof(System.Nullable<System.Decimal>) ||
				sourceType == typeof(System.DBNull) ||
				sourceType == typeof(AlrilixInt) ||
				sourceType == typeof(AlrilixShort) ||
				sourceType == typeof(AlrilixDecimal))
				retVal = true;
			else
				retVal = base.CanConvertFrom(context, sourceType);
			return retVal;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value) {
			// What DBNull and null become depends on the AlrilixDecimal(object) constructor.
			// Unlisted types reach the base converter, which throws NotSupportedException.
			if (value is System.String)
				return AlrilixDecimal.Parse((System.String)value);
			else if (value is System.Int16 ||
					 value is System.Int32 ||
					 value is System.Int64 ||
					 value is System.Single ||
					 value is System.Double ||
					 value is System.Decimal ||
					 value is Nullable<Decimal> ||
					 value is System.DBNull ||
					 value is AlrilixDecimal ||
					 value is AlrilixInt ||
					 value is AlrilixShort ||
					 value == null)
				return new AlrilixDecimal(value);
			else
				return base.ConvertFrom(context, info, value);
		}
	}
}
