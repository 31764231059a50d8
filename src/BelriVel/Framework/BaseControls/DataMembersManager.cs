/*
 * Connects a document form to the business object bound to it. It reads and writes field values
 * through reflection on the current row, which it finds through the form's BindingContext, and it
 * opens lookups and linked sub-forms for fields that are external keys. Values come back in two
 * ways: the lookup executor's result event, and a sub-form's FormClosing handler. Both push values
 * into this form through Set. Shared state includes a map from table alias to data-member path, a
 * per-instance cache of mapped properties, and the open sub-forms together with the external table
 * that links each of them. Entity definitions are cached in a static dictionary shared by all
 * instances. OnPressedButton stores the control and field that MakeAction later uses, so it must
 * run before any lookup or sub-form action.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.LookUp;
using System.Windows.Forms;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.CommonControls;
using System.Reflection;
using System.Drawing;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.DocumentControls;
using BelriVel.Framework.StateManager;
using BelriVel.Framework.GenericDataProvider;
using System.Linq;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Navigator;

namespace BelriVel.Framework.BaseControls
{
	/// <summary>
	/// Classe che gestisce i data member dell' IUserInterface, gestisce le aperture e le chiusure delle sottogestioni.
	/// </summary>
	public class DataMembersManager : IBehaviorImplementation<DocumentFormActions, NoneColors>
	{
		/// <summary>
		/// Turns the value into a string (null becomes an empty string) and parses it with the
		/// Parse method of the requested type. For example, 5 with AlrilixInt is parsed from "5".
		/// If the type is not one of the listed cases, or parsing throws, the original value is
		/// returned unchanged.
		/// </summary>
		public static object ParseStringToAlrilixType(object value, AlrilixDbTypes type)
		{
            object result = value;

            try
            {
                switch (type)
                {
                    case AlrilixDbTypes.AlrilixBool:
                        result = AlrilixBool.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.AlrilixDate:
                        result = AlrilixDate.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.AlrilixDateTime:
                        result = AlrilixDateTime.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.AlrilixDecimal:
                        result = AlrilixDecimal.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.AlrilixGuid:
                        result = AlrilixGuid.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.AlrilixInt:
                        result = AlrilixInt.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.AlrilixInterval:
                        result = AlrilixIntervalManager.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.AlrilixMoney:
                        result = AlrilixMoney.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.AlrilixShort:
                        result = AlrilixShort.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.AlrilixTime:
                        result = AlrilixTime.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.NumericAlrilixInt:
                        result = Int32.Parse(String.Empty + value);
                        break;
                    case AlrilixDbTypes.AlrilixText:
                        // Text is the only case that keeps null: both null and DBNull give null,
                        // and anything else gives its string form.
                        result = (value == null || value == DBNull.Value) ? null : (String.Empty + value);
                        break;
                    case AlrilixDbTypes.None:
                        result = value;
                        break;
                }
            }
            catch { } //nulla se non effettua la conversione.

            return result;
		}

        #region Attributes
        /// <summary>
        /// Maps a table alias to the data-member path used to reach that table's rows through the
        /// form's BindingContext. The first registration for an alias wins, and later ones are
        /// ignored.
        /// </summary>
        private Dictionary<string, string> DataMembers = new Dictionary<string, string>();
        /// <summary>
        /// Cache of mapped properties keyed by StringToLookUpId(element alias, field name). For
        /// each element alias it also holds a marker entry with a null value, which records that
        /// the type has already been scanned.
        /// </summary>
        private Dictionary<string, PropertyInfo> properties = new Dictionary<string, PropertyInfo>();
        /// <summary>
        /// Open clients, mostly sub-forms, each mapped to the external table descriptor used to
        /// compute its key. Entries are added in AddClient and removed when the sub-form closes or
        /// is disposed.
        /// </summary>
        private Dictionary<object, IExternalTableDescriptorView> ClientData = new Dictionary<object, IExternalTableDescriptorView>();
        /// <summary>
        /// Static, so the cache is shared by every instance. Access goes through
        /// GetEntityDefinition, which locks the dictionary.
        /// </summary>
        private static Dictionary<string, EntityDefinition> entities = new Dictionary<string, EntityDefinition>();
        private FormDictionary formDictionary;
        private LookUpExecutor lookUp;
        private IUserInterface parentForm;
        /// <summary>
        /// Control and field from the last OnPressedButton call. MakeAction passes them to the
        /// lookup, sub-form, linked-form and help actions.
        /// </summary>
        private Control sender;
        private GenericFieldDescriptor field;
        protected DocumentFormBehavior behavior;
        /// <summary>
        /// When true, OnPressedButton maps no key to an action and forwards every key through
        /// RequestAction.
        /// </summary>
        private bool disableBehavior;
        #endregion

        /// <summary>
        /// The form dictionary is built here, from the form's connection and info system. The
        /// lookup executor is created later, on first use of LookUp.
        /// </summary>
        public DataMembersManager(IUserInterface form, DocumentFormBehavior behavior)
		{
			parentForm = form;
            this.behavior = behavior;
			formDictionary = new FormDictionary(parentForm.ConnectionInstance, parentForm.InfoSystemInstance);
		}


        #region DataMembers
        /// <summary>
        /// Registers the data-member path for the control's bound table, once per table alias. With
        /// no master data member, the path is the DataMember of a parent AlrilixUltraGrid, or
        /// empty. With a dotted member, the last segment is removed, so "Orders.Lines.Qty" becomes
        /// "Orders.Lines". With an undotted member, the path is empty. The control is cast to
        /// IBindingField and, when a binding exists, also to IProvidesMasterBinding.
        /// </summary>
        private void AddDataMember(Control sender)
        {
            if (((IBindingField)sender).BindingField != null && !DataMembers.ContainsKey(((IBindingField)sender).BindingField.ParentTable.Alias))
            {
                IProvidesMasterBinding control = (IProvidesMasterBinding)sender;
                string val = String.Empty;
                if (string.IsNullOrEmpty(control.MasterDataMember))
                {
                    if (sender.Parent is AlrilixUltraGrid)
                    {
                        val = (sender.Parent as AlrilixUltraGrid).DataMember;
                    }
                }
                else
                {
                    if (control.MasterDataMember.Contains("."))
                    {
                        val = control.MasterDataMember.Substring(0, control.MasterDataMember.LastIndexOf("."));
                    }
                    else if (control.MasterDataMember.Length > 0)
                    {
                        val = String.Empty;
                    }
                }
                DataMembers.Add(((IBindingField)sender).BindingField.ParentTable.Alias, val);
            }
        }
        #endregion
        #region Client
        protected void AddClient(Control sender, object client, IExternalTableDescriptorView data)
        {
            // Dictionary.Add throws if the same client is registered twice.
            ClientData.Add(client, data);

            AddDataMember(sender);
        }
        protected void RemoveClient(object client)
        {
            ClientData.Remove(client);
        }
        #endregion

        //--------------------------------------------------------------------------------------------------------
        #region Set/Get
        private PropertyInfo GetPropertyInfo(string elementAlias, string alias)
        {
            // The first request for an element alias scans the current object's type. Every
            // property carrying MappingFieldAttribute is cached under its field name, and then the
            // marker key is added so the scan never repeats. For business "Orders", element "Head"
            // and field "Code", the key is "Orders_#_Head_#_Code". Two properties mapped to the
            // same field name would make Add throw.
            string key = StringToLookUpId(elementAlias, "ELEMENT_PROCESSED");
            if (!properties.ContainsKey(key))
            {
                object obj = GetCurrent(elementAlias);
                Type tipo = obj.GetType();
                foreach (PropertyInfo mi in tipo.GetProperties())
                {
                    foreach (System.Attribute atr in mi.GetCustomAttributes(false))
                    {
                        if (atr is MappingFieldAttribute)
                        {
                            properties.Add(StringToLookUpId(elementAlias, ((MappingFieldAttribute)atr).FieldInfo.FieldName), mi);
                        }
                    }
                }
                properties.Add(key, null);
            }
            key = StringToLookUpId(elementAlias, alias);
            // Fields with no mapped property give null, so Get returns null for them and Set
            // ignores them.
            if (properties.ContainsKey(key))
            {
                return properties[key];
            }
            return null;
        }
        /// <summary>
        /// Returns the active control only when it is bound to this exact table and field alias.
        /// This lets Get and Set work with the value shown on screen, not only the bound property.
        /// </summary>
        private IProvidesValue GetIfIsActiveControl(string elementAlias, string alias)
        {
            IAlrilixControl control = parentForm.AlrilixActiveControl;
            if (control != null && control.BindingField != null && control.BindingField.ParentTable.Alias.Equals(elementAlias) && control.BindingField.Alias.Equals(alias))
            {
                return control;
            }
            return null;
        }
        /// <summary>
        /// The master table resolves to the business object itself. For any other table, the path
        /// climbs first parent relations, prefixing each parent alias with "s". For example, Lines
        /// under Orders under the master gives "Orders.Lines". A direct child of the master gives
        /// just its alias plus "s". The current item of that path's currency manager is returned.
        /// </summary>
        private object GetCurrent(string elementAlias)
        {
            if (parentForm.BusinessStateFullInstance.DefinitionEntity.MasterTable.Alias.Equals(elementAlias))
            {
                return parentForm.BusinessStateFullInstance;
            }
            ITableDescriptorView currentTable = parentForm.BusinessStateFullInstance.DefinitionEntity.Tables[elementAlias];
            string dataMember = elementAlias + "s";
            // The loop stops when the parent has no parent relations itself, so the master's own
            // alias never enters the path.
            while (currentTable.ParentRelations[0].ParentTable.ParentRelations.Count > 0)
            {
                dataMember = currentTable.ParentRelations[0].ParentTable.Alias + "s." + dataMember;
                currentTable = currentTable.ParentRelations[0].ParentTable;
            }
            return this.parentForm.BindingContext[parentForm.BusinessBindingSource, dataMember].Current;
        }
        #endregion

        #region Util

        /// <summary>
        /// True when any external table of the field's parent table binds this field alias. Null
        /// gives false.
        /// </summary>
        private bool IsExternalKey(GenericFieldDescriptor field)
        {
            bool ret = false;
            if (field != null)
            {
                foreach (IExternalTableDescriptorView descriptor in field.ParentTable.ExternalTableList)
                {
                    if (descriptor.ExternalBinds.ContainsKey(field.Alias))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns the master's own currency manager, or one for a table that AddDataMember has
        /// already registered. Any other alias gives null.
        /// </summary>
        public CurrencyManager GetCurrencyManager(string elementAlias)
        {
            if (parentForm.BusinessStateFullInstance.DefinitionEntity.MasterTable.Alias.Equals(elementAlias))
            {
                return parentForm.BusinessBindingSource.CurrencyManager;
            }
            else if (DataMembers.ContainsKey(elementAlias))
            {
                return parentForm.BindingContext[parentForm.BusinessBindingSource, DataMembers[elementAlias]] as System.Windows.Forms.CurrencyManager;
            }
            return null;
        }
        #endregion

        #region Metodi Comuni

        public void Close()
        {
            // Reading LookUp creates the executor if it does not exist yet, so Close always has
            // one to close.
            LookUp.Close();
            // Drains the map through Keys.First rather than foreach. Closing a sub-form raises its
            // FormClosed and Disposed handlers, which remove entries while the loop is running. A
            // second Remove of the same key simply returns false.
            while (ClientData.Keys.Count > 0)
            {
                object key = ClientData.Keys.First();
                IUserInterface tmp = key as IUserInterface;
                if (tmp != null && !tmp.IsDisposed)
                {
                    tmp.Close();
                    ClientData.Remove(key);
                }
                else
                {
                    ClientData.Remove(key);
                }
            }
        }
        /// <summary>
        /// Builds a query-lookup identifier from the form and the field. It is true when the lookup
        /// manager has a non-empty query id for it; a null field gives false.
        /// </summary>
        public bool HaveQueryId(GenericFieldDescriptor field)
        {
            if (field != null)
            {
                LookUpSerializatorQueryLookUpInfo info = new LookUpSerializatorQueryLookUpInfo();
                LookUpSerializatorIdentifierUtils.Populate(info, parentForm);
                LookUpSerializatorIdentifierUtils.Populate(info, field);

                return !LookUp.ManagerLookUp.GetQueryId(info).Equals(Guid.Empty);
            }
            return false;
        }
        /// <summary>
        /// Same pattern as HaveQueryId, but true when a non-empty linked form id is stored for the
        /// field.
        /// </summary>
        public bool HaveFormId(GenericFieldDescriptor field)
        {
            if (field != null)
            {
                LookUpSerializatorLinkedFormInfo info = new LookUpSerializatorLinkedFormInfo();
                LookUpSerializatorIdentifierUtils.Populate(info, parentForm);
                LookUpSerializatorIdentifierUtils.Populate(info, field);

                return !String.IsNullOrEmpty(LookUp.ManagerLookUp.GetFormId(info));
            }
            return false;
        }

        /// <summary>
        /// The first request for a business name creates the business through the factory, using
        /// the form's connection and info system, and caches its DefinitionEntity. Later requests
        /// from any instance reuse it. The lock keeps the check and the add together.
        /// </summary>
        public IEntityView GetEntityDefinition(string businessName)
        {
            lock (entities)
            {
                if (!entities.ContainsKey(businessName))
                {
                    entities.Add(businessName, ((IEntityHost)BelriVel.Framework.Factory.Factory.CreateInstance(businessName, parentForm.ConnectionInstance,null, new object[] { parentForm.ConnectionInstance, parentForm.InfoSystemInstance })).DefinitionEntity);                    
                }
                return entities[businessName];
            }
        }
        public string FieldToLookUpId(GenericFieldDescriptor field)
        {
            if (field != null)
            {
                return StringToLookUpId(field.ParentTable.Alias, field.Alias);
            }
            else
            {
                return String.Empty;
            }
        }
        /// <summary>
        /// Builds keys such as "Orders_#_Head_#_Code", prefixed with the business name of this
        /// form.
        /// </summary>
        public string StringToLookUpId(string elementAlias, string alias)
        {
            return String.Format("{0}_#_{1}_#_{2}", parentForm.BusinessName, elementAlias, alias);
        }
        public void Set(GenericFieldDescriptor field, object value)
        {
            // A null field makes Set do nothing and Get return null.
            if (field != null)
            {
                Set(field.ParentTable.Alias, field.Alias, value);
            }
        }
        public object Get(GenericFieldDescriptor field)
        {
            if (field != null)
            {
                return Get(field.ParentTable.Alias, field.Alias);
            }
            return null;
        }
        /// <summary>
        /// Writes only fields that have a mapped property. The setter is called only when
        /// ValueChecker reports a change. If the active control is bound to the same field, its
        /// value is overwritten too, so the screen matches the bound object.
        /// </summary>
        public void Set(string elementAlias, string alias, object value)
        {
            PropertyInfo prop = GetPropertyInfo(elementAlias, alias);
            if (prop != null)
            {
                object obj = prop.GetValue(GetCurrent(elementAlias), null);
                if (!ValueChecker.Equals(obj, value))
                {
                    prop.SetValue(GetCurrent(elementAlias), value, null);
                }
                IProvidesValue tmp;
                if ((tmp = GetIfIsActiveControl(elementAlias, alias)) != null)
                {
                    tmp.Value = value;
                }
            }
        }
        /// <summary>
        /// The active control's value takes precedence over the property, because the user's edit
        /// may not yet have reached the bound object.
        /// </summary>
        public object Get(string elementAlias, string alias)
        {
            IProvidesValue tmp;
            if ((tmp = GetIfIsActiveControl(elementAlias, alias)) != null)
            {
                return tmp.Value;
            }
            PropertyInfo prop = GetPropertyInfo(elementAlias, alias);
            if (prop != null)
            {
                return prop.GetValue(GetCurrent(elementAlias), null);
            }
            return null;
        }
        public BaseBusinessKey GetCurrentBaseBusinessKey(object client, string businessName)
        {
            // Uses the master table alias of the named business as the element alias.
            return GetCurrentBaseBusinessKey(client, businessName, GetEntityDefinition(businessName).MasterTable.Alias);
        }

        public BaseBusinessKey GetCurrentBaseBusinessKey(object client, string businessName, string elementAlias)
        {
            // The client must have been registered through AddClient, otherwise the indexer
            // throws.
            IExternalTableDescriptorView view = ClientData[client];
            BaseBusinessKey key = new BaseBusinessKey();

            // Builds the key from the external binds, mapping each external alias to the current
            // value of its local field. For example, a bind CustomerId to Id with value 42 gives
            // {Id: 42}. If any bound value is null or empty, an empty key is returned at once, and
            // callers treat that as "show new".
            foreach (string localKey in view.ExternalBinds.Keys)
            {
                key[view.ExternalBinds[localKey].Alias] = Get(view.PrimaryLocalTable.AllFieldsList[localKey]);
                if (ValueChecker.IsNullOrEmpty(key[view.ExternalBinds[localKey].Alias]))
                {
                    return new BaseBusinessKey();
                }
            }
            IEntityView entityView = GetEntityDefinition(businessName);
            // When the target element is not the external master but the link points at the
            // master, this adds parent-side key parts. It finds the first relation from the master
            // to that element and copies each external field whose external alias is one of the
            // relation's parent fields.
            if (!entityView.MasterTable.Alias.Equals(elementAlias) && view.ForeignTableAlias.Equals(entityView.MasterTable.Alias))
            {
                foreach (IRelationDescriptorView relation in entityView.Relations)
                {
                    if (relation.ChildTable.Alias.Equals(elementAlias) && relation.ParentTable == entityView.MasterTable)
                    {
                        foreach (GenericFieldDescriptor exField in view.ExternalFieldList)
                        {
                            if (relation.ParentFields.Contains(exField.ExternalFieldAlias))
                            {
                                key[exField.ExternalFieldAlias] = Get(exField);
                            }
                        }
                        break;
                    }
                }
            }
            return key;
        }
        /// <summary>
        /// Called when the document changes. It recomputes the key of each IUserInterface client
        /// and reloads the client, or shows it as new when the key is empty. Detail forms use their
        /// DetailAlias as the element alias.
        /// </summary>
        public void OnChangedDocument()
        {
            foreach (object client in ClientData.Keys)
            {
                if (client is IUserInterface)
                {
                    BaseBusinessKey key;
                    if (client is IDetailForm)
                    {
                        key = GetCurrentBaseBusinessKey(client, parentForm.BusinessName, ((IDetailForm)client).DetailAlias);
                    }
                    else
                    {
                        key = GetCurrentBaseBusinessKey(client, parentForm.BusinessName);
                    }
                    if (key.Count > 0)
                    {
                        ((IUserInterface)client).ShowRead(key);
                    }
                    else
                    {
                        ((IUserInterface)client).ShowNew();
                    }
                }
            }
        }

        /// <summary>
        /// Enables the status-bar lookup and linked-document indicators only when a query id or a
        /// form id exists for the field.
        /// </summary>
        public void OnSelectField(GenericFieldDescriptor arg)
        {
            if (arg != null)
            {
                StatusBarInfo statusInfo = parentForm.GetStatusBarInfo();
                statusInfo.LookupIsEnable = HaveQueryId(arg);
                statusInfo.LinkedDocumentIsEnable = HaveFormId(arg);
                statusInfo.Description = arg.StatusBarDescription;
                parentForm.SetStatusBarInfo(statusInfo);
            }
        }
        public void OnControlAdded(Control arg)
        {
            if (arg is IBindingField && ((IBindingField)arg).BindingField != null)
            {
                parentForm.AddToolTip(arg, ((IBindingField)arg).BindingField.ToolTipDescription);
            }
        }

        /// <summary>
        /// Stores the sender and field before deciding anything, because MakeAction reads them.
        /// </summary>
        public void OnPressedButton(Control sender, GenericFieldDescriptor field, KeyEventArgs arg)
        {
            this.sender = sender;
            this.field = field;
            DocumentFormActions action = DocumentFormActions.None;
            if (!DisableBehavior)
            {
                action = behavior.GetAction(arg);
            }
            if (!action.Equals(DocumentFormActions.None))
            {
                // Read-only value controls accept only Help and HelpSelect. Any other mapped
                // action is dropped without being forwarded.
                if (sender is IProvidesValue && ((IProvidesValue)sender).ReadOnly && !action.Equals(DocumentFormActions.Help) && !action.Equals(DocumentFormActions.HelpSelect))
                {
                    return;
                }
                MakeAction(action);
            }
            else
            {
                // Keys that map to no action are marked unhandled and raised through
                // RequestAction.
                arg.Handled = false;
                DoRequestAction(arg);
            }
        }
        #endregion

        #region Metodi non banali

        /// <summary>
        /// Lets the user pick which forms are linked to an external-key field. The candidate UIs
        /// are gathered once per distinct external business bound to the field; the done list skips
        /// a business that several external tables share. The current links come from the lookup
        /// manager.
        /// </summary>
        public void ShowAssociatedFormDialog(Control sender, GenericFieldDescriptor field)
        {
            AddDataMember(sender);
            if (IsExternalKey(field))
            {
                ITableDescriptorView tab = field.ParentTable;
                LookUpSerializatorLinkedFormInfo info = new LookUpSerializatorLinkedFormInfo();
                LookUpSerializatorIdentifierUtils.Populate(info, parentForm);
                LookUpSerializatorIdentifierUtils.Populate(info, field);

                List<ILookUpSerializatorValue> values = new List<ILookUpSerializatorValue>(LookUp.ManagerLookUp.GetForms(info));
                List<LookUpSerializatorListElement> forms = new List<LookUpSerializatorListElement>();
                Dictionary<string, string> serializerList;
                List<string> done = new List<string>();
                foreach (IExternalTableDescriptorView ext in tab.ExternalTableList)
                {
                    if (ext.ExternalBinds.ContainsKey(field.Alias) && !done.Contains(ext.ExternalBusinessName))
                    {
                        done.Add(ext.ExternalBusinessName);
                        serializerList = formDictionary.GetManagerUIList(ext.ExternalBusinessName);
                        foreach (string id in serializerList.Keys)
                        {
                            forms.Add(new LookUpSerializatorListElement(id, serializerList[id]));
                        }
                    }
                }
                // With no candidate forms, no dialog is shown.
                if (forms.Count > 0)
                {
                    EditFormSelector selector = new EditFormSelector();
                    selector.Data = new EditFormSelectorData(info, parentForm.BusinessStateFullInstance.DefinitionEntity, forms, values, parentForm.InfoSystemInstance.CurrentUserType);
                    if (selector.ShowDialog() == DialogResult.OK)
                    {
                        // On OK, every linked entry, grouped under each key, is saved back through
                        // SetFormId.
                        foreach (int key in selector.Data.ElementLinked.Keys)
                        {
                            foreach (ILookUpSerializatorValue val in selector.Data.ElementLinked[key])
                            {
                                LookUp.ManagerLookUp.SetFormId((LookUpSerializatorLinkedFormInfo)val);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the form linked to an external-key field. Nothing happens when no form id is
        /// stored for the field.
        /// </summary>
        public void ShowSubGestion(Control sender, GenericFieldDescriptor field)
        {
            AddDataMember(sender);
            if (IsExternalKey(field))
            {
                LookUpSerializatorLinkedFormInfo info = new LookUpSerializatorLinkedFormInfo();
                LookUpSerializatorIdentifierUtils.Populate(info, parentForm);
                LookUpSerializatorIdentifierUtils.Populate(info, field);

                string formName = LookUp.ManagerLookUp.GetFormId(info);

                if (!String.IsNullOrEmpty(formName))
                {
                    IUserInterface form = (IUserInterface)Factory.Factory.CreateInstance(formName, parentForm.ConnectionInstance, null, new object[] { parentForm.ConnectionInstance, parentForm.InfoSystemInstance });
                    // A detail form is keyed on its DetailAlias; any other form is keyed on its
                    // master table alias.
                    string elementAlias = form.BusinessStateFullInstance.DefinitionEntity.MasterTable.Alias;
                    if (form is IDetailForm)
                    {
                        elementAlias = ((IDetailForm)form).DetailAlias;
                    }

                    // Only an external table of the same business that binds this field qualifies.
                    // A detail form needs the alias to exist among its entity's tables, while any
                    // other form needs the external table alias to match. Only the first match is
                    // opened.
                    foreach (IExternalTableDescriptorView table in field.ParentTable.ExternalTableList)
                    {
                        if (table.ExternalBusinessName.Equals(form.BusinessName) && table.ExternalBinds.ContainsKey(field.Alias))
                        {
                            if (form is IDetailForm)
                            {
                                if (form.BusinessStateFullInstance.DefinitionEntity.Tables.Contains(elementAlias))
                                {
                                    IExternalTableDescriptorView ext = field.ParentTable.ExternalTableList[elementAlias];
                                    InternalShowSubGestion(sender, form, table);
                                    break;
                                }
                            }
                            else if (table.Alias.Equals(elementAlias))
                            {
                                InternalShowSubGestion(sender, form, table);
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        private void InternalShowSubGestion(Control sender, IUserInterface form, IExternalTableDescriptorView exTab)
        {
            // The client is registered before its key is computed, because
            // GetCurrentBaseBusinessKey looks the form up in ClientData.
            AddClient(sender, form, exTab);
            // The return list tells SubForm_FormClosing which local fields receive the sub-form's
            // values.
            form.LookUpReturns = GetLookUpReturns(exTab);
            ((Form)form).FormClosing += new FormClosingEventHandler(SubForm_FormClosing);
            ((Form)form).FormClosed += new FormClosedEventHandler(SubForm_FormClosed);
            ((Form)form).Disposed += new EventHandler(SubForm_Disposed);

            // A sender placed inside a data navigator opens the form on that navigator. Otherwise
            // the form opens on the computed key, or as new when the key is empty.
            if (sender != null && sender.Parent != null && sender.Parent is IDataNavigator)
            {
                form.ShowRead((IDataNavigator)sender.Parent);
            }
            else
            {
                BaseBusinessKey key;
                if (form is IDetailForm)
                {
                    key = GetCurrentBaseBusinessKey(form, parentForm.BusinessName, ((IDetailForm)form).DetailAlias);
                }
                else
                {
                    key = GetCurrentBaseBusinessKey(form, parentForm.BusinessName);
                }
                if (key != null && key.Count > 0)
                {
                    form.ShowRead(key);
                }
                else
                {
                    form.ShowNew();
                }
            }
        }
        /// <summary>
        /// Disposal and closing both remove the client, because either one can come first; removing
        /// a missing key is harmless.
        /// </summary>
        private void SubForm_Disposed(object sender, EventArgs e)
        {
            RemoveClient(sender);
        }
        private void SubForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            RemoveClient(sender);
        }
        private void SubForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only when the sub-form flags that it has values to return. Each parameter is
            // resolved to a field definition through the entity cache and written into this form
            // with Set. After that, the parent form is notified if it supports notification.
            if (((IUserInterface)sender).HaveLookUpReturns)
            {
                List<LookUpParameter> callerParameters = ((IUserInterface)sender).LookUpReturns;

                try
                {
                    foreach (LookUpParameter parameter in callerParameters)
                    {
                        GenericFieldDescriptor field = GetEntityDefinition(parameter.BusinessName).Tables[parameter.ElementAlias].AllFieldsList[parameter.FieldAlias];
                        Set(field, parameter.Value);
                    }

                    if (parentForm is IUserInterfaceNotifyShowSubGestion)
                    {
                        ((IUserInterfaceNotifyShowSubGestion)parentForm).NotifyShowSubGestion(((IUserInterface)sender).BusinessName);
                    }
                }
                catch (Exception exc)
                {
                    // On failure the inner exception is preferred, because reflection setters wrap
                    // errors. Closing is cancelled, and the return flag is cleared so the next
                    // close attempt proceeds without copying again.
                    ErrorWarningForm form = new ErrorWarningForm();
                    if (exc.InnerException != null)
                    {
                        form.ShowDialog(exc.InnerException);
                    }
                    else
                    {
                        form.ShowDialog(exc);
                    }
                    e.Cancel = true;
                    ((IUserInterface)sender).HaveLookUpReturns = false;
                }
            }
        }

        /// <summary>
        /// Builds one parameter for each bound key field and one for each external field. Each
        /// parameter pairs a local field of this business with the external business, table and
        /// field that supplies its value.
        /// </summary>
        private List<LookUpParameter> GetLookUpReturns(IExternalTableDescriptorView table)
        {
            List<LookUpParameter> paras = new List<LookUpParameter>();
            foreach (string localKey in table.ExternalBinds.Keys)
            {
                paras.Add(new LookUpParameter(parentForm.BusinessName, table.PrimaryLocalTable.Alias, localKey, new LookUpField(table.ExternalBusinessName, table.Alias, table.ExternalBinds[localKey].Alias)));
            }
            foreach (GenericFieldDescriptor field in table.ExternalFieldList)
            {
                paras.Add(new LookUpParameter(parentForm.BusinessName, table.PrimaryLocalTable.Alias, field.Alias, new LookUpField(table.ExternalBusinessName, table.Alias, field.ExternalFieldAlias)));
            }
            return paras;
        }
        #endregion

        #region Metodi ricerche

        public LookUpExecutor LookUp
        {
            get
            {
                // The executor is created on first use, and its result event is wired only at that
                // point. An executor assigned through the setter gets no handler here.
                if (lookUp == null)
                {
                    lookUp = new LookUpExecutor(parentForm.ConnectionInstance, parentForm.InfoSystemInstance);
                    lookUp.LookUpResult += new LookUpResultEventHandler(lookUp_LookUpResult);
                }
                return lookUp;
            }
            protected set
            {
                lookUp = value;
            }
        }
        #region Private LookUp Method
        /// <summary>
        /// Runs a lookup over this form's own business, with parameters from all primary fields of
        /// the master table. IsReload sends the result to the reload branch of lookUp_LookUpResult.
        /// </summary>
        public void ShowLookUpRead()
        {
            LookUpBind rootLookUpBind = new LookUpBind();
            LookUpSerializatorIdentifierUtils.Populate(rootLookUpBind, parentForm);

            LookUpInfo info = new LookUpInfo(rootLookUpBind);

            info.BusinessNames.Add(rootLookUpBind.BusinessName);
            AddAllParameter(parentForm.BusinessStateFullInstance.DefinitionEntity.MasterTable, ref info);
            info.IsReload = true;
            LookUp.ShowLookUp(info);
        }
        public void ShowLookUp(Control sender, GenericFieldDescriptor field)
        {
            AddDataMember(sender);
            // Only fields that are external keys get a lookup.
            if (field != null && IsExternalKey(field))
            {
                LookUpBind rootLookUpBind = new LookUpBind();
                LookUpSerializatorIdentifierUtils.Populate(rootLookUpBind, parentForm);
                LookUpSerializatorIdentifierUtils.Populate(rootLookUpBind, field);

                LookUpInfo info = new LookUpInfo(rootLookUpBind);

                foreach (IExternalTableDescriptorView table in field.ParentTable.ExternalTableList)
                {
                    // Each external table that binds the field and belongs to the field's own
                    // table adds its business and its parameters.
                    if (table.ExternalBinds.ContainsKey(field.Alias) && table.PrimaryLocalTable.Equals(field.ParentTable))
                    {
                        info.AddBusinessName(table.ExternalBusinessName);
                        AddAllParameter(table, ref info);
                    }
                }
                if (parentForm is ILookUpCheckParameters)
                {
                    // A parent implementing ILookUpCheckParameters can adjust the info, or cancel
                    // the lookup by returning false.
                    if (!((ILookUpCheckParameters)parentForm).SetParameters(sender, ref info))
                    {
                        return;
                    }
                }
                LookUp.ShowLookUp(info);
            }
        }
        /// <summary>
        /// The first map built here pairs each external alias with the current local value, and the
        /// second pairs it with the local field name. External fields are added only as returns,
        /// never as filters.
        /// </summary>
        private void AddAllParameter(IExternalTableDescriptorView table, ref LookUpInfo info)
        {
            BaseBusinessKey linkedKeys = new BaseBusinessKey();
            BaseBusinessKey linkedAliases = new BaseBusinessKey();

            foreach (string localKey in table.ExternalBinds.Keys)
            {
                linkedAliases[table.ExternalBinds[localKey].Alias] = Get(table.PrimaryLocalTable.AllFieldsList[localKey]);
                linkedKeys[table.ExternalBinds[localKey].Alias] = localKey;
            }

            EntityDefinition entity = EntityDefinitionCache.GetEntity(table.ExternalBusinessName, parentForm.ConnectionInstance, parentForm.InfoSystemInstance);
            // Argument order matters: the map of local field names goes to primaryAlias, and the
            // map of current values goes to externalKey.
            AddParameterRic(linkedKeys, linkedAliases, entity.Tables[table.Alias], table, ref info);
            
            foreach (GenericFieldDescriptor field in table.ExternalFieldList)
            {
                info.LookUpReturns.Add(new LookUpParameter(parentForm.BusinessName, table.PrimaryLocalTable.Alias, field.Alias, new LookUpField(table.ExternalBusinessName, table.Alias, field.ExternalFieldAlias)));
            }
        }
        /// <summary>
        /// Handles ancestor tables first, so their parameters come earlier in the lists. For each
        /// key in the first parent relation's Binds, it takes the entry named by that bind's value.
        /// For example, names {OrderId: "Ord"} and values {OrderId: 7} with Binds {Id: "OrderId"}
        /// become {Id: "Ord"} and {Id: 7} for the parent.
        /// </summary>
        private void AddParameterRic(BaseBusinessKey primaryAlias, BaseBusinessKey externalKey, ITableDescriptorView tableView, IExternalTableDescriptorView table, ref LookUpInfo info)
        {
            if (tableView.ParentTable != null)
            {
                BaseBusinessKey linkedKeys = new BaseBusinessKey();
                BaseBusinessKey linkedAliases = new BaseBusinessKey();
                foreach (String key in tableView.ParentRelations[0].Binds.Keys)
                {
                    linkedKeys[key] = externalKey[tableView.ParentRelations[0].Binds[key]];
                    linkedAliases[key] = primaryAlias[tableView.ParentRelations[0].Binds[key]];
                }
                AddParameterRic(linkedAliases, linkedKeys, tableView.ParentTable, table, ref info);
            }
            // Every alias becomes a return entry, as a clone without a value, mapping the local
            // field to the external field. Aliases with a non-null current value also become
            // filter parameters.
            foreach (string alias in externalKey)
            {
                LookUpParameter par = new LookUpParameter(parentForm.BusinessName, table.PrimaryLocalTable.Alias, String.Empty + primaryAlias[alias], new LookUpField(table.ExternalBusinessName, tableView.Alias, alias));

                info.LookUpReturns.Add((LookUpParameter)par.Clone());
                if (externalKey[alias] != null)
                {
                    par.Value = externalKey[alias];
                    info.LookUpParameters.Add(par);
                }
            }
        }
        /// <summary>
        /// Every primary field except timestamp fields is requested back from the lookup. Fields
        /// that currently hold a value also filter it; a clone carries the value, so the return
        /// entry keeps none.
        /// </summary>
        private void AddAllParameter(ITableDescriptorView table, ref LookUpInfo info)
        {
            LookUpParameter par;
            object obj;
            // se ho radice aggiungo per recuperare il record ho bisogno di tutta la foglia
            foreach (string localKey in table.PrimaryFieldList.Keys)
            {
                // Non ci processare le date variation fields.
                if (!(table.PrimaryFieldList[localKey] is TimeStampFieldDescriptor))
                {
                    par = new LookUpParameter(parentForm.BusinessName, table.Alias, localKey);
                    info.LookUpReturns.Add(par);
                    obj = Get(table.PrimaryFieldList[localKey]);
                    if (obj != null)
                    {
                        par = (LookUpParameter)par.Clone();
                        par.Value = obj;
                        info.LookUpParameters.Add(par);
                    }
                }
            }
        }
        #endregion
        #region LookUpEvent
        private void lookUp_LookUpResult(object sender, LookUpInfo info)
        {
            // For a reload, the key keeps only returned values that belong to this business's
            // master table and are key fields.
            if (info.IsReload)
            {
                BaseBusinessKey key = new BaseBusinessKey();

                foreach (LookUpParameter par in info.LookUpReturns)
                {
                    if (parentForm.BusinessStateFullInstance.DefinitionEntity.MasterTable.Alias.Equals(par.ElementAlias) && par.BusinessName.Equals(parentForm.BusinessName) && parentForm.BusinessStateFullInstance.DefinitionEntity.MasterTable.KeyFieldList.Contains(par.FieldAlias))
                    {
                        key[par.FieldAlias] = par.Value;
                    }
                }
                bool paste = true;
                // If the form holds savable changes, the user is asked first. Answering Yes runs
                // the Insert action and skips the read.
                if (parentForm.StateFormManager != null && parentForm.StateFormManager.CanSave)
                {
                    if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, Warnings.W20000) == DialogResult.Yes)
                    {
                        parentForm.MakeAction(DocumentFormActions.Insert);
                        paste = false;
                    }
                }
                // The record is read and the form switched to visualization unless the user chose
                // Insert while the form can still save. The state change also requires the read to
                // succeed.
                if ((paste || !parentForm.StateFormManager.CanSave) && parentForm.Read(key) && parentForm.StateFormManager != null)
                {
                    parentForm.StateFormManager.SetState(FormState.VISUALIZATION);
                }
            }
            else
            {
                if (parentForm is ILookUpCheckParameters)
                {
                    // A parent implementing ILookUpCheckParameters can adjust the returned values,
                    // or reject them by returning false.
                    if (!((ILookUpCheckParameters)parentForm).ReturnParameters(sender, ref info))
                    {
                        return;
                    }
                }
                GenericFieldDescriptor field = null;
                try
                {
                    // Each returned value is parsed to its field's type, and enumerated fields are
                    // converted from AlrilixInt to their enum value before Set. The field variable
                    // keeps the field that was being handled, for error reporting.
                    foreach (LookUpParameter par in info.LookUpReturns)
                    {
                        field = GetEntityDefinition(par.BusinessName).Tables[par.ElementAlias].AllFieldsList[par.FieldAlias];
                        object valore = ParseStringToAlrilixType(par.Value, field.Type);
                        if (field is EnumeratedFieldDescriptor)
                        {
                            valore = EnumManager.GetValueFromAlrilixInt((AlrilixInt)valore, ((EnumeratedFieldDescriptor)field).EnumeratedType);
                        }
                        Set(field, valore);
                    }
                }
                catch (TargetInvocationException exc)
                {
                    // Reflection setters wrap their errors, so the inner exception is the one
                    // shown.
                    ShowException(info, exc.InnerException, field);
                }
                catch (Exception exc)
                {
                    ShowException(info, exc, field);
                }
            }
        }

        /// <summary>
        /// After showing the error, the field that was being set is cleared. If the failure came
        /// before any field was resolved, the method tries to clear every returned field and
        /// ignores each individual failure.
        /// </summary>
        private void ShowException(LookUpInfo info, Exception exc, GenericFieldDescriptor field)
        {
            ErrorWarningForm form = new ErrorWarningForm();
            form.ShowDialog(exc);
            if (field != null)
            {
                Set(field, null);
            }
            else
            {
                foreach (LookUpParameter par in info.LookUpReturns)
                {
                    field = GetEntityDefinition(par.BusinessName).Tables[par.ElementAlias].AllFieldsList[par.FieldAlias];
                    try
                    {
                        Set(field, null);
                    }
                    catch { }
                }
            }
        }
        #endregion
        #endregion

        public bool DisableBehavior
        {
            get
            {
                return disableBehavior;
            }
            set
            {
                disableBehavior = value;
            }
        }
        #region DocumentEntityFormControl

        /// <summary>
        /// Uses the sender and field stored by the last OnPressedButton. GetLookUpRead is the only
        /// case that ignores them, and unlisted actions do nothing.
        /// </summary>
        public void MakeAction(DocumentFormActions action)
        {
            switch (action)
            {
                case DocumentFormActions.GetLookUpRead:
                    ShowLookUpRead();
                    break;
                case DocumentFormActions.LookupStart:
                    ShowLookUp(sender, field);
                    break;
                case DocumentFormActions.SubGestioneView:
                    ShowSubGestion(sender, field);
                    break;
                case DocumentFormActions.LinkedUIStart:
                    ShowAssociatedFormDialog(sender, field);
                    break;
                case DocumentFormActions.Help:
                    HelpManager.ShowHelp(sender, field, parentForm);
                    break;
                case DocumentFormActions.HelpSelect:
                    HelpManager.ShowHelpSelect(sender, field, parentForm);
                    break;
            }
        }
        /// <summary>
        /// Raised by DoRequestAction for keys that the behaviour maps to no action.
        /// </summary>
        public event RequestActionHandler RequestAction;

        protected void DoRequestAction(EventArgs arg)
        {
            if (RequestAction != null)
            {
                RequestAction(arg);
            }
        }
        /// <summary>
        /// The body is empty, so calls have no effect.
        /// </summary>
        public void SetColor(NoneColors where, Color color)
        {
        }
        #endregion
    }
}
