namespace BelriVel.Framework.BaseControls
{
    using System;
    using System.ComponentModel;
    using BelriVel.Framework.BaseTypes;

    /// <summary>
    /// Formato di un controllo numerico: tipo, precisione (cifre totali), scala (cifre decimali) e arrotondamento.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AlrilixNumericFormat
    {
        private AlrilixNumericTypes numericType;
        private int precision;
        private int scale;
        private Roundings rounding;

        /// <summary>Formato predefinito: decimale con le regole predefinite di AlrilixDecimal.</summary>
        public AlrilixNumericFormat()
        {
            Reset();
        }

        public AlrilixNumericFormat(AlrilixNumericTypes numericType, int precision, int scale, Roundings rounding)
        {
            this.numericType = numericType;
            this.precision = precision;
            this.scale = scale;
            this.rounding = rounding;
        }

        public AlrilixNumericTypes NumericType { get { return numericType; } }
        public int Precision { get { return precision; } }
        public int Scale { get { return scale; } }
        public Roundings Rounding { get { return rounding; } }

        public bool IsDefault()
        {
            AlrilixNumericFormat d = new AlrilixNumericFormat();
            return numericType == d.numericType && precision == d.precision && scale == d.scale && rounding == d.rounding;
        }

        public void Reset()
        {
            numericType = default(AlrilixNumericTypes);
            precision = (int)AlrilixDecimal.DefaultPrecision;
            scale = (int)AlrilixDecimal.DefaultScale;
            rounding = AlrilixDecimal.DefaultRounding;
        }

        public override string ToString()
        {
            return string.Format("{0} ({1},{2}) {3}", numericType, precision, scale, rounding);
        }
    }
}
