/*
 * Converts between AlrilixInterval and strings, TimeSpan, long and DBNull, and describes an
 * interval as constructor arguments so a designer can emit code that rebuilds it. Text is handed
 * to AlrilixIntervalManager.Parse, and the other inputs go to the AlrilixInterval object
 * constructor. ConvertTo and CreateInstance share one layout of five integers (days, hours,
 * minutes, seconds, milliseconds), so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using System.Collections;

namespace BelriVel.Framework.BaseTypes {
    class AlrilixIntervalConverter : TypeConverter {

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            bool result = true;
            if (sourceType != typeof(string) &&
                sourceType != typeof(TimeSpan) &&
                sourceType != typeof(long) &&
                sourceType != typeof(System.DBNull)) {
                result = base.CanConvertFrom(context, sourceType);
            }
            return result;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo info, object value) {
            if (value is string) {
                return AlrilixIntervalManager.Parse((string)value);
            }
            else if (value is TimeSpan || value is System.Int64 || value is DBNull || value == null) {
                return new AlrilixInterval(value);
            }

            return base.ConvertFrom(context, info, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            bool result = true;

            // InstanceDescriptor is the only destination added here. String and every other target
            // are decided by the base converter.
            if (destinationType != typeof(InstanceDescriptor)) {
                result = base.CanConvertTo(context, destinationType);
            }
            return result;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            // Values that are not AlrilixInterval, and targets other than string or
            // InstanceDescriptor, fall through to the base ConvertTo.
            if (value is AlrilixInterval) {
                AlrilixInterval intervalValue = (AlrilixInterval)value;

                if (destinationType == typeof(string)) {
                    return intervalValue.ToString();
                }
                else if (destinationType == typeof(InstanceDescriptor)) {
                    // The order must match the five-int constructor looked up just below; for
                    // example, 1 day 2 h 30 min gives {1, 2, 30, 0, 0}.
                    object[] args = new object[] { intervalValue.Days, intervalValue.Hours, intervalValue.Minutes,
                                                   intervalValue.Seconds, intervalValue.Milliseconds };
                    Type[] types =  new Type[] { typeof(int), typeof(int), typeof(int), typeof(int), typeof(int)};
                    ConstructorInfo ci = typeof(AlrilixInterval).GetConstructor(types);
                    return new InstanceDescriptor(ci, args);
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Returning true tells property-grid style hosts to rebuild the value through
        /// CreateInstance.
        /// </summary>
        public override bool GetCreateInstanceSupported(ITypeDescriptorContext context) {
            return true;
        }

        public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues) {
            // Entries are read at keys 0 to 4 in the order ConvertTo writes them. Each is cast to
            // int, so a missing or non-int entry makes the cast throw.
            int days = (int)propertyValues[0];
            int hours = (int)propertyValues[1];
            int minutes = (int)propertyValues[2];
            int seconds = (int)propertyValues[3];
            int milliseconds = (int)propertyValues[4];

            // TimeSpan normalises overflowing parts, so 0 days and 25 hours become 1 day 1 hour.
            return new AlrilixInterval(new TimeSpan(days, hours, minutes, seconds, milliseconds));
        }
    }
}
