using System;
using System.Globalization;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies
{
    /// <summary>
    /// Campo alfanumerico: allineato a sinistra, completato con spazi, in maiuscolo.
    /// </summary>
    public class TelematicFileAlfanumericField : TelematicFileField
    {
        protected override bool UpperCase
        {
            get { return true; }
        }
    }

    /// <summary>
    /// Campo di riempimento: MaxLength spazi.
    /// </summary>
    public class TelematicFileFillerField : TelematicFileField
    {
        public TelematicFileFillerField()
        {
        }

        public TelematicFileFillerField(int size)
        {
            this.MaxLength = size;
        }

        protected override string FormattedText
        {
            get { return string.Empty; }
        }

        public override bool IsEmpty
        {
            get { return true; }
        }
    }

    /// <summary>
    /// Codice fiscale: 16 caratteri, allineato a sinistra, completato con spazi (codici numerici di 11 cifre), in maiuscolo.
    /// </summary>
    public class TelematicFileFiscalCode : TelematicFileField
    {
        public const int FiscalCodeLength = 16;

        public TelematicFileFiscalCode()
        {
            this.MaxLength = FiscalCodeLength;
        }

        protected override string FormattedText
        {
            get { return (this.Value ?? string.Empty).Trim(); }
        }

        protected override bool UpperCase
        {
            get { return true; }
        }
    }

    /// <summary>
    /// Partita IVA: 11 cifre; nei campi posizionali allineata a destra con zeri (zeri se non indicata).
    /// </summary>
    public class TelematicFileRegNumber : TelematicFileField
    {
        public const int RegNumberLength = 11;

        public TelematicFileRegNumber()
        {
            this.MaxLength = RegNumberLength;
        }

        protected override string FormattedText
        {
            get { return (this.Value ?? string.Empty).Trim(); }
        }

        protected override TelematicFileFieldAlignment DefaultAlignment
        {
            get { return TelematicFileFieldAlignment.Right; }
        }

        protected override bool UpperCase
        {
            get { return true; }
        }

        protected override char GetPadChar(TelematicFileFieldAlignment actualAlignment)
        {
            return this.Id == null && actualAlignment == TelematicFileFieldAlignment.Right ? '0' : ' ';
        }
    }

    /// <summary>
    /// Campo numerico intero: allineato a destra con zeri non significativi (zeri se non valorizzato).
    /// </summary>
    public class TelematicFileNumericField : TelematicFileField
    {
        private AlrilixInt number = AlrilixInt.Null;

        public new AlrilixInt Value
        {
            get { return this.number; }
            set { this.number = value; }
        }

        protected override string GetText()
        {
            return this.number.IsNull ? null : ((int)this.number).ToString(CultureInfo.InvariantCulture);
        }

        protected override void SetText(string text)
        {
            this.number = text == null || text.Trim().Length == 0
                ? AlrilixInt.Null
                : new AlrilixInt(int.Parse(text.Trim(), CultureInfo.InvariantCulture));
        }

        protected override TelematicFileFieldAlignment DefaultAlignment
        {
            get { return TelematicFileFieldAlignment.Right; }
        }

        protected override char GetPadChar(TelematicFileFieldAlignment actualAlignment)
        {
            return this.Id == null && actualAlignment == TelematicFileFieldAlignment.Right ? '0' : ' ';
        }
    }

    /// <summary>
    /// Campo numerico a lunghezza fissa: sempre MaxLength cifre, con zeri non significativi (zeri se non valorizzato).
    /// </summary>
    public class TelematicFileNumericFixedField : TelematicFileNumericField
    {
    }

    /// <summary>
    /// Campo numerico a lunghezza non fissa: allineato a destra, completato con spazi (spazi se non valorizzato).
    /// </summary>
    public class TelematicFileNumericNoFixedField : TelematicFileNumericField
    {
        protected override char GetPadChar(TelematicFileFieldAlignment actualAlignment)
        {
            return ' ';
        }
    }

    /// <summary>
    /// Importo: arrotondato all'unita' di euro, allineato a destra con zeri non significativi.
    /// Un importo nullo o zero e' un campo vuoto.
    /// </summary>
    public class TelematicFileAmountField : TelematicFileField
    {
        private AlrilixDecimal amount = AlrilixDecimal.Null;

        public TelematicFileAmountField()
        {
            this.IsAmount = true;
        }

        public new AlrilixDecimal Value
        {
            get { return this.amount; }
            set { this.amount = value; }
        }

        protected override string GetText()
        {
            return this.amount.IsNull
                ? null
                : decimal.Round((decimal)this.amount, 0, MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture);
        }

        protected override void SetText(string text)
        {
            this.amount = text == null || text.Trim().Length == 0
                ? AlrilixDecimal.Null
                : new AlrilixDecimal(decimal.Parse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture));
        }

        public override bool IsEmpty
        {
            get { return this.amount.IsNull || (decimal)this.amount == 0m; }
        }

        protected override TelematicFileFieldAlignment DefaultAlignment
        {
            get { return TelematicFileFieldAlignment.Right; }
        }

        protected override char GetPadChar(TelematicFileFieldAlignment actualAlignment)
        {
            return this.Id == null && actualAlignment == TelematicFileFieldAlignment.Right ? '0' : ' ';
        }
    }

    /// <summary>
    /// Data nel formato GGMMAAAA (8 caratteri); nei campi posizionali zeri se non valorizzata.
    /// </summary>
    public class TelematicFileDateField : TelematicFileField
    {
        public const string DateFormat = "ddMMyyyy";

        private AlrilixDate date = AlrilixDate.Null;

        public TelematicFileDateField()
        {
            this.MaxLength = DateFormat.Length;
        }

        public new AlrilixDate Value
        {
            get { return this.date; }
            set { this.date = value; }
        }

        protected override string GetText()
        {
            return this.date.IsNull ? null : ((DateTime)this.date).ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        protected override void SetText(string text)
        {
            DateTime parsed;
            if (text == null || text.Trim().Length == 0)
            {
                this.date = AlrilixDate.Null;
            }
            else if (DateTime.TryParseExact(text.Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
            {
                this.date = parsed;
            }
            else
            {
                this.date = text;
            }
        }

        protected override TelematicFileFieldAlignment DefaultAlignment
        {
            get { return TelematicFileFieldAlignment.Right; }
        }

        protected override char GetPadChar(TelematicFileFieldAlignment actualAlignment)
        {
            return this.Id == null && actualAlignment == TelematicFileFieldAlignment.Right ? '0' : ' ';
        }
    }
}
