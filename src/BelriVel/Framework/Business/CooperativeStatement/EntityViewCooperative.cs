namespace BelriVel.Framework.Business.CooperativeStatement
{
    using BelriVel.Framework.DeserializationLevels;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BaseBusiness;

    /// <summary>
    /// Descrittore dinamico dedicato per le attivita':
    /// distinct, order by e group by
    /// </summary>
    internal class EntityViewCooperative : EntityView
    {
        /// <summary>
        /// Inizializza la vista
        /// </summary>
        /// <param name="entityDefinition">entita definizione</param>
        /// <param name="level">tipologia di caricamento</param>
        /// <param name="onlyMaster">indica se caricare o meno solo la tabella master.</param>
        public EntityViewCooperative(IEntityView entityDefinition, DeserializationLevel level, bool onlyMaster)
            : base(entityDefinition, level)
        {
            // When onlyMaster is true, only the base constructor fills the view. Otherwise
            // CopyView adds every table after the base has run.
            if (onlyMaster == false)
            {
                CopyView(entityDefinition);
            }
        }

        private void CopyView(IEntityView entityDefinition)
        {
            //Copia tutti campi di tutte le tabelle
            foreach (ITableDescriptorView tableDescriptor in entityDefinition.Tables)
            {
                // Each table gets its primary fields followed by the local alias of each of its
                // external tables, so external values appear as elements of the owning table.
                TableDescriptorView newTable = AddTable(tableDescriptor.Alias);
                foreach (var field in tableDescriptor.PrimaryFieldList)
                {
                    newTable.AddElement(field.Alias);
                }

                foreach (IExternalTableDescriptorView externalTable in tableDescriptor.ExternalTableList)
                {
                    newTable.AddElement(externalTable.LocalAlias);
                }
            }
        }
    }
}
