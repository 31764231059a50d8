/*
 * Parses and formats intervals down to milliseconds, the strategy behind the
 * DayHourMinuteSecondMSecond input mask.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
    class DayHourMinuteSecondMSecond : FormatBehaveStrategy {
        public override AlrilixInterval Parse(string value) {
             int[] values = SplitMaskedValue(value);

             // Five numbers are required, read as days, hours, minutes, seconds and milliseconds;
             // TimeSpan carries overflowing parts into larger units.
             if (values.Length > 4) {
                 return new AlrilixInterval(new TimeSpan(values[0], values[1], values[2], values[3], values[4])) { Format = AlrilixIntervalInputMask.DayHourMinuteSecondMSecond };
             }
             else
                 throw new System.FormatException("Formato non riconosciuto");
        }

        public override string Format(AlrilixInterval value) {
                string d = string.Format("{0:0000}{1}", value.Days,"d");
                string h = string.Format("{0:00}{1}", value.Hours, "h");
                string m = string.Format("{0:00}{1}", value.Minutes, "m");
                string s = string.Format("{0:00}{1}", value.Seconds, "s");
                string ms = string.Format("{0:000}{1}", value.Milliseconds, "ms");
            // 2 days 3 hours 4 minutes 5 seconds 6 milliseconds gives "0002d 03h 04m 05s 006ms".
            return string.Format("{0} {1} {2} {3} {4}", d, h, m, s, ms);
        }
    }
}
