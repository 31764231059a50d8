/*
 * Parses and formats intervals as minutes and seconds, the strategy behind the MinuteSecond input
 * mask.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
    class MinuteSecond : FormatBehaveStrategy {
        public override AlrilixInterval Parse(string value) {
             int[] values = SplitMaskedValue(value);
            
            if (values.Length > 1) {
                 // The first two numbers become minutes and seconds; TimeSpan carries 75 seconds
                 // into 1 minute 15 seconds.
                 return new AlrilixInterval(new TimeSpan(0, 0, values[0], values[1])) { Format = AlrilixIntervalInputMask.MinuteSecond };
             }
             else
                 throw new System.FormatException("Formato non riconosciuto");
        }

        public override string Format(AlrilixInterval value) {
            // Hours and days are folded into the minute count, so 1 hour 5 minutes 7 seconds gives
            // "65m 07s".
            string m = string.Format("{0:00}{1}", (int)value.TotalMinutes, "m");
            string s = string.Format("{0:00}{1}", Convert.ToInt32(value.Seconds), "s");
            return string.Format("{0} {1}", m, s);
        }
    }
}
