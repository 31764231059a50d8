namespace BelriVel.Framework.BaseTypes {
    /// <summary> Classe per gestire la visualizzazione 'output' per i nuovi formati.
    /// Come 2,5 dm per decimi di minuto.
    /// Il valore internamente sarà sempre in millisecondi, questa classe  visualizza il dato in un
    /// formato in diversi formati possibili
    /// 
    /// 1 ora ha 600 dm
    /// </summary>
    class TenthMinute : BaseFractValue {
        /// <summary>
        /// Milliseconds per Dm are 60,000 / 10 = 6,000, so 25 Dm = 150,000 ms = 2 min 30 s, and one
        /// hour is 600 Dm.
        /// </summary>
        protected override int ConversionValue {
            get { return 6000; }
        }

        protected override AlrilixIntervalInputMask UnitMeasure {
            get { return AlrilixIntervalInputMask.TenthMinute; }
        }

        protected override string OutputMask {
            get { return string.Format("0.00 \\{0}", UnitIndicator); }
        }

        public override string InputMask {
            get { return string.Format("nnnnnn.nn \\{0}",UnitIndicator); }
        }

        public override string UnitIndicator {
            get { return "Dm"; }
        }

        /// <summary>
        /// 999,999.99 Dm × 6,000 = 5,999,999,940 ms, the mask maximum.
        /// </summary>
        public override decimal MaxValue {
            get { return (decimal) 5999999940; }
        }
    }
}
