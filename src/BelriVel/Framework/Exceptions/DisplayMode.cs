namespace BelriVel.Framework.Exceptions
{
    /// <summary>
    /// Rappresenta il tipo di stile da applicare alla visualizzazione delle informazioni di eccezione.
    /// </summary>
    internal enum DisplayMode : short
    {
        /// <summary>
        /// Rappresenta lo stile utilizzato per la videata standard di avviso utilizzata negli avvisi di tipo UIWarning.
        /// </summary>
        UIWarning,

        /// <summary>
        /// Rappresenta lo stile utilizzato per la videata standard di avviso.
        /// </summary>
        Warning,

        /// <summary>
        /// Rappresenta lo stile utilizzato per la visualizzazione delle informazioni in formato lista o griglia.
        /// </summary>
        WarningList,

        /// <summary>
        /// Rappresenta lo stile utilizzato per la visualizzazione delle informazioni di tipologia eccezione.
        /// </summary>
        Exception,

        /// <summary>
        /// Rappresenta lo stile da applicare per la gestione del log di sistema informativo.
        /// </summary>
        MessageLog,

        /// <summary>
        /// Rappresenta lo stile customizzato per la gestione di messaggi utente.
        /// </summary>
        CustomLayout,
    }
}
