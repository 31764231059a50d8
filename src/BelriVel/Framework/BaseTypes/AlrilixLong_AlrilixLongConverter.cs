/*
 * Lets component-model code build AlrilixLong values from strings, int, long, their nullable
 * forms, AlrilixInt, AlrilixLong and DBNull. Strings go through AlrilixLong.Parse, and everything
 * else goes through the object constructor, whose Assign dispatch does the conversion. Conversion
 * to other types is left to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

namespace BelriVel.Framework.BaseTypes {
    class AlrilixLongConverter : TypeConverter {

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            bool result = true;
            if (sourceType != typeof(string) &&
                sourceType != typeof(int) &&
                sourceType != typeof(long) &&
                sourceType != typeof(AlrilixInt) &&
                sourceType != typeof(AlrilixLong) &&
                sourceType != typeof(DBNull) &&
                sourceType != typeof(Nullable<int>) &&
                sourceType != typeof(Nullable<long>)) {
                result = base.CanConvertFrom(context, sourceType);
            }
            return result;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value) {
            if (value is string) {
                // Parse rejects decimal text such as "12.5" with FormatException and maps null or
                // empty text to the null value.
                return AlrilixLong.Parse((string)value);
            }
            else if (value is Int64 || value is Int32 
                || value is AlrilixInt || value is AlrilixLong|| value is DBNull 
                || value is Nullable<Int32> || value is Nullable<Int64>
                || value == null) {
                // A boxed int? or long? arrives as a plain int or long, and a null reference gives
                // the null value through Assign(object).
                return new AlrilixLong(value);
            }
            return base.ConvertFrom(context, info, value);
        }
    }
}
