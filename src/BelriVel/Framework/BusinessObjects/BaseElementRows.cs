using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessStates;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Collezione degli oggetti riga (<typeparamref name="TItem"/>) di un elemento dell'entità,
    /// legati uno a uno alle righe (<typeparamref name="TRow"/>) della tabella dati associata.
    /// </summary>
    [Serializable]
    public abstract class BaseElementRows<TItem, TDataTable, TRow> : BindingList<TItem>, IBaseElementRows, ISerializable, IInternalCustomValidate
        where TItem : BaseElementItemRow<TRow>
        where TDataTable : AlrilixDataTable
        where TRow : AlrilixDataRow
    {
        [NonSerialized]
        private TDataTable dataTable;
        [NonSerialized]
        private IBaseElementItemRow parent;
        [NonSerialized]
        private IBusinessObject associatedBusiness;
        [NonSerialized]
        private IEntityHost associatedEntityHost;
        [NonSerialized]
        private Framework.BaseBusiness.EntityDefinition associatedEntity;

        #region Constructors

        protected BaseElementRows()
        {
        }

        protected BaseElementRows(TDataTable dataTable)
            : this(dataTable, false)
        {
        }

        protected BaseElementRows(TDataTable dataTable, bool autoPopulateRows)
            : this(dataTable, autoPopulateRows, (IBaseElementItemRow)null)
        {
        }

        protected BaseElementRows(TDataTable dataTable, TRow[] rows)
            : this(dataTable, rows, null)
        {
        }

        protected BaseElementRows(TDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : this(dataTable, autoPopulateRows, parent, (IBusinessObject)null)
        {
        }

        protected BaseElementRows(TDataTable dataTable, TRow[] rows, IBaseElementItemRow parent)
            : this(dataTable, rows, parent, null)
        {
        }

        protected BaseElementRows(TDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : this(dataTable, false, parent, businessObject)
        {
        }

        protected BaseElementRows(TDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : this(dataTable, false, parent, entityHost)
        {
        }

        protected BaseElementRows(TDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
        {
            this.Initialize(dataTable, parent, businessObject);
            this.associatedBusiness = businessObject;
            if (autoPopulateRows)
            {
                this.PopulateRows(AllRows(dataTable));
            }
        }

        protected BaseElementRows(TDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
        {
            this.Initialize(dataTable, parent, entityHost);
            this.associatedBusiness = entityHost as IBusinessObject;
            if (autoPopulateRows)
            {
                this.PopulateRows(AllRows(dataTable));
            }
        }

        protected BaseElementRows(TDataTable dataTable, TRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
        {
            this.Initialize(dataTable, parent, businessObject);
            this.associatedBusiness = businessObject;
            this.PopulateRows(rows);
        }

        protected BaseElementRows(SerializationInfo info, StreamingContext context)
        {
            int count = info.GetInt32("count");
            for (int i = 0; i < count; i++)
            {
                this.Add((TItem)info.GetValue("row" + i, typeof(TItem)));
            }
        }

        private void Initialize(TDataTable table, IBaseElementItemRow parentRow, IEntityHost entityHost)
        {
            this.dataTable = table;
            this.parent = parentRow;
            this.associatedEntityHost = entityHost;
            if (entityHost != null)
            {
                this.associatedEntity = entityHost.DefinitionEntity;
            }
        }

        private static TRow[] AllRows(TDataTable table)
        {
            List<TRow> rows = new List<TRow>();
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                    {
                        rows.Add((TRow)row);
                    }
                }
            }
            return rows.ToArray();
        }

        private void PopulateRows(TRow[] rows)
        {
            if (rows == null)
            {
                return;
            }
            foreach (TRow row in rows)
            {
                TItem item = this.CreateItem(row);
                this.Add(item);
                this.FillElements(item);
            }
        }

        /// <summary>
        /// Le collezioni degli elementi figli dell'oggetto riga, dalle righe figlie del documento del business
        /// (BusinessObject.DataToElements, come nella lettura del documento).
        /// </summary>
        private void FillElements(TItem item)
        {
            ITableDescriptorView table = this.AssociateTableDescriptor;
            if (this.associatedBusiness == null || table == null)
            {
                return;
            }
            System.Reflection.MethodInfo dataToElements = this.associatedBusiness.GetType().GetMethod("DataToElements",
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy);
            if (dataToElements != null)
            {
                dataToElements.Invoke(null, new object[] { item, this.associatedBusiness, this.associatedBusiness.DocumentData, table });
            }
        }

        #endregion

        #region Items

        /// <summary>
        /// Crea l'oggetto riga per la riga dati (costruttore (TRow, IBaseElementRows) dell'oggetto).
        /// </summary>
        protected virtual TItem CreateItem(TRow row)
        {
            return (TItem)Activator.CreateInstance(typeof(TItem), row, this);
        }

        /// <summary>
        /// Aggiunge alla tabella dati una nuova riga e alla collezione il suo oggetto, che restituisce.
        /// </summary>
        public virtual TItem NewItem()
        {
            TRow row = (TRow)this.dataTable.NewRow();
            // the key is not known yet (a new document): its columns, which allow no null, start empty, not at their defaults
            // (an auto-increment keeps its own value; a level's number, default 1, is the next one its collection gives it: the new row takes no number in use)
            foreach (DataColumn keyColumn in this.dataTable.PrimaryKey)
            {
                if (keyColumn.AutoIncrement)
                {
                    continue;
                }
                row[keyColumn] = keyColumn.DataType == typeof(string) ? string.Empty : this.NextKeyValue(keyColumn);
            }
            // a child row belongs to its parent's row: the relation's columns take the parent's key
            if (this.parent != null && this.parent.AssociatedRow != null)
            {
                // a parent still in its edit (a new document's key just typed) is committed first: the relation checks its current key
                this.parent.AssociatedRow.EndEdit();
                foreach (DataRelation relation in this.dataTable.ParentRelations)
                {
                    if (relation.ParentTable == this.parent.AssociatedRow.Table)
                    {
                        row.SetParentRow(this.parent.AssociatedRow, relation);
                    }
                }
            }
            this.dataTable.Rows.Add(row);
            TItem item = this.CreateItem(row);
            this.Add(item);
            this.FillElements(item);
            return item;
        }

        /// <summary>
        /// Il valore vuoto della colonna; se una riga della collezione lo ha gia' (numeri), il numero successivo al piu' alto.
        /// </summary>
        private object NextKeyValue(DataColumn keyColumn)
        {
            object empty = Activator.CreateInstance(keyColumn.DataType);
            TypeCode typeCode = Type.GetTypeCode(keyColumn.DataType);
            if (typeCode < TypeCode.SByte || typeCode > TypeCode.Decimal)
            {
                return empty;
            }
            bool emptyInUse = false;
            decimal max = 0;
            foreach (TItem item in this)
            {
                if (item.Row != null)
                {
                    object value = ((DataRow)item.Row)[keyColumn];
                    if (!Convert.IsDBNull(value))
                    {
                        emptyInUse |= value.Equals(empty);
                        max = Math.Max(max, Convert.ToDecimal(value));
                    }
                }
            }
            return emptyInUse ? Convert.ChangeType(max + 1, keyColumn.DataType) : empty;
        }

        /// <summary>
        /// Add dell'oggetto appena creato da <see cref="NewItem"/> (i chiamanti lo aggiungono dopo averlo valorizzato):
        /// l'oggetto e' gia' nella collezione.
        /// </summary>
        protected override void InsertItem(int index, TItem item)
        {
            if (this.Count > 0 && object.ReferenceEquals(this[this.Count - 1], item))
            {
                return;
            }
            base.InsertItem(index, item);
        }

        /// <summary>
        /// AddNew della lista (griglie, riga master del documento nuovo): come <see cref="NewItem"/>.
        /// </summary>
        protected override object AddNewCore()
        {
            return this.NewItem();
        }

        /// <summary>
        /// Toglie l'oggetto dalla collezione e ne cancella la riga dati.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            TRow row = this[index].Row;
            base.RemoveItem(index);
            if (row != null && row.RowState != DataRowState.Detached && row.RowState != DataRowState.Deleted)
            {
                row.Delete();
            }
        }

        public IBaseElementItemRow Find(BaseBusinessKey key)
        {
            foreach (TItem item in this)
            {
                bool found = true;
                foreach (string keyField in key)
                {
                    if (!object.Equals(item.Row[keyField], key[keyField]))
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Il primo oggetto che soddisfa la condizione (null se nessuno).
        /// </summary>
        public TItem Find(Predicate<TItem> match)
        {
            foreach (TItem item in this)
            {
                if (match(item))
                {
                    return item;
                }
            }
            return default(TItem);
        }

        /// <summary>
        /// Gli oggetti che soddisfano la condizione.
        /// </summary>
        public List<TItem> FindAll(Predicate<TItem> match)
        {
            List<TItem> result = new List<TItem>();
            foreach (TItem item in this)
            {
                if (match(item))
                {
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// Toglie tutti gli oggetti cancellandone le righe dati.
        /// </summary>
        public void DeleteAllItems()
        {
            while (this.Count > 0)
            {
                this.RemoveAt(this.Count - 1);
            }
        }

        /// <summary>
        /// Conferma le modifiche in corso di tutti gli oggetti.
        /// </summary>
        public void EndEdit()
        {
            foreach (TItem item in this)
            {
                item.EndEdit();
            }
        }

        /// <summary>
        /// Ordina gli oggetti per il valore della colonna data (i valori nulli per primi in ordine crescente).
        /// </summary>
        public void ApplySort(string columnName, ListSortDirection direction)
        {
            List<TItem> sorted = new List<TItem>(this.Items);
            sorted.Sort(delegate(TItem x, TItem y)
            {
                object xValue = ((DataRow)x.Row)[columnName];
                object yValue = ((DataRow)y.Row)[columnName];
                int result;
                if (Convert.IsDBNull(xValue) || Convert.IsDBNull(yValue))
                {
                    result = Convert.IsDBNull(xValue) ? (Convert.IsDBNull(yValue) ? 0 : -1) : 1;
                }
                else
                {
                    result = System.Collections.Comparer.Default.Compare(xValue, yValue);
                }
                return direction == ListSortDirection.Ascending ? result : -result;
            });
            this.Items.Clear();
            foreach (TItem item in sorted)
            {
                this.Items.Add(item);
            }
            this.ResetBindings();
        }

        IBaseElementItemRow IBaseElementRows.this[int index]
        {
            get { return this[index]; }
        }

        object IBaseElementRows.NewItem()
        {
            return this.NewItem();
        }

        void IBaseElementRows.Add(object item)
        {
            this.Add((TItem)item);
        }

        void IBaseElementRows.Remove(object item)
        {
            this.Remove((TItem)item);
        }

        [Obsolete("Usare indexer", false)]
        public IBaseElementItemRow Get(int index)
        {
            return this[index];
        }

        public object AddNewItemWithExestingRow(AlrilixDataRow row)
        {
            TItem item = this.CreateItem((TRow)row);
            this.Add(item);
            return item;
        }

        #endregion

        #region Properties

        public IBaseElementItemRow Parent
        {
            get { return this.parent; }
        }

        public IBusinessObject AssociatedBusiness
        {
            get { return this.associatedBusiness; }
            set { this.associatedBusiness = value; }
        }

        public TDataTable DataTable
        {
            get { return this.dataTable; }
        }

        public AlrilixDataTable AssociatedDataTable
        {
            get { return this.dataTable; }
        }

        public Framework.BaseBusiness.EntityDefinition AssociatedEntity
        {
            get { return this.associatedEntity; }
            set { this.associatedEntity = value; }
        }

        public IEntityHost AssociatedEntityHost
        {
            get { return this.associatedEntityHost; }
            set { this.associatedEntityHost = value; }
        }

        /// <summary>
        /// Descrittore della tabella dell'elemento nella definizione dell'entità associata.
        /// </summary>
        public ITableDescriptorView AssociateTableDescriptor
        {
            get
            {
                if (this.associatedEntity == null || this.dataTable == null || !this.associatedEntity.Tables.Contains(this.dataTable.TableName))
                {
                    return null;
                }
                return this.associatedEntity.Tables[this.dataTable.TableName];
            }
        }

        /// <summary>
        /// Stato corrente del business associato.
        /// </summary>
        public BusinessState CurrentBusinessStateSerialized
        {
            get
            {
                IBusinessStateFullProperties business = this.associatedBusiness;
                return business != null && business.StateManager != null ? business.StateManager.CurrentBusinessState : null;
            }
        }

        #endregion

        #region IInternalCustomValidate

        /// <summary>
        /// Validazione della collezione (BusinessObject.ValidateElement, dopo la validazione delle righe).
        /// </summary>
        void IInternalCustomValidate.InternalCustomValidate()
        {
            this.CustomValidate();
        }

        /// <summary>
        /// Regole di validazione della collezione: le specializzano le collezioni.
        /// </summary>
        protected virtual void CustomValidate()
        {
        }

        #endregion

        #region Remoting

        private IEnumerable<IBaseElementRows> ChildCollections()
        {
            foreach (TItem item in this)
            {
                foreach (string alias in item.AliasElementList)
                {
                    IBaseElementRows childs = item.GetChilds(alias);
                    if (childs != null)
                    {
                        yield return childs;
                    }
                }
            }
        }

        public void CreateExternalBusinessRecursive(Connection connection, InfoSystem infoSystem, GenericTransaction trx)
        {
            foreach (IBaseElementRows childs in this.ChildCollections())
            {
                childs.CreateExternalBusinessRecursive(connection, infoSystem, trx);
            }
        }

        public void ClearExternalBusinessRecursive()
        {
            foreach (IBaseElementRows childs in this.ChildCollections())
            {
                childs.ClearExternalBusinessRecursive();
            }
        }

        /// <summary>
        /// Scollega da questa collezione in giù il business e l'host dell'entità.
        /// </summary>
        public void ClearAssociatedObjectDown()
        {
            this.associatedBusiness = null;
            this.associatedEntityHost = null;
            foreach (IBaseElementRows childs in this.ChildCollections())
            {
                childs.ClearAssociatedObjectDown();
            }
        }

        #endregion

        #region ISerializable

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("count", this.Count);
            for (int i = 0; i < this.Count; i++)
            {
                info.AddValue("row" + i, this[i]);
            }
        }

        #endregion
    }
}
