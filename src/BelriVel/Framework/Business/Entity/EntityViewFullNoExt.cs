namespace BelriVel.Framework.Business.Entity
{
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.DeserializationLevels;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BusinessObjects;

    /// <summary>
    /// Classe descrittiva dedicata all'esecuzione di update delete sfruttando il codice dinamico bpm
    /// </summary>
    [System.Serializable]
    public class EntityViewFullNoExt : EntityView
    {
        /// <summary>
        /// Inizializza la vista
        /// </summary>
        /// <param name="entity">Entità definizione</param>
        public EntityViewFullNoExt(IEntityView entity)
            : base(entity, DeserializationLevel.FullNoExternals)
        {
        }

        /// <summary>
        /// Costruisce la vista rispetto al livello specificato, costruendo anche la definizione delle tabelle esterne
        /// </summary>
        /// <param name="entityDefinition">definizioni dettagliate delle tabelle logiche</param>
        /// <param name="level">Tipologia di deserializzazione richiesta</param>
        protected override void PopulateView(IEntityView entityDefinition, DeserializationLevel level)
        {
            //Riciclo le informazioni provenienti contenute nel descrittore di vistea
            foreach (ITableDescriptorView tableDescriptor in entityDefinition.Tables)
            {
                // Every table is copied with its primary fields only. External tables and their
                // local aliases are never added, and the result does not depend on level.
                TableDescriptorView newTable = this.AddTable(tableDescriptor.Alias);
                foreach (var field in tableDescriptor.PrimaryFieldList)
                {
                    newTable.AddElement(field.Alias);
                }
            }
        }
    }
}
