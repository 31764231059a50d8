/*
 * Reads and writes intervals as a single decimal number of seconds.
 */
using System;

namespace BelriVel.Framework.BaseTypes {
    class SecondMSecond : FormatBehaveStrategy{
        public override AlrilixInterval Parse(string value) {
            // The "sms" mask text is stripped before the remainder is parsed as a double in the
            // current culture.
            value = value.Replace("sms", string.Empty);
            double result;
            if (Double.TryParse(value, out result)) {
                return new AlrilixInterval(TimeSpan.FromSeconds(result)) {  Format = AlrilixIntervalInputMask.SecondMSecond }; 
            }
            else throw new System.FormatException("Formato non riconosciuto");
        }

        public override string Format(AlrilixInterval value) {
            // No unit suffix is written; 1.5 seconds gives "1.500".
            return value.TotalSeconds.ToString("0.000");
        }
    }
}
