/*
 * Parses and formats intervals as days, hours, minutes and seconds, the strategy behind the
 * DayHourMinuteSecond input mask.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
    class DayHourMinuteSecond : FormatBehaveStrategy {
        public override AlrilixInterval Parse(string value) {
             int[] values = SplitMaskedValue(value);

             // Four numbers are required; they go through TimeSpan, so out-of-range parts carry
             // over, and 90 minutes becomes 1 hour 30 minutes.
             if (values.Length > 3) {
                 return new AlrilixInterval(new TimeSpan(values[0], values[1], values[2], values[3])) { Format = AlrilixIntervalInputMask.DayHourMinuteSecond };
             }
             else
                 throw new System.FormatException("Formato non riconosciuto");
        }

        public override string Format(AlrilixInterval value) {
            string d = string.Format("{0:0000}{1}", value.Days, "d");
            string h = string.Format("{0:00}{1}", value.Hours, "h");
            string m = string.Format("{0:00}{1}", value.Minutes, "m");
            string s = string.Format("{0:00}{1}", value.Seconds, "s");
            // An interval of 1 hour 30 minutes formats as "0000d 01h 30m 00s".
            return string.Format("{0} {1} {2} {3}", d, h, m, s);
        }
    }
}
