/*
 * Parses and formats intervals as hours, minutes, seconds and milliseconds, with no separate day
 * field.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
    class HourMinuteSecondMSecond : FormatBehaveStrategy {
        public override AlrilixInterval Parse(string value) {
             int[] values = SplitMaskedValue(value);

             if (values.Length > 3) {
                 // The day argument is zero, so an hour value above 23 is carried into days by
                 // TimeSpan.
                 return new AlrilixInterval(new TimeSpan(0, values[0], values[1], values[2],values[3])) { Format = AlrilixIntervalInputMask.HourMinuteSecondMSecond };
             }
             else
                 throw new System.FormatException("Formato non riconosciuto");
        }

        public override string Format(AlrilixInterval value) {
            // TotalHours truncated to an integer holds any days, so 1 day 2h 3m 4s 5ms gives
            // "0026h 03m 04s 005ms".
            string h = string.Format("{0:0000}{1}", (int)value.TotalHours, "h");
            string m = string.Format("{0:00}{1}", value.Minutes, "m");
            string s = string.Format("{0:00}{1}", value.Seconds, "s");
            string ms = string.Format("{0:000}{1}", value.Milliseconds, "ms");
            return string.Format("{0} {1} {2} {3}", h, m, s, ms);
        }
    }
}
