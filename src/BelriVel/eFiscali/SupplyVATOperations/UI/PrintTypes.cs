namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Stampa delle forniture scelta dalla form di elaborazione della comunicazione polivalente / black list
    /// </summary>
    public enum SPPrintType
    {
        /// <summary>Stampa della comunicazione black list</summary>
        Black,
        /// <summary>Stampa delle anomalie dell'esportazione del file telematico</summary>
        Anomalies,
        /// <summary>Stampa delle operazioni da esportare (dal 2015 solo forniture sopra soglia o correttive)</summary>
        Export
    }

    /// <summary>
    /// Stampa delle forniture scelta dalla form di elaborazione della comunicazione IVA
    /// </summary>
    public enum VATPrintType
    {
    }
}
