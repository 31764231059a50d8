namespace BelriVel.Framework.BaseTypes {
    /// <summary> Classe per gestire la visualizzazione 'output' per i nuovi formati.
    /// Come 2,75 cm per minuti/cm.
    /// Il valore internamente sarà sempre in millisecondi, questa classe  visualizza il dato in un
    /// formato in diversi formati possibili
    /// 
    /// 1 ora ha 6000 Cm
    /// </summary>
    class CentMinute : BaseFractValue {
        /// <summary>
        /// Milliseconds per Cm are 60,000 / 100 = 600, so one hour is 3,600,000 / 600 = 6,000 Cm.
        /// </summary>
        protected override int ConversionValue {
            get { return 600; }
        }

        protected override AlrilixIntervalInputMask UnitMeasure {
            get { return AlrilixIntervalInputMask.CentMinute; }
        }

        protected override string OutputMask {
            get { return string.Format("0.00 \\{0}", UnitIndicator); }
        }

        public override string InputMask {
            get { return string.Format("nnnnnn.nn \\{0}", UnitIndicator); }
        }

        public override string UnitIndicator {
            get  { return "Cm"; }
        }

        /// <summary>
        /// Six integer digits from the mask: 999,999.99 Cm × 600 = 599,999,994 ms.
        /// </summary>
        public override decimal MaxValue {
            get { return (decimal) 599999994; }
        }
    }
}
