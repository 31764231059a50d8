/*
 * Defines a fractional time unit with a conversion value of 3600, a three-decimal output mask and
 * the unit indicator Mh.
 */
namespace BelriVel.Framework.BaseTypes {
    internal class ThousHour : BaseFractValue {
        protected override int ConversionValue {
            get { return 3600; }
        }

        protected override AlrilixIntervalInputMask UnitMeasure {
            get { return AlrilixIntervalInputMask.ThousHour; }
        }

        protected override string OutputMask {
            get { return "0.000"; }
        }

        public override string InputMask {
            // The backslash stays in the mask before the indicator, so this yields nnnnn.nnn \Mh.
            get { return string.Format("nnnnn.nnn \\{0}", UnitIndicator); }
        }

        public override string UnitIndicator {
            get { return "Mh"; }
        }
    }

}
