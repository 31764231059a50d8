/*
 * Describes one business entity, made up of its tables, relations, external links and views, and
 * builds that description lazily in stages. Subclasses fill the hook methods, and MakeDefinition
 * runs only the stages still missing, under a lock shared by all instances. The build is triggered
 * by reading properties such as Tables, MasterTable, Relations or EntityViews. Other entities are
 * resolved through EntityDefinitionCache, using the connection and info system given at
 * construction. Virtual tables found for the entity are added as unbound tables with left outer
 * joins. Clone makes a deep copy through binary serialization.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

using BelriVel.Framework.Connections;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Factory;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.Entity;
using BelriVel.Framework.Business.VirtualTable;

namespace BelriVel.Framework.BaseBusiness
{
	/// <summary>
	/// Descriptor de una Entidad de negocio.
	/// </summary>
	[Serializable]
	public class EntityDefinition : IEntityView, ICloneable
	{
		/// <summary>
        /// Constante que establece la generacion en la que estamos
        /// </summary>
        public static int LastGeneration = 5;

        /// <summary>
        /// One lock object shared by every instance; MakeDefinition holds it while building, so
        /// definitions of different entities are built one at a time across threads.
        /// </summary>
        public static object SynkDefinitions = new object();

		protected const String UNDERSCORE = "_";

		/// <summary>
		/// Set from LastGeneration at construction, so a new definition records the generation
		/// value current at that moment; the setter can overwrite it later.
		/// </summary>
		private int generation;
		private string baseName;
		private string baseNamespace;

		/// <summary>
		/// Colección de descriptores de relaciones de bbdd
		/// </summary>
		private RelationDescriptorList bsRelations;

        /// <summary>
        /// Excluded from binary, SOAP and XML serialization; after a binary round trip it is null,
        /// which is why Clone copies it back by hand.
        /// </summary>
        [NonSerialized]
		[SoapIgnore] //xmls.net de los webmethods
		[XmlIgnore] //xmlserialization: hay que ignorar los campos no serializables de otra manera
		private Connection connectionInstance;
		/// <summary>
		/// Filled by AddTable in the order the definition hooks add tables; index 0 is what
		/// MasterTable returns.
		/// </summary>
		private TableDescriptorList bsTables = new TableDescriptorList();
		private string description;
		private GenericFieldDescriptor documentCurrencyField;
		/// <summary>
		/// Starts at the enum's zero value, meaning nothing is built yet; MakeDefinition only ever
		/// moves it up through MasterDefined, PrimaryDefined and FullDefined.
		/// </summary>
		private EntityDefinitionStatus entityDefinitionStatus;
		private EntityViewList entityViewList;
		private EntityDefinition extensionDefinition;
        [NonSerialized]
		[SoapIgnore] //xmls.net de los webmethods
		[XmlIgnore] //xmlserialization: hay que ignorar los campos no serializables de otra manera
		private InfoSystem infoSystemInstance;
		private EntityDefinition languageExtensionDefinition;
        private IEntityView baseEntity;
        private string entityName;

		/// <summary>
		/// Keeps the connection and info system for later lazy building and cache lookups; nothing
		/// of the definition itself is built here. EntityViews is assigned through its setter,
		/// which, unlike the getter, does not trigger MakeDefinition.
		/// </summary>
		protected internal EntityDefinition(Connection connection, InfoSystem infoSystem)
		{
			connectionInstance = connection;
			infoSystemInstance = infoSystem;
			generation = LastGeneration;
			EntityViews = new EntityViewList();
            this.entityTranslator = new EntityTranslator<EntityDefinition>(this);
            this.module = new ModuleExpression();
		}

        /// <summary>
        /// Database name and owner qualification default to off and null here; subclasses can
        /// override these four properties.
        /// </summary>
        public virtual bool UseDataBaseName
        {
            get { return false; }
        }

        public virtual bool UseDatabaseOwner
        {
            get { return false; }
        }

        public virtual string DataBaseNameToUse
        {
            get { return null; }
        }

        public virtual string DataBaseOwnerToUse
        {
            get { return null; }
        }

		public int Generation
		{
			get{return generation;}
			set{generation = value;}
		}

        private string baseBusiness;
        public string BaseBusiness
        {
            get { return this.baseBusiness; }
            set { this.baseBusiness = value; }
        }

        private ModuleExpression module;
        public ModuleExpression Module
        {
            get { return module; }
            set { module = value; }
        }

		protected EntityDefinition LanguageExtensionDefinition
		{
			get{return this.languageExtensionDefinition;}
			set{this.languageExtensionDefinition = value;}
		}
		public string BaseName
		{
			get{return this.baseName;}
			set{this.baseName = value;}
		}

		public string BaseNamespace
		{
			get{return this.baseNamespace;}
			set{this.baseNamespace = value;}
		}

		public string EntityName
		{
			get{return entityName;}
			protected set{entityName = value;}
		}

		public IEntityView BaseEntity
		{
			// Resolved once from EntityDefinitionCache when BaseBusiness is non-empty and nothing
			// is cached yet; a value set through the setter is kept and not replaced by a lookup.
			// With BaseBusiness null or empty and no value set, null is returned.
			get
            {
                if (!String.IsNullOrEmpty(this.baseBusiness) && this.baseEntity == null)
                {
                    this.baseEntity = EntityDefinitionCache.GetEntity(this.baseBusiness, this.connectionInstance, this.infoSystemInstance);
                }
                return this.baseEntity; 
            }
			set{this.baseEntity = value;}
		}

		private string languageResourceName;
		public string LanguageResourceName
		{
			get{return this.languageResourceName;}
			set{this.languageResourceName = value;}
		}

		private string languageAssemblyName;
		public string LanguageAssemblyName
		{
			get{return this.languageAssemblyName;}
			set{this.languageAssemblyName = value;}
		}

		private string businessName;
		public string BusinessName
		{
			get{return this.businessName;}
			set{this.businessName = value;}
		}

		private string dataLayerName;
		public string DataLayerName
		{
			get{return this.dataLayerName;}
			set{this.dataLayerName = value;}
		}
		private string dataSetName;
		public string DataSetName
		{
			get{return this.dataSetName;}
			protected set{this.dataSetName = value;}
		}

		private string technicalObjectsNamespace;
		public virtual string TechnicalObjectsNamespace
		{
			get{return this.technicalObjectsNamespace;}
			protected internal set{this.technicalObjectsNamespace = value;}
		}
		public string Description
		{
			set{this.description = value;}
			// Falls back to BaseName, which may itself be null, when no description is set or it
			// is empty.
			get{
				if(! String.IsNullOrEmpty(description))
				{
					return description;
				}
				else
				{
					return BaseName;
				}	
			}
		}
		/// <summary>
		/// Looks up the translation keyed by DescriptionID for the culture; a missing or empty
		/// translation falls back to Description, and through it to BaseName.
		/// </summary>
		public string GetDescription(Culture culture)
		{
			string translation = this.EntityTranslator.GetTranslation(DescriptionID, culture);

			if (!string.IsNullOrEmpty(translation))
			{
				return translation;
			}
			else
			{
				return Description;
			}
		}

		private string descriptionID;
		public string DescriptionID
		{
			get{return descriptionID;}
			set{this.descriptionID = value;}
		}

		private bool staticData;
		/// <summary>
		/// Propiedad
		/// </summary>
		/// <returns>bool</returns>
		public bool StaticData
		{
			get{return staticData;}
			set{staticData = value;}
		}

        /// <summary>
        /// Not serialized because it is bound to this instance; Clone builds a new one for the
        /// copy.
        /// </summary>
        [NonSerialized]
        private EntityTranslator<EntityDefinition> entityTranslator;

        internal EntityTranslator<EntityDefinition> EntityTranslator
        {
            get { return entityTranslator; }
        }


		/// <summary>
		/// Colección de elementos descriptores de la tabla.
		/// </summary>
		public TableDescriptorList Tables
		{
			// Reading the tables forces at least PrimaryDefined, so master and primary tables,
			// relations and any virtual tables exist before the list is returned.
			get{
				MakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return bsTables;}
		}
		/// <summary>
		/// Propiedad
		/// </summary>
		/// <returns>ITableDescriptorView</returns>
		public ITableDescriptorView MasterTable
		{
			// Needs only MasterDefined; the master table is the first table added, at index 0.
			get{
				MakeDefinition(EntityDefinitionStatus.MasterDefined);
				return bsTables[0];}
		}
		/// <summary>
		/// Colección de descriptores de relaciones de bbdd
		/// </summary>
		/// <returns>RelationDescriptorList</returns>
		public RelationDescriptorList Relations
		{
			// The list is created before building, so an empty list rather than null comes back
			// when the hooks add no relations.
			get
			{
				if(bsRelations == null)
				{
					bsRelations = new RelationDescriptorList();
				}
				MakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return bsRelations;
			}
		}

		public GenericFieldDescriptor DocumentCurrencyField
		{
			// Only reading triggers the build; the setter stores the value without forcing the
			// definition.
			get
			{
				MakeDefinition(EntityDefinitionStatus.PrimaryDefined);
				return documentCurrencyField;
			}
			set
			{
				documentCurrencyField = value;
			}
		}

		[SoapIgnore] //xmls.net de los webmethods
		[XmlIgnore] //xmlserialization: hay que ignorar los campos no serializables de otra manera
		/// <summary>
		/// Propiedad
		/// </summary>
		/// <returns>Connection</returns>
		public Connection ConnectionInstance
		{
			get{return connectionInstance;}
			set{connectionInstance = value;}
		}
		[SoapIgnore] //xmls.net de los webmethods
		[XmlIgnore] //xmlserialization: hay que ignorar los campos no serializables de otra manera
		/// <summary>
		/// Propiedad
		/// </summary>
		/// <returns>InfoSystem</returns>
		public InfoSystem InfoSystemInstance
		{
			get{return infoSystemInstance;}
			set{infoSystemInstance = value;}
		}
		/// <summary>
		/// Propiedad
		/// </summary>
		/// <returns>EntityDefinition</returns>
		public EntityDefinition ExtensionDefinition
		{
			get{return extensionDefinition;}
			set{extensionDefinition = value;}
		}
		/// <summary>
		/// Propiedad
		/// </summary>
		/// <returns>EntityViewList</returns>
		public EntityViewList EntityViews
		{
          get
          {
            // Forces the full definition, because the standard views are registered only by
            // AddEntityViewsStandard at FullDefined.
            MakeDefinition(EntityDefinitionStatus.FullDefined);
            return entityViewList;
          }
          protected set
          {
            entityViewList = value;
          }
		}

		public IEntityView ViewMasterNoExternals
		{
			get
			{
                // Each view property returns the registered view for its level, or null when none
                // is registered.
                return GetViewFromList(DeserializationLevel.MasterNoExternals);
			}
		}
		public IEntityView ViewMasterExternals
		{
			get
			{
                return GetViewFromList(DeserializationLevel.MasterExternals);
			}
		}
		public IEntityView ViewFullNoExternals
		{
			get
			{
				return GetViewFromList(DeserializationLevel.FullNoExternals);
			}
		}
		public IEntityView ViewFullExternals
		{
			get
			{
				return GetViewFromList(DeserializationLevel.FullExternals);
			}
		}
		public IEntityView ViewMinimal
		{
			get
			{
				return GetViewFromList(DeserializationLevel.Minimal);
			}
		}

        public DeserializationLevel ViewLevel
        {
            get {
                // This definition itself serves as the FullExternals view; AddEntityViewsStandard
                // registers it under that level.
                return DeserializationLevel.FullExternals;
                }
        }
		
		public IEntityView GetEntityView(DeserializationLevel level)
		{
			return GetViewFromList(level);
		}

		private IEntityView GetViewFromList(DeserializationLevel level)
		{
			// Going through EntityViews builds the full definition first; the field is then read
			// directly since it is already filled. A level with no view gives null.
			if(! EntityViews.Contains(level))
			{
				return null;
			}
			return entityViewList[level];
		}

        protected internal ITableDescriptorView CreateTable()
        {
            // The table is bound to this entity but not yet added; callers pass it to AddTable.
            return new TableDescriptor(this);
        }

        protected internal IRelationDescriptorView CreateRelation(string pKTableAlias, string fKTableAlias)
        {
            // Default cardinality is Many.
            return CreateRelation(pKTableAlias, fKTableAlias, RelationCardinality.Many);
        }

        protected internal IRelationDescriptorView CreateRelation(string pKTableAlias, string fKTableAlias, RelationCardinality cardinality)
        {
            // Only the parent and child tables are set, looked up by alias in bsTables, so both
            // must already be added; binds and registration are left to the other overloads and
            // AddRelation.
            IRelationDescriptorView relation = new RelationDescriptor(cardinality);
            relation.ParentTable = this.bsTables[pKTableAlias];
            relation.ChildTable = this.bsTables[fKTableAlias];
            return relation;
        }

        protected internal IRelationDescriptorView CreateRelation(string pKTableAlias, string fKTableAlias, string[] pKFieldsAlias, string[] fKFieldsAlias)
        {
            return CreateRelation(pKTableAlias, fKTableAlias, pKFieldsAlias, fKFieldsAlias, RelationCardinality.Many);
        }

        protected internal IRelationDescriptorView CreateRelation(string pKTableAlias, string fKTableAlias, string[] pKFieldsAlias, string[] fKFieldsAlias, RelationCardinality cardinality, bool SerializeIfEmpty)
        {
            // Same as the overload without the flag, then sets SerializeIfEmpty on the result.
            IRelationDescriptorView relation = CreateRelation(pKTableAlias, fKTableAlias, pKFieldsAlias, fKFieldsAlias, cardinality);
            relation.SerializeIfEmpty = SerializeIfEmpty;
            return relation;
        }

        protected internal IRelationDescriptorView CreateRelation(string pKTableAlias, string fKTableAlias, string[] pKFieldsAlias, string[] fKFieldsAlias, RelationCardinality cardinality)
        {
            IRelationDescriptorView relation = CreateRelation(pKTableAlias, fKTableAlias, cardinality);

            // Binds are paired by index, pKFieldsAlias[i] with fKFieldsAlias[i]. The loop runs
            // over the primary-key array, so the foreign-key array needs at least as many entries;
            // empty arrays give a relation with no binds.
            for (int i = 0; i < pKFieldsAlias.Length; i++)
            {
                relation.AddBind(pKFieldsAlias[i], fKFieldsAlias[i]);
            }

            return relation;
        }

		protected internal GenericFieldDescriptor CreateExternalField(IExternalTableDescriptorView externalTableDescriptorView, string externalFieldAlias)
		{
			// Works on a clone, so the other entity's field descriptor stays unchanged. The
			// original alias moves to ExternalFieldAlias and the new alias gets the external
			// table's local alias as prefix. The copy is made nullable and non-key, and its
			// TableDescriptor is set to its ParentTable.
			GenericFieldDescriptor externalField = (GenericFieldDescriptor) ((ICloneable) GetExternalField(externalTableDescriptorView, externalFieldAlias)).Clone();
			externalField.ExternalFieldAlias = externalField.Alias; 
			externalField.Alias = ComposeExternalFieldAliasName(((IBaseElementDescriptor) externalTableDescriptorView).LocalAlias, externalField.Alias);
			externalField.Nullable = true;
			externalField.KeyField = false;
			externalField.TableDescriptor = externalField.ParentTable;
			return externalField;
		}

		protected internal GenericFieldDescriptor GetExternalField(IExternalTableDescriptorView externalTableDescriptorView, string externalFieldAlias)
		{
			// Fetches the other business entity from the cache, finds its table by the external
			// table's Alias and returns the primary field with the given alias.
			IEntityView externalEntity = EntityDefinitionCache.GetEntity(externalTableDescriptorView.ExternalBusinessName, connectionInstance, infoSystemInstance);
			return externalEntity.Tables[((IBaseElementDescriptor) externalTableDescriptorView).Alias].PrimaryFieldList[externalFieldAlias]
			;
		}

        protected internal string GetExternalTableDBName(IExternalTableDescriptorView externalTableDescriptorView)
        {
            // Same lookup as GetExternalField, returning the database name of the matching table
            // in the other entity.
            IEntityView externalEntity = EntityDefinitionCache.GetEntity(externalTableDescriptorView.ExternalBusinessName, connectionInstance, infoSystemInstance);

            return externalEntity.Tables[((IBaseElementDescriptor)externalTableDescriptorView).Alias].DBName;
        }

        protected internal string GetExternalTableSubstituteStatement(IExternalTableDescriptorView externalTableDescriptorView)
        {
            // Besides returning the other table's base substitute statement, this copies its
            // SubstituteStatementDelegate onto the external table descriptor, so both casts to the
            // concrete descriptor types must hold.
            IEntityView externalEntity = EntityDefinitionCache.GetEntity(externalTableDescriptorView.ExternalBusinessName, connectionInstance, infoSystemInstance);
            TableDescriptor externalTable = (TableDescriptor)externalEntity.Tables[((IBaseElementDescriptor)externalTableDescriptorView).Alias];
            ((ExternalTableDescriptor)externalTableDescriptorView).SubstituteStatementDelegate = externalTable.SubstituteStatementDelegate;

            return externalTable.GetBaseSubstituteStatement();
        }

		internal static string ComposeExternalFieldAliasName(string externalTableAlias, string externalFieldAlias)
		{
			// Joined with an underscore, e.g. local alias Cust and field Name give Cust_Name.
			return externalTableAlias + UNDERSCORE + externalFieldAlias;
		}

        protected internal void AddTable(ITableDescriptorView table)
        {
            // Keyed by the table's alias, the key CreateRelation and the virtual-table duplicate
            // check look up.
            this.bsTables.Add(table.Alias, table);
        }

        protected internal void AddRelation(IRelationDescriptorView relation)
		{
			// Registers the relation in four places: the parent's child relations, the child's
			// parent relations, the child's ParentTable link and the entity's list, the
			// collections keyed by relation name. Parent and child tables must be set before
			// calling.
			if(bsRelations == null)
			{
				bsRelations = new RelationDescriptorList();
			}
			relation.ParentTable.ChildRelations.Add(relation.Name, relation);
            relation.ChildTable.ParentRelations.Add(relation.Name, relation);
			
            ((TableDescriptor)relation.ChildTable).ParentTable = relation.ParentTable;
			bsRelations.Add(relation.Name, relation);
		}
		/// <summary>
		/// Método que establece el estado del descriptor, crea los distintos elementos internos necesarios 
		/// para obtener la información de una entidad de negocio.
		/// </summary>
		/// <param name="definitionLevel">EntityDefinitionStatus</param>
		/// <returns>void</returns>
		internal virtual void MakeDefinition(EntityDefinitionStatus definitionLevel)
		{
            // Under the shared lock, runs only the stages missing between the current status and
            // the requested one; a request at or below the current status does nothing. The status
            // is raised before the stages run, so when a stage reads Tables or Relations on the
            // same thread, where the lock is re-entrant, it sees the new status and does not start
            // those stages again.
            lock (EntityDefinition.SynkDefinitions)
            {
                switch (definitionLevel)
                {
                    // From zero, only the master tables and virtual tables are built.
                    case EntityDefinitionStatus.MasterDefined:
                        if (entityDefinitionStatus == 0)
                        {
                            this.entityDefinitionStatus = EntityDefinitionStatus.MasterDefined;
                            MasterEntitiesDefinition();
                            // With dynamic tables on, reading Tables inside this call requests
                            // PrimaryDefined, which raises the status again from MasterDefined.
                            LoadVirtualTablesDefinition(connectionInstance, null, infoSystemInstance);
                        }
                        break;
                    // From zero the master stage runs first; from MasterDefined only primary
                    // tables and relations are added.
                    case EntityDefinitionStatus.PrimaryDefined:
                        if (entityDefinitionStatus == 0)
                        {
                            this.entityDefinitionStatus = EntityDefinitionStatus.PrimaryDefined;
                            MasterEntitiesDefinition();
                            PrimaryEntitiesDefinition();
                            RelationEntitiesDefinition();
                            LoadVirtualTablesDefinition(connectionInstance, null, infoSystemInstance);
                        }
                        else if (entityDefinitionStatus == EntityDefinitionStatus.MasterDefined)
                        {
                            this.entityDefinitionStatus = EntityDefinitionStatus.PrimaryDefined;
                            PrimaryEntitiesDefinition();
                            RelationEntitiesDefinition();
                            LoadVirtualTablesDefinition(connectionInstance, null, infoSystemInstance);
                        }
                        break;

                    // FullDefined adds external entities and the standard views on top; each
                    // branch skips the stages a lower status has already run. Virtual tables are
                    // loaded again after each upgrade, and ones already present are skipped by
                    // alias.
                    case EntityDefinitionStatus.FullDefined:
                        if (entityDefinitionStatus == 0)
                        {
                            this.entityDefinitionStatus = EntityDefinitionStatus.FullDefined;
                            MasterEntitiesDefinition();
                            PrimaryEntitiesDefinition();
                            RelationEntitiesDefinition();
                            ExternalEntitiesDefinition();
                            AddEntityViewsStandard();
                            LoadVirtualTablesDefinition(connectionInstance, null, infoSystemInstance);
                        }
                        else if (entityDefinitionStatus == EntityDefinitionStatus.MasterDefined)
                        {
                            this.entityDefinitionStatus = EntityDefinitionStatus.FullDefined;
                            PrimaryEntitiesDefinition();
                            RelationEntitiesDefinition();
                            ExternalEntitiesDefinition();
                            AddEntityViewsStandard();
                            LoadVirtualTablesDefinition(connectionInstance, null, infoSystemInstance);
                        }
                        else if (entityDefinitionStatus == EntityDefinitionStatus.PrimaryDefined)
                        {
                            this.entityDefinitionStatus = EntityDefinitionStatus.FullDefined;
                            ExternalEntitiesDefinition();
                            AddEntityViewsStandard();
                            LoadVirtualTablesDefinition(connectionInstance, null, infoSystemInstance);
                        }
                        break;
                }
            }
		}


        private void LoadVirtualTablesDefinition(Connection connection, GenericTransaction trx, InfoSystem infoSystem)
        {
            // Does nothing unless LoginSettings.DynamicTablesRequired is set. For each table of
            // this entity it finds the virtual tables stored for this BaseName and table alias,
            // and adds each one not yet present as an unbound table joined to its source table. No
            // transaction is passed.
            if (LoginSettings.DynamicTablesRequired)
            {
                AlrilixAppSession session = new AlrilixAppSession(connection, trx, infoSystem);
                // Works on a snapshot of the tables, because the loop below adds virtual tables to
                // bsTables.
                TableDescriptorList table = new TableDescriptorList();
                foreach (ITableDescriptorView tv in this.Tables)
                {
                    table.Add(tv);
                }

                foreach (ITableDescriptorView fromTable in table)
                {
                        IList<AlrilixVirtualTable> virtualTables = AlrilixVirtualTable.Find(session, this.BaseName, fromTable.Alias);
                        foreach (AlrilixVirtualTable virtualTable in virtualTables)
                        {
                            // The alias is the virtual table name, id and schema id joined with no
                            // separator, e.g. Notes, 3 and 7 give Notes37; a table already added
                            // under that alias is skipped, so repeated loads do not add it twice.
                            if (!bsTables.Contains(virtualTable.VirtualTableName + virtualTable.VirtualTableId + virtualTable.SchemaId))
                            {
                                ITableDescriptorView virtualTableView = CreateTable();
                                string tableAlias = virtualTable.VirtualTableName + virtualTable.VirtualTableId + virtualTable.SchemaId;
                                virtualTableView.Alias = tableAlias;
                                // It has no database name; its rows come from the stored
                                // statement, wrapped in parentheses.
                                virtualTableView.DBName = null;
                                virtualTableView.Description = string.Format("VT {0} {1}", virtualTable.VirtualTableName, virtualTable.SchemaDescription);
                                virtualTableView.SubstituteStatement = "(" + virtualTable.Statement + ")";
                                virtualTableView.IsVirtualTable = true;
                                virtualTableView.UnboundTable = true;
                                AddTable(virtualTableView);
                                foreach (GenericFieldDescriptor field in virtualTable.GetColumns())
                                {
                                    virtualTableView.AddField(field);
                                }
                                // Each virtual table gets an unbound, nullable, non-key timestamp
                                // field named VirtualTableTimeStamp with no database column.
                                TimeStampFieldDescriptor timeStampField = virtualTableView.CreateTimeStampField();
                                timeStampField.Alias = "VirtualTableTimeStamp";
                                timeStampField.DBName = null;
                                timeStampField.Nullable = true;
                                timeStampField.KeyField = false;
                                timeStampField.UnboundField = true;
                                virtualTableView.AddField(timeStampField);
                                virtualTableView.TimeStampField = timeStampField;
                                // Key binds come from the source table's key fields as mapped by
                                // the virtual table; the relation is a left outer join from the
                                // source table, described as source alias, underscore and virtual
                                // table name.
                                PkFKeyFields pkfk = virtualTable.GetPrimaryAndForeingKey(fromTable.KeyFieldList);
                                IRelationDescriptorView virtualRelationView = CreateRelation(fromTable.Alias, tableAlias, pkfk.PkFields, pkfk.FkFields);
                                virtualRelationView.Description = fromTable.Alias + "_" + virtualTable.VirtualTableName;
                                virtualRelationView.Type = RelationsType.LeftOuterJoin;
                                AddRelation(virtualRelationView);
                            }
                        }
                }
            }
        }

        protected void InternalMakeDefinition(EntityDefinitionStatus definitionLevel)
        {
            // Lets subclasses request a definition level, since MakeDefinition is internal.
            MakeDefinition(definitionLevel);
        }

        /// <summary>
        /// Se introduce la definición de tablas y campos de la Entidad de Negocio
        /// </summary>
        protected virtual void MasterEntitiesDefinition()
        {
        }

		/// <summary>
		/// Se introduce la definición de tablas y campos de la Entidad de Negocio
		/// </summary>
		protected virtual void PrimaryEntitiesDefinition()
		{
		}

		/// <summary>
		/// Se intrudce la definición de las relaciones de la Entidad de Negocio
		/// </summary>
		protected virtual void RelationEntitiesDefinition()
		{
		}

        /// <summary>
        /// Se intrudce la definición de datos de Entidades externas enlazadas a esta Entidad de Negocio
        /// </summary>
        protected virtual void ExternalEntitiesDefinition()
        {
        }

		protected internal MinimalTableDescriptor CreateMinimalTable()
		{
			// Bound to this entity like CreateTable, but not added to any list here.
			return new MinimalTableDescriptor(this);
		}

        protected void AddEntityViewsStandard()
        {
            // Registers the five standard views keyed by level: a minimal view, this definition as
            // FullExternals, and the full-no-externals, master-externals and master-no-externals
            // views. The customization hooks run only after all five are registered, and the
            // minimal view's master table is passed to its hook.
            IEntityView minimalView = new EntityView(this, DeserializationLevel.Minimal);
            AddView(minimalView);
            AddView(this);

            AddView(new EntityViewFullNoExt(this));
            AddView(new EntityViewMasterExt(this));
            AddView(new EntityViewMasterNoExt(this));

            this.CustomizeMinimalEntityView((TableDescriptorView)minimalView.MasterTable);
            this.CustomizeEntityViews();
        }

        protected void AddView(IEntityView view)
        {
            // Keyed by the view's own ViewLevel.
            entityViewList.Add(view.ViewLevel, view);
        }

        protected EntityView AddNewView(DeserializationLevel level)
        {
            // Creates a plain EntityView for the level, registers it and returns it for further
            // changes.
            EntityView view = new EntityView(this, level);
            AddView(view);
            return view;
        }

        protected virtual void CustomizeMinimalEntityView(TableDescriptorView master)
        {

        }

        protected virtual void CustomizeEntityViews()
        {

        }

        /// <summary>
        /// Clonar una instancia del EntityDefinition para poder modificar sus propiedades en caliente, sin alterar las definiciones y consultas del resto de usuarios.
        /// </summary>
        /// <returns>EntityDefinition</returns>
        public object Clone()
        {
            // Deep copy by binary serialization of the whole object graph. Fields marked
            // NonSerialized come back null, so the connection and info system are set to the
            // original's and a new translator is bound to the clone.
            BinaryFormatter serializer = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, this);

                stream.Seek(0, SeekOrigin.Begin);
                EntityDefinition clone = (EntityDefinition)serializer.Deserialize(stream);
                clone.connectionInstance = this.connectionInstance;
                clone.infoSystemInstance = this.infoSystemInstance;
                clone.entityTranslator = new EntityTranslator<EntityDefinition>(clone);
                return clone;
            }
        }

        protected void AddExternalBusinessExtension(string businessName, string localAlias)
        {
            // Joins another business entity's master table to this master table as a left outer
            // join under the given local alias, at MasterExternals level, copying its database
            // name and substitute statement. Reading MasterTable here forces at least
            // MasterDefined.
            EntityDefinition externalEntity = EntityDefinitionCache.GetEntity(businessName, this.ConnectionInstance, this.InfoSystemInstance);
            IExternalTableDescriptorView externalTable = MasterTable.CreateExternalTable();
            ((IBaseElementDescriptor)externalTable).Alias = ((IBaseElementDescriptor)externalEntity.MasterTable).Alias;
            ((IBaseElementDescriptor)externalTable).LocalAlias = localAlias;
            externalTable.ExternalBusinessName = businessName;
            externalTable.ForeignTableAlias = ((IBaseElementDescriptor)MasterTable).Alias;
            externalTable.RelationType = RelationsType.LeftOuterJoin;
            ((IBaseElementDescriptor)externalTable).DBName = GetExternalTableDBName((IExternalTableDescriptorView)externalTable);
            ((IBaseElementDescriptor)externalTable).SubstituteStatement = GetExternalTableSubstituteStatement(
                                (IExternalTableDescriptorView)externalTable
                                );
            externalTable.DeserializationLevel = DeserializationLevel.MasterExternals;
            MasterTable.AddExternalTable(externalTable);
            // Binds each key field of this master table to the field with the same alias in the
            // other entity, so both master tables must share key field aliases.
            foreach (GenericFieldDescriptor field in MasterTable.KeyFieldList)
            {
                externalTable.ExternalBinds.Add(field.Alias, GetExternalField(externalTable, field.Alias));
            }
        }

        /// <summary>
        /// Created on first read of ObjectDefinitionInstance.
        /// </summary>
        private ObjectDefinition objectDefinitionInstance;

        /// <summary>
        /// Propiedad que devuelve el tipo que define el objeto de negocio que contiene la definisión de la capa de negocio, 
        /// por defecto se emplea un objecto genérico, pero se puede recodificar para asignar un objeto ya definido como es el caso de DynamicEntityDefinition.
        /// </summary>
        protected virtual Type ObjectDefinitionType
        {
            // Subclasses override this to have ObjectDefinitionInstance create a different type.
            get { return typeof(ObjectDefinition); }
        }

        /// <summary>
        /// Propiedad
        /// </summary>
        public ObjectDefinition ObjectDefinitionInstance
        {
            get
            {
                // Double-checked creation under a lock on this instance, so concurrent first reads
                // get one object; the factory builds ObjectDefinitionType with null for its other
                // two arguments.
                if (this.objectDefinitionInstance == null)
                {
                    lock (this)
                    {
                        if (this.objectDefinitionInstance == null)
                        {
                            this.objectDefinitionInstance = (ObjectDefinition)BelriVel.Framework.Factory.Factory.CreateInstance(ObjectDefinitionType, null, null);
                        }
                    }
                }
                return this.objectDefinitionInstance;
            }
        }
    }
}
