/*
 * Lets component-model code (designers, property grids, data binding) turn strings, ints, nullable
 * ints and DBNull into AlrilixInt values, and turn them back into strings. Strings go through
 * AlrilixInt.Parse. Every other accepted input, null included, goes to the AlrilixInt object
 * constructor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

namespace BelriVel.Framework.BaseTypes {
    class AlrilixIntConverter : TypeConverter {

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            bool result = true;
            // The listed source types answer true straight away. Any other type is left to the
            // base TypeConverter rule.
            if (sourceType != typeof(string) &&
                sourceType != typeof(int) &&
                sourceType != typeof(AlrilixInt) &&
                sourceType != typeof(DBNull) &&
                sourceType != typeof(Nullable<int>)) {
                result = base.CanConvertFrom(context, sourceType);
            }
            return result;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value) {
            if (value is string) {
                return AlrilixInt.Parse((string)value);
            }
            else if (value is Int32 || value is AlrilixInt|| value is DBNull || value is Nullable<Int32>|| value == null) {
                return new AlrilixInt(value);
            }

            return base.ConvertFrom(context, info, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {

            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {

            // A null value skips this branch and falls through to the base conversion.
            if (destinationType == typeof(string) && value != null) {
                return value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
