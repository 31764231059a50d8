namespace BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies
{
    // Campi non posizionali dei telematici: codice campo di 8 caratteri seguito dal valore su 16 caratteri
    // (alfanumerici, codici fiscali e partite IVA allineati a sinistra; numeri, importi, date e caselle a destra;
    // riempimento con spazi).

    public class VATFileAlfanumericElement : TelematicFileAlfanumericField
    {
        public const int ElementValueLength = 16;

        public VATFileAlfanumericElement(string id)
        {
            this.Id = id;
            this.MaxLength = ElementValueLength;
        }
    }

    /// <summary>Casella barrata: "1" allineato a destra; "0" o nessun valore e' una casella vuota.</summary>
    public class VATFileCheckElement : TelematicFileAlfanumericField
    {
        public VATFileCheckElement(string id)
        {
            this.Id = id;
            this.MaxLength = VATFileAlfanumericElement.ElementValueLength;
        }

        public override bool IsEmpty
        {
            get { return base.IsEmpty || this.Value.Trim() == "0"; }
        }

        /// <summary>Una casella vale solo "1" (barrata), "0" o niente: ogni altro valore e' rifiutato.</summary>
        protected override void SetText(string text)
        {
            string check = text == null ? string.Empty : text.Trim();
            if (check.Length > 0 && check != "0" && check != "1")
            {
                throw new System.FormatException("Valore '" + text + "' non ammesso per la casella " + this.Id + ": ammessi 1 (barrata) o 0.");
            }
            base.SetText(text);
        }

        protected override TelematicFileFieldAlignment DefaultAlignment
        {
            get { return TelematicFileFieldAlignment.Right; }
        }
    }

    public class VATFileFiscalCodeElement : TelematicFileFiscalCode
    {
        public VATFileFiscalCodeElement(string id)
        {
            this.Id = id;
            this.MaxLength = VATFileAlfanumericElement.ElementValueLength;
        }
    }

    public class VATFileRegNumberElement : TelematicFileRegNumber
    {
        public VATFileRegNumberElement(string id)
        {
            this.Id = id;
            this.MaxLength = VATFileAlfanumericElement.ElementValueLength;
        }

        protected override TelematicFileFieldAlignment DefaultAlignment
        {
            get { return TelematicFileFieldAlignment.Left; }
        }
    }

    public class VATFileDateElement : TelematicFileDateField
    {
        public VATFileDateElement(string id)
        {
            this.Id = id;
            this.MaxLength = VATFileAlfanumericElement.ElementValueLength;
        }
    }

    public class VATFileAmountElement : TelematicFileAmountField
    {
        public VATFileAmountElement(string id)
        {
            this.Id = id;
            this.MaxLength = VATFileAlfanumericElement.ElementValueLength;
        }

        // Importo posizionale (record a lunghezza fissa): senza codice campo, su size caratteri
        public VATFileAmountElement(int size)
        {
            this.MaxLength = size;
        }
    }

    public class VATFileProgressiveNumberElement : TelematicFileNumericField
    {
        public VATFileProgressiveNumberElement(string id)
        {
            this.Id = id;
            this.MaxLength = VATFileAlfanumericElement.ElementValueLength;
        }
    }
}
