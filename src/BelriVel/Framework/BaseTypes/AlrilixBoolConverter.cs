/*
 * Converts any source type to AlrilixBool, parsing strings strictly, wrapping bool, DBNull and
 * null, and mapping all other inputs to AlrilixBool.Null.
 */
using System;

namespace BelriVel.Framework.BaseTypes
{
	internal class AlrilixBoolConverter : System.ComponentModel.TypeConverter
	{
		public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Type sourceType)
		{
			bool canConvert = true;
			return canConvert;
		}

		public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, 
			System.Globalization.CultureInfo info, object value)
		{
			// Boolean.Parse throws on empty or non-boolean text.
			if (value is string)
				return new AlrilixBool(Boolean.Parse((string)value));
			else if (value is bool || value is bool? || value is DBNull || value == null)
				return new AlrilixBool(value);
			else if (value is AlrilixBool)
				return value;
			else
				return AlrilixBool.Null;
		}
	}
}
