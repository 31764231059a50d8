namespace BelriVel.Framework.Exceptions
{
    using System.ComponentModel;

    using BelriVel.Framework.UserInterfaces.Properties;

    /// <summary>
    /// Permette di stabilire la quantità e l'ordine relativo delle azioni utente all'atto di visualizzazione del messaggio di avviso.
    /// </summary>
    public enum AlrilixMessageBoxButtons : short
    {
        /// <summary>
        /// Sarà visualizzato il comando di <i>OK</i>. 
        /// </summary>
        [Description("MessageBoxButton_OK")]
        OK,

        /// <summary>
        /// Saranno visualizzati i comandi di <i>Yes</i>, <i>No</i> e <i>Cancel</i>. 
        /// </summary>
        [Description("MessageBoxButton_YesNoCancel")]
        YesNoCancel,

        /// <summary>
        /// Saranno visualizzati i comandi di <i>Yes</i> e <i>No</i>.
        /// </summary>
        [Description("MessageBoxButton_YesNo")]
        YesNo,

        /// <summary>
        /// Saranno visualizzati i comandi di <i>Ignore</i> e <i>Cancel</i>. 
        /// </summary>
        [Description("MessageBoxButton_IgnoreCancel")]
        IgnoreCancel,

        /// <summary>
        /// Saranno visualizzati i comandi di <i>Ignore All</i> e <i>Cancel</i>. 
        /// </summary>
        [Description("MessageBoxButton_IgnoreAllCancel")]
        IgnoreAllCancel,
    }
}
