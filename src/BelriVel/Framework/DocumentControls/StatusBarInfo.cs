namespace BelriVel.Framework.DocumentControls
{
    /// <summary>
    /// Classe generica per la gestione delle informazioni sulla barra di stato inerente all'istanza di una definizione.
    /// </summary>
    public class StatusBarInfo
    {
        #region private variables
        /// <summary>
        /// The parameterless constructor starts with an empty description and with both lookup and
        /// linked documents disabled.
        /// </summary>
        private string description;
        private bool lookupIsEnable;
        private bool linkedDocumentIsEnable;
        #endregion
        #region public properties

        /// <summary>
        /// Proprietà che descrive l'istanza sulla quale si vuole far riferimento.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Proprietà che determina se il lookup sarà attivo per l'istanza in esame.
        /// </summary>
        public bool LookupIsEnable
        {
            get { return lookupIsEnable; }
            set { lookupIsEnable = value; }
        }

        /// <summary>
        /// Proprietà che determina se i documenti collegati saranno attivi per l'istanza in esame.
        /// </summary>
        public bool LinkedDocumentIsEnable
        {
            get { return linkedDocumentIsEnable; }
            set { linkedDocumentIsEnable = value; }
        }
        /// <summary>
        /// Costruttore di classe.
        /// </summary>
        public StatusBarInfo()
            : this("", false, false)
        {
        }
        /// <summary>
        /// Costruttore di classe.
        /// </summary>
        /// <param name="description">Proprietà che descrive l'istanza sulla quale si vuole far riferimento.</param>
        /// <param name="lookupIsEnable">Proprietà che determina se il lookup sarà attivo per l'istanza in esame.</param>
        /// <param name="linkedDocumentIsEnable">Proprietà che determina se i documenti collegati saranno attivi per l'istanza in esame.</param>
        public StatusBarInfo(string description, bool lookupIsEnable, bool linkedDocumentIsEnable)
        {
            // The description is stored as given, so a null passed here stays null and readers of
            // Description must allow for it.
            this.description = description;
            this.lookupIsEnable = lookupIsEnable;
            this.linkedDocumentIsEnable = linkedDocumentIsEnable;
        }
        #endregion
    }
}
