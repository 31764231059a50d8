namespace BelriVel.Framework.Business.CooperativeStatement
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.DeserializationLevels;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.Messages;
    using BelriVel.Framework.SqlDom;
    using BelriVel.Framework.Utilities;

    /// <summary>
    /// Tipo <b>Statement</b> associato a <see cref="BusinessObject"/> che descrive una query 
    /// relativa ad un <b>business</b>.<br/>
    /// Permette di arricchire la <see cref="SelectStatement"/> aggiungendo i riferimenti 
    /// ad <b>business</b> esterni associati.
    /// </summary>
    /// <remarks> La definizione di una cooperative statement prevede l'istanziazione di 
    /// <see cref="CooperativeNodeExternal"/> che possono contenere riferimenti a business esterni (e non solo).
    /// Tali riferimenti vengono riportati nel relativo <b>DeserializationLevel</b>.<br/>
    /// Oppure consentono di impostare un nuovo livello di lettura.</remarks>
    [Serializable]
    public sealed class CooperativeStatement : SelectTypedStatement
    {
        private readonly DeserializationLevel deserializationLevel;
        private IBusinessObject business;
        private CooperativeNodeBase nodeBase;
        private bool isInternalOperation;

        /// <summary>
        /// Costruttore di default. Non prevede l' associazione di un <see cref="DeserializationLevel"/>.
        /// </summary>
        public CooperativeStatement(IBusinessObject business) : this(business, null)
        {
        }

        /// <summary>
        /// Nesting counter for IsInternalOperation, where Int32.MinValue means no open internal
        /// operation. Every true must be matched by exactly one false.
        /// </summary>
        private int countLock = Int32.MinValue;
        /// <summary>
        /// Costruttore specializzato con <see cref="DeserializationLevel"/>.
        /// </summary>
        public CooperativeStatement(IBusinessObject business, DeserializationLevel deserializationLevel)
            : base(true)
        {
            // Business and the level must both be set before AddMaster runs. It reads EntityView,
            // which depends on Business and DeserializationLevel.
            Business = business;
            this.deserializationLevel = deserializationLevel;
            AddMaster();
        }

        /// <summary>
        /// Restituisce una lista utile per l' esecuzione delle operazioni di aggiunta campi all' elenco
        /// </summary>
        public ICooperativeSelectList CooperativeSelectList
        {
            get
            {
                // These hard casts hold because the Create*List overrides below always build the
                // cooperative list types.
                return (CooperativeSelectList)base.SelectsList;
            }
        }

        /// <summary>
        /// Restituisce una lista utile per l' esecuzione delle operazioni di aggiunta campi all' elenco
        /// </summary>
        public ICooperativeClauseList CooperativeClauseList
        {
            get
            {
                return (ICooperativeClauseList)base.ClausesList;
            }
        }

        /// <summary>
        /// Restituisce una lista utile per l' esecuzione delle operazioni di aggiunta campi all' elenco
        /// </summary>
        public ICooperativeOrderByList CooperativeOrderByList
        {
            get
            {
                return (ICooperativeOrderByList)base.OrderByList;
            }
        }

        /// <summary>
        /// Restituisce una lista utile per l' esecuzione delle operazioni di aggiunta campi all' elenco
        /// </summary>
        public ICooperativeGroupByList CooperativeGroupByList
        {
            get
            {
                return (ICooperativeGroupByList)base.GroupByList;
            }
        }

        internal Boolean IsInternalOperation
        {
            get
            {
                return isInternalOperation;
            }
            set
            {
                // Only the outermost true raises the flag, and only the false that brings the
                // counter back to MinValue clears it. For example, true, true, false leaves the
                // counter at MinValue+1 with the flag still true.
                if (value)
                {     
                    if (countLock == Int32.MinValue)
                        isInternalOperation = value;
                    ++countLock;
                }
                else
                {
                    --countLock;
                    if (countLock == Int32.MinValue)
                        isInternalOperation = value;
                }
            }
        }

        /// <summary>
        /// Restituisce il <see cref="DeserializationLevel"/> associato alla <see cref="CooperativeStatement"/>
        /// </summary>
        public DeserializationLevel DeserializationLevel
        {
            get
            {
                return deserializationLevel;
            }
        }

        /// <summary>
        /// Restituisce il supporto all' utilizzo dei deserialization levels
        /// </summary>
        public Boolean IsDeserializationLevelSupported
        {
            get
            {
                return DeserializationLevel != null;
            }
        }

        /// <summary>
        /// Restituisce la definizione della vista a cui è associato il cooperative. 
        /// </summary>
        /// <remarks>Se la cooperative non è associata a una vista verrà resituita 
        /// la definizione di default del  <b>business</b>.</remarks>
        public IEntityView EntityView
        {
            get
            {
                // With a level bound, the view registered for that level is used. Otherwise the
                // business definition itself serves as the view.
                if (IsDeserializationLevelSupported)
                    return Business.DefinitionEntity.EntityViews[DeserializationLevel];

                return Business.DefinitionEntity;
            }
        }
        
        /// <summary>
        /// Restituisce l' istanza di <see cref="BusinessObject"/> sottostante alla <see cref="CooperativeStatement"/>
        /// </summary>
        public IBusinessObject Business
        {
            get { return business; }
            internal set { business = value; }
        }

        /// <summary>
        /// Restituisce l' elemento radice di tipo <see cref="CooperativeNodeMaster"/> associato a <see cref="CooperativeStatement"/>
        /// </summary>
        public CooperativeNodeBase Root
        {
            get
            {
                return nodeBase;
            }
        }

        /// <summary>
        /// A statement bound to a level has a fixed shape, so details can be added only while an
        /// internal operation is open.
        /// </summary>
        internal Boolean CanAddDetail
        {
            get
            {
                return IsInternalOperation || !IsDeserializationLevelSupported;
            }
        }

        /// <summary>
        /// Same rule as CanAddDetail: with a level bound, externals can be added only inside an
        /// internal operation.
        /// </summary>
        internal Boolean CanAddExternal
        {
            get
            {
                return IsInternalOperation || !IsDeserializationLevelSupported;
            }
        }
        #region Private Methods

        private void AddMaster()
        {
            // The root node is always built on the master table of the view chosen by EntityView.
            nodeBase = new CooperativeNodeMaster(this, business, EntityView.MasterTable, DeserializationLevel);
        }

        private static Boolean RemoveCooperativeView(CooperativeNodeBase node)
        {
            // Detail nodes and nodes without a cooperative view are skipped. The method always
            // returns true, so PerformAction visits every node.
            if (!(node is CooperativeNodeDetail) && node.CooperativeView != null)
                ((IEntityViewList)node.Business).RemoveView(node.CooperativeView.ViewLevel);

            return true;
        }

        private static Boolean AddCooperativeView(CooperativeNodeBase node)
        {
            // Counterpart of RemoveCooperativeView, with the same skips. Always returning true
            // keeps the walk going over all nodes.
            if (!(node is CooperativeNodeDetail) && node.CooperativeView != null)
                ((IEntityViewList)node.Business).AddView(node.CooperativeView);

            return true;
        }

        #endregion
        /// <summary>
        /// Elimina la view associata al background contest
        /// </summary>
        internal Boolean RemoveAllCooperativeView()
        {
            return PerformAction(RemoveCooperativeView);
        }

        /// <summary>
        /// Aggiunge la view associata al background contest dello stack
        /// </summary>
        internal Boolean AddAllCooperativeView()
        {
            return PerformAction(AddCooperativeView);
        }

        /// <summary>
        /// Esegue l' operazione passata come parametro sulla base alle proprietà esposte
        /// </summary>
        public Boolean PerformAction(Predicate<CooperativeNodeBase> operation)
        {
            // Nodes are visited in Root's enumeration order, and the walk stops at the first node
            // for which the operation returns false. This local hides the nodeBase field.
            foreach (CooperativeNodeBase nodeBase in Root)
                if (!operation(nodeBase))
                    return false;

            return true;
        }

        /// <summary>
        /// Esegue un iteratore sulla cooperative statement.
        /// </summary>
        /// <returns></returns>
        public ALRILIXDataProvider.CooperativeIterator GetBusiness()
        {
            return new ALRILIXDataProvider.CooperativeIterator(this);
        }

        /// <summary>
        /// Restituisce un enumerabile di <see cref="BaseBusinessKey"/> applicando adeguati filtri della query.
        /// </summary>
        public IEnumerable<BaseBusinessKey> GetBusinessKeys()
        {
            // A new iterator is built on each call, so every enumeration reads from this
            // statement's current state.
            ALRILIXDataProvider.CooperativeIterator enumerator = new ALRILIXDataProvider.CooperativeIterator(this);
            return enumerator.GetBusinessKeys();
        }

        /// <summary>
        /// Consente di ottenere il primo oggetto <see cref="CooperativeNodeBase"/> con
        /// alias specificato come parametro
        /// </summary>
        public CooperativeNodeBase Find(string nodeAlias)
        {
            // Returns the first node with a matching alias, as found by Root.Find.
            return Root.Find(nodeAlias);
        }

        #region Protected Methods

        /// <summary>
        /// Creazione <see cref="SelectList"/>
        /// </summary>
        protected override SelectList CreateSelectList()
        {
            return new CooperativeSelectList();
        }

        /// <summary>
        /// Creazione <see cref="ClauseList"/>
        /// </summary>
        protected override ClauseList CreateClauseList()
        {
            return new CooperativeClauseList();
        }

        /// <summary>
        /// Creazione <see cref="GroupByList"/>
        /// </summary>
        protected override GroupByList CreateGroupByList()
        {
            return new CooperativeGroupByList();
        }

        /// <summary>
        /// Creazione <see cref="OrderByList"/>
        /// </summary>
        protected override OrderByList CreateOrderByList()
        {
            return new CooperativeOrderByList();
        }

        #endregion
    }

    /// <summary>
    /// Eccezione associata al parser di cooperative statement
    /// </summary>
    [Serializable]
    public class CooperativeStatementException : AlrilixException
    {
        private string businessName;

        /// <summary>
        /// Restituisce o imposta il nome del <b>business</b> che ha innescato l' eccezione
        /// </summary>
        public String BusinessName
        {
            get
            {
                return businessName;
            }
            set
            {
                businessName = value;
            }
        }

        /// <summary>
        /// Restituisce o imposta l' alias locale del business che ci sta generando un errore
        /// </summary>
        public String ExternalBusinessLocalAlias
        {
            get
            {
                // The local alias is kept in the inherited FieldName, so setting either property
                // changes the other.
                return FieldName;
            }
            set
            {
                FieldName = value;
            }
        }

        #region Constructors
        
        /// <summary>
        /// Costruttore di default non pubblicati.
        /// </summary>
        protected CooperativeStatementException()
        {
        }

        /// <summary>
        /// The arguments go to the base message and are also copied into properties. elementAlias
        /// is stored as TableName.
        /// </summary>
        private CooperativeStatementException(SystemErrors systemError, String businessName, String elementAlias, String localAlias)
            : base(systemError, businessName, elementAlias, localAlias)
        {
            this.BusinessName = businessName;
            this.TableName = elementAlias;
            this.ExternalBusinessLocalAlias = localAlias;
        }

        /// <summary>
        /// Eccezione generalizzata
        /// </summary>
        public CooperativeStatementException(String businessName, String elementAlias)
            : this(SystemErrors.CooperativeStatementException, businessName, elementAlias, "")
        {
        }

        /// <summary>
        /// Eccezione associata alle relazioni esterne
        /// </summary>
        public CooperativeStatementException(String businessName, String elementAlias, String localAlias)
            : this(SystemErrors.CooperativeExternalBusinessException, businessName, elementAlias, localAlias)
        {
        }

        /// <summary>
        /// Eccezioni che ritornano una stringa di descrizione dell' errore.
        /// </summary>
        public CooperativeStatementException(SystemErrors errorCode, params String[] args)
            : base(errorCode, args)
        {
        }

        #endregion
    }

    /// <summary>
    /// Elemento di cooperazione riferito ad un <b>business</b> esterno.
    /// </summary>
    [Serializable]
    public sealed class CooperativeNodeExternal : CooperativeNodeBase
    {
        private readonly IExternalTableDescriptorView externalElementBase;
        private IExternalTableDescriptorView externalElementView;

        internal CooperativeNodeExternal(CooperativeStatement statement, IBusinessObject business, CooperativeNodeBase parent,
            IExternalTableDescriptorView tableDescriptorView, String name)
            : this(statement, business, parent, tableDescriptorView, null, name)
        {
            
        }

        internal CooperativeNodeExternal(CooperativeStatement statement, IBusinessObject business, CooperativeNodeBase parent, 
            IExternalTableDescriptorView externalTableDescriptorView, DeserializationLevel deserializationLevel, String name)
        {
            this.externalElementBase = externalTableDescriptorView;
            // The node's table is looked up in the external business's definition by the
            // descriptor's Alias, not by its LocalAlias.
            Initialize(statement, business, parent, business.DefinitionEntity.Tables[externalTableDescriptorView.Alias], deserializationLevel, name);         
        }

        private void CreateExternalElementView()
        {  
            // The view is found in the parent's external list by LocalAlias. CooperativeView must
            // already exist, because its ViewLevel is copied onto the view.
            externalElementView = Parent.ElementView.ExternalTableList[externalElementBase.LocalAlias];
            externalElementView.DeserializationLevel = CooperativeView.ViewLevel;
        }

        internal IExternalTableDescriptorView ExternalElementView
        {
            get
            {
                return externalElementView;
            }
        }

        /// <summary>
        /// Restituisce l' <see cref="ElementDescriptor"/> utilizzato per la creazione del nodo.
        /// </summary>
        public IExternalTableDescriptorView ExternalElementBase
        {
            get
            {
                return externalElementBase;
            }
        }
        #region Protected Methods

        /// <summary>
        /// Arricchimento <b>DataView</b>
        /// </summary>
        protected override void InternalAddElementToDynamicView(Boolean dLevelSupported)
        {
            // Without level support, the parent's view gets the external entry first, so the
            // lookup that follows uses the same local alias.
            if (!dLevelSupported)
                Parent.CooperativeView.AddElement(Parent.ElementView.Alias, externalElementBase.LocalAlias);

            CreateExternalElementView();
        }
        #endregion

        #region Internal Methods

        internal override void AddElementToFromList()
        {
            // Same guard as in CooperativeElementExternalList.Add, checked again when the FROM
            // list is built.
            if (!Statement.CanAddExternal)
                throw new CooperativeStatementException(SystemErrors.CooperativeStatementInvalidMethod);

            // An external with no binds adds nothing to the FROM list.
            if (ExternalElementBase.ExternalBinds != null && ExternalElementBase.ExternalBinds.Count > 0)
            {
                // With a parent alias the external is joined to it. Without one it is added as a
                // plain table.
                if (!ValueChecker.IsNullOrEmpty(Parent.CooperativeElementAlias))
                {
                    // Parallel arrays pair entries by index. Binds {A→x, B→y} give parentColumns
                    // [DBName of A's primary field, DBName of B's primary field] and childColumns
                    // [x.DBName, y.DBName], in Keys order.
                    String[] parentColumns = new String[ExternalElementBase.ExternalBinds.Count];
                    String[] childColumns = new String[parentColumns.Length];
                    Int32 i = 0;
                    foreach (String alias in ExternalElementBase.ExternalBinds.Keys)
                    {
                        parentColumns[i] = ExternalElementBase.PrimaryLocalTable.PrimaryFieldList[alias].DBName;
                        childColumns[i] = ExternalElementBase.ExternalBinds[alias].DBName;
                        ++i;
                    }

                    ((SelectStatement)Statement).FromsList.AddElement(ExternalElementBase.RelationType, 
                        ExternalElementBase.DBName, this.CooperativeElementAlias,
                        Parent.CooperativeElementAlias, childColumns, parentColumns);

                }
                else
                {
                    ((SelectStatement)Statement).FromsList.AddElement(ExternalElementBase.DBName, this.CooperativeElementAlias);
                }

            }

        }
        #endregion

        /// <summary>
        /// Imposta il <see cref="DeserializationLevel"/> utilizzato per la lettura del
        /// business esterno.
        /// </summary>
        public void SetLevel()
        {
            // Reapplies the node's current DeserializationLevel through the same checks as
            // SetLevel(level).
            InternalSetLevel(DeserializationLevel);
        }

        internal void InternalSetLevel(DeserializationLevel level)
        {
            // Allowed only when the statement supports levels or an internal operation is already
            // open. Otherwise it throws.
            if (Statement.IsDeserializationLevelSupported || Statement.IsInternalOperation)
            {
                // Once blocked, the node ignores further level changes without error.
                if (!IsBlocked)
                {
                    // The internal flag lets the level assignment and Block add nodes even though
                    // the statement is bound to a level.
                    Statement.IsInternalOperation = true ;
                    DeserializationLevel = level;
                    Block();
                    Statement.IsInternalOperation = false;
                }
            }
            else
            {
                throw new CooperativeStatementException(SystemErrors.CooperativeStatementInvalidMethod);
            }
        }
        /// <summary>
        /// Imposta il <see cref="DeserializationLevel"/> utilizzato per la lettura del
        /// business esterno.
        /// </summary>
        /// <param name="level"></param>
        public void SetLevel(DeserializationLevel level)
        {
            InternalSetLevel(level);
        }

    }

    /// <summary>
    /// Contenitore di <see cref="ExternalElement"/>
    /// </summary>
    [Serializable]
    public sealed class CooperativeElementExternalList : CooperativeElementList
    {
        internal CooperativeElementExternalList(CooperativeNodeBase parent) : base(parent) { }

        /// <summary>
        /// Aggiungi un collegamento cooperativo a un business esterno.
        /// </summary>
        /// <param name="tableDescriptorView">Descrittore dell' elemento esterno.</param>
        public CooperativeNodeExternal Add(IExternalTableDescriptorView tableDescriptorView)
        {
            return Add(tableDescriptorView, null);
        }

        /// <summary>
        /// Aggiungi un collegamento cooperativo a un business esterno.
        /// </summary>
        /// <param name="externalTableDescriptorView">Descrittore dell' elemento esterno.</param>
        /// <param name="dLevel">Il livello del dat layer</param>
        public CooperativeNodeExternal Add(IExternalTableDescriptorView externalTableDescriptorView, DeserializationLevel dLevel)
        {
            CooperativeNodeExternal nodeCurrent;

            // Checked before anything is created, so a rejected call builds no business instance.
            if (!Parent.Statement.CanAddExternal)
                throw new CooperativeStatementException(SystemErrors.CooperativeStatementInvalidMethod);
            
            // The external descriptor must hang off the parent's own table alias.
            if (Parent.ElementView != null && 
                !externalTableDescriptorView.PrimaryLocalTable.Alias.Equals(Parent.ElementView.Alias))
                throw new CooperativeStatementException(SystemErrors.CooperativeExternalBusinessException,
                    Parent.Business.DefinitionEntity.BusinessName,externalTableDescriptorView.Alias,
                    externalTableDescriptorView.ExternalBusinessName);

            // A second external with the same local alias under the same parent is rejected.
            if (Parent.HasChild(Parent.ElementBase.Alias, externalTableDescriptorView.LocalAlias))
                throw new CooperativeStatementException(SystemErrors.CooperativeStatementInvalidMethod);

            // The external business shares the parent's connection, info system and transaction
            // instances.
            IBusinessObject businessObject = (IBusinessObject)BusinessObjectFactory.CreateInstance(
                externalTableDescriptorView.ExternalBusinessName,
                Parent.Business.ConnectionInstance,
                Parent.Business.InfoSystemInstance,
                Parent.Business.TransactionInstance);

            // The alias is derived from the parent alias, the "E" marker and the current count, so
            // it changes with each addition.
            nodeCurrent = new CooperativeNodeExternal(Parent.Statement, businessObject, Parent, 
                externalTableDescriptorView, dLevel, 
                CooperativeElementList.GetUniqueAlias(Parent.CooperativeElementAlias, "E", Count));

            // Only when the parent has no level support and a level is given are that level's
            // primary fields added to the select list.
            if (!Parent.IsDeserializationLevelSupported && dLevel != null)
            {
                AddFieldToNode(nodeCurrent, dLevel);
            }

            // The node is keyed by LocalAlias, which is what the indexer below looks up.
            Add(externalTableDescriptorView.LocalAlias, nodeCurrent);
            
            return nodeCurrent;
        }

        private void AddFieldToNode(CooperativeNodeBase nodeBase, DeserializationLevel level)
        {
            IEntityView view = nodeBase.Business.DefinitionEntity.EntityViews[level];
            // The table is found by the node's ElementBase alias inside the view for the requested
            // level.
            FieldDescriptorList list = view.Tables[nodeBase.ElementBase.Alias].PrimaryFieldList;
            foreach (GenericFieldDescriptor genericFieldDescriptor in list)
            {
                Parent.Statement.CooperativeSelectList.AddField(nodeBase,genericFieldDescriptor);
            }
        }

        /// <summary>
        /// Restituisce il nodo corrispondente all' <see cref="ExternalTableDescriptorBinder"/> 
        /// passato come parametro.
        /// </summary>
        public new CooperativeNodeExternal this[IExternalTableDescriptorView table]
        {
            get
            {
                return (CooperativeNodeExternal)base[table.LocalAlias];
            }
        }
    }
    /// <summary>
    /// Livello di deserializzazione legata al cooperative
    /// </summary>
    internal class DeserializationLevelCooperative : DeserializationLevel
    {
        private readonly String name;
        public DeserializationLevelCooperative() : base(true)
        {
            // The GUID makes each instance's name distinct.
            name = String.Format("Cooperative_{0}", Guid.NewGuid());
        }

        public override String Name
        {
            get
            {
                return name;
            }
        }

        public override Boolean CanRead
        {
            get
            {
                // Always readable, whatever the statement contains.
                return true;
            }
        }
    }
}
