/*
 * Parses and formats intervals as days, hours and minutes, the strategy behind the DayHourMinute
 * input mask.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
    class DayHourMinute : FormatBehaveStrategy {
        public override AlrilixInterval Parse(string value) {
             int[] values = SplitMaskedValue(value);

             // Needs at least three numbers from the split mask; extra numbers are ignored, and
             // fewer raise FormatException.
             if (values.Length > 2) {
                 return new AlrilixInterval(values[0], values[1], values[2], 0 ) { Format = AlrilixIntervalInputMask.DayHourMinute };
             }
             else
                 throw new System.FormatException("Formato non riconosciuto");
        }

        public override string Format(AlrilixInterval value) {
            string d = string.Format("{0:0000}{1}", value.Days, "d");
            string h = string.Format("{0:00}{1}", value.Hours, "h");
            string m = string.Format("{0:00}{1}", value.Minutes, "m");
            // 1 day 2 hours 30 minutes gives "0001d 02h 30m", with days padded to four digits.
            return string.Format("{0} {1} {2}", d, h, m);
        }

    }
}
