namespace BelriVel.Framework.Business.Entity
{
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.DeserializationLevels;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BusinessObjects;

    /// <summary>
    /// Classe descrittiva dinamica dedicata alla gestione della join <br/>
    /// master+1<br/>
    /// caricamento master
    /// </summary>
    [System.Serializable]
    public class EntityViewMasterExt : EntityView
    {
        /// <summary>
        /// Inizializza l'istanza della vista
        /// </summary>
        /// <param name="entity">istanza di definizione entita</param>
        public EntityViewMasterExt(IEntityView entity)
            : base(entity, DeserializationLevel.MasterExternals)
        {
        }

        /// <summary>
        /// Inizializza la vista
        /// </summary>
        /// <param name="entityDefinition">Istanza di definizione entita che compone la vista</param>
        /// <param name="level">Tipologia di caricamento</param>
        protected override void PopulateView(IEntityView entityDefinition, DeserializationLevel level)
        {
            //Costruisco la definizione della tabella Master
            TableDescriptorView summmaryMaster = this.AddTable(entityDefinition.MasterTable.Alias);
           
            //Aggiungo le chiavi per la selezione
            foreach (GenericFieldDescriptor field in entityDefinition.MasterTable.PrimaryFieldList)
            {
                // Only the master table is added. Its primary keys come first, then one element
                // for each external table of the master.
                summmaryMaster.AddElement(field.Alias);
            }

            foreach (IExternalTableDescriptorView externalTableDef in entityDefinition.MasterTable.ExternalTableList)
            {
                // The local alias stands for the external table inside the master; tables other
                // than the master are left out.
                summmaryMaster.AddElement(externalTableDef.LocalAlias);
            }
        }
    }
}
