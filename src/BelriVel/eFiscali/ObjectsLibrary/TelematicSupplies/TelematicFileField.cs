using System;
using System.Text;

namespace BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies
{
    public enum TelematicFileFieldAlignment
    {
        Unknown,
        Right,
        Left
    }

    /// <summary>
    /// Campo di un record a lunghezza fissa di un file telematico.
    /// Un campo posizionale (senza Id) occupa MaxLength caratteri; un campo non posizionale (con Id, es. "CL001001")
    /// e' scritto come Id seguito dal valore su MaxLength caratteri. Senza MaxLength il valore e' scritto cosi' com'e'
    /// (campi riletti da un file).
    /// </summary>
    public class TelematicFileField
    {
        #region Members
        private string id;
        private string value;
        private int maxLength;
        private TelematicFileFieldAlignment alignment = TelematicFileFieldAlignment.Unknown;
        private bool isAmount;
        private bool splitValue;
        #endregion

        #region Properties
        /// <summary>Codice del campo non posizionale (es. "CL001001"); null per i campi posizionali.</summary>
        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>Valore del campo come testo.</summary>
        public string Value
        {
            get { return this.GetText(); }
            set { this.SetText(value); }
        }

        /// <summary>Numero di caratteri che il valore occupa nel record.</summary>
        public int MaxLength
        {
            get { return this.maxLength; }
            set { this.maxLength = value; }
        }

        /// <summary>Allineamento del valore; Unknown vuol dire quello del tipo di campo.</summary>
        public TelematicFileFieldAlignment Alignment
        {
            get { return this.alignment; }
            set { this.alignment = value; }
        }

        /// <summary>Indica se il campo e' un importo.</summary>
        public bool IsAmount
        {
            get { return this.isAmount; }
            set { this.isAmount = value; }
        }

        /// <summary>
        /// Campi non posizionali: un valore piu' lungo di MaxLength e' scritto in piu' elementi con lo stesso Id,
        /// i successivi al primo con '+' in testa seguito dal resto del valore.
        /// </summary>
        public bool SplitValue
        {
            get { return this.splitValue; }
            set { this.splitValue = value; }
        }

        /// <summary>Vero se il campo non ha valore.</summary>
        public virtual bool IsEmpty
        {
            get
            {
                string text = this.GetText();
                return text == null || text.Trim().Length == 0;
            }
        }
        #endregion

        #region Formatting
        protected virtual string GetText()
        {
            return this.value;
        }

        protected virtual void SetText(string text)
        {
            this.value = text;
        }

        /// <summary>Il valore come va scritto nel record, prima di allinearlo.</summary>
        protected virtual string FormattedText
        {
            get { return this.GetText() ?? string.Empty; }
        }

        protected virtual TelematicFileFieldAlignment DefaultAlignment
        {
            get { return TelematicFileFieldAlignment.Left; }
        }

        protected virtual bool UpperCase
        {
            get { return false; }
        }

        /// <summary>Carattere di riempimento: spazio, salvo i numerici posizionali allineati a destra (zeri).</summary>
        protected virtual char GetPadChar(TelematicFileFieldAlignment actualAlignment)
        {
            return ' ';
        }

        protected TelematicFileFieldAlignment ActualAlignment
        {
            get
            {
                return this.alignment == TelematicFileFieldAlignment.Unknown ? this.DefaultAlignment : this.alignment;
            }
        }

        /// <summary>Allinea il testo su MaxLength caratteri, troncando quello che eccede.</summary>
        protected string Pad(string text)
        {
            TelematicFileFieldAlignment actualAlignment = this.ActualAlignment;
            char padChar = this.GetPadChar(actualAlignment);
            if (text.Length > this.maxLength)
            {
                text = text.Substring(0, this.maxLength);
            }
            if (actualAlignment == TelematicFileFieldAlignment.Right)
            {
                if (padChar == '0' && text.StartsWith("-"))
                {
                    return "-" + text.Substring(1).PadLeft(this.maxLength - 1, padChar);
                }
                return text.PadLeft(this.maxLength, padChar);
            }
            return text.PadRight(this.maxLength, padChar);
        }

        public override string ToString()
        {
            string text = this.FormattedText ?? string.Empty;
            if (this.UpperCase)
            {
                text = text.ToUpper();
            }
            string prefix = this.id ?? string.Empty;
            if (this.maxLength <= 0)
            {
                return prefix + text;
            }
            if (this.splitValue && this.id != null && text.Length > this.maxLength && this.maxLength > 1)
            {
                StringBuilder elements = new StringBuilder();
                elements.Append(prefix).Append(this.Pad(text.Substring(0, this.maxLength)));
                for (int i = this.maxLength; i < text.Length; i += this.maxLength - 1)
                {
                    string part = text.Substring(i, Math.Min(this.maxLength - 1, text.Length - i));
                    elements.Append(prefix).Append(this.Pad("+" + part));
                }
                return elements.ToString();
            }
            return prefix + this.Pad(text);
        }
        #endregion
    }
}
