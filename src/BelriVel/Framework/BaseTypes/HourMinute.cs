/*
 * Parses and formats intervals as hours and minutes, the strategy behind the HourMinute input
 * mask.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
    class HourMinute : FormatBehaveStrategy {
        public override AlrilixInterval Parse(string value) {
			int[] values = SplitMaskedValue(value);

            if (values.Length > 1) {
                 // The first two numbers become hours and minutes, and seconds are fixed at zero.
                 return new AlrilixInterval(new TimeSpan(values[0], values[1], 0)) { Format = AlrilixIntervalInputMask.HourMinute };
             }
             else
                 throw new System.FormatException("Formato non riconosciuto");
        }

        public override string Format(AlrilixInterval value) {
            // Whole days are folded into the hour count, so 1 day 2 hours 5 minutes gives "0026h
            // 05m".
            string h = string.Format("{0:0000}{1}", (int)value.TotalHours, "h");
            string m = string.Format("{0:00}{1}", value.Minutes, "m");
            return string.Format("{0} {1}", h, m);
        }
    }
}
