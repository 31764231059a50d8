/*
 * Converts strings into AlrilixDivisa by passing the whole string to its constructor.
 * CanConvertFrom reports true for string and, like ConvertFrom, leaves every other type to the
 * base TypeConverter.
 */
namespace BelriVel.Framework.BaseTypes {
	using System;
	using System.ComponentModel;
	using System.Globalization;

	internal class AlrilixDivisaConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			bool retVal = true;
			if (sourceType != typeof(System.String))
				retVal = base.CanConvertFrom(context, sourceType);
			return retVal;
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value) {
			if (value is System.String) {
				return new AlrilixDivisa((System.String)value);
			} else
				return base.ConvertFrom(context, info, value);
		}
	}
}
