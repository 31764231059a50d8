/*
 * Reads and writes intervals as colon-separated hours, minutes and seconds, with the hour part not
 * capped at 23.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
    /// <summary>
    /// Gestisce il formato HHHH:MM:SS
    /// </summary>
    class HourMinuteSecond : FormatBehaveStrategy, IFormatBehaveStrategy {
        public override AlrilixInterval Parse(string value) {
            int[] val = FormatBehaveStrategy.SplitMaskedValue(value);

            // At least three parts must come back from SplitMaskedValue, and any extra parts are
            // ignored. TimeSpan rolls over large hours or minutes, so 30:00:00 becomes 1 day 6 h.
            if (val.Length > 2) {
                AlrilixInterval intv = new AlrilixInterval(new TimeSpan(0, val[0], val[1], val[2]));
                return intv;
            }
            else
                throw new FormatException("Formato non riconosciuto");
        }

        public override string Format(AlrilixInterval value) {
            string hor = "0";
            string min = "";
            string sec = "";
            if (!value.IsNull) {
                // Truncating TotalHours to int folds days into hours, so 1 day 2 h 5 min 3 s
                // prints as 26:05:03. A null value leaves min and sec empty and prints "0::".
                hor = string.Format("{0}", (int)value.TotalHours);
                min = string.Format("{0:00}", value.Minutes);
                sec = string.Format("{0:00}", value.Seconds);
            }

            string restult = string.Format("{0}{1}{2}{1}{3}", hor, ":", min, sec);

            return restult;
        }

        public decimal MaxValue {
            get { return (decimal) 35999999000; }
        }

        public string UnitIndicator {
            get { return ":"; }
        }

        public string InputMask {
            get { return "nnnn:mm:ss"; }
        }
    }
}
