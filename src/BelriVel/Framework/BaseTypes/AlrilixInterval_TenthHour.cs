namespace BelriVel.Framework.BaseTypes {
    /// <summary> Classe per gestire la visualizzazione 'output' per i nuovi formati.
    /// Come 2,7 dh per decimi di ora.
    /// Il valore internamente sarà sempre in millisecondi, questa classe  visualizza il dato in un
    /// formato in diversi formati possibili
    /// 
    /// 1 ora ha 10 dh
    /// </summary>
    class TenthHour : BaseFractValue {
        /// <summary>
        /// Milliseconds per Dh are 3,600,000 / 10 = 360,000, so 27 Dh = 9,720,000 ms = 2 h 42 min.
        /// </summary>
        protected override int ConversionValue {
            get { return 360000; }
        }

        protected override AlrilixIntervalInputMask UnitMeasure {
            get { return AlrilixIntervalInputMask.TenthHour; }
        }

        protected override string OutputMask {
            get { return string.Format("0.00 \\{0}", UnitIndicator); }
        }

        public override string InputMask {
            get { return string.Format("nnnnn.nn \\{0}",UnitIndicator); }
        }

        public override string UnitIndicator {
            get { return "Dh"; }
        }

        /// <summary>
        /// 99,999.99 Dh × 360,000 = 35,999,996,400 ms, the mask maximum.
        /// </summary>
        public override decimal MaxValue {
            get { return (decimal) 35999996400; }
        }
    }
}
