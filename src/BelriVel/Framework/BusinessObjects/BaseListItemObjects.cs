/*
 * Keeps a list of business item objects in step with the rows of a HyperSubView and exposes it to
 * data binding through IBindingList and IEditableObject. Each item wraps one HyperRow: new items
 * take a fresh row from the sub-view, while the constructor can fill the list from the non-deleted
 * rows under the parent item's data. Creating an item ends edits on the ancestor rows, builds the
 * item's nested element properties by reflection and copies the parent's relation key values into
 * it. Changes made through the overridden Collection members raise ListChanged, and reflective
 * walks attach or clear business objects on nested collections.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Factory;
using BelriVel.Framework.BusinessStates;
using System.Reflection;
using BelriVel.Framework.Business.HyperViewSet;
using System.Collections.Generic;

namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
	[Serializable]
	public abstract partial class BaseListItemObjects: 
								System.Collections.ObjectModel.Collection<BaseItemObject>, 
								IBaseElement,
								ISerializable,
								IBaseElementRowsExt,
								IBindingList,
								IEditableObject,
								IInternalOperationProvide,
								IInternalValidate
		{
		
		#region Internal Types
		
		#endregion Internal Types
		
		#region required Implemented
		/// <summary>
		/// Returned as it is by the remoting interface's CurrentBusinessStateSerialized; being
		/// readonly, it can only be assigned in a constructor.
		/// </summary>
		private readonly BusinessState currentBusinessStateSerialized;
		/// <summary>
		/// Filled lazily from the parent item by the AssociatedBusiness property; it is not
		/// serialized.
		/// </summary>
		[NonSerialized] private IBusinessObject associatedBusiness;
		/// <summary>
		/// The sub-view whose rows back the items; it is given to the constructor and is not
		/// serialized.
		/// </summary>
		[NonSerialized] private HyperSubView associatedData = null;
		private string elementName;
				
		[NonSerialized()]
		private IBaseElementItemRowExt parent = null;

		/// <summary>
		/// Static, so every instance of every derived collection shares this one lock for the
		/// relation key and element name caches.
		/// </summary>
		private static readonly object syncRoot = new object();
		
		// Area relativa alla gestione delle chiavi per le relazioni
		private BaseBusinessKey parentRelationKeyValues = null;
		/// <summary>
		/// Under the shared lock, builds a key that maps each child column of the first parent
		/// relation to the parent's current value; once every entry is non-null, the cached key is
		/// returned without being rebuilt. Example: with a bind from parent field Id to child
		/// column ParentId and a parent Id of 7, the key holds ParentId = 7. A key created without
		/// a parent or table descriptor stays empty, and with no null entry it then counts as
		/// complete. The getter never returns null.
		/// </summary>
		protected BaseBusinessKey ParentRelationKeyValues 
		{
			get
			{
				lock(syncRoot)
				{
					if (!ParentRelationHasValues())
					{
						if (parentRelationKeyValues == null)
						{
							parentRelationKeyValues = new BaseBusinessKey();
						}
						if (parent != null)
						{
							// When no entity is known yet, take it from the collection that holds
							// the parent item.
							if (AssociatedEntity == null && parent.Parent != null)
								((IBaseElementRows)this).AssociatedEntity = parent.Parent.AssociatedEntity;
							if (AssociatedEntity != null && AssociateTableDescriptor != null)
							{
								// Only the first parent relation of the table descriptor is used.
								IRelationDescriptorView r = AssociateTableDescriptor.ParentRelations[0];
								foreach (string sKey in r.Binds.Keys)
								{
									// la scelta tra metodo <get> o <references>
									//  dipende dal fatto che i DeleteCommand vengono creati
									//  a barre nuove*  o vecchie*
									//  *La definizione in questo caso è discutibile, comunque 
									//  l'uso dei metodi <get> è stato introdotto per 
									//  l'eliminazione di tutti gli elementi di relazione che 
									//  prima della creazione di una sola nuova riga nel caso di 
									//  eliminazione di tutti gli oggetti nella collection di un 
									//  elemento.
									parentRelationKeyValues[r.Binds[sKey]] 
										= parent.GetValue(sKey);
						  
								}
							}
			
						}
					}
				}
				return parentRelationKeyValues;
			}
		}
		
		/// <summary>
		/// Reads AliasElement from the MappingElementAttribute on the runtime type, inherited
		/// attributes included, behind a double-checked lock; if the attribute is missing the value
		/// stays null and the lookup runs again on every call.
		/// </summary>
		protected string ElementName
		{
			get
			{
				if (elementName == null)
				{
					lock(syncRoot)
					{
						if (elementName == null)
						{
							System.Type objType = this.GetType();
							Object [] att = objType.GetCustomAttributes(typeof(MappingElementAttribute),true);
							if (att.GetLength(0) > 0)
							{
								MappingElementAttribute mba = (MappingElementAttribute)att[0];
								elementName = mba.AliasElement;
							}
						}
					}
				}
				return elementName;
			}
		}
		
		object IBaseElement.NewItem()
		{
			return NewItem();
		}
		
		/// <summary>
		/// Data
		/// </summary>
		protected HyperSubView AssociatedData
		{
			get
			{
				return associatedData;
			}
		}
		///<summary>
		///Parent
		///</summary>
		public IBaseElementItemRow Parent
		{
			get
			{
				return parent;
			}
			private set
			{
				parent = (IBaseElementItemRowExt)value;
			}
		}
		

		#endregion
		
		#region required Virtual
 
		#endregion

		#region required Methods

		/// <summary>
		/// Finds this collection's rows inside the parent item's HyperRow, indexed by ElementName,
		/// and returns null when the parent has no data row. Parent must be a BaseItemObject.
		/// </summary>
		private HyperSubView GetChildsData()
        {
            HyperRow r = ((BaseItemObject)Parent).AssociatedData;
        
            if (r != null)
            {
            
	            return (HyperSubView)r[ElementName];
            }
            
	        return null;
        }

        /// <summary>
        /// Appends one item for each non-deleted row of the parent's child sub-view.
        /// AddNewItemWithExestingData inserts through the base class, so no ListChanged is raised
        /// and no rows are added.
        /// </summary>
        private void Populate()
        {
            HyperSubView subView = GetChildsData();
            if (subView != null)
            {
                foreach (HyperRow hyperRow in subView.Rows)
                {
                    if (hyperRow.Status != HyperRowStatus.Deleted)
                    {
                        AddNewItemWithExestingData(hyperRow);
                    }
                }
            }
        }

         #endregion

		#region IBaseElementRows Members

		/// <summary>
		/// Ends the edit on the parent row, then asks the collection holding that row to do the
		/// same, climbing as long as each holding collection implements this interface.
		/// </summary>
		void IInternalOperationProvide.EndEditParentRow()
		{
			if (Parent != null)
			{
				((IEditableObject)Parent).EndEdit();
				if (Parent.Parent is IInternalOperationProvide)
					((IInternalOperationProvide)Parent.Parent).EndEditParentRow();
			}
		}

		///<summary>
		///Aggiunta di una nuova riga ad una collection partendo da una riga esistente.
		///</summary>
		///<param name="data">Riga esistente</param>
		///<returns></returns>
		private BaseItemObject CoreAddNewItemWithExestingData(HyperRow data)
		{
			// Chooses the item type for the row through the virtual GetItemType, then appends
			// through the base InsertItem, which skips this class's validation, row adding and
			// ListChanged.
			BaseItemObject obj = CoreNewItemWithExistingData(GetItemType(data), data);
			base.InsertItem(Items.Count, obj);
			return obj;
		}

		/// <summary>
		/// True only when a key exists and none of its values is null or an INullable with IsNull
		/// set; a key with no entries counts as complete. The getter of ParentRelationKeyValues can
		/// call this while holding the lock because Monitor locks are reentrant.
		/// </summary>
		private bool ParentRelationHasValues()
		{
			bool hasValues = false;
			lock(syncRoot)
			{
				if (parentRelationKeyValues != null)
				{
					foreach (string key in parentRelationKeyValues)
					{
						if (parentRelationKeyValues[key] is INullable)
						{
							if (((INullable)parentRelationKeyValues[key]).IsNull)
							{
								return false;
							}
						}
						else
						{
							if (parentRelationKeyValues[key] == null)
							{
								return false;
							}
						}
					}
					hasValues = true;
				}
			}
			return hasValues;
		}

		///<summary>
		///<para>Tutti gli elementi di un oggetto business di tipo:</para>
		///<para><b>ChildsCollection</b></para>
		///<para>sono creati come proprietà dell'oggetto che rappresenta</para>
		///<para>l'elemento stesso.</para>
		///</summary>
		///<param name="instance">Item corrente</param>
		///<remarks></remarks>
		private void CreateElement(BaseItemObject instance)
		{
			// Only aliases that are also columns of this collection's data view get an element
			// object.
			foreach (string alias in instance.AliasElementList)
			{
				if (AssociatedData.DataView.Columns.Contains(alias))
				{
					PropertyInfo info = instance.GetPropertyInfo(alias).Info;
                    
	                // Creates the property's declared type from that type's own assembly, passing
	                // as constructor arguments the item's data for the alias, false, the item
	                // itself and the business object.
	                object instanceElement = info.PropertyType.Assembly.CreateInstance(
		                info.PropertyType.FullName,
		                false, // ignore case
		                BindingFlags.CreateInstance,
		                null, // binder
		                new object[] { instance.AssociatedData[alias], false, instance, (AssociatedEntityHost != null ? AssociatedEntityHost : AssociatedBusiness) },
		                null,
		                null);
		                
	                instance.SetValue(alias, instanceElement);
				}
			}
			
		}

		/// <summary>
		/// Stores on the row each child collection the row reports for an alias, but only when the
		/// data set has a table with the same name.
		/// </summary>
		private static void CreateElement(IPropertiesCache row, AlrilixDataSet documentDataSet)
		{
			IBaseElementRows childsCollection;
			foreach (string alias in row.AliasList)
			{
				childsCollection = row.GetChilds(alias);
				if (childsCollection != null)
				{
					if (documentDataSet.Tables.Contains(alias))
					{
						row.SetValue(alias, childsCollection);
					}
				}
			}
		}

		 #endregion

		#region Events

		#region ListChanged

		private ListChangedEventHandler onListChanged;
		
		///<summary>
		///Evento OnListChanged
		///</summary>
		public event ListChangedEventHandler ListChanged
		{
			// Synchronized accessors lock the instance, so concurrent subscribers cannot overwrite
			// each other's handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onListChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onListChanged -= value;
			}
		}

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Raises ListChanged with the same index as both the new and the old position.
		/// </summary>
		protected void OnListChanged(ListChangedType listChangedType, int newIndex)
		{
			OnListChanged(listChangedType, newIndex, newIndex);
		}

		protected virtual void OnListChanged(ListChangedType listChangedType, int newIndex, int oldIndex)
		{
			// No event is raised when there are no subscribers.
			if (onListChanged != null)
			{
				ListChangedEventArgs args = new ListChangedEventArgs
													(
													    listChangedType,
                                                        newIndex,
                                                        oldIndex);
				onListChanged(this, args);
			}
		}
        /// <summary>
        /// Gives one item type for every row; an override can choose a type per row. It is
        /// consulted only when existing rows are wrapped.
        /// </summary>
        protected virtual Type GetItemType(HyperRow dataRow)
	    {
	        return this.ItemType;
	    }

		private BaseItemObject CoreNewItem(Type itemType)
		{
            // Gets a fresh row from the sub-view first. The returned item is not inserted into
            // this list, so AddNew or Add must do that.
            HyperRow dataRow = AssociatedData.AddNewRow();
			return CoreNewItemWithExistingData(itemType, dataRow);
		}

		private BaseItemObject CoreNewItemWithExistingData(Type itemType, HyperRow dataRow)
		{
			((IInternalOperationProvide)this).EndEditParentRow();

			// The item is built by type name from the assembly of ItemType, using the business
			// connection and transaction, and receives this collection and its row as constructor
			// arguments. Element properties are created next, then the parent's relation key
			// values are copied in.
			BaseItemObject obj = (BaseItemObject)Factory.Factory.CreateInstanceWithAsm(
													itemType.FullName,
													this.ItemType.Assembly.FullName,
													AssociatedBusiness.ConnectionInstance,
													AssociatedBusiness.TransactionInstance,
													new object[] { this,dataRow });
			CreateElement(obj);
			if (ParentRelationKeyValues != null)
				obj.SetRelationKeysValues(ParentRelationKeyValues, this);                
			return obj;
		}

        /// <summary>
        /// An index at or beyond Count is ignored with no exception and no event; otherwise the
        /// item leaves the list and ItemDeleted is raised. The data row is not touched here.
        /// </summary>
        protected override void RemoveItem(int index)
		{
			if (index < this.Count)
			{
				base.RemoveItem(index);
				OnListChanged(ListChangedType.ItemDeleted, index, index);
			}
		}

        /// <summary>
        /// Unlike DeleteAllItems, this also empties the rows of the sub-view before raising Reset.
        /// </summary>
        protected override void ClearItems()
		{
			base.ClearItems();
            AssociatedData.Rows.Clear();
			OnListChanged(ListChangedType.Reset, 0, 0);
		}

        protected override void InsertItem(int index, BaseItemObject item)
		{
               // Read before Detached is reset below, so the decision to list the item uses its
               // original state.
               bool typeNew = (item.EditState == BaseItemObject.TrxState.None);
               bool detached = item.Detached;
			// Only detached items that are new or committed get attached. Each is validated when
			// the business allows automatic row validation, with warnings not treated as errors,
			// and its row is added to the sub-view.
			if ((item.EditState == BaseItemObject.TrxState.Commit || typeNew )&& (item.Detached))
			{
				if (AssociatedBusiness != null && 
					item.AssociatedData != null &&
                    AssociatedData != null)
				{
					AssociatedBusiness.WarningMessageLogListToIgnore.TreatWarningsAsErrors = false;
					if (AssociatedBusiness.AutoValidateRow)
						((IProvidesValidate)item).Validate();
				}
				if (AssociatedData.Rows != null && item.AssociatedData != null)
				{
					AssociatedData.Rows.Add(item.AssociatedData);
				}
				item.Detached = false;
			}
               // Example: a detached item is always listed; an attached item is listed only when
               // its edit state is None; an attached item in any other state is skipped without an
               // event.
               if (detached || typeNew)
               {
                    base.InsertItem(index, item);
                    OnListChanged(ListChangedType.ItemAdded, index, index);
               }
		}

        /// <summary>
        /// Returns a new item of the given type on a fresh row, not yet added to this list.
        /// </summary>
        public BaseItemObject NewItem(Type itemType)
		{
			return CoreNewItem(itemType);
		}

		///<summary>
		///Aggiunta di un nuovo elemento alla collection.
		///</summary>
		///<returns></returns>
		///<remarks></remarks>
		[Obsolete("Usare il metodo: NewItem()", true)]
		public BaseItemObject CreateElementRow()
		{
			// The Obsolete attribute is marked as an error, so any call to this method fails to
			// compile.
			return null;
		}

		public BaseItemObject NewItem()
		{
			return CoreNewItem(this.ItemType);
		}
		
		public abstract Type ItemType
		{
			get;
		}


        /// <summary>
        /// Wraps an existing row and appends it without raising ListChanged.
        /// </summary>
        public BaseItemObject AddNewItemWithExestingData(HyperRow dataRow)
		{
			return CoreAddNewItemWithExestingData(dataRow);
		}
		
		/// <summary>
		/// Empties only the list and raises Reset; the sub-view rows stay, unlike with Clear.
		/// </summary>
		public void DeleteAllItems()
		{
			base.ClearItems();
			OnListChanged(ListChangedType.Reset, 0, 0);
		}

		#endregion

		#region IBaseElementRows Members

		public IBaseElementItemRow Get(int index)
		{
			return (IBaseElementItemRow)this[index];
		}

		/// <summary>
		/// Linear search that returns the first item whose CurrentKey equals the given key, or
		/// null; a null key throws NullReferenceException.
		/// </summary>
		public IBaseElementItemRow Find(BaseBusinessKey key)
		{
			foreach (IBaseElementItemRowExt item in this.Items)
			{
				if (key.Equals(item.CurrentKey))
				{
					return item;
				}
			}
			return null;
		}

		#endregion

		#region IBaseElementRowsRemoting Members

		/// <summary>
		/// Walks the items and their nested collections, creating a business object through the
		/// factory for each external element.
		/// </summary>
		void IBaseElementRowsRemoting.CreateExternalBusinessRecursive(Connection connection, InfoSystem infoSystem, GenericTransaction trx)
		{
            this.CreateExternalBusinessAndAttachObjects(this, connection, infoSystem, trx, GetNewBusinessInstanceForObjects);
		}

        /// <summary>
        /// The same walk, but the handler returns null, so each external business property is set
        /// to null.
        /// </summary>
        void IBaseElementRowsRemoting.ClearExternalBusinessRecursive()
        {
            this.CreateExternalBusinessAndAttachObjects(this, null, null, null, GetNullBusinessInstanceForObjects);
        }
        [XmlIgnore()]
		[SoapIgnore()]
		public ITableDescriptorView AssociateTableDescriptor
		{
			get
			{
				// Reads the field, not the lazy AssociatedBusiness property, so the result is null
				// until the business has been resolved or assigned.
				if (associatedBusiness != null)
				{
					return associatedBusiness.CurrentView.Tables[ElementName];
				}
				return null;
			}
		}
		
		[XmlIgnore()]
		[SoapIgnore()]
		public IEntityHost AssociatedEntityHost
		{
			get
			{
				return this.AssociatedBusiness;
			}
		}
		[XmlIgnore()]
		[SoapIgnore()]
		public EntityDefinition AssociatedEntity
		{
			get
			{
				// Goes through AssociatedBusiness, so it needs either a business or a parent to
				// derive one from.
				return AssociatedBusiness.DefinitionEntity;
			}
		}

		private delegate void SetPropHandler(IBaseElementRows masterColl, object value);

		/// <summary>
		/// First nulls the business, entity and host on the element collections of each item, then
		/// clears external business objects down the tree.
		/// </summary>
		void IBaseElementRowsRemoting.ClearAssociatedObjectDown()
		{
            this.SetAssociatedObjectRecusiveDown(this, null, new SetPropHandler(this.SetAllAssociatedObjects));
		    // set externals recusive for all collection
		    ((IBaseElementRowsRemoting) this).ClearExternalBusinessRecursive();
		}
		[XmlIgnore()]
		[SoapIgnore()]
		public IBusinessObject AssociatedBusiness
		{
			// Resolved once from the parent item and cached; a Parent is required while the field
			// is still null.
			get
			{
				if (this.associatedBusiness == null)
				{
                    this.associatedBusiness = ((IBaseElementItemRowExt)Parent).AssociatedBusiness;
				}
				return associatedBusiness;
			}
		}

		private delegate IBusinessObject GetBusinessInstaceForObjectsHandler(string businessName, Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction trx, IBaseElementRows masterColl);

		/// <summary>
		/// Handler used for clearing: it ignores its arguments and returns null.
		/// </summary>
		private IBusinessObject GetNullBusinessInstanceForObjects(string businessName, Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction trx, IBaseElementRows masterColl)
		{
			return null;
		}
		
		/// <summary>
		/// Handler used for creating: it builds the named business object on the given connection,
		/// system info and transaction, with the collection as master.
		/// </summary>
		private IBusinessObject GetNewBusinessInstanceForObjects(string businessName, Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction trx, IBaseElementRows masterColl)
		{
			return (IBusinessObject)BusinessObjectFactory.CreateInstance(businessName, connection, infoSystem, null, trx, masterColl);
		}
		
		/// <summary>
		/// The property lists come from the first item's type and are applied to every item. A
		/// property marked as an external element is read as a collection, walked depth-first, and,
		/// if non-null, assigned the handler's result for its AliasElement; element-marked
		/// properties are only walked. A business-mapped property without the external mark is
		/// recorded but never set. A null or empty collection ends the walk.
		/// </summary>
		private void CreateExternalBusinessAndAttachObjects(IBaseElementRows masterCollection, Connection connection, InfoSystem infoSystem, GenericTransaction trx, GetBusinessInstaceForObjectsHandler getBusinessInstance)
		{
			if (masterCollection != null && masterCollection.Count > 0 && masterCollection is IList)
			{
				PropertyInfo[] fi = ((IList)masterCollection)[0].GetType().GetProperties();
				Dictionary<string, MappingBusinessAttribute> mBusinessAttrCol = new Dictionary<string, MappingBusinessAttribute>();
				Dictionary<string, PropertyInfo> mBusinessInfoCol = new Dictionary<string, PropertyInfo>();
				Dictionary<string, MappingExternalElementAttribute> mExtElementAttrCol = new Dictionary<string, MappingExternalElementAttribute>();
				Dictionary<string, PropertyInfo> mExtElementInfoCol = new Dictionary<string, PropertyInfo>();
				Dictionary<string, MappingElementAttribute> mElementAttrCol = new Dictionary<string, MappingElementAttribute>();
				Dictionary<string, PropertyInfo> mElementInfoCol = new Dictionary<string, PropertyInfo>();
				object[] att;
				foreach (PropertyInfo info in fi)
				{
					att = info.GetCustomAttributes(typeof(MappingExternalElementAttribute), true);
					if (att.Length > 0)
					{
						mExtElementAttrCol.Add(info.Name, (MappingExternalElementAttribute)att[0]);
						mExtElementInfoCol.Add(info.Name, info);
						att = info.GetCustomAttributes(typeof(MappingBusinessAttribute), true);
						if (att.Length > 0)
						{
							mBusinessAttrCol.Add(info.Name, (MappingBusinessAttribute)att[0]);
							mBusinessInfoCol.Add(info.Name, info);
						}
					}
					else
					{
						att = info.GetCustomAttributes(typeof(MappingBusinessAttribute), true);
						if (att.Length > 0)
						{
							mBusinessAttrCol.Add(info.Name, (MappingBusinessAttribute)att[0]);
							mBusinessInfoCol.Add(info.Name, info);
						}
						else
						{
							att = info.GetCustomAttributes(typeof(MappingElementAttribute), true);
							if (att.Length > 0)
							{
								mElementAttrCol.Add(info.Name, (MappingElementAttribute)att[0]);
								mElementInfoCol.Add(info.Name, info);
							}
						}
					}
				}
				string propertyName;
				IBaseElementRows collExternal;
				string modelName;
				IBusinessObject extObj;
				IBaseElementRows collInner;
				foreach (BaseItemObject item in (IList)masterCollection)
				{
					foreach (string key in mBusinessAttrCol.Keys)
					{
						propertyName = key;
						if (mExtElementAttrCol.ContainsKey(propertyName))
						{
							collExternal = (IBaseElementRows) mExtElementInfoCol[propertyName].GetValue(item, null);
							modelName = mBusinessAttrCol[propertyName].AliasElement;
							if (collExternal != null)
							{
								CreateExternalBusinessAndAttachObjects(collExternal,connection, infoSystem,trx, getBusinessInstance);
								extObj = getBusinessInstance(modelName, connection, infoSystem, null, trx, collExternal);
								mBusinessInfoCol[propertyName].SetValue(item, extObj, null);
							}
						}
					}
					foreach (string key in mElementAttrCol.Keys)
					{
						propertyName = key;
						collInner = (IBaseElementRows) mElementInfoCol[propertyName].GetValue(item, null);
						if (collInner != null)
						{
							CreateExternalBusinessAndAttachObjects(collInner, connection, infoSystem, trx, getBusinessInstance);
						}
					}
				}
			}
		}
		
		private void SetAssociatedBusiness(IBaseElementRows masterColl, object value)
		{
			masterColl.AssociatedBusiness = value as IBusinessObject;
		}

		private void SetAssociatedEntityDefinition(IBaseElementRows masterColl, object value)
		{
			masterColl.AssociatedEntity = value as EntityDefinition;
		}

		private void SetAssociatedIEntityHost(IBaseElementRows masterColl, object value)
		{
			masterColl.AssociatedEntityHost = value as IEntityHost;
		}

		/// <summary>
		/// Applies the handler to the element collections of this collection's items, one level
		/// down only; current is used only to check whether the list is empty.
		/// </summary>
		private void SetAssociatedObjectRecusiveDown(IBaseElementRows current, object objectForAssociation, SetPropHandler setPprop)
		{
			if (current.Count > 0)
			{

				PropertyInfo[] fi = Items[0].GetType().GetProperties();
				Dictionary<string, MappingElementAttribute> mElementAttrCol = new Dictionary<string, MappingElementAttribute>();
				Dictionary<string, PropertyInfo> mElementInfoCol = new Dictionary<string, PropertyInfo>();
				object[] att;
				foreach (PropertyInfo info in fi)
				{
					att = info.GetCustomAttributes(typeof(MappingElementAttribute), true);
					if (att.Length > 0)
					{
						mElementAttrCol.Add(info.Name, (MappingElementAttribute)att[0]);
						mElementInfoCol.Add(info.Name, info);
					}
				}
				IBaseElementRows collInner;
				foreach (BaseItemObject item in this.Items)
				{
					foreach (string key in mElementAttrCol.Keys)
					{
						collInner = (IBaseElementRows) mElementInfoCol[key].GetValue(item, null);
						if (collInner != null)
						{
							setPprop(collInner, objectForAssociation);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Each setter casts with as, so a value that is not of that type, null included, sets that
		/// association to null.
		/// </summary>
		private void SetAllAssociatedObjects(IBaseElementRows masterColl, object value)
		{
			SetAssociatedBusiness(masterColl, value);
			SetAssociatedEntityDefinition(masterColl, value);
			SetAssociatedIEntityHost(masterColl, value);
		}
		#endregion

		#region IBusinessCollection Members

		/// <summary>
		/// The data-table members have no backing here and return null.
		/// </summary>
		object IBaseElementRowsDataTable.AddNewItemWithExestingRow(AlrilixDataRow row)
		{
			return null;
		}

		AlrilixDataTable IBaseElementRowsDataTable.AssociatedDataTable
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Casts to BaseItemObject, so any other object throws InvalidCastException; the add then
		/// goes through InsertItem.
		/// </summary>
		public void Add(object item)
		{
			base.Add((BaseItemObject)item);
		}
		
		/// <summary>
		/// Puts the business state manager into modify mode, deletes the item's AlrilixDataRow if
		/// it has one and removes the item, which raises ItemDeleted through RemoveItem. An object
		/// that is not IBaseElementItemRowExt only causes the state change.
		/// </summary>
		public void Remove(object item)
		{
			if (!AssociatedBusiness.StateManager.CanModify)
				AssociatedBusiness.StateManager.Modify();
			IBaseElementItemRowExt itemBusiness = item as IBaseElementItemRowExt;
			if (itemBusiness != null)
			{
				AlrilixDataRow row = itemBusiness.AssociatedRow;
				if (row != null) row.Delete();
				base.Remove((BaseItemObject)itemBusiness);
			}
			AssociatedBusiness.StateManager.Modify();
		}

		#endregion

		#region IBindingList Members

		object IBaseElementRows.NewItem()
		{
			return NewItem();
		}

		BusinessState IBaseElementRowsRemoting.CurrentBusinessStateSerialized
		{
			get { return currentBusinessStateSerialized; }
		}

		#endregion

		#region IBindingList Members

		/// <summary>
		/// Creates an item on a new row, starts its edit and appends it through Add, then returns
		/// it to the binding client.
		/// </summary>
		public virtual object AddNew()
		{
			IEditableObject added = (IEditableObject)NewItem();

			added.BeginEdit();
			Add(added);

			return added;
		}

		public virtual bool AllowEdit
		{
			get
			{
				return true;
			}
		}

		public virtual bool AllowNew
		{
			get
			{
				return true;
			}
		}

		public virtual bool AllowRemove
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Sorting and searching are reported as unsupported, and the related members throw
		/// NotSupportedException.
		/// </summary>
		public virtual bool IsSorted
		{
			get
			{
				return false;
			}
		}

		public virtual void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("Sort Not Supported");
		}

		public virtual void RemoveSort()
		{
			throw new NotSupportedException("Sort Not Supported");
		}

		public virtual ListSortDirection SortDirection
		{
			get
			{
				throw new NotSupportedException("Sort Not Supported");
			}
		}

		public virtual PropertyDescriptor SortProperty
		{
			get
			{
				throw new NotSupportedException("Sort Not Supported");
			}
		}

		public virtual bool SupportsChangeNotification
		{
			get
			{
				return true;
			}
		}

		public virtual bool SupportsSearching
		{
			get
			{
				return false;
			}
		}

		public virtual bool SupportsSorting
		{
			get
			{
				return false;
			}
		}

		public virtual void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			throw new NotSupportedException("Sort Not Supported");
		}

		public virtual int Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("Search Not Supported");
		}

		public virtual void AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException("Sort Not Supported");
		}

		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			InternalBeginEdit();
		}

		void IEditableObject.CancelEdit()
		{
			InternalCancelEdit();
		}

		void IEditableObject.EndEdit()
		{
			InternalEndEdit();
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Parent and data are set before populating because Populate reads the parent's row; with
		/// autoPopulate false the list starts empty.
		/// </summary>
		protected BaseListItemObjects(IBaseElementItemRowExt parent, HyperSubView data, bool autoPopulate)
        {
			Parent = parent;
			associatedData = data;
			if (autoPopulate)
			{
				Populate();
			}
		}

		/// <summary>
		/// Costruttore di serializzazione
		/// </summary>
		/// <param name="info">Informazioni serializzate</param>
		/// <param name="context">Contesto di serializzazione</param>
		/// <remarks></remarks>
		protected BaseListItemObjects(SerializationInfo info, StreamingContext context)
		{
			// Nothing is read from the serialization info, so every field keeps its initial value.
			return;
		}
		#endregion

		#region Serializzazione

		/// <summary>
		/// Indica l'informazione da serializzare
		/// </summary>
		/// <param name="info">Informazione di registrazione</param>
		/// <param name="context">Contesto di registrazione</param>
		/// <remarks></remarks>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes nothing into the serialization info.
			return;
		}
		#endregion
		#region Virtual Methods

		/// <summary>
		/// Starts an edit on every item; CancelEdit and EndEdit below forward to each item in the
		/// same way.
		/// </summary>
		protected virtual void InternalBeginEdit()
		{
			foreach (IEditableObject item in this)
			{
				item.BeginEdit();
			}
		}

		protected virtual void InternalCancelEdit()
		{
			for (int i = 0; i < this.Items.Count; i++)
			{
				((IEditableObject)this[i]).CancelEdit();
			}
		}

		protected virtual void InternalEndEdit()
		{
			foreach (IEditableObject item in this)
			{
				item.EndEdit();
			}
		}
		#endregion

	}
}
