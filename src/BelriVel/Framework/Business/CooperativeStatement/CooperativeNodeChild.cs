namespace BelriVel.Framework.Business.CooperativeStatement
{
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.DeserializationLevels;
    using BelriVel.Framework.SqlDom;

    /// <summary>
    /// Represents the CooperativeNodeMaster class
    /// </summary>
    [System.Serializable]
    public class CooperativeNodeMaster : CooperativeNodeBase
    {
        private const string Master = "M";

        /// <summary>
        /// Inizzializza una nuova istanza della classe <see cref="CooperativeNodeMaster"/> 
        /// </summary>
        /// <param name="collaborativeStatement">Statement di lavoro cooperativo associato</param>
        /// <param name="business">Entita' di business che gestisce questo master</param>
        /// <param name="masterTable">Tabella master</param>
        /// <param name="level">La tipologia di caricamento del master.</param>
        public CooperativeNodeMaster(CooperativeStatement collaborativeStatement, IBusinessObject business, ITableDescriptorView masterTable, DeserializationLevel level)
            : base(collaborativeStatement, business, null, masterTable, level, Master)
        {
            IsBlocked = true;
            AddFieldsToSelectList(InternalAddFieldToSelectList);
        }

        /// <summary>
        /// Crea l'istanza di descrizione dinamica <see cref="IEntityView"/>
        /// </summary>
        /// <param name="dLevelSupported">indica che il caricamento e' gia' conforme al livello indicato.</param>
        protected override void InternalAddElementToDynamicView(bool dLevelSupported)
        {
            if (!dLevelSupported)
            {
                //Estendo la struttura con l'elemento corrente
                this.CooperativeView.Tables.Add(this.ElementView);
            }
        }
    }
}
