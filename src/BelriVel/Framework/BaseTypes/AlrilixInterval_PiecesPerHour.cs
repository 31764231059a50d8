/*
 * Shows an interval, taken as milliseconds per piece, as pieces per hour, and turns pieces per
 * hour typed by the user back into milliseconds.
 */
namespace BelriVel.Framework.BaseTypes {
    /// <summary>
    /// Gestisce il formato Pezzi/Ora,
    /// </summary>
    class PiecesPerHour : BaseFractValue {

        protected override int ConversionValue {
            get {
                return 3600000; 
            }
        }
        
        public override string Format(AlrilixInterval value) {

            // For example, 1,800,000 ms per piece gives 3,600,000 / 1,800,000 = 2.00 Ph. Otherwise
            // zero is printed in the same mask and no division is attempted.
            if (value > 0) {
                
                return (((decimal)ConversionValue) / value.TotalMilliseconds).ToString(OutputMask);

            }
            else
                return 0.ToString(OutputMask);
        }

        protected override double InternalParseValue(double doubleValue) {
            // This is the inverse of Format: 2 pieces per hour becomes 1,800,000 ms. Zero or
            // negative input is returned unchanged.
            if (doubleValue > 0) {
                doubleValue = ConversionValue / doubleValue;
            }
            return doubleValue;
        }

        protected override AlrilixIntervalInputMask UnitMeasure {
            get { return AlrilixIntervalInputMask.PiecesPerHour; }
        }

        protected override string OutputMask {
            get { return string.Format("0.00 \\{0}", UnitIndicator); }
        }

        public override string InputMask {
            get { return string.Format("nnnn.nn \\{0}", UnitIndicator); }
        }


        public override string UnitIndicator {
            get { return "Ph"; }
        }

        public override decimal MaxValue {
            get { return (decimal) 35999964000; }
        }
    }
}
