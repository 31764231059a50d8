namespace BelriVel.Framework.Exceptions
{
    /// <summary>
    /// Permette di stabilire la tipologia di icona da utilizzare nella visualizzazione del messaggio utente.
    /// </summary>
    public enum AlrilixMessageBoxIcon : short
    {
        /// <summary>
        /// Rappresenta una icona di tipo errore.
        /// </summary>
        Error,

        /// <summary>
        /// Rappresenta una icona di tipo domanda.
        /// </summary>
        Question,

        /// <summary>
        /// Rappresenta una icona di tipo avviso.
        /// </summary>
        Warning,

        /// <summary>
        /// Rappresenta una icona di tipo informazione.
        /// </summary>
        Information,
    }
}
