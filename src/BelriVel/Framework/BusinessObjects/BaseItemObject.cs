/*
 * Models one editable row of a business entity, backed by a HyperRow and owned by a parent row
 * collection. Initialize stores the row and parent, then CreateElements uses reflection to build a
 * child row collection for each element alias and to attach an external business object for each
 * business alias, loaded by New, Read or a key-only population. All field access goes through a
 * lazily created DelegateFieldsCache. Edits follow the IEditableObject protocol tracked in
 * EditState, and validation gathers every error into one ExceptionWarningList before throwing.
 * Decoding looks up external tables through DecodDescriptors, built once per field under a shared
 * lock, and copies their values into this row.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.HyperViewSet;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;
using System.Collections.Generic;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Utilities;
using SystemErrors=BelriVel.Framework.Messages.SystemErrors;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BusinessObjects
{
    using StateManager = BelriVel.Framework.BusinessStatesManager.StateManager;
	[Serializable]
	public abstract class BaseItemObject : IBaseElementItemRowExt, IBaseElementItemRow, IDelegateFieldCache, IPropertiesCache, IBaseElementItemRowDataRow, INotifyPropertyChanged, IProvidesValidate, ISerializable, IEditableObject, IDeserializationCallback, IInternalValidate
	{
		/// <summary>
		/// Key of this row, built on first read of CurrentKey from the table's key fields; once
		/// built it is kept, and nothing in this class clears it.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private BaseBusinessKey currentKey;
		/// <summary>
		/// Row holding the field values; GetPropertyValue and SetPropertyValue read and write it
		/// directly, bypassing the delegate cache.
		/// </summary>
		private HyperRow associatedData;
		[XmlIgnore]
		[SoapIgnore]
		private Dictionary<string, IBusinessObject > externalBusinessDictionary;
		/// <summary>
		/// Excluded from serialization; ItemsCacheInstance recreates it on first use, including
		/// after deserialization.
		/// </summary>
		[NonSerialized()]
		private DelegateFieldsCache itemsCacheInstance;
		/// <summary>
		/// Owning collection; AssociatedBusiness, AssociatedTableDescriptor and the validation
		/// methods dereference it without a null check.
		/// </summary>
		private IBaseElementRows parent;
		private TrxState editState = TrxState.None;
		/// <summary>
		/// Starts true; EndEdit adds a detached row to its parent and CancelEdit removes it, while
		/// an attached row is validated instead.
		/// </summary>
		private bool detached = true;

		/// <summary>
		/// Static, so one lock is shared by every instance; it guards the one-time fill of a field
		/// descriptor's Decods list, since descriptors are shared across rows.
		/// </summary>
		protected static readonly object syncRoot = new object();

		/// <summary>
		/// Edit state moved by the IEditableObject methods; Commit and Rollback are set only
		/// briefly before the state returns to None.
		/// </summary>
		public enum TrxState
		{
			None = 0,
			Begin = 1,
			Commit = 2,
			Rollback = 3
		}

		protected BaseItemObject()
		{ }

		/// <summary>
		/// Children are built as soon as the row is constructed, so parentObject and data must
		/// already be usable here.
		/// </summary>
		protected BaseItemObject(IBaseElementRows parentObject, HyperRow data)
		{
			this.Initialize(parentObject, data);
		}

		/// <summary>
		/// Order matters: CreateElements reads AssociatedData for element subviews and Parent for
		/// the external tables, so both are assigned first.
		/// </summary>
		protected void Initialize(IBaseElementRows parentObject, HyperRow data)
		{
			this.associatedData = data;
			this.Parent = parentObject;
			this.CreateElements();
		}
		
		/// <summary>
		/// Fills every element and business property of this row. Element properties get a new
		/// collection constructed by reflection from their property type with (this row, subview)
		/// as arguments. Business properties get an external business object whose key comes from
		/// this row's bound fields; it is loaded with New when any bound value is empty, with Read
		/// when the parent business asks for it, or otherwise filled only with its key and the
		/// external columns already present in this row.
		/// </summary>
		private void CreateElements()
		{
            PropertyInfo info;
            object[] param = new object[2];
            String alias;
            HyperSubView hSubView;
			IBaseElementRows tmpRows;
			IBusinessObject tmpBusiness;
            IExternalTableDescriptorView externalTable;
            ITableDescriptorView primaryTable;
            BaseBusinessKey tKey;
			bool createNew;
			IBaseElementItemRowExt ibeir;
			IPropertiesCache bi;

            // The property type must have a constructor taking this row and the HyperSubView; the
            // built collection is stored back through SetValue under the same alias.
            foreach (string iAlias in this.AliasElementList)
			{
                alias = iAlias;
                hSubView          = (HyperSubView)(this.AssociatedData[alias]);
                info              = this.GetPropertyInfo(alias).Info;
                param[0]          = this;
                param[1]          = hSubView;
                tmpRows           = (IBaseElementRows)info.PropertyType.Assembly.CreateInstance(info.PropertyType.FullName, false, System.Reflection.BindingFlags.CreateInstance, null, param, null, null);
                this.SetValue(alias, tmpRows);
            }

            foreach (string iAlias in this.AliasBusinessList)
			{
                alias = iAlias;

            // Caso in cui viene istanziato l'oggetto per la creazione degli elementi descrittivi per la generazione di viste custom
            // (lo faccio subito qui per evitare check per esclusione da fare subito dopo)
			if (this.Parent == null) { continue; }

                info              = this.GetPropertyInfo(alias).Info;
                // The business alias doubles as the key into the parent table descriptor's
                // external table list.
                externalTable     = this.Parent.AssociateTableDescriptor.ExternalTableList[alias];
            // Created with the parent entity's connection and info system; a null result is
            // tolerated and simply leaves the property unset.
            tmpBusiness = (IBusinessObject)BusinessObjectFactory.CreateInstance(
                info.PropertyType.FullName, this.Parent.AssociatedEntity.ConnectionInstance, 
                this.Parent.AssociatedEntity.InfoSystemInstance, null);

                // Each bind maps a local field to an external alias: a bind from local CustId to
                // external Id with CustId equal to 42 gives tKey["Id"] = 42.
                tKey              = new BaseBusinessKey();
                tKey.ObjectName   = alias;
                createNew         = true;

                foreach (string key in externalTable.ExternalBinds.Keys)
				{
                    tKey[externalTable.ExternalBinds[key].Alias]  = this.GetValue(key);
                    // createNew ends true only when every bound local value is non-empty; when it
                    // is true the business is read or populated, when false New is called.
                    createNew = createNew && !ValueChecker.IsNullOrEmpty(this.GetValue(key));
                }

				if (tmpBusiness != null)
				{
					// Loading and suspension bracket the whole load and are undone in reverse
					// order after the branches below.
					tmpBusiness.StateManager.IsLoading = true;
					tmpBusiness.StateManager.Suspend();

					// At least one bound value was empty, so there is nothing to read and an empty
					// business is created.
					if (!createNew)
					{
						tmpBusiness.StateManager.SetDeserializationLevel(externalTable.DeserializationLevel);
						((ICRUDStateFull)tmpBusiness).New();
					}
					else if (this.Parent.AssociatedBusiness.UseReadForExternalBusiness( externalTable.LocalAlias ))
					{
						// The parent business chooses per local alias whether the external
						// business is really read from storage using tKey.
						tmpBusiness.StateManager.SetDeserializationLevel(externalTable.DeserializationLevel);
						((ICRUDStateFull)tmpBusiness).Read(tKey);
					}
					else
					{
						// Neither New nor Read: the business is marked invalid and only its key,
						// plus any external columns this row already carries, is written into it.
						tmpBusiness.StateManager.IsValid = false;
						tmpBusiness.StateManager.SetDeserializationLevel(externalTable.DeserializationLevel);
						// Descriptor of the external table within the entity view at the
						// configured deserialization level; PopulateByKey walks its parent chain.
						primaryTable = tmpBusiness.DefinitionEntity.EntityViews[externalTable.DeserializationLevel].Tables[externalTable.Alias];
						// Automatic decoding and validation are off while key values are written
						// so that populating does not trigger lookups; they are restored after the
						// loop.
						tmpBusiness.AutoDecodField = false;
						tmpBusiness.AutoValidateField = false;
						tmpBusiness.AutoValidateRow = false;
						ibeir = (IBaseElementItemRowExt)tmpBusiness;
						// Returns the item that holds the key, which is the business itself for a
						// root table or a newly added child row for a nested one.
						bi = BaseItemObject.PopulateByKey(tKey, primaryTable, ibeir);

						foreach (GenericFieldDescriptor primaryField in primaryTable.PrimaryFieldList)
						{
							// Only primary fields not already set by the key and known to the
							// populated item are filled.
							if (!tKey.ContainsKey(primaryField.Alias) && bi.ContainsProperty(primaryField.Alias))
							{
								if (this.AssociatedData != null)
								{
									// The column name in this row comes from
									// CreateExternalFieldIdentifier; if the column is absent the
									// field stays unset.
									if (this.AssociatedData.Columns.Contains( BusinessUtilities.CreateExternalFieldIdentifier(externalTable, (IBaseField)primaryField) ))
									{
										bi.SetValue(primaryField.Alias, BaseItemObject.ConvertValueForField(primaryField, this.AssociatedData[BusinessUtilities.CreateExternalFieldIdentifier(externalTable, (IBaseField)primaryField)]));
									}
								}
							}
						}
						tmpBusiness.AutoDecodField = true;
						tmpBusiness.AutoValidateField = true;
						tmpBusiness.AutoValidateRow = true;
					}

					tmpBusiness.StateManager.Resume();
					tmpBusiness.StateManager.IsLoading = false;

					// The final state follows the same condition as the load: New when a key part
					// was empty, Read otherwise, including the key-only population.
					if (!createNew)
						tmpBusiness.StateManager.New();
					else
						tmpBusiness.StateManager.Read();

					// Stored under the alias and linked back to this row so the external business
					// can reach its owner.
					this.SetValue(alias, tmpBusiness);
					tmpBusiness.Parent = this;
				}
			}
		}

        private static IBaseElementItemRowExt PopulateByKey(BaseBusinessKey key, ITableDescriptorView table, IBaseElementItemRowExt business)
        {
            BaseBusinessKey tmpKey;
            IBaseElementRows tmpRows;
            IBaseElementItemRowExt rowItem;
            if (table.ParentTable != null)
            {
                BaseBusinessKey newKey = new BaseBusinessKey();
                string s;
                FieldDescriptorList fields;
                // Each bind maps a parent field alias to the child key field that supplies its
                // value; only the first parent relation is used.
                foreach (string key2 in table.ParentRelations[0].Binds.Keys)
                {
                    s = key2;
                    newKey[s] = key[table.ParentRelations[0].Binds[s]];
                }
                IBaseElementItemRowExt baseParent = BaseItemObject.PopulateByKey(newKey, table.ParentTable, business);
                tmpRows        = baseParent.GetChilds(table.Alias);
                rowItem        = (IBaseElementItemRowExt)tmpRows.NewItem();
                fields         = table.ParentRelations[0].ChildFields;
                tmpKey         = new BaseBusinessKey();

                foreach (string stmp2 in key)
                {
                    s = stmp2;
                    // Key fields listed among the relation's child fields are left out, so only
                    // the child's own key parts are written on the new row.
                    if (!fields.Contains(s))
                        tmpKey[s] = key[s];
                }

                foreach (string stmp3 in tmpKey)
                {
                    s = stmp3;
                    rowItem.SetValue(s, tmpKey[s]);
                }

                // The row is added to its collection only after its key values are set.
                tmpRows.Add(rowItem);
            }
            else
            {
                rowItem = business;
                tmpKey = key;
                string s;
                foreach (string key3 in tmpKey)
                {
                    s = key3;
                    rowItem.SetValue( s, tmpKey[s]);
                }
            }
            return rowItem;
        }


		[XmlIgnore]
		[SoapIgnore]
		protected internal HyperRow AssociatedData
		{
			get
			{
				return this.associatedData;
			}
			set
			{
				this.associatedData = value;
			}
		}

		/// <summary>
		/// Created on first access, so callers never see null.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		protected Dictionary<string, IBusinessObject > ExternalBusinessDictionary
		{
			get
			{
				if (externalBusinessDictionary == null)
				{
					externalBusinessDictionary = new Dictionary<string, IBusinessObject >();
				}
				return externalBusinessDictionary;
			}
		}
		
		[Bindable(false)]
		public TrxState EditState
		{
			get
			{
				return this.editState;
			}
			protected set
			{
				this.editState = value;
			}
		}
		
		#region ibasebusinessobject interface

		/// <summary>
		/// Delegates to the parent collection; this row has no business of its own and throws when
		/// Parent is null.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public virtual IBusinessObject AssociatedBusiness
		{
			get
			{
				return this.Parent.AssociatedBusiness;
			}
		}
		
		[XmlIgnore]
		[SoapIgnore]
		public virtual ITableDescriptorView     AssociatedTableDescriptor
		{
			get
			{
				return this.Parent.AssociateTableDescriptor;
			}
		}
		
		[XmlIgnore]
		[SoapIgnore]
		public IBaseElementRows Parent
		{
			get
			{
				return this.parent;
			}
			protected set
			{
				this.parent = value;
			}
		}
		
		/// <summary>
		/// Built lazily from the descriptor's key fields; while AssociatedTableDescriptor is null
		/// it returns null and tries again on the next read.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Bindable(false)]
		public BaseBusinessKey CurrentKey
		{
			get
			{
				if (this.currentKey == null)
				{
					if (this.AssociatedTableDescriptor != null)
					{
						this.currentKey = new BaseBusinessKey(this.AssociatedTableDescriptor.Alias);
						foreach (GenericFieldDescriptor field in this.AssociatedTableDescriptor.KeyFieldList)
						{
							this.currentKey[field.Alias] = this.GetValue(field.Alias);
						}
					}
				}
				return this.currentKey;
			}
		}
		
		#endregion

		#region ibasepropertiesfields interface

		/// <summary>
		/// Shorthand for GetValue and SetValue, so reads and writes pass through the delegate
		/// cache.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public Object this[string alias]
		{
			get
			{
				return this.GetValue(alias);
			}
			set
			{
				this.SetValue(alias, value);
			}
		}
		#endregion

		#region ** Events and Delegates **
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region ** IDelegateFieldCache **
		/// <summary>
		/// The IDelegateFieldCache members below all forward to the lazily created cache, which
		/// handles custom getters, field states and validation hooks.
		/// </summary>
		public PropertyCache GetPropertyInfo(string alias)
		{
			return this.ItemsCacheInstance.GetPropertyInfo(alias);
		}
		public bool ContainsProperty(string alias)
		{
			return this.ItemsCacheInstance.ContainsProperty(alias);
		}
		void IDelegateFieldCache.CustomValidatedField(string alias, object value)
		{
			this.ItemsCacheInstance.CustomValidatedField(alias, value);
		}
		void IDelegateFieldCache.CustomValidatingField(string alias, object value)
		{
			this.ItemsCacheInstance.CustomValidatingField(alias, value);
		}
		FieldStates IDelegateFieldCache.GetFieldState(string fieldAlias)
		{
			return this.ItemsCacheInstance.GetFieldState(fieldAlias);
		}
		object IDelegateFieldCache.CustomGetFieldValue(string fieldAlias, object value)
		{
			return this.ItemsCacheInstance.CustomGetFieldValue(fieldAlias, value);
		}
		bool IDelegateFieldCache.ContainsDelegateField(DelegateFieldAttributes mappingAttributes, string fieldAlias)
		{
			return this.ItemsCacheInstance.ContainsDelegateField(mappingAttributes, fieldAlias);
		}
		#endregion
		
		#region ** IPropertiesCache **
		[Bindable(false)]
		public List<string> AliasList
		{
			get
			{
				return this.ItemsCacheInstance.AliasList;
			}
		}
		[Bindable(false)]
		public List<string> AliasAllChildList
		{
			get
			{
				return this.ItemsCacheInstance.AliasAllChildList;
			}
		}
		[Bindable(false)]
		public List<string> AliasBusinessList
		{
			get
			{
				return this.ItemsCacheInstance.AliasBusinessList;
			}
		}
		[Bindable(false)]
		public List<string> AliasElementList
		{
			get
			{
				return this.ItemsCacheInstance.AliasElementList;
			}
		}
		[Bindable(false)]
		public List<string> AliasFieldList
		{
			get
			{
				return this.ItemsCacheInstance.AliasFieldList;
			}
		}
		/// <summary>
		/// Created on first use with this row as owner; every alias list, GetValue, SetValue and
		/// GetChilds call depends on it.
		/// </summary>
		public DelegateFieldsCache ItemsCacheInstance
		{
			get
			{
				if (this.itemsCacheInstance == null)
					this.itemsCacheInstance = new DelegateFieldsCache(this);
				return this.itemsCacheInstance;
			}
		}
		public IBaseElementRows GetChilds(string alias)
		{
			return this.ItemsCacheInstance.GetChilds(alias);
		}
		public Object GetValue(string alias)
		{
			return this.ItemsCacheInstance.GetValue(alias);
		}
		public void SetValue(string alias, Object value)
		{
			this.ItemsCacheInstance.SetValue(alias, value);
		}
		#endregion

		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			this.InternalBeginEdit();
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			this.InternalCancelEdit();
		}

		/// <summary>
		/// The row's own end edit runs first; if it throws, the child collections are not ended.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			this.InternalEndEdit();
			this.ChildsEndEdit();
		}

		/// <summary>
		/// A second BeginEdit while already in Begin changes nothing.
		/// </summary>
		protected virtual void InternalBeginEdit()
		{
			if (this.EditState == TrxState.Begin)
				return;
			else
				this.EditState = TrxState.Begin;
		}
		
		/// <summary>
		/// Only a detached row that began an edit is taken out of its parent; an attached row just
		/// returns to None here, with no field values restored by this method.
		/// </summary>
		protected virtual void InternalCancelEdit()
		{
			if (this.Detached && this.EditState == TrxState.Begin)
			{
				this.EditState = TrxState.Rollback;
				if (this.Parent != null)
				{
					this.Parent.Remove(this);
				}
			}
			this.EditState = TrxState.None;
		}

		/// <summary>
		/// A detached row in Begin is committed by adding it to its parent, with Commit set before
		/// Add so Add sees that state. An attached row in Begin is validated unless its data row is
		/// marked Deleted. On any exception the previous state is restored and the exception
		/// rethrown, so the row stays in Begin and the caller can retry or cancel; on success the
		/// state returns to None.
		/// </summary>
		protected virtual void InternalEndEdit()
		{
			TrxState previousState = this.EditState;
			try
			{
				if (this.EditState == BaseItemObject.TrxState.Begin)
				{
					if (this.Detached)
					{
						this.EditState = BaseItemObject.TrxState.Commit;
						if (this.Parent != null)
						{
							this.Parent.Add(this);
						}
					}
					else
					{
						if (this.AssociatedData.Status != HyperRowStatus.Deleted)
						{
						    this.Validate();
						}
					}
				}
			}
			catch (System.Exception)
			{
				System.Diagnostics.Debug.WriteLine("BaseItemRow - EndEdit Exception");
				this.EditState = previousState;
				throw;
			}
			this.EditState = TrxState.None;
		}

		/// <summary>
		/// Ends editing on every child collection so nested rows commit together with this row.
		/// </summary>
		private void ChildsEndEdit()
		{
			IBaseElementRowsExt elements;

			foreach (string alias in this.AliasElementList)
			{
				elements = (IBaseElementRowsExt)this.GetChilds(alias);
				if (elements != null)
				{
					((IEditableObject)elements).EndEdit();
				}
			}
		}
		
		#endregion

		#region ** ISerializable Members **
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{ }

		protected BaseItemObject(SerializationInfo info, StreamingContext context)
		{ }
		#endregion

		#region ** IDeserializationCallback Members **
		public void OnDeserialization(Object sender)
		{ }
		#endregion

		#region IBaseElementItemRow Members

		/// <summary>
		/// This row type carries no AlrilixDataRow, so the interface member always yields null.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		AlrilixDataRow IBaseElementItemRowDataRow.AssociatedRow
		{
		    get
		    {
		        return null;
		    }
		}
		
		#endregion

		[Bindable(false)]
		public bool Detached
		{
			get
			{
				return this.detached;
			}
			protected internal set
			{
				this.detached = value;
			}
		}


		#region Private and Protected methods

		/// <summary>
		/// Set or update the values of the Business Keys contained into a CRUD object (business or transaction)
		/// </summary>
		protected internal void SetRelationKeysValues(BaseBusinessKey keys, IBaseElementRows parentObject)
		{
			this.Parent = parentObject;
			if (keys != null && keys.Count > 0)
			{
				Type t = this.GetType();
				PropertyInfo[]       pi = t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
				MappingFieldAttribute mAttribute;
				Object currValue;

				foreach (PropertyInfo info in pi)
				{
					Object[] attributes = info.GetCustomAttributes(typeof (MappingFieldAttribute), true);
					if (attributes.GetLength(0) > 0)
					{
						mAttribute = (MappingFieldAttribute) attributes[0];
						if (keys.ContainsKey( mAttribute.FieldInfo.FieldName ))
						{
							currValue = keys[mAttribute.FieldInfo.FieldName];
							t.InvokeMember(info.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty, null, this, new object[] {currValue});
						}
					}
				}
			}
		}

		/// <summary>
		/// Adapts a raw value to the field's kind: enumerated fields become the enum type,
		/// date-only fields drop the time part of an AlrilixDateTime, time and interval fields are
		/// cast to their Alrilix types, and anything else passes through unchanged.
		/// </summary>
		public static object ConvertValueForField(GenericFieldDescriptor field, object value)
		{
			if (field is EnumeratedFieldDescriptor)
			{
				return EnumManager.GetEnumValueFromValue(value, ((EnumeratedFieldDescriptor) field).EnumeratedType);
			}
			else if ((field is DateFieldDescriptor) && !(field is DatetimeFieldDescriptor))
			{
				if (value is AlrilixDateTime)
				{
					return ((AlrilixDateTime)value).Date;
				}
				return value;
			}
			else if (field is TimeFieldDescriptor)
			{
				return (AlrilixTime) value;
			}
			else if (field.Type == AlrilixDbTypes.AlrilixInterval)
			{
				return (AlrilixInterval)value;
			}
			return value;
		}

		/// <summary>
		/// Copies a data row into public mapped properties by reflection; a null row does nothing
		/// and properties whose column is missing are left untouched. Enum properties are converted
		/// from AlrilixInt; other non-null values are converted with Convert.ChangeType when
		/// TypeConverter knows the property type, and are otherwise set as they are.
		/// </summary>
		protected internal virtual void RowDataToProperties(AlrilixDataRow row)
		{
			if (row != null)
			{
				Type        t = this.GetType();
				PropertyInfo[]       pi = t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty);
				MappingFieldAttribute mAttribute;
				Object currValue;
				Type propertyType;
				
				foreach (PropertyInfo info in pi)
				{
					Object[] attributes = info.GetCustomAttributes(typeof (MappingFieldAttribute), true);
					if (attributes.GetLength(0) > 0)
					{
						mAttribute = (MappingFieldAttribute) attributes[0];
						if (row.Table.Columns.Contains(mAttribute.FieldInfo.FieldName))
						{
							currValue = row[mAttribute.FieldInfo.FieldName];
							propertyType = info.PropertyType;

							// The generic check catches types such as a nullable enum, whose first
							// generic argument is the enum.
							if (propertyType.IsEnum || ((propertyType.IsGenericType) && (propertyType.GetGenericArguments()[0].IsEnum)))
							{
								currValue = EnumManager.GetValueFromAlrilixInt((AlrilixInt)currValue, propertyType);
							}
							else
							{
								if (currValue != null)
								{
									if (DataProvider.TypeConverter.GetAlrilixDbTypeEnum(propertyType) != AlrilixDbTypes.AlrilixUnknown)
									{
										currValue = Convert.ChangeType( currValue, propertyType );
									}
								}
							}
							t.InvokeMember(info.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.SetProperty, null, this, new object[] {currValue});
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads the data row directly without the delegate cache; the cast throws when the stored
		/// value is not of type T.
		/// </summary>
		protected T GetPropertyValue<T>(string fieldAlias)
		{
			return (T)this.AssociatedData[fieldAlias];
		}

		/// <summary>
		/// Writes only when the value differs: the business's Changing hook runs, then the row is
		/// written, then the Changed hook and PropertyChanged. Setting an equal value raises
		/// nothing.
		/// </summary>
		protected void SetPropertyValue<T>(T value, string fieldAlias)
		{
			if (!ValueChecker.Equals(this.AssociatedData[fieldAlias], value))
			{
				this.AssociatedBusiness.DoMappingFieldChanging(this, fieldAlias, value);
				this.AssociatedData[fieldAlias] = value;
				this.AssociatedBusiness.DoMappingFieldChanged(this, fieldAlias, value);
				this.OnPropertyChanged(fieldAlias);
			}
		}

		/// <summary>
		/// Always ends by throwing unless exc is null. When the warning list has
		/// TreatWarningsAsErrors set, the exception is wrapped into an ExceptionWarningList
		/// carrying those warnings; otherwise it is rethrown unchanged. An exception of any other
		/// kind is first wrapped in a BaseException with SystemErrors.None, so an
		/// InvalidOperationException under TreatWarningsAsErrors surfaces as a one-entry list.
		/// </summary>
		protected static void ThrowError(System.Exception exc, WarningMessageLogList warningToIgnore)
		{
			if (exc == null) { return; }
			bool throwWarnings = warningToIgnore != null && warningToIgnore.TreatWarningsAsErrors;
			ExceptionWarningList ewList;
			if (exc is ExceptionWarningList)
			{
				if (throwWarnings)
				{
					ewList = (ExceptionWarningList)exc;
					ewList.Add(warningToIgnore);
					throw ewList;
				}
				else
					throw exc;
			}
			if (exc is BaseExceptionList)
			{
				if (throwWarnings)
				{
					ewList = new ExceptionWarningList((BaseExceptionList) exc, ref warningToIgnore);
					throw ewList;
				}
				else
					throw exc;
			}
			if (exc is AlrilixException)
			{
				if (throwWarnings)
				{
					BaseExceptionList be = new BaseExceptionList();
					be.Add((AlrilixException)exc);
					ewList = new ExceptionWarningList(be, ref warningToIgnore);
					throw ewList;
				}
				else
					throw exc;
			}
			if (exc is BaseException)
			{
				if (throwWarnings)
				{
					BaseExceptionList be = new BaseExceptionList();
					be.Add((BaseException)exc);
					ewList = new ExceptionWarningList(be, ref warningToIgnore);
					throw ewList;
				}
				else
					throw exc;
			}
			
			if (throwWarnings)
			{
				BaseException e = new BaseException(SystemErrors.None, exc);
				BaseExceptionList be = new BaseExceptionList();
				be.Add(e);
				ewList = new ExceptionWarningList(be, ref warningToIgnore);
				throw ewList;
			}
			else
				throw exc;
		}

		/// <summary>
		/// Raised only by SetPropertyValue in this class, after the data row holds the new value.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region ** IProvidesValidate members for local validation **
		/// <summary>
		/// Full row validation, skipped entirely while the business is loading; otherwise the
		/// business is marked modified and every check in InternalValidate runs.
		/// </summary>
		public void Validate()
		{
			// no record validation while loading
			if (!this.AssociatedBusiness.StateManager.IsLoading)
			{
				this.AssociatedBusiness.StateManager.Modify();
				this.ValidateWithRemoteControl();
			}
		}
		
		private void ValidateWithRemoteControl()
		{
			this.InternalValidate( SaveActions.ValidateRowAndChildAndDecod );
		}
		
		/// <summary>
		/// Collects errors into one list instead of stopping at the first. With ValidateRow or
		/// ValidateElement set, it checks not-null rules and then walks each alias. When
		/// ValidateElement is set, child collections are validated and the per-field branch is
		/// skipped for every alias, because the two are joined by else-if. With ValidateRow,
		/// CustomValidate runs last. Modify and Validated run only if ewList.Throw returns without
		/// throwing.
		/// </summary>
		private void InternalValidate(SaveActions saveActions)
		{
			WarningMessageLogList warningMessageLogList = this.AssociatedBusiness.WarningMessageLogListToIgnore;
			ExceptionWarningList ewList = new ExceptionWarningList(ref warningMessageLogList);
			
			if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow || 
				(saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement)
			{
				// Esegue la validazione sui campi not nullable
				this.ValidateNotNullField( ewList );
			
				// Esegue la validazione di ogni campo
				object value;
				IBaseElementRows childRows;
				BaseBusinessKey currentFieldKeys;
				List<DecodDescriptor> processedDecodDescriptors;
				
				foreach (string alias in this.AliasList)
				{
					try
					{
						value = this[alias];
						childRows = value as IBaseElementRows;
						
						if ((saveActions & SaveActions.ValidateElement) == SaveActions.ValidateElement)
						{
							if (childRows != null)
							{
								((IInternalValidate)childRows).Validate(saveActions);
							}
						}
						else if ((saveActions & SaveActions.ValidateField) == SaveActions.ValidateField)
						{
							// Only plain values are field-validated; collections and single row
							// items are skipped.
							if (childRows == null && !(value is IBaseElementItemRow))
							{
								this.InternalValidateField(alias, value);
								
								if (this.AssociatedData != null)
								{
									// After validation the stored row value is read again and used
									// for decoding, which here runs with resets disallowed.
									value = this.AssociatedData[alias];
						
									currentFieldKeys = new BaseBusinessKey();
									processedDecodDescriptors = new List<DecodDescriptor>();
                            		currentFieldKeys[alias] = value;
									
									if ((saveActions & SaveActions.DecodField) == SaveActions.DecodField)
										this.RecursiveInternalDecodField( alias, value, false, ref processedDecodDescriptors, ref currentFieldKeys );
								}
							}
						}
					}
					catch (Exception e)
					{
						// A failure on one alias is recorded and the loop goes on, so every field
						// is checked in one pass.
						ewList.Add( e );
					}
				}
			}
			try
			{
				if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow)
					this.CustomValidate();
			}
			catch (Exception e)
			{
				ewList.Add( e );
			}
			ewList.Throw();
			
			this.AssociatedBusiness.StateManager.Modify();
			this.Validated();
		}
		
		/// <summary>
		/// Override to add row-level checks; it runs only when ValidateRow is set, and whatever it
		/// throws is added to the list.
		/// </summary>
		protected virtual void CustomValidate()
		{
		}
		
		/// <summary>
		/// Override to react after validation succeeded; it runs only when ValidateRow is set.
		/// </summary>
		protected virtual void CustomValidated( SaveActions saveActions )
		{
		}

		#endregion
		
		#region ** IInternalValidate
		public void CustomValidateField(string alias, object value)
		{ }
		public void Validate(SaveActions saveActions)
		{ }
		#endregion

		#region ** IProvidesValidate members of validated, for any changes made during the validation

		/// <summary>
		/// Runs the post-validation hook with the same full flag set that Validate uses.
		/// </summary>
		public void Validated()
		{
			this.InternalValidated( SaveActions.ValidateRowAndChildAndDecod );
		}
		
		/// <summary>
		/// Only CustomValidated can fail here; its exception goes into the list and is thrown at
		/// the end.
		/// </summary>
		protected void InternalValidated( SaveActions saveActions )
		{
			ExceptionWarningList ewList = new ExceptionWarningList(this.AssociatedBusiness.WarningMessageLogListToIgnore);

			if ((saveActions & SaveActions.ValidateRow) == SaveActions.ValidateRow)
			{
				try
				{
					this.CustomValidated( saveActions );
				}
				catch (Exception e)
				{
					ewList.Add( e );
				}
			}
			
			ewList.Throw();
		}
		#endregion Validated
		
		#region ** IProvidesValidate members for field-level validation
		/// <summary>
		/// Field-level entry point, skipped while the business is loading; the business is marked
		/// modified before and after the checks.
		/// </summary>
		public void ValidateField(string fieldAlias, object proposedValue)
		{
			// no record validation while loading
			if (!this.AssociatedBusiness.StateManager.IsLoading)
			{
				this.AssociatedBusiness.StateManager.Modify();
				this.ValidateFieldWithRemoteControl( fieldAlias, proposedValue );
			}
		}

		private void ValidateFieldWithRemoteControl(string fieldAlias, object proposedValue)
		{
			this.InternalValidateField( fieldAlias, proposedValue );
		}
		
		/// <summary>
		/// Runs type-specific validation for a non-null value of a field known to the table and not
		/// external, then the custom validating hook, then throws the gathered list. Any exception,
		/// including that list, is routed through ThrowError with the business's warnings to
		/// ignore. ewList starts null and is created only by a validator or the hook.
		/// </summary>
		protected void InternalValidateField(string fieldAlias, object fieldValue)
		{
			WarningMessageLogList warningMessageLogList = this.AssociatedBusiness.WarningMessageLogListToIgnore;
			
			try
			{
				ExceptionWarningList ewList = null;
				ITableDescriptorView tableView = this.Parent.AssociateTableDescriptor;
				
				if (tableView != null)
				{
				    if (!ValueChecker.IsNull(fieldValue) && (tableView.AllFieldsList[fieldAlias] != null && !tableView.AllFieldsList[fieldAlias].IsExternalFields))
				    {
				        // Exact type comparison: a descriptor of a derived type matches none of
				        // the branches and gets no type-specific check.
				        Type t = tableView.PrimaryFieldList[fieldAlias].GetType();
				        if (t == typeof(StringFieldDescriptor))
				        {
				            StringFieldDescriptor field = (StringFieldDescriptor)tableView.PrimaryFieldList[fieldAlias];
				            ValidatorDescriptorManager.ValidateStringField(field,
				                                                           (String)fieldValue, this, ref warningMessageLogList,
				                                                           ref ewList);
				        }
				        else if (t == typeof (CurrencyFieldDescriptor))
				        {
				            CurrencyFieldDescriptor field = (CurrencyFieldDescriptor)tableView.PrimaryFieldList[fieldAlias];
				            ValidatorDescriptorManager.ValidateCurrencyField(field,
				                                                             (AlrilixMoney)fieldValue, this, ref warningMessageLogList,
				                                                             ref ewList, this.AssociatedBusiness.DocumentInfoDivisa);
				        }
				        else if (t == typeof (QuantityFieldDescriptor))
				        {
				            QuantityFieldDescriptor field = (QuantityFieldDescriptor)tableView.PrimaryFieldList[fieldAlias];
				            ValidatorDescriptorManager.ValidateQuantityField(field,
				                                                             (Decimal)(AlrilixDecimal)fieldValue, this, ref warningMessageLogList,
				                                                             ref ewList, this.AssociatedBusiness.DocumentInfoDivisa);
				        }
                        else if (t == typeof(NumericFieldDescriptor))
				        {
                            NumericFieldDescriptor field = (NumericFieldDescriptor)tableView.PrimaryFieldList[fieldAlias];

                            // Only Int, Short and Decimal are checked; an AlrilixInt value of 5 is
                            // cast to Int32 and then to Decimal 5 before validation.
                            switch (field.Type)
                            {
                                case AlrilixDbTypes.AlrilixInt:
                                {
                                    ValidatorDescriptorManager.ValidateNumericField(field,
                                                                                    (Decimal) (Int32) (AlrilixInt) fieldValue, this, ref warningMessageLogList,
                                                                                    ref ewList, true);
                                    break;
                                }
                                case AlrilixDbTypes.AlrilixShort:
                                {
                                    ValidatorDescriptorManager.ValidateNumericField(field,
                                                                                    (Decimal) (Int16) (AlrilixShort) fieldValue, this, ref warningMessageLogList,
                                                                                    ref ewList, true);
                                    break;
                                }
                                case AlrilixDbTypes.AlrilixDecimal:
                                {
                                    ValidatorDescriptorManager.ValidateNumericField(field,
                                                                                    (Decimal) (AlrilixDecimal) fieldValue, this, ref warningMessageLogList,
                                                                                    ref ewList, true);
                                    break;
                                }
                            }
				        }
				    }
				}
				
				// The custom hook runs even when type validation already recorded errors, and both
				// end up in the same list.
				this.CallVirtualValidateField(fieldAlias, fieldValue, ref ewList);
				
				if (ewList != null)
				{
					ewList.Throw();
				}
				this.AssociatedBusiness.StateManager.Modify();
			}
			catch (Exception e)
			{
				BaseItemObject.ThrowError(e, warningMessageLogList);
			}
		}
		
		/// <summary>
		/// Whatever the custom validating hook throws is kept in the caller's list, creating that
		/// list on the first error.
		/// </summary>
		private void CallVirtualValidateField(string fieldAlias, object fieldValue, ref ExceptionWarningList ewList)
		{
			try
			{
				((IDelegateFieldCache)this).CustomValidatingField(fieldAlias, fieldValue);
			}
			catch (Exception e)
			{
				// gestisce le exception o le exception list per l'eventuale lista complessiva di messaggi
				if (ewList == null)
					ewList = new ExceptionWarningList();
				ewList.Add( e );
			}
		}
		#endregion

		#region ** don't inherit **

		/// <summary>
		/// Adds one error per violating field to the given list without throwing. A non-nullable
		/// descriptor always counts as NotNullable; a nullable one takes its state from the
		/// delegate cache. A value is required when not nullable, must be null when Nullated, and
		/// may not differ from its old version when NotModifiable, which is checked only on a
		/// Modified row.
		/// </summary>
		public void ValidateNotNullField( ExceptionWarningList ewList )
		{
			GenericFieldDescriptor descriptor;
			SystemErrors errorCode;
			FieldStates fieldState;
			object fieldValue;
			bool isNull;
			string[] parameters;
			AlrilixException ex;

			foreach (string alias in this.AliasList)
			{
				descriptor = this.Parent.AssociateTableDescriptor.AllFieldsList[alias];
				if (descriptor != null)
				{
					errorCode = SystemErrors.None;
					fieldState = (descriptor.Nullable) ? ((IDelegateFieldCache)this).GetFieldState(alias) : FieldStates.NotNullable;
					fieldValue = this[alias];
					isNull = ValueChecker.IsNull(fieldValue);
						
					if (fieldState == FieldStates.NotNullable && isNull)
						errorCode = SystemErrors.BO_InputFieldRequired;
					else if (fieldState == FieldStates.Nullated && !isNull)
						errorCode = SystemErrors.BO_FieldMustBeNull;
					else if (fieldState == FieldStates.NotModifiable && this.AssociatedData != null && this.AssociatedData.Status == HyperRowStatus.Modified)
					{
						if (!ValueChecker.Equals(fieldValue, this.AssociatedData[alias, ValueVersion.Old]))
						{
							errorCode = SystemErrors.BO_FieldIsNotModificable;
						}
					}
					
					if (errorCode != SystemErrors.None)
					{
						// The error carries the field's label as its parameter, plus the table
						// alias and field alias so callers can point at the field.
						parameters = new[] { descriptor.LabelDescription };
						ex = new AlrilixException(errorCode, parameters);
						ex.TableName = this.Parent.AssociateTableDescriptor.Alias;
						ex.FieldName = alias;
						ewList.Add(ex);
					}
				}
			}
		}
		
		/// <summary>
		/// Public decode entry with resets allowed; modifiedFields starts with the edited field and
		/// returns every field changed along the decode chain.
		/// </summary>
		public virtual void DecodField(string fieldAlias, object proposedValue, out BaseBusinessKey modifiedFields)
		{
		    modifiedFields = new BaseBusinessKey();
		    modifiedFields[fieldAlias] = proposedValue;
		    List<DecodDescriptor> processedDecodDescriptors = new List<DecodDescriptor>();
		
            this.RecursiveInternalDecodField(fieldAlias, proposedValue, true, ref processedDecodDescriptors, ref modifiedFields);
		}

		/// <summary>
		/// localModifiedFields starts with the edited field alone, so a count above one means the
		/// decode changed something else. A non-empty value on the last correlated field decodes at
		/// once; on an earlier field it resets later fields and decodes, but only when resets are
		/// allowed. An empty value only resets. Example with correlated fields Company and Code:
		/// editing Code to A1 runs the lookup, while editing Company clears Code first, and the
		/// lookup then stops if Code is left empty.
		/// </summary>
		protected virtual void InternalDecodField(string fieldAlias, DecodDescriptor decodDescriptor, object proposedValue, bool resetFieldsAllowed, out BaseBusinessKey localModifiedFields, ref BaseBusinessKey modifiedFields)
		{
			localModifiedFields = new BaseBusinessKey();
			localModifiedFields[fieldAlias] = proposedValue;
		
			if (!ValueChecker.IsNullOrEmpty(proposedValue))
			{
				if (decodDescriptor.CorrelatedFields.IsLast( fieldAlias ))
				{
					ExeDecod( fieldAlias, proposedValue, decodDescriptor, localModifiedFields );
				}
				else if (resetFieldsAllowed)
				{
					this.ResetDecodDescriptorFields( fieldAlias, decodDescriptor, localModifiedFields, modifiedFields );
					ExeDecod( fieldAlias, proposedValue, decodDescriptor, localModifiedFields );
				}
			}
			else
			{
				if (resetFieldsAllowed)
				{
					this.ResetDecodDescriptorFields( fieldAlias, decodDescriptor, localModifiedFields, modifiedFields );
				}
			}
		}
		
		/// <summary>
		/// Builds the external key from every correlated field, preferring values already changed
		/// in this decode, and stops without a lookup when any part is empty. A business external
		/// table reads the business stored under the local alias and copies fields from the found
		/// item; a query external table fetches one row and copies both its external fields and
		/// copy fields. Copied values are written into this row and recorded in decodFields.
		/// </summary>
		private void ExeDecod(string fieldAlias, object proposedValue, DecodDescriptor decodDescriptor, BaseBusinessKey decodFields)
		{
		    IExternalTableDescriptorView externalTable = decodDescriptor.ExternalTable;
		    GenericFieldDescriptor       externalField;
		    CopyFromExternalElement      iEntry;
		    BaseBusinessKey              pk = new BaseBusinessKey();
		    bool                         executeDecod = true;
		
		    pk.ObjectName = decodDescriptor.ExternalTable.Alias;
		
		    // Iteration yields local aliases, and the indexer maps each one to its external key
		    // alias.
		    foreach (string alias in decodDescriptor.CorrelatedFields)
		    {
		        if (decodFields.ContainsKey( alias ))
		        {
		            if (alias == fieldAlias)
		                pk[decodDescriptor.CorrelatedFields[alias]] = proposedValue ?? this[alias];
		            else
		                pk[decodDescriptor.CorrelatedFields[alias]] = decodFields[alias];
		        }
		        else
		        {
		            if (alias == fieldAlias)
		                pk[decodDescriptor.CorrelatedFields[alias]] = proposedValue ?? this[alias];
		            else
		                pk[decodDescriptor.CorrelatedFields[alias]] = this[alias];
		        }
		        // An empty key part cancels the lookup without error.
		        if (ValueChecker.IsNullOrEmpty(pk[decodDescriptor.CorrelatedFields[alias]]))
		        {
		            executeDecod = false;
		            break;
		        }
		    }

		    if (executeDecod)
		    {
		        // *** ISTANZIARE IL BUSINESS
		        if (externalTable.IsBusiness)
		        {
		            IPropertiesCache pc = this;
		            // If no business object is stored under the local alias, nothing is read or
		            // copied.
		            IBusinessObject business = pc.GetValue(externalTable.LocalAlias) as IBusinessObject;

					IBusinessStateFullProperties businessState = business as IBusinessStateFullProperties;
					if (businessState != null)
					{
						// The external business joins the owning business's transaction before
						// reading.
						businessState.TransactionInstance = this.AssociatedBusiness.TransactionInstance;
					}
					if (business != null)
					{
		                ((ICRUDStateFull)business).Read( pk );

						// An empty CurrentKey after Read is treated as not found.
						if (business.CurrentKey == null || business.CurrentKey.Count == 0)
						{
							AlrilixException ex = new AlrilixException(SystemErrors.BO_RecordNotFound);
							ex.TableName = decodDescriptor.ExternalTable.PrimaryLocalTable.Alias;
							ex.FieldName = fieldAlias;
							throw ex;
						}

		                // *** COPIARE I CAMPI
		                IPropertiesCache bi = GetPropertiesCacheFromBusinessKey( business, pk );
		
		                foreach (CopyFromExternalElement element in externalTable.CopyFromExternalList)
		                {
		                    object fieldValue = bi.GetValue( element.FromExternalFieldAlias );
		
		                    this[element.IntoPrimaryFieldAlias] = fieldValue;
		                    decodFields[element.IntoPrimaryFieldAlias] = fieldValue;
		                }
		            }
		        }
		        //instanziare il transaction
		        else
		        {
		            // For a non-business external table the external business is looked up by name
		            // from the entity definition and queried by key.
		            IEntityQuery  sqlTransaction = this.AssociatedBusiness.DefinitionEntity.GetExternalBusiness( externalTable.ExternalBusinessName );

					IBusinessStateFullProperties businessState = sqlTransaction as IBusinessStateFullProperties;
					if (businessState != null)
					{
						businessState.TransactionInstance = this.AssociatedBusiness.TransactionInstance;
					}

					IBaseElementItemRow externalRow = ((IQueryBusiness)sqlTransaction).QueryByKeys( externalTable.Alias, pk );
		
					if (externalRow != null)
					{
						int count;
						
						count = externalTable.ExternalFieldList.Count;
						for (int i = 0; i < count; i++)
						{
							externalField = externalTable.ExternalFieldList[i];
			                this[externalField.Alias] = externalRow[externalField.ExternalFieldAlias];
			                decodFields[externalField.Alias] = externalRow[externalField.ExternalFieldAlias];
			            }
			
						count = externalTable.CopyFromExternalList.Count;
						for (int i = 0; i < count; i++)
						{
							iEntry = externalTable.CopyFromExternalList[i];
							this[iEntry.IntoPrimaryFieldAlias] = externalRow[iEntry.FromExternalFieldAlias];
							decodFields[iEntry.IntoPrimaryFieldAlias] = externalRow[iEntry.FromExternalFieldAlias];
						}
					}
					else
					{
						// A missing row is an error only when the edited field is the last
						// correlated field; for earlier fields values are left as they were.
						if (decodDescriptor.CorrelatedFields != null)
						{
							if (decodDescriptor.CorrelatedFields.IsLast(fieldAlias))
							{
								AlrilixException ex = new AlrilixException(SystemErrors.BO_RecordNotFound);
								ex.TableName = decodDescriptor.ExternalTable.PrimaryLocalTable.Alias;
								ex.FieldName = fieldAlias;
								throw ex;
							}
						}
					}
		        }
		    }					
		}
		
		/// <summary>
		/// Undoes earlier decode results. A business external table is reloaded empty with New
		/// under loading and suspension. Correlated fields after the edited one, unless already in
		/// modifiedFields, are reset through CustomResetDecodField. External and copy fields return
		/// to their descriptor defaults. Every field whose value changes is recorded in
		/// resettedFields.
		/// </summary>
		private void ResetDecodDescriptorFields( string fieldAlias, DecodDescriptor decodDescriptor, BaseBusinessKey resettedFields, BaseBusinessKey modifiedFields )
		{
			object		                externalValue, fieldDefaultValue;
			IPropertiesCache            propCacheObj;
			IBusinessObject             businessObj;
			IExternalTableDescriptorView externalTableDescriptor = decodDescriptor.ExternalTable;
		
			if (decodDescriptor.ExternalTable.IsBusiness)
			{
				propCacheObj = this;
				businessObj  = (IBusinessObject) propCacheObj.GetValue( decodDescriptor.ExternalTable.LocalAlias );
				
				if (businessObj != null)
				{
					businessObj.StateManager.IsLoading = true;
					businessObj.StateManager.Suspend();
					((ICRUDStateFull)businessObj).New();
					businessObj.StateManager.Resume();
					businessObj.StateManager.New     ( );
					businessObj.StateManager.IsLoading = false;
				}
			}
			
			if (decodDescriptor.CorrelatedFields != null)
			{
				bool resetFields = false;

				// Fields up to and including the edited one are kept; with Company, Code and
				// Branch, editing Code resets only Branch.
				foreach (string corrFieldName in decodDescriptor.CorrelatedFields)
				{
					if (resetFields)
					{
						if (!modifiedFields.ContainsKey( corrFieldName ))
						{
							externalValue = this[corrFieldName];
							this.CustomResetDecodField( corrFieldName );
							
							if (!ValueChecker.Equals( this[corrFieldName], externalValue ))
							{
								resettedFields[corrFieldName] = this[corrFieldName];
							}
						}
					}
					else if (corrFieldName.Equals( fieldAlias ))
					{
						resetFields = true;
					}
				}
			}

			string	modifierFieldAlias;
			int     count = externalTableDescriptor.ExternalFieldList.Count;
			
			for (int i = 0; i < count; i++)
			{
				modifierFieldAlias = externalTableDescriptor.ExternalFieldList[i].Alias;
				externalValue      = this[modifierFieldAlias];
				GenericFieldDescriptor descriptor = this.AssociatedTableDescriptor.AllFieldsList[modifierFieldAlias];
				if (descriptor != null)
				{
					fieldDefaultValue  = (descriptor.DefaultValue != null) ? descriptor.DefaultValue : descriptor.DefaultValue;

					if (!ValueChecker.Equals( fieldDefaultValue, externalValue ))
					{
						// A non-nullable field with no default is left unchanged rather than set
						// to null.
						if (descriptor.Nullable || !ValueChecker.IsNull(fieldDefaultValue))
						{
							this[modifierFieldAlias] = fieldDefaultValue;
							resettedFields[modifierFieldAlias] = fieldDefaultValue;
						}
					}
				}
			}
			
			count = externalTableDescriptor.CopyFromExternalList.Count;
			
			for (int i = 0; i < count; i++)
			{
				modifierFieldAlias = externalTableDescriptor.CopyFromExternalList[i].IntoPrimaryFieldAlias;
				externalValue      = this[modifierFieldAlias];
				GenericFieldDescriptor descriptor = this.AssociatedTableDescriptor.AllFieldsList[modifierFieldAlias];
				fieldDefaultValue  = !ValueChecker.IsNull(descriptor.DefaultValue) ? descriptor.DefaultValue : null;
				
				if (!ValueChecker.Equals( fieldDefaultValue, externalValue ))
				{
					if (descriptor.Nullable || !ValueChecker.IsNull(fieldDefaultValue))
					{
						this[modifierFieldAlias] = fieldDefaultValue;
						resettedFields[modifierFieldAlias] = fieldDefaultValue;
					}
				}
			}
		}
		
		/// <summary>
		/// Default reset for a correlated field: its descriptor default, else null when nullable,
		/// else no change. Override to reset differently.
		/// </summary>
		protected virtual void CustomResetDecodField( string corrFieldName )
		{
		    GenericFieldDescriptor descriptor = this.AssociatedTableDescriptor.AllFieldsList[corrFieldName];
		
		    if (!ValueChecker.IsNull(descriptor.DefaultValue))
		    {
				this[corrFieldName] = descriptor.DefaultValue;
            }
            else if (descriptor.Nullable)
            {
				this[corrFieldName] = null;
			}
		}

		/// <summary>
		/// Fills fieldDescriptor.Decods once, under the shared lock because descriptors are shared
		/// between rows. Fields copied from an external table are matched against that table's
		/// local alias and field. Each external table whose foreign table is that alias and whose
		/// foreign keys include that field contributes one descriptor, flagged as correlated when
		/// it has more than one foreign key.
		/// </summary>
		public void BuildAllDecodDescriptorsField( string tableAlias, GenericFieldDescriptor fieldDescriptor, IEntityView entityDefinition )
		{
		    ITableDescriptorView tableDescriptor;
		    string primaryTableAlias;
		    string primaryFieldAlias;
		    int count;
		
		    lock (BaseItemObject.syncRoot)
		    {
		        if (fieldDescriptor != null && fieldDescriptor.Decods == null)
		        {
		            tableDescriptor = entityDefinition.Tables[tableAlias];
		            // The list is set before scanning, so a field with no matches gets an empty
		            // list and is never scanned again.
		            fieldDescriptor.Decods = new List<DecodDescriptor>();
		
		            if (tableDescriptor.ExternalTableList != null && tableDescriptor.ExternalFieldList != null)
		            {
		                if (fieldDescriptor.IsExternalFields)
		                {
		                    primaryTableAlias = fieldDescriptor.ParentExternalTable.LocalAlias;
		                    primaryFieldAlias = fieldDescriptor.ExternalFieldAlias;
		                }
		                else
		                {
		                    primaryTableAlias = tableAlias;
		                    primaryFieldAlias = fieldDescriptor.Alias;
		                }
		
		                count = tableDescriptor.ExternalTableList.Count;
		
						for (int i = 0; i < count; i++)
		                {
		                    IExternalTableDescriptorView externalTable = tableDescriptor.ExternalTableList[i];
		                    int iForeignKeysCount;

		                    if (externalTable.ForeignTableAlias == primaryTableAlias)
		                    {
		                        iForeignKeysCount = externalTable.ForeignKeys.GetUpperBound(0) + 1;
		
		                        for (int j = 0; j < iForeignKeysCount; j++)
		                        {
		                            if (externalTable.ForeignKeys[j] == primaryFieldAlias)
		                            {
		                                fieldDescriptor.Decods.Add( BaseItemObject.BuildDecodDescriptor(externalTable, iForeignKeysCount > 1) );
		
		                                // Setting j to the count ends the inner loop, so each
		                                // external table adds at most one descriptor for this
		                                // field.
		                                j = iForeignKeysCount; // to stop the cycle
		                            }
		                        }
		                    }
		                }
		            }
		        }
		    }
		}

		/// <summary>
		/// Returns null when the external table has no external fields, no copy fields and is not a
		/// business. When its foreign keys live on the primary local table they correlate directly
		/// with its primary keys. Otherwise the chain of external tables is walked back to the
		/// primary table, renaming each foreign key to the alias it has on the local row.
		/// </summary>
		private static DecodDescriptor BuildDecodDescriptor(IExternalTableDescriptorView externalTable, bool correlatedFields)
		{
		    DecodDescriptor decodDesc = null;
		
		    if (externalTable.ExternalFieldList.Count > 0 || externalTable.CopyFromExternalList.Count > 0 || externalTable.IsBusiness)
		    {
		        if (externalTable.PrimaryLocalTable.Alias.Equals( externalTable.ForeignTableAlias ))
		        {
		            decodDesc = new DecodDescriptor(externalTable, new CorrelatedFieldsList(externalTable.ForeignKeys, externalTable.PrimaryKeys));
		        }
		        else
		        {
		            string[] foreignKeys = new string[externalTable.ForeignKeys.Length];

		            for (int i = 0; i < foreignKeys.Length; i++)
                    {
		                foreignKeys[i] = externalTable.ForeignKeys[i];
		            }
		
		            List<int> remainingKeysIndices = new List<int>();

		            for (int i = 0; i < foreignKeys.Length; i++)
                    {
		                remainingKeysIndices.Add( i );
		            }
		
		            IExternalTableDescriptorView tempTable = externalTable;
		            // Each step moves one external table closer to the primary local table until
		            // the foreign table alias matches it.
		            while (!(externalTable.PrimaryLocalTable.Alias.Equals( tempTable.ForeignTableAlias )))
		            {
		                tempTable = tempTable.PrimaryLocalTable.ExternalTableList[tempTable.ForeignTableAlias];
		                int keyIndex;
		                string correlatedAlias;
		                int keyPosition;
		
		                // A snapshot array is iterated because resolved indices are removed from
		                // the list inside the loop.
		                foreach (int currentIndex in remainingKeysIndices.ToArray())
		                {
		                    keyIndex = currentIndex;
		                    // For intermediate table Cust and key Zone the candidate is Cust_Zone;
		                    // if the table exposes that external field the key is resolved and no
		                    // longer tracked.
		                    correlatedAlias = string.Format("{0}_{1}", tempTable.Alias, foreignKeys[keyIndex]);
		                    if (tempTable.ExternalFieldList.Contains( correlatedAlias ))
		                    {
		                        foreignKeys[keyIndex] = correlatedAlias;
		                        remainingKeysIndices.Remove( keyIndex );
		                    }
		                    else
		                    {
		                        // Otherwise the key's position among the intermediate table's
		                        // primary keys gives the matching foreign key one hop closer to
		                        // the primary table.
		                        for (keyPosition = 0; keyPosition < tempTable.PrimaryKeys.Length; keyPosition++)
		                        {
		                            if (tempTable.PrimaryKeys[keyPosition].Equals( foreignKeys[keyIndex] ))
		                            {
		                                break;
		                            }
		                        }
		                        foreignKeys[keyIndex] = tempTable.ForeignKeys[keyPosition];
		                    }
		                }
		            }
		            decodDesc = new DecodDescriptor(externalTable, new CorrelatedFieldsList(foreignKeys, externalTable.PrimaryKeys));
		        }
		    }
		    return decodDesc;
		}

		/// <summary>
		/// Runs every decode descriptor of a field not yet processed, using the value stored for
		/// the field in modifiedFields. When a decode changes other fields, their values join
		/// modifiedFields and each changed field is decoded in turn. The shared processed list
		/// stops a descriptor from running twice in one chain, which also ends cycles. Errors are
		/// collected per descriptor and thrown at the end of each level.
		/// </summary>
		protected void RecursiveInternalDecodField(string fieldAlias, object proposedValue, bool resetFieldsAllowed, ref List<DecodDescriptor> processedDecodDescriptors, ref BaseBusinessKey modifiedFields)
		{
			GenericFieldDescriptor fieldDescriptor = this.AssociatedTableDescriptor.AllFieldsList[fieldAlias];

		    if (fieldDescriptor != null)
		    {
		        this.BuildAllDecodDescriptorsField(this.AssociatedTableDescriptor.Alias, fieldDescriptor, this.AssociatedBusiness.CurrentView);

				// Decods is non-null here because BuildAllDecodDescriptorsField assigns it
				// whenever the descriptor exists.
				int countDecods = fieldDescriptor.Decods.Count;
				if (countDecods > 0)
		        {
		            // prepariamo l'exception list da lanciare
		            ExceptionWarningList ewList = new ExceptionWarningList(this.AssociatedBusiness.WarningMessageLogListToIgnore);

					for (int i = 0; i < countDecods; i++)
		            {
		                if (!processedDecodDescriptors.Contains( fieldDescriptor.Decods[i] ))
		                {
		                    try
		                    {
		                        processedDecodDescriptors.Add( fieldDescriptor.Decods[i] );
		                        BaseBusinessKey localModifiedFields;

								// internal decod
		                        this.InternalDecodField( fieldAlias, fieldDescriptor.Decods[i], modifiedFields[fieldAlias], resetFieldsAllowed, out localModifiedFields, ref modifiedFields );

		                        if (localModifiedFields.Count > 1)
		                        {
									object aliasValue;

		                            foreach (string iAlias in localModifiedFields)
		                            {
										aliasValue = localModifiedFields[iAlias];
		                                modifiedFields[iAlias] = aliasValue;
		                                // The recursion reads each field's value from
		                                // modifiedFields, so the proposedValue passed here is not
		                                // the value decoded.
		                                this.RecursiveInternalDecodField( iAlias, proposedValue, resetFieldsAllowed, ref processedDecodDescriptors, ref modifiedFields );
		                            }
		                        }
		                    }
		                    catch (Exception e)
		                    {
		                        ewList.Add( e );
		                    }
		                }
		            }
		
		            ewList.Throw();
		        }
		    }
		}

		/// <summary>
		/// Moves a key one level up: the result is named after the parent table and takes its
		/// values from the child key through the first parent relation's binds. A key for a root
		/// table is returned unchanged.
		/// </summary>
		private static BaseBusinessKey ConvertKeyToParent(IEntityView entity, BaseBusinessKey key)
		{
		    ITableDescriptorView table = entity.Tables[key.ObjectName];
		    if (table.ParentTable != null)
		    {
		        BaseBusinessKey newKey = new BaseBusinessKey(table.ParentTable.Alias);
		        foreach (string fieldAlias in table.ParentRelations[0].Binds.Keys)
		        {
		            newKey[fieldAlias] = key[table.ParentRelations[0].Binds[fieldAlias]];
		        }
		        return newKey;
		    }
		    return key;
		}

		/// <summary>
		/// Finds the item a key identifies. Root-table keys are found in the business's
		/// MasterCollection; a child key is first converted to its parent's key, the parent is
		/// found recursively, and the key is then looked up in the parent's child collection for
		/// its table.
		/// </summary>
		internal static IPropertiesCache GetPropertiesCacheFromBusinessKey( IBusinessObject business, BaseBusinessKey key )
		{
		    ITableDescriptorView table = business.DefinitionEntity.Tables[key.ObjectName];
		    if (table.ParentTable != null)
		    {
		        IPropertiesCache parent = BaseItemObject.GetPropertiesCacheFromBusinessKey( business, BaseItemObject.ConvertKeyToParent(business.DefinitionEntity, key) );
		        return parent.GetChilds(key.ObjectName).Find(key);
		    }
		    return business.MasterCollection.Find(key);
		}
		#endregion
	}
}
