/*
 * Supplies BaseFractValue with the scale, unit letters and masks for hundredths of an hour.
 */
namespace BelriVel.Framework.BaseTypes {
    /// <summary>
    /// Gestisce il formato Centesimi di ora
    /// ovvero 2,75 vale 2 ore e 45 minuti
    /// 
    /// 1 ora ha 100 Ch
    /// </summary>
    class CentHour : BaseFractValue {
        protected override int ConversionValue {
            // 36000 is one hundredth of the 3,600,000 ms in an hour, which matches the 100 Ch per
            // hour stated above.
            get { return 36000; }
        }

        protected override AlrilixIntervalInputMask UnitMeasure {
            get { return AlrilixIntervalInputMask.CentHour; }
        }

        protected override string OutputMask {
            // The backslash escapes the unit's first letter so the number format prints it
            // literally, giving "0.00 \Ch".
            get { return string.Format("0.00 \\{0}", UnitIndicator); }
        }

        public override string InputMask {
            get { return string.Format("nnnnn.nn \\{0}",UnitIndicator); }
        }

        public override string UnitIndicator {
            get  { return "Ch"; }
        }

        public override decimal MaxValue {
            get { return (decimal) 3599999640; }
        }
    }
}
