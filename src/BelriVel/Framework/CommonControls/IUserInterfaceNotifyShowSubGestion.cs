namespace BelriVel.Framework.CommonControls
{
    /// <summary>
    /// Permette di stabilire il servizio di notifica in occasione di apertura di altro documento di sottogestione.
    /// </summary>
    public interface IUserInterfaceNotifyShowSubGestion
    {
        /// <summary>
        /// Permette di stabilire il comportamento e le operazioni da svolgere nel corso della notifica di apertura di una nuova videata di sottogestione.
        /// </summary>
        /// <param name="businessName">La variabile che rappresenta il nome del documento aperto.</param>
        void NotifyShowSubGestion(string businessName);
    }
}
