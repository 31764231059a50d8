/*
 * Keeps a list of BaseItemObject items in step with the rows of a HyperSubView. Each item is built
 * through Factory from the concrete ItemType, with the owning business's connection and
 * transaction and the arguments (this list, its row). Adding an item appends a row marked added.
 * NewItem also builds the item's mapped sub-elements and copies the parent's current key into it.
 * Removing marks the row deleted and drops the item. Validation runs row checks and list checks,
 * gathers their exceptions into one warning list, throws them together, and then marks the
 * business as modified.
 */
namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Reflection;
	using System.ComponentModel;

	using BelriVel.Framework.Business.HyperViewSet;
	using BelriVel.Framework.BusinessDescriptors;
	using BelriVel.Framework.BaseBusiness;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.Exceptions;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.GenericDataProvider;
	using BelriVel.Framework.BusinessStates;
	using BelriVel.Framework.Factory;

	using System.Xml.Serialization;

	[Serializable]
	public abstract partial class BaseListItemObjectsNew : IBaseElementRowsExt, IEditableObject
	{
		/// <summary>
		/// Static, so a single lock object is shared by every instance of every subclass; it only
		/// guards the lazy lookup of elementName.
		/// </summary>
		private static readonly object syncRoot = new object();

		#region contructor

		/// <summary>
		/// Builds one item per existing row, in row order. The parent must already expose an
		/// AssociatedBusiness, because CreateItem reads its connection and transaction.
		/// </summary>
		public BaseListItemObjectsNew (
			IBaseElementItemRowExt parent, 
			HyperSubView data)
		{
			this.parent = parent;
			this.data = data;

			objectData = new List<BaseItemObject>();

			foreach (HyperRow row in data.Rows)
			{
				objectData.Add(CreateItem(row));
			}
		}

		#endregion

		#region IBaseElementRows members

		public IBusinessObject AssociatedBusiness
		{
			get { return parent.AssociatedBusiness; }
		}

		#endregion

		#region internal members
		private IBaseElementItemRowExt parent;
		public IBaseElementItemRowExt Parent
		{
			get { return parent; }
		}

		private List<BaseItemObject> objectData;
		protected List<BaseItemObject> ObjectData
		{
			get { return objectData; }
		}

		private HyperSubView data;
		protected HyperSubView Data
		{
			get { return data; }
		}

		protected abstract Type ItemType { get; }

		/// <summary>
		/// Unlike CoreNewItemWithExistingData, this builds neither sub-elements nor parent keys.
		/// Rows loaded in the constructor and rows added by AddNew get only the bare item.
		/// </summary>
		private BaseItemObject CreateItem(HyperRow row)
		{
			return (BaseItemObject)Factory.CreateInstanceWithAsm(
				ItemType.FullName,
				ItemType.Assembly.FullName,
				AssociatedBusiness.ConnectionInstance,
				AssociatedBusiness.TransactionInstance,
				new object[]{this, row});
		}


		#region Events
		#region ElementCollectionChanged event delegates/triggers
		public event ListChangedEventHandler ListChanged;

		#endregion
		#endregion

		#endregion

		#region Public functions, IBaseElementRows interface
		/// <summary>
		/// The new row is marked added, but, unlike NewItem, the item gets no sub-elements from
		/// CreateElement and no parent key values.
		/// </summary>
		public BaseItemObject AddNew()
		{
			HyperRow datarow = data.AddNewRow();
			datarow.SetAdded();
			BaseItemObject obj = CreateItem(datarow);
			objectData.Add(obj);

			return obj;
		}

		[XmlIgnore]
		[SoapIgnore]
		IBusinessObject IBaseElementRows.AssociatedBusiness
		{
			get
			{
				return AssociatedBusiness;
			}
			// Any assigned value is ignored; the business always comes from the parent.
			set
			{
			}
		}

		private string elementName;
		[XmlIgnore]
		[SoapIgnore]
		protected string ElementName
		{
			get
			{
				// Double-checked locking. If the runtime type carries no MappingElementAttribute,
				// including inherited ones, elementName stays null and the reflection lookup runs
				// again on every read.
				if (elementName == null)
				{
					lock (syncRoot)
					{
						if (elementName == null)
						{
							Type t = GetType();
							Object[] atr = t.GetCustomAttributes(typeof(MappingElementAttribute), true); 
							if (atr.GetLength(0) > 0)
							{
								MappingElementAttribute maa = (MappingElementAttribute)atr[0];
								elementName = maa.AliasElement;
							}
						}
					}
				}
				return elementName;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public ITableDescriptorView AssociateTableDescriptor
		{
			get
			{
				// Looks up the table in the business's current view by the alias from ElementName.
				if (AssociatedBusiness != null)
					return AssociatedBusiness.CurrentView.Tables[ElementName];
				else
					return null;
			}
		}

		public BaseItemObject this[int index]
		{
			get
			{
				return (BaseItemObject) objectData[index];
			}

			// Replaces only the list entry; the underlying row in Data is not touched.
			set
			{
				objectData[index] = value;
			}
		}
		#endregion

		#region IEditableObject members
		void IEditableObject.BeginEdit()
		{
		}

		void IEditableObject.CancelEdit()
		{
		}

		void IEditableObject.EndEdit()
		{
		}
		#endregion

		#region IInternalValidate members

		public void Validate()
		{
			// Skipped entirely while the state manager reports loading, so filling data does not
			// trigger modification or validation.
			if (!AssociatedBusiness.StateManager.IsLoading)
			{
				AssociatedBusiness.StateManager.Modify();
				ValidateWithRemoteControl();
			}
		}

		private void ValidateWithRemoteControl()
		{
			InternalValidate(SaveActions.ValidateElementAndChildAndDecod);
		}

		private void InternalValidate(SaveActions saveActions)
		{
			// Each row and the custom check run inside their own try, so one failure does not stop
			// the remaining checks. All the exceptions end up in this single list.
			ExceptionWarningList elementsNotFormattedNull = new ExceptionWarningList(AssociatedBusiness.WarningMessageLogListToIgnore);

			if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow ||
				(saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement)
			{
				if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow)
				{
					foreach (IBaseElementItemRowExt entity in this)
					{
						try
						{
							entity.Validate();
						}
						catch(Exception e)
						{
							elementsNotFormattedNull.Add(e);
						}
					}
				}
			}

			if ((saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement)
			{
				try
				{
					CustomValidate();
				}
				catch(Exception e)
				{
					elementsNotFormattedNull.Add(e);
				}
			}

			// Modify below is reached only if Throw returns normally.
			elementsNotFormattedNull.Throw();

			AssociatedBusiness.StateManager.Modify();
		}
		
		protected virtual void CustomValidate()
		{}

		#endregion

		#region IBaseElementRowsExt members

		/// <summary>
		/// The factory takes itemType's full name but ItemType's assembly, so itemType must live in
		/// the same assembly as ItemType.
		/// </summary>
		public BaseItemObject NewItem(Type itemType)
		{
			BaseItemObject item = CoreNewItem(itemType);
			objectData.Add(item);
			return item;
		}

		private BaseItemObject CoreNewItem(Type itemType)
		{
			HyperRow dataRow = data.AddNewRow();
			dataRow.SetAdded();
			return CoreNewItemWithExistingData(itemType, dataRow);
		}

		private BaseItemObject CoreNewItemWithExistingData(Type itemType, HyperRow dataRow)
		{
			BaseItemObject item = (BaseItemObject)Factory.CreateInstanceWithAsm(
				itemType.FullName,
				ItemType.Assembly.FullName,
				AssociatedBusiness.ConnectionInstance,
				AssociatedBusiness.TransactionInstance,
				new object[]{this, dataRow});
			
			CreateElement(item);

			#region set parent keys
			// Copies the parent's current key into the new item's relation keys; with no parent
			// this is skipped.
			BaseBusinessKey parentKey = GetParentKey();
			if (parentKey != null)
				item.SetRelationKeysValues(parentKey, this);
			#endregion

			return item;
		}

		private BaseBusinessKey GetParentKey()
		{
			if (this.parent != null)
				return this.parent.AssociatedBusiness.CurrentKey;
			return null;
		}

		private void CreateElement(BaseItemObject instance)
		{
			// Aliases that are not columns of the view are skipped. For each matching alias, an
			// instance of the property's type is built from (item, that column's value), without a
			// connection or transaction, and is then assigned to the property.
			foreach (string item in instance.AliasElementList)
			{
				if (data.DataView.Columns.Contains(item))
				{
					PropertyInfo info = instance.GetPropertyInfo(item).Info;
					Object[] ps = {instance, instance.AssociatedData[item]};
					object obj = Factory.CreateInstanceWithAsm(
						info.PropertyType.FullName,
						info.PropertyType.Assembly.FullName,
						null,
						null,
						ps);

					instance.SetValue(item, obj);
				}
			}
		}
		#endregion

		#region IBaseElementRows

		public IEntityHost AssociatedEntityHost
		{
			get { return AssociatedBusiness; }
		}

		public int Count
		{
			get { return objectData.Count; }
		}

		public object NewItem()
		{
			BaseItemObject item = CoreNewItem(ItemType);
			objectData.Add(item);
			return item;
		}

		public void Remove(object item)
		{
			// Modify is called both before and after the change. The row is marked deleted but
			// stays in the view, while the item leaves the list and Count drops by one. Passing
			// anything that is not a BaseItemObject fails at the cast.
			if (!this.AssociatedBusiness.StateManager.CanModify)
				this.AssociatedBusiness.StateManager.Modify();

			HyperRow row = ((BaseItemObject)item).AssociatedData;
			row.SetDeleted();
			objectData.Remove((BaseItemObject)item);
			this.AssociatedBusiness.StateManager.Modify();
		}
		#endregion
	}
}
