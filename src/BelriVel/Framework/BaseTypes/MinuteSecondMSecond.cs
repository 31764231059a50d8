/*
 * Parses and formats intervals as minutes, seconds and milliseconds, the strategy behind the
 * MinuteSecondMSecond input mask.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
	class MinuteSecondMSecond : FormatBehaveStrategy {
        public override AlrilixInterval Parse(string value) {
             int[] values = SplitMaskedValue(value);

             if (values.Length > 2) {
                 // Three numbers are required and read as minutes, seconds and milliseconds.
                 return new AlrilixInterval(new TimeSpan(0, 0, values[0], values[1], values[2])) { Format = AlrilixIntervalInputMask.MinuteSecondMSecond };
             }
             else
                 throw new System.FormatException("Formato non riconosciuto");
        }

        public override string Format(AlrilixInterval value) {
            // Minutes are padded to four digits and include hours and days, so 1h 2m 3s 4ms gives
            // "0062m 03s 004ms".
            string m = string.Format("{0:0000}{1}", (int)value.TotalMinutes, "m");
            string s = string.Format("{0:00}{1}", Convert.ToInt32(value.Seconds), "s");
            string ms = string.Format("{0:000}{1}", value.Milliseconds, "ms");
            return string.Format("{0} {1} {2}", m, s, ms);
        }
    }
}
