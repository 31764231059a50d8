namespace BelriVel.Framework.BusinessDescriptors
{
    using System;

    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.DeserializationLevels;

    /// <summary>
    /// Definizione a runtime delle viste dei <b>business</b>.
    /// </summary>
    [Serializable]
    public class EntityView : IEntityView
    {
        private readonly IEntityView baseEntity;
        private readonly RelationDescriptorList relationsList;
        private readonly TableDescriptorList tablesList;
        private readonly DeserializationLevel viewLevel;

        private EntityView()
        {
            relationsList = new RelationDescriptorList();
            tablesList = new TableDescriptorList();
        }

        public EntityView(IEntityView entityDefinition, DeserializationLevel level)
            : this()
        {
            baseEntity = entityDefinition;
            viewLevel = level;
            PopulateView(entityDefinition, level);
        }

        /// <summary>
        /// Indica se devono essere utilizzati i nomi del database o dell' owner
        /// </summary>
        public Boolean UseDataBaseName
        {
            get { return baseEntity.UseDataBaseName; }
        }

        /// <summary>
        /// Indica se devono essere utilizzati i nomi del database o dell' owner
        /// </summary>
        public Boolean UseDatabaseOwner
        {
            get { return baseEntity.UseDatabaseOwner; }
        }

        /// <summary>
        /// Restituisce il nome del database da utilizzare
        /// </summary>
        public String DataBaseNameToUse
        {
            get { return baseEntity.DataBaseNameToUse; }
        }

        /// <summary>
        /// Restituisce il nome dell' owner del database da utilizzare
        /// </summary>
        public String DataBaseOwnerToUse
        {
            get { return baseEntity.DataBaseOwnerToUse; }
        }

        /// <summary>
        /// Restituisce la generazione corrente del <b>business</b>.
        /// </summary>
        /// <remarks>Restituisce 0 in caso di definizione generata da classe.</remarks>
        public Int32 Generation
        {
            get { return baseEntity.Generation; }
        }

        /// <summary>
        /// Restituisce il nome del <b>business</b> di base.
        /// </summary>
        public String BaseBusiness
        {
            get
            {
                return baseEntity.BaseBusiness;
            }
        }

        /// <summary>
        /// Restituisce o imposta il nome del corpo principale.
        /// </summary>
        public String BaseName
        {
            get
            {
                return baseEntity.BaseName;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Restituisce o imposta il namespace utilizzato nella definizione del <b>BaseName</b>.
        /// </summary>
        public String BaseNamespace
        {
            get
            {
                return baseEntity.BaseNamespace;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Restituisce il nome dell' entità.
        /// </summary>
        public String EntityName
        {
            get
            {
                return baseEntity.EntityName;
            }
        }

        /// <summary>
        /// Restituisce o imposta il nome delle risorse di lingua.
        /// </summary>
        public String LanguageResourceName
        {
            get
            {
                return baseEntity.LanguageResourceName;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Restituisce o imposta il nome dell' assembly contente gli oggetti di risorsa.
        /// </summary>
        public String LanguageAssemblyName
        {
            get
            {
                return baseEntity.LanguageAssemblyName;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Restituisce il nome del <b>business</b>.
        /// </summary>
        public String BusinessName
        {
            get
            {
                return baseEntity.BusinessName;
            }
        }

        /// <summary>
        /// Restituisce il nome della catena di accesso ai dati legata a questa entità.
        /// </summary>
        public String DataLayerName
        {
            get
            {
                return baseEntity.DataLayerName;
            }
        }

        /// <summary>
        /// Restituisce il nome del <b>DataSet</b> associato a questa entità.
        /// </summary>
        public String DataSetName
        {
            get
            {
                return baseEntity.DataSetName;
            }
        }

        /// <summary>
        /// Restituisce o imposta la descrizione dell' entità.
        /// </summary>
        public String Description
        {
            get
            {
                return baseEntity.Description;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Restituisce o imposta l' identificativo della descrizione dell' entità.
        /// </summary>
        public String DescriptionID
        {
            get
            {
                return baseEntity.DescriptionID;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Indica se i dati delle tabelle legata a questo <b>business</b> possono 
        /// variare nel corso dell' esecuzione.
        /// </summary>
        /// <remarks>
        /// Il valore di default è <b>False</b>.<br/>
        /// Se impostato a True vengono salvate nel <b>Livello Statico della Piramide</b> usando l' <b>IdentityKey</b>.<br/> 
        /// Attenzione: le tabelle statiche devono avere <b>NECESSARIAMENTE</b> una chiave composta da un unico attributo.
        /// </remarks>
        public bool StaticData
        {
            get
            {
                return baseEntity.StaticData;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Restituisce l' elenco delle tabelle descritte nella view.
        /// </summary>
        public TableDescriptorList Tables
        {
            get
            {
                return tablesList;
            }
        }

        /// <summary>
        /// Restituisce la tabella principale
        /// </summary>
        public ITableDescriptorView MasterTable
        {
            get
            {
                return Tables[baseEntity.MasterTable.Alias];
            }
        }

        /// <summary>
        /// Restituisce la lista delle relazioni tra le tabelle.
        /// </summary>        
        public RelationDescriptorList Relations
        {
            get
            {
                return relationsList;
            }
        }

        /// <summary>
        /// Restituisce o imposta il campo valuta del documento.
        /// </summary>
        public GenericFieldDescriptor DocumentCurrencyField
        {
            get
            {
                return baseEntity.DocumentCurrencyField;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Restituisce l' istanza di connessione del <b>business</b> a cui estese le relazioni della view.
        /// </summary>
        public Connection ConnectionInstance
        {
            get { return baseEntity.ConnectionInstance; }
        }

        /// <summary>
        /// Restituisce la definizione di default del business sulla quale generare la view.
        /// </summary>
        public IEntityView BaseEntity
        {
            get { return baseEntity.BaseEntity; }
        }

        /// <summary>
        /// Restituisce l' infosystem associata al business legato alla view.
        /// </summary>
        public InfoSystem InfoSystemInstance
        {
            get { return baseEntity.InfoSystemInstance; }
        }

        /// <summary>
        /// Restituisce o imposta la definizione esterna d' estensione della entità.
        /// </summary>
        public EntityDefinition ExtensionDefinition
        {
            get
            {
                return baseEntity.ExtensionDefinition;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Restituisce il <see cref="DeserializationLevel"/> utilizzato nella creazione della view.
        /// </summary>
        public DeserializationLevel ViewLevel 
        {
            get { return viewLevel; }
        }

        /// <summary>
        /// Restituisce o imposta la definizione dell' entity module applicabile.
        /// </summary>
        public ModuleExpression Module
        {
            get { return baseEntity.Module; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Popolamento della view.
        /// </summary>
        protected virtual void PopulateView(IEntityView entityDefinition, DeserializationLevel level)
        {
            AddTable(entityDefinition.MasterTable.Alias);
        }

        /// <summary>
        /// Aggiunge una <b>DataRelation</b> alla view attuale.
        /// </summary>
        protected internal void AddRelation(IRelationDescriptorView relationBase)
        {
            var relation = new RelationDescriptorView(this, relationBase);
            
            Relations.Add(relation.Name, relation);
            
            relation.ParentTable.ChildRelations.Add(relation.Name, relation);
            
            var child = (TableDescriptorView)relation.ChildTable;

            child.ParentRelations.Add(relation.Name, relation);
            child.ParentTable = relation.ParentTable;
        }

        /// <summary>
        /// Aggiunta di una tabella alla view.
        /// </summary>
        public TableDescriptorView AddTable(string alias)
        {
            if (Tables.Contains(alias))
                return  (TableDescriptorView)Tables[alias];

            var parent = baseEntity.Tables[alias];
            var parentAdded = parent.ParentTable != null;

            if (parentAdded)
            {
                AddTable(parent.ParentTable.Alias);
            }

            var table = new TableDescriptorView(this, parent);
            Tables.Add(alias, table);

            if (parentAdded)
                AddRelation(parent.ParentRelations[0]);

            return table;
        }

        public void AddElement(String tableAlias, string localAlias)
        {
            ((TableDescriptorView)Tables[tableAlias]).AddElement(localAlias);
        }
    }
}
