/*
 * Holds an editable query definition: a tree of business elements (a root table, joined or
 * external tables and their fields) plus select, hidden-select, clause and order-by lists that
 * point into that tree. AddElement copies incoming elements into the query's own tree, indexed by
 * path, and the select and clause add methods make their entries refer to those copies. The remove
 * methods drop an entry and then prune tree nodes that nothing still uses. List changes raise
 * update events, and hidden-select changes reuse the select event. After binary deserialization,
 * OnDeserialization rebuilds the path map, and FinalizeDeserialization must then run to resolve
 * database names, join keys and validity from the entity definitions.
 */
namespace BelriVel.Framework.QueryBuilder
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using BelriVel.Framework;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.Menu;
    using BelriVel.Framework.SqlDom;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.BaseBusiness;

    [Serializable]
    public class Query : MenuLeaf, IDeserializationCallback
    {
        /// <summary>
        /// Raised after any add or remove on the select or hidden-select list. Handlers always
        /// receive the visible select list, even when only the hidden list changed.
        /// </summary>
        public delegate void QuerySelectElementListUpdateEventHandler(object sender, SelectElementsList selectElementsList);
        public event QuerySelectElementListUpdateEventHandler QuerySelectElementListUpdate;
        protected void OnQuerySelectElementListUpdate()
        {
            if (QuerySelectElementListUpdate != null)
                QuerySelectElementListUpdate(this, SelectElementsList);
        }

        /// <summary>
        /// Raised after a clause is added, or on every RemoveClauseElement call.
        /// </summary>
        public delegate void QueryClauseElementListUpdateEventHandler(object sender, ClauseElementList clauseElementList);
        public event QueryClauseElementListUpdateEventHandler QueryClauseElementListUpdate;
        protected void OnQueryClauseElementListUpdate()
        {
            if (QueryClauseElementListUpdate != null)
                QueryClauseElementListUpdate(this, ClauseElementList);
        }

        /// <summary>
        /// Raised per order-by change, including once for each order-by entry that
        /// RemoveSelectElement drops along with its field.
        /// </summary>
        public delegate void QueryOrderByElementListUpdateEventHandler(object sender, OrderByBusinessElementList orderByElementList);
        public event QueryOrderByElementListUpdateEventHandler QueryOrderByElementListUpdate;
        protected void OnQueryOrderByElementListUpdate()
        {
            if (QueryOrderByElementListUpdate != null)
                QueryOrderByElementListUpdate(this, OrderByElementList);
        }

        /// <summary>
        /// Maps each element's Path to the query's own instance of that element. The lists hold
        /// these same instances, so path lookups in IsUsed, RemoveElement and CopyTo stay
        /// consistent. GetObjectData does not write this map, so OnDeserialization rebuilds it from
        /// the root.
        /// </summary>
        private Dictionary<string, BusinessElement> tree;

        /// <summary>
        /// Set by AddElement when the added copy reports IsRoot, and cleared when RemoveElement
        /// prunes the root.
        /// </summary>
        private BusinessElement root;
        private int index;
        private SelectElementsList selectElementsList;
        /// <summary>
        /// Fields here keep their tree nodes alive just like visible select fields, because IsUsed
        /// checks both lists.
        /// </summary>
        private SelectElementsList hiddenSelectElementsList;
        private ClauseElementList clauseElementList;
        private OrderByBusinessElementList orderByElementList;
        private string defaultForm;
        private ReadingTypes readingType;
        private int paginatedRow;

        /// <summary>
        /// Stored, serialized and copied here; streams older than version 6 load it as false.
        /// </summary>
        private bool preserveOriginalRelationType;

        /// <summary>
        /// Recomputed by FinalizeDeserialization: it becomes true when any table or external
        /// element loaded with an entity has AlternativeRelationsType set.
        /// </summary>
        private bool haveCustomRelationType;

        public BusinessElement Root
        {
            get { return this.root; }
            // Assigning Root does not update the path map; only AddElement, RemoveElement and
            // OnDeserialization keep the two in step.
            set { this.root = value as BusinessElement; }
        }
        public bool Distinct
        {
            get { return this.distinct; }
            set { this.distinct = value; }
        }
        private bool distinct;
        public bool NeedAllKey
        {
            get { return this.needAllKey; }
            set { this.needAllKey = value; }
        }
        private bool needAllKey;
        public SelectElementsList SelectElementsList
        {
            get { return this.selectElementsList; }
            // Replacing a list through a setter raises no update event and does not add its
            // elements to the tree.
            set { this.selectElementsList = value as SelectElementsList; }
        }
        public SelectElementsList HiddenSelectElementsList
        {
            get { return this.hiddenSelectElementsList; }
            set { this.hiddenSelectElementsList = value as SelectElementsList; }
        }
        public ClauseElementList ClauseElementList
        {
            get { return this.clauseElementList; }
            set { this.clauseElementList = value as ClauseElementList; }
        }
        public OrderByBusinessElementList OrderByElementList
        {
            get { return this.orderByElementList; }
            set { this.orderByElementList = value as OrderByBusinessElementList; }
        }
        public string DefaultForm
        {
            get { return this.defaultForm; }
            set { this.defaultForm = value; }
        }
        public ReadingTypes ReadingType
        {
            get { return this.readingType; }
            set { this.readingType = value; }
        }

        /// <summary>
        /// Streams older than version 4 load this as 0.
        /// </summary>
        public int PaginatedRow
        {
            get { return this.paginatedRow; }
            set { this.paginatedRow = value; }
        }

        public bool PreserveOriginalRelationType
        {
            get { return this.preserveOriginalRelationType; }
            set { this.preserveOriginalRelationType = value; }
        }

        public bool HaveCustomRelationType
        {
            get { return this.haveCustomRelationType; }
            // Acts only when the value actually changes. Turning it off clears
            // AlternativeRelationsType on every element enumerated from Root, including the root
            // itself. Turning it on changes nothing else.
            set
            {
                if (this.haveCustomRelationType != value)
                {
                    this.haveCustomRelationType = value;

                    if (!this.haveCustomRelationType)
                    {
                        foreach (BusinessElement element in this.Root)
                        {
                            element.AlternativeRelationsType = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A new query starts with distinct and NeedAllKey on, empty lists and an empty tree, so it
        /// has no root until the first AddElement.
        /// </summary>
        public Query()
            : base()
        {
            this.distinct = true;
            this.NeedAllKey = true;
            this.IsEditable = true;
            this.preserveOriginalRelationType = false;
            this.haveCustomRelationType = false;

            this.tree = new Dictionary<string, BusinessElement>();
            this.selectElementsList = new SelectElementsList();
            this.hiddenSelectElementsList = new SelectElementsList();
            this.clauseElementList = new ClauseElementList();
            this.orderByElementList = new OrderByBusinessElementList();
            this.Description = "New Query";
        }

        /// <summary>
        /// Returns the instance held in this query's tree for element's path. If the path is
        /// present, that instance comes back; otherwise a Copy of element is attached under its
        /// parent. Missing ancestors are added first by recursion: adding field C whose chain is A,
        /// B, C to an empty query adds A, then B, then C, and A becomes root. The argument itself
        /// is never inserted, so callers must use the returned element.
        /// </summary>
        public BusinessElement AddElement(BusinessElement element)
        {
            // A duplicate path returns the existing node and copies nothing.
            if (this.tree.ContainsKey(element.Path))
                return this.tree[element.Path];

            BusinessElement parent = null;
            if (element.Parent != null)
            {
                // Recursion guarantees the parent is in the tree before the child is attached, so
                // chains of any depth are built from the top down.
                if (!this.tree.ContainsKey(element.Parent.Path))
                    parent = this.AddElement(element.Parent);
                else
                    parent = this.tree[element.Parent.Path];
            }

            // The copy is attached to the tree's parent instance, not to element.Parent, so the
            // query's hierarchy holds only its own nodes.
            BusinessElement newElement = element.Copy();
            if (parent != null)
                parent.AddChild(newElement);

            this.tree.Add(newElement.Path, newElement);

            // A second root-level element with a different path replaces the root reference but
            // stays in the path map.
            if (newElement.IsRoot)
            {
                this.root = newElement;
            }
            return newElement;
        }

        /// <summary>
        /// Prunes element only when IsUsed reports it unused: for a field, no list refers to its
        /// path; for a table, it has no children. It then tests the parent the same way. With root
        /// R, table T and field F, where F is in no list, removing F drops F, then T (now
        /// childless), then R, leaving root null. A node still in use stops the walk.
        /// </summary>
        public void RemoveElement(BusinessElement element)
        {
            if (element == null)
                return; 

            if (!this.IsUsed(element))
            {
                this.tree.Remove(element.Path);

                if (element.IsRoot)
                {
                    this.root = null;
                }
                else
                {
                    // Detaching the child before recursing lowers the parent's child count, so
                    // IsUsed can see the parent as empty.
                    element.Parent.Childs.Remove(element);
                    this.RemoveElement(element.Parent);
                }
            }
        }

        /// <summary>
        /// Only FIELD elements are accepted; anything else returns null and changes nothing. The
        /// wrapper holds the tree instance. Contains uses SelectBusinessElement equality, which
        /// compares the wrapped elements, so adding the same field twice returns a fresh wrapper
        /// but neither duplicates the entry nor raises the event.
        /// </summary>
        public SelectBusinessElement AddSelectElement(SelectBusinessElement element)
        {
            if (element.Element.Type == BusinessElementType.FIELD)
            {
                SelectBusinessElement addedElement = new SelectBusinessElement(this.AddElement(element.Element));

                if (!this.selectElementsList.Contains(addedElement))
                {
                    this.selectElementsList.Add(addedElement);
                    this.OnQuerySelectElementListUpdate();
                }
                return addedElement;
            }

            return null;
        }

        /// <summary>
        /// Removes the field from the visible list, then drops any order-by on the same path.
        /// IsUsed ignores order-by entries, so they would otherwise outlive their field's tree
        /// node. Last, it prunes the tree and raises the select event.
        /// </summary>
        public void RemoveSelectElement(SelectBusinessElement element)
        {
            this.selectElementsList.Remove(element);
            List<OrderByBusinessElement> toRemove = new List<OrderByBusinessElement>();
            // Matches are collected first because removing from OrderByElementList inside this
            // foreach would break its enumeration.
            foreach (OrderByBusinessElement elementOrder in this.OrderByElementList)
            {
                if (elementOrder.Field.Path.Equals(element.Element.Path))
                    toRemove.Add(elementOrder);
            }
            foreach (OrderByBusinessElement elementOrder in toRemove)
            {
                this.RemoveOrderByElement(elementOrder);
            }
            // Runs after the list removal so IsUsed no longer sees the field. If the same path is
            // still in the hidden list or a clause, the node stays.
            this.RemoveElement(element.Element);
            this.OnQuerySelectElementListUpdate();
        }

        /// <summary>
        /// Same rules as AddSelectElement, but entries go to the hidden list; the event still
        /// carries the visible list.
        /// </summary>
        public SelectBusinessElement AddHiddenSelectElement(SelectBusinessElement element)
        {
            if (element.Element.Type == BusinessElementType.FIELD)
            {
                SelectBusinessElement addedElement = new SelectBusinessElement(this.AddElement(element.Element));

                if (!this.hiddenSelectElementsList.Contains(addedElement))
                {
                    this.hiddenSelectElementsList.Add(addedElement);
                    this.OnQuerySelectElementListUpdate();
                }
                return addedElement;
            }

            return null;
        }

        /// <summary>
        /// Unlike RemoveSelectElement, this leaves order-by entries untouched.
        /// </summary>
        public void RemoveHiddenSelectElement(SelectBusinessElement element)
        {
            this.hiddenSelectElementsList.Remove(element);
            this.RemoveElement(element.Element);
            this.OnQuerySelectElementListUpdate();
        }

        /// <summary>
        /// Mutates and returns the same clause object. Its left element, and for CompareToField its
        /// right element, is replaced by the tree instance. For other clause types the right side
        /// is left as given.
        /// </summary>
        public ClauseBusinessElement AddClauseElement(ClauseBusinessElement element)
        {
            if (element.LeftElement != null)
            {
                element.LeftElement = this.AddElement(element.LeftElement as BusinessElement);
            }

            if (element.ClauseType == ClauseTypes.CompareToField)
            {
                if (element.RigthElement != null)
                    element.RigthElement = this.AddElement(element.RigthElement as BusinessElement);
            }
            
            // Duplicate detection relies on the clause list's Contains, so an equal clause is not
            // added twice and raises no event.
            if (!this.clauseElementList.Contains(element))
            {
                this.clauseElementList.Add(element);
                this.OnQueryClauseElementListUpdate();
            }
            return element;
        }

        /// <summary>
        /// Pruning mirrors IsUsed: UnChecked clauses do not keep their left element in use, so it
        /// is not pruned here, and the right element is pruned only for CompareToField.
        /// </summary>
        public void RemoveClauseElement(ClauseBusinessElement element)
        {
            this.ClauseElementList.Remove(element);
            if (element.ClauseType != ClauseTypes.UnChecked)
                this.RemoveElement((BusinessElement)element.LeftElement);
            if (element.ClauseType == ClauseTypes.CompareToField)
                this.RemoveElement((BusinessElement)element.RigthElement);
            this.OnQueryClauseElementListUpdate();
        }

        /// <summary>
        /// The field is not added to the tree here. CopyTo looks up each order-by Field.Path in the
        /// tree, so order-by fields are expected to be select fields already placed there.
        /// </summary>
        public OrderByBusinessElement AddOrderByElement(OrderByBusinessElement element)
        {
            if (!this.orderByElementList.Contains(element))
            {
                this.orderByElementList.Add(element);
                this.OnQueryOrderByElementListUpdate();
            }
            return element;
        }

        public void RemoveOrderByElement(OrderByBusinessElement element)
        {
            this.OrderByElementList.Remove(element);
            this.OnQueryOrderByElementListUpdate();
        }

        /// <summary>
        /// Fields count as used when their path appears in the visible select list or the hidden
        /// list. They also count when a clause that is not UnChecked has the path on its left, or
        /// on its right for CompareToField. Order-by entries are not consulted. Non-field elements
        /// count as used exactly when they still have children. A null element is never used.
        /// </summary>
        public bool IsUsed(BusinessElement element)
        {
            if (element == null)
                return false;

            if (element.Type == BusinessElementType.FIELD)
            {
                foreach (SelectBusinessElement el in this.SelectElementsList)
                {
                    if (el.Element.Path.Equals(element.Path))
                        return true;
                }
                foreach (SelectBusinessElement el in this.HiddenSelectElementsList)
                {
                    if (el.Element.Path.Equals(element.Path))
                        return true;
                }
                foreach (ClauseBusinessElement el in this.ClauseElementList)
                {
                    if (el.ClauseType != ClauseTypes.UnChecked)
                    {
                        if (el.LeftElement != null && (el.LeftElement as BusinessElement).Path.Equals(element.Path))
                            return true;
                        if (el.ClauseType == ClauseTypes.CompareToField)
                        {
                            if (el.RigthElement != null && (el.RigthElement as BusinessElement).Path.Equals(element.Path))
                                return true;
                        }

                    }
                }

                return false;
            }
            else
            {
                if (element.Childs.Count > 0)
                    return true;
            }

            return false;
        }

        #region IDeserializationCallback Members

        /// <summary>
        /// This constructor does not run Query(), so fields start at language defaults: tree stays
        /// null until OnDeserialization and haveCustomRelationType stays false until
        /// FinalizeDeserialization.
        /// </summary>
        protected Query(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            int version;
            try
            {
                // Streams written without a version key make GetInt32 throw, and are then read
                // with the oldest layout.
                version = info.GetInt32("serialization_version");
            }
            catch (Exception)
            {
                version = 1;
            }
            // Each older version reads a subset of keys and fills in the rest. Version 5 lacks
            // preserveOriginalRelationType. Version 4 also lacks distinct, which then stays false.
            // Version 3 also lacks readingType and paginatedRow. Version 2 also lacks the hidden
            // list. Version 1 also lacks defaultForm. Any other number matches no branch and
            // leaves every field at its default, lists included.
            if (version == 6)
            {
                this.needAllKey = info.GetBoolean("needAllKey");
                this.distinct = info.GetBoolean("distinct");
                this.Root = info.GetValue("rootElement", typeof(BusinessElement)) as BusinessElement;
                this.selectElementsList = info.GetValue("selectElementsList", typeof(SelectElementsList)) as SelectElementsList;
                this.hiddenSelectElementsList = info.GetValue("hiddenSelectElementsList", typeof(SelectElementsList)) as SelectElementsList;
                this.clauseElementList = info.GetValue("clauseElementList", typeof(ClauseElementList)) as ClauseElementList;
                // The key name "orderByElement" must match the one GetObjectData writes.
                this.orderByElementList = info.GetValue("orderByElement", typeof(OrderByBusinessElementList)) as OrderByBusinessElementList;
                this.DefaultForm = info.GetString("defaultForm");
                this.readingType = (ReadingTypes)info.GetValue("readingType", typeof(ReadingTypes));
                this.paginatedRow = info.GetInt32("paginatedRow");
                this.preserveOriginalRelationType = info.GetBoolean("preserveOriginalRelationType");
            }
            else if (version == 5)
            {
                this.needAllKey = info.GetBoolean("needAllKey");
                this.distinct = info.GetBoolean("distinct");
                this.Root = info.GetValue("rootElement", typeof(BusinessElement)) as BusinessElement;
                this.selectElementsList = info.GetValue("selectElementsList", typeof(SelectElementsList)) as SelectElementsList;
                this.hiddenSelectElementsList = info.GetValue("hiddenSelectElementsList", typeof(SelectElementsList)) as SelectElementsList;
                this.clauseElementList = info.GetValue("clauseElementList", typeof(ClauseElementList)) as ClauseElementList;
                this.orderByElementList = info.GetValue("orderByElement", typeof(OrderByBusinessElementList)) as OrderByBusinessElementList;
                this.DefaultForm = info.GetString("defaultForm");
                this.readingType = (ReadingTypes)info.GetValue("readingType", typeof(ReadingTypes));
                this.paginatedRow = info.GetInt32("paginatedRow");
                this.preserveOriginalRelationType = false;
            }
            else if (version == 4)
            {
                // distinct is not read for this version, so it remains false, unlike the true a
                // new Query() starts with.
                this.needAllKey = info.GetBoolean("needAllKey");
                this.Root = info.GetValue("rootElement", typeof(BusinessElement)) as BusinessElement;
                this.selectElementsList = info.GetValue("selectElementsList", typeof(SelectElementsList)) as SelectElementsList;
                this.hiddenSelectElementsList = info.GetValue("hiddenSelectElementsList", typeof(SelectElementsList)) as SelectElementsList;
                this.clauseElementList = info.GetValue("clauseElementList", typeof(ClauseElementList)) as ClauseElementList;
                this.orderByElementList = info.GetValue("orderByElement", typeof(OrderByBusinessElementList)) as OrderByBusinessElementList;
                this.DefaultForm = info.GetString("defaultForm");
                this.readingType = (ReadingTypes)info.GetValue("readingType", typeof(ReadingTypes));
                this.paginatedRow = info.GetInt32("paginatedRow");
                this.preserveOriginalRelationType = false;
            }
            else if (version == 3)
            {
                this.needAllKey = info.GetBoolean("needAllKey");
                this.Root = info.GetValue("rootElement", typeof(BusinessElement)) as BusinessElement;
                this.selectElementsList = info.GetValue("selectElementsList", typeof(SelectElementsList)) as SelectElementsList;
                this.hiddenSelectElementsList = info.GetValue("hiddenSelectElementsList", typeof(SelectElementsList)) as SelectElementsList;
                this.clauseElementList = info.GetValue("clauseElementList", typeof(ClauseElementList)) as ClauseElementList;
                this.orderByElementList = info.GetValue("orderByElement", typeof(OrderByBusinessElementList)) as OrderByBusinessElementList;
                this.DefaultForm = info.GetString("defaultForm");
                this.readingType = ReadingTypes.Default;
                this.paginatedRow = 0;
                this.preserveOriginalRelationType = false;
            }
            else if (version == 2)
            {
                this.needAllKey = info.GetBoolean("needAllKey");
                this.Root = info.GetValue("rootElement", typeof(BusinessElement)) as BusinessElement;
                this.selectElementsList = info.GetValue("selectElementsList", typeof(SelectElementsList)) as SelectElementsList;
                // Streams before version 3 carry no hidden list, so an empty one is created to
                // keep later list access working.
                this.hiddenSelectElementsList = new SelectElementsList();
                this.clauseElementList = info.GetValue("clauseElementList", typeof(ClauseElementList)) as ClauseElementList;
                this.orderByElementList = info.GetValue("orderByElement", typeof(OrderByBusinessElementList)) as OrderByBusinessElementList;
                this.DefaultForm = info.GetString("defaultForm");
                this.readingType = ReadingTypes.Default;
                this.paginatedRow = 0;
                this.preserveOriginalRelationType = false;
            }
                // deserialize version 1 here, for backward compatibility...
            else if (version == 1)
            {
                this.needAllKey = info.GetBoolean("needAllKey");
                this.Root = info.GetValue("rootElement", typeof(BusinessElement)) as BusinessElement;
                this.selectElementsList = info.GetValue("selectElementsList", typeof(SelectElementsList)) as SelectElementsList;
                this.hiddenSelectElementsList = new SelectElementsList();
                this.clauseElementList = info.GetValue("clauseElementList", typeof(ClauseElementList)) as ClauseElementList;
                this.orderByElementList = info.GetValue("orderByElement", typeof(OrderByBusinessElementList)) as OrderByBusinessElementList;
                // Streams before version 2 carry no default form; it becomes the empty string.
                this.DefaultForm = string.Empty;
                this.readingType = ReadingTypes.Default;
                this.paginatedRow = 0;
                this.preserveOriginalRelationType = false;
            }
        }

        /// <summary>
        /// Runs after the whole object graph is deserialized, so Root's descendants are available.
        /// The path map is rebuilt by enumerating Root, which yields the root as well. Two nodes
        /// with the same path would make Add throw.
        /// </summary>
        new public void OnDeserialization(object sender)
        {
            this.tree = new Dictionary<string, BusinessElement>();
            if (this.Root != null)
            {
                foreach (BusinessElement element in this.Root)
                {
                    this.tree.Add(element.Path, element);
                }
            }
        }


        /// <summary>
        /// Needs a connection and info system to load entity definitions through
        /// EntityDefinitionCache. It refreshes each element's database name, type, join keys and
        /// validity, recomputes haveCustomRelationType, and raises the query's Invalid flag when
        /// any element cannot be resolved. Call it after deserialization and before the query is
        /// used.
        /// </summary>
        new public void FinalizeDeserialization(Connection connection, InfoSystem infoSystem)
        {
            IEntityView entity = null;

            //Carico le informazioni sugli elementi
            this.haveCustomRelationType = false;
            // With no root, element resolution is skipped, but the clause pass below still runs.
            if (this.Root != null)
            foreach (BusinessElement element in this.Root)
            {
                // A null entity leaves the element unchanged but marks the whole query invalid.
                entity = EntityDefinitionCache.GetEntity(element.Business, connection, infoSystem);

                if (entity != null)
                {
                    // The element flag is reset here and raised again by the checks below, so each
                    // call re-evaluates validity from current definitions.
                    element.Invalid = false;
                    switch (element.Type)
                    {
                        case BusinessElementType.TABLE:
                        case BusinessElementType.EXTERNAL:
                            element.Name = entity.Tables[element.Alias].DBName;
                            element.Invalid = false;
                            element.DataBaseName = entity.DataBaseNameToUse;
                            element.DataBaseOwner = entity.DataBaseOwnerToUse;
                            element.SubstituteStatement = entity.Tables[element.Alias].SubstituteStatement;

                            // Only elements loaded with an entity can set this, since the flag was
                            // cleared just above.
                            if (element.AlternativeRelationsType.HasValue)
                            {
                                this.haveCustomRelationType = true;
                            }

                            // Join keys are computed for external tables and for tables that are
                            // not the entity's master table; the master table is the start of the
                            // entity and has no parent join.
                            if (element.Type == BusinessElementType.EXTERNAL || !entity.MasterTable.Alias.Equals(element.Alias))
                            {
                                List<GenericFieldDescriptor> parentKeys = new List<GenericFieldDescriptor>();
                                List<GenericFieldDescriptor> childKeys = new List<GenericFieldDescriptor>();
                                if (element.Type == BusinessElementType.EXTERNAL)
                                {
                                    // The external descriptor may be declared on an ancestor
                                    // rather than the direct parent, so the loop walks up until an
                                    // ancestor's table lists this LocalAlias.
                                    BusinessElement parent = element.Parent;
                                    IEntityView parentEntity = EntityDefinitionCache.GetEntity(parent.Business, connection, infoSystem);
                                    while (!parentEntity.Tables[parent.Alias].ExternalTableList.Contains(element.LocalAlias))
                                    {
                                        parent = parent.Parent;
                                        parentEntity = EntityDefinitionCache.GetEntity(parent.Business, connection, infoSystem);
                                    }

                                    IExternalTableDescriptorView table = parentEntity.Tables[parent.Alias].ExternalTableList[element.LocalAlias];
                                    foreach (string keyAlias in table.ExternalBinds.Keys)
                                    {
                                        string prefix = string.Empty;
                                        IExternalTableDescriptorView sourceTable = table;
                                        // When the bind alias is not a field of the primary local
                                        // table, the loop retries with the foreign table alias as
                                        // a prefix. For example, bind "ID" with foreign alias
                                        // "CUST" is retried as "CUST_ID". Each retry moves
                                        // sourceTable one external table further.
                                        while (!table.PrimaryLocalTable.AllFieldsList.Contains(prefix + keyAlias))
                                        {
                                            prefix = sourceTable.ForeignTableAlias + "_";
                                            sourceTable = sourceTable.PrimaryLocalTable.ExternalTableList[sourceTable.ForeignTableAlias];
                                        }
                                        // parentKeys[i] and childKeys[i] always come from the same
                                        // bind, so index i pairs one join column on each side.
                                        parentKeys.Add(table.PrimaryLocalTable.AllFieldsList[prefix + keyAlias]);
                                        childKeys.Add(table.ExternalBinds[keyAlias]);
                                    }
                                    element.RelationType = table.RelationType;
                                }
                                else
                                {
                                    // The first relation whose parent and child aliases match this
                                    // element's parent and itself is used. If none matches, the
                                    // key lists stay empty and RelationType is not changed.
                                    foreach (IRelationDescriptorView relation in entity.Relations)
                                    {
                                        if (relation.ParentTable.Alias.Equals(element.Parent.Alias) && relation.ChildTable.Alias.Equals(element.Alias))
                                        {
                                            ITableDescriptorView table = entity.Tables[element.Alias] as ITableDescriptorView;
                                            foreach (string keyAlias in relation.Binds.Keys)
                                            {
                                                parentKeys.Add(relation.ParentTable.AllFieldsList[keyAlias]);
                                                childKeys.Add(table.AllFieldsList[relation.Binds[keyAlias]]);
                                            }
                                            element.RelationType = relation.Type;
                                            break;
                                        }
                                    }
                                }

                                // All six arrays share one length, zero when no keys were found.
                                element.ParentKeyAlias = new string[parentKeys.Count];
                                element.ChildKeyAlias = new string[parentKeys.Count];
                                element.ParentKey = new string[parentKeys.Count];
                                element.ChildKey = new string[parentKeys.Count];
                                element.ParentDefault = new object[parentKeys.Count];
                                element.ChildDefault = new object[parentKeys.Count];
                                for (int i = 0; i < parentKeys.Count; i++)
                                {
                                    // A key field with no database binding makes the join
                                    // unusable, so the element is marked invalid; it is still
                                    // recorded.
                                    if (parentKeys[i].UnboundField || childKeys[i].UnboundField)
                                        element.Invalid = true;
                                    element.ParentKeyAlias[i] = parentKeys[i].Alias;
                                    element.ChildKeyAlias[i] = childKeys[i].Alias;
                                    element.ParentKey[i] = parentKeys[i].DBName;
                                    element.ChildKey[i] = childKeys[i].DBName;
                                    element.ParentDefault[i] = parentKeys[i].DefaultValue;
                                    element.ChildDefault[i] = childKeys[i].DefaultValue;
                                }
                            }
                            // A table needs either a database name or a substitute statement to be
                            // queryable.
                            if (element.Name == null && element.SubstituteStatement == null)
                                element.Invalid = true;

                            break;
                        case BusinessElementType.FIELD:
                            // Fields are resolved against their parent table's primary field list;
                            // an alias not found there invalidates the element.
                            if (entity.Tables[element.Parent.Alias].PrimaryFieldList.Contains(element.Alias))
                            {
                                element.Name = entity.Tables[element.Parent.Alias].PrimaryFieldList[element.Alias].DBName;
                                element.FieldType = entity.Tables[element.Parent.Alias].PrimaryFieldList[element.Alias].Type;
                                // A field without a database column can still be used when its
                                // definition supplies a non-null default value.
                                if (element.Name == null)
                                {
                                    object defValue = entity.Tables[element.Parent.Alias].PrimaryFieldList[element.Alias].DefaultValue;
                                    if (!BelriVel.Framework.Utilities.ValueChecker.IsNull(defValue))
                                    {
                                        element.Invalid = false;
                                        element.Default = defValue;
                                    }
                                }
                                if (entity.Tables[element.Parent.Alias].PrimaryFieldList[element.Alias].UnboundField)
                                    element.Invalid = true;
                                if (element.Name == null && element.Default == null)
                                    element.Invalid = true;
                            }
                            else
                            {
                                element.Invalid = true;
                            }

                            break;
                    }
                    // The query flag is only raised here, never cleared, so one bad element marks
                    // the whole query invalid.
                    if (element.Invalid)
                        this.Invalid = true;
                }
                else
                {
                    this.Invalid = true;
                }
            }

            //Ricerco ulteriori valori stringa nei vincoli
            foreach (ClauseBusinessElement clause in this.ClauseElementList)
            {
                // Runs after the element pass so FieldType is already set. Literal right-hand
                // values then take the type of the field they are compared with; clauses whose
                // right side is not a ClauseElementValue are left alone.
                BusinessElement leftElement = (clause.LeftElement as BusinessElement);
                ClauseElementValue rightElement = (clause.RigthElement as ClauseElementValue);
                if(leftElement != null && rightElement != null)
                {
                    rightElement.Type = leftElement.FieldType;
                }
            }
        }
        #endregion

        /// <summary>
        /// Writes the version 6 layout; every key here must match a read in the deserialization
        /// constructor. Adding a stored field needs a new version number and a matching branch
        /// there, so older streams still load.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        override public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("serialization_version", 6);
            info.AddValue("needAllKey", this.needAllKey);
            info.AddValue("distinct", this.distinct);
            info.AddValue("rootElement", this.root);
            info.AddValue("selectElementsList", this.selectElementsList);
            info.AddValue("hiddenSelectElementsList", this.hiddenSelectElementsList);
            info.AddValue("clauseElementList", this.clauseElementList);
            info.AddValue("orderByElement", this.orderByElementList);
            info.AddValue("defaultForm", this.DefaultForm);
            info.AddValue("readingType", this.readingType);
            info.AddValue("paginatedRow", this.paginatedRow);
            info.AddValue("preserveOriginalRelationType", this.preserveOriginalRelationType);
        }

        /// <summary>
        /// Produces an independent copy: the element tree is cloned, and each list entry is rebuilt
        /// against the copy's tree by path, so the copy's lists refer to the copy's nodes. Event
        /// subscribers are not copied.
        /// </summary>
        protected void CopyTo(Query copy)
        {
            base.CopyTo(copy);

            copy.DefaultForm = this.DefaultForm;
            copy.ReadingType = this.ReadingType;
            copy.PaginatedRow = this.PaginatedRow;

            copy.distinct = this.distinct;
            copy.needAllKey = this.needAllKey;
            copy.preserveOriginalRelationType = this.preserveOriginalRelationType;
            copy.haveCustomRelationType = this.haveCustomRelationType;

            // With an empty tree, no root is cloned and copy.root keeps the value the copy already
            // had.
            copy.tree = new Dictionary<string, BusinessElement>();
            if (this.tree.Count > 0)
            {
                BusinessElement root = (BusinessElement)this.root.Clone();
                foreach (BusinessElement element in root)
                {
                    copy.tree.Add(element.Path, element);
                }
                // The cloned root is found by path, which relies on enumerating the clone yielding
                // the root itself.
                copy.root = copy.tree[this.root.Path];
            }

            copy.index = this.index;

            // Each select entry must have its path in the copied tree, or the dictionary lookup
            // throws.
            copy.selectElementsList = new SelectElementsList();
            foreach (SelectBusinessElement element in this.selectElementsList)
            {
                copy.selectElementsList.Add(new SelectBusinessElement(copy.tree[element.Element.Path]));
            }

            copy.hiddenSelectElementsList = new SelectElementsList();
            foreach (SelectBusinessElement element in this.hiddenSelectElementsList)
            {
                copy.hiddenSelectElementsList.Add(new SelectBusinessElement(copy.tree[element.Element.Path]));
            }

            copy.clauseElementList = new ClauseElementList();
            foreach (ClauseBusinessElement element in this.clauseElementList)
            {
                ClauseBusinessElement newElement = new ClauseBusinessElement();
                newElement.Invalid = element.Invalid;
                newElement.NotOperator = element.NotOperator;
                newElement.OpenBrackets = element.OpenBrackets;

                // Left sides that are not business elements are shared by reference with the
                // original.
                if (element.LeftElement is BusinessElement)
                {
                    newElement.LeftElement = copy.tree[(element.LeftElement as BusinessElement).Path];
                }
                else
                {
                    newElement.LeftElement = element.LeftElement;
                }

                newElement.CompareOperator = element.CompareOperator;

                // Field references are redirected to the copy's tree; variables, literal values
                // and subqueries are cloned. A right side of any other type is not assigned.
                if (element.RigthElement is BusinessElement)
                {
                    newElement.RigthElement = copy.tree[(element.RigthElement as BusinessElement).Path];
                }
                else if (element.RigthElement is BelriVel.Framework.Environment.EnvironmentGroupVariable)
                {
                    newElement.RigthElement = ((BelriVel.Framework.Environment.EnvironmentGroupVariable)element.RigthElement).Clone();
                }
                else if (element.RigthElement is ClauseElementValue)
                {
                    newElement.RigthElement = ((ClauseElementValue)element.RigthElement).Clone();
                }
                else if (element.RigthElement is ClauseQuery)
                {
                    newElement.RigthElement = ((ClauseQuery)element.RigthElement).Clone();
                }

                newElement.CloseBrackets = element.CloseBrackets;
                newElement.LogicalOperator = element.LogicalOperator;
                copy.clauseElementList.Add(newElement);
            }

            copy.orderByElementList = new OrderByBusinessElementList();
            foreach (OrderByBusinessElement element in this.orderByElementList)
            {
                // Order-by fields are also looked up in the copied tree, so each needs a tree
                // node.
                copy.orderByElementList.Add(new OrderByBusinessElement(copy.tree[element.Field.Path], element.OrderType));
            }
        }

        /// <summary>
        /// A fresh Query supplies empty lists and defaults, which CopyTo then overwrites from this
        /// instance.
        /// </summary>
        public override object Clone()
        {
            Query copy = new Query();
            this.CopyTo(copy);
            return copy;
        }

        /// <summary>
        /// Static, so every Query shares one property list; the lock guards its one-time creation.
        /// </summary>
        private static object syncObject = new object();
        private static List<string> propertyList = null;

        /// <summary>
        /// "QueryDefaultForm" is served here; any other name falls through to the base class.
        /// </summary>
        protected override object InternalGetProperty(string propertyName)
        {
            switch (propertyName)
            {
                case "QueryDefaultForm":
                    return this.DefaultForm;
            }
            return base.InternalGetProperty(propertyName);
        }
        protected override void InternalSetProperty(string propertyName, object propertyValue)
        {
            // The base handles the name first. For "QueryDefaultForm", concatenating with
            // string.Empty turns null into "" and any other value into its string form.
            base.InternalSetProperty(propertyName, propertyValue);

            switch (propertyName)
            {
                case "QueryDefaultForm":
                    this.DefaultForm = string.Empty + propertyValue;
                    break;
            }
        }
        /// <summary>
        /// Built once from the base list plus "QueryDefaultForm", then returned as the same
        /// instance on every call, so callers share and must not modify it.
        /// </summary>
        protected override List<string> InternalGetPropertyList()
        {
            lock (syncObject)
            {
                if (propertyList == null)
                {
                    propertyList = new List<string>(base.InternalGetPropertyList());
                    propertyList.Add("QueryDefaultForm");
                }
            }

            return propertyList;
        }
    }
}
