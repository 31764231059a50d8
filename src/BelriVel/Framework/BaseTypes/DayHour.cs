/*
 * Parses and formats intervals as days and hours, the strategy behind the DayHour input mask.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
    class DayHour : FormatBehaveStrategy {
        public override AlrilixInterval Parse(string value) {
             int[] values = SplitMaskedValue(value);

             // At least two numbers must come out of the split mask; any beyond the second are
             // ignored, and fewer raise FormatException.
             if (values.Length > 1) {
                 return new AlrilixInterval(values[0], values[1],  0, 0 ) { Format = AlrilixIntervalInputMask.DayHour };
             }
             else
                 throw new System.FormatException("Formato non riconosciuto");
        }

        public override string Format(AlrilixInterval value) {
            string d = string.Format("{0:0000}{1}", value.Days, "d");
            string h = string.Format("{0:00}{1}", value.Hours, "h");
            // Days are padded to four digits and hours to two, so 3 days 5 hours gives "0003d
            // 05h".
            return string.Format("{0} {1}", d, h);
        }
    }
}
