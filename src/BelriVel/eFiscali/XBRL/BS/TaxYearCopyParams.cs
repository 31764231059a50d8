namespace BelriVel.eFiscali.XBRL.BS
{
    /// <summary>
    /// Anno della tassonomia di origine e di destinazione nella copia dei valori tra due situazioni XBRL.
    /// </summary>
    public enum TaxYearsCopy
    {
        C_NONE = 0,
        C_2014_2014,
        C_2014_2015,
        C_2015_2015,
        C_2015_2016,
        C_2016_2016,
        C_2016_2017,
        C_2017_2017
    }

    /// <summary>
    /// Parametri della copia dei valori di un prospetto (ChartId) da una situazione XBRL a un'altra.
    /// Il prospetto mantiene il proprio codice tra le tassonomie supportate; nessun prospetto corrisponde
    /// se la coppia di anni non e' supportata (C_NONE) e le parti oltre la prima di un prospetto diviso
    /// tra due tassonomie non hanno corrispondenza nella stessa tassonomia.
    /// </summary>
    public class TaxYearCopyParams
    {
        public TaxYearCopyParams(string chartId, TaxYearsCopy taxYears)
            : this(chartId, taxYears, 0)
        {
        }

        public TaxYearCopyParams(string chartId, TaxYearsCopy taxYears, int split)
            : this(chartId, taxYears, split, null)
        {
        }

        public TaxYearCopyParams(string chartId, TaxYearsCopy taxYears, int split, object sitCEEKey)
            : this(chartId, taxYears, split, sitCEEKey, true, "ORD")
        {
        }

        public TaxYearCopyParams(string chartId, TaxYearsCopy taxYears, int split, object sitCEEKey, bool testRowAffected, string structureType)
        {
            this.TaxYears = taxYears;
            this.SameStructure = taxYears == TaxYearsCopy.C_2014_2014 || taxYears == TaxYearsCopy.C_2015_2015 ||
                                 taxYears == TaxYearsCopy.C_2016_2016 || taxYears == TaxYearsCopy.C_2017_2017;
            this.TestRowAffected = testRowAffected;
            this.OrdinaryItem = structureType != "ABB";
            this.UseContext = true;
            this.StringTagName = new string[0];

            if (taxYears != TaxYearsCopy.C_NONE && !(this.SameStructure && split > 1))
            {
                this.ChartIdOrig = chartId;
                this.ChartIdDest = chartId;
            }
        }

        public TaxYearsCopy TaxYears { get; private set; }

        /// <summary>Prospetto nella situazione di origine (null: nessuna copia).</summary>
        public string ChartIdOrig { get; set; }

        /// <summary>Prospetto corrispondente nella situazione di destinazione (null: nessuna copia).</summary>
        public string ChartIdDest { get; set; }

        /// <summary>Origine e destinazione con la stessa tassonomia.</summary>
        public bool SameStructure { get; set; }

        /// <summary>Voci del bilancio ordinario (altrimenti abbreviato).</summary>
        public bool OrdinaryItem { get; set; }

        /// <summary>Copia per contesto (anno corrente verso anno precedente).</summary>
        public bool UseContext { get; set; }

        /// <summary>La destinazione non ha contesto (tag senza EsercizioPrecedente).</summary>
        public bool DestWithoutContext { get; set; }

        /// <summary>Aggiorna i flag InXbrl e i padri se la copia ha toccato righe.</summary>
        public bool TestRowAffected { get; set; }

        public string ParentTagNameOrig { get; set; }

        public string ParentTagNameDest { get; set; }

        /// <summary>Condizione SQL aggiuntiva della copia dei dettagli.</summary>
        public string UnChecked { get; set; }

        /// <summary>Tag delle tuple del prospetto copiate nei dettagli.</summary>
        public string[] StringTagName { get; set; }
    }
}
