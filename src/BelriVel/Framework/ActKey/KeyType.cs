namespace BelriVel.Framework.ActKey
{
    /// <summary>
    /// Rappresenta la tipologia di protezione utilizzata per validare l'esecuzione di una procedura.
    /// </summary>
    public enum KeyType : int
    {
        /// <summary>
        /// Rappresenta la protezione univoca con la quale gestire la protezione del prodotto.
        /// </summary>
        Application = 0,

        /// <summary>
        /// Rappresenta la protezione di una azienda identificativa dell'azienda di riferimento sul quale processare i dati.
        /// </summary>
        Company = 1,
    }
}
