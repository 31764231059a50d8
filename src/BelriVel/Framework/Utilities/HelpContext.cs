namespace BelriVel.Framework.Utilities
{
    /// <summary>
    /// Contiene i dati per identificare un punto specifico del file di aiuto.
    /// </summary>
    public struct HelpContext
    {
        /// <summary>
        /// Nome del business a cui la finestra fa riferimento.
        /// </summary>
        public string business;
        /// <summary>
        /// Nome del form a cui si fa riferimento.
        /// </summary>
        public string form;
        /// <summary>
        /// Nome del campo a cui si fa riferimento.
        /// </summary>
        public string field;
    }
}
