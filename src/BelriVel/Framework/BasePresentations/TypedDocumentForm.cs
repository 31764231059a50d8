/*
 * Hosts one stateful business object of type TBSF in a Windows Forms document window, binds it to
 * the form's controls and routes every create, read, refresh, save and delete through it. The
 * constructor creates the business, attaches its events, fetches the behavior and builds a
 * DataMembersManager, whose action requests come back through MembersManager_RequestAction into
 * MakeAction and the base Request* methods. Each data operation passes through RecursiveOperation,
 * which suspends the form state manager and the business warning log, calls the business, shows
 * blocking warnings or exceptions in an ErrorWarningForm and repeats the call when the user
 * accepts. An optional IDataNavigator moves between records through its events, and the navigator
 * is updated after saves and deletes. Linked forms and linked processes fill the toolbar menus,
 * and reflection over MappingFieldAttribute turns control bindings into field descriptors.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.UserInterfaces.BaseForm;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.Messages;
using BelriVel.Framework.StateManager;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Menu;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessStates;
using BelriVel.Framework.BusinessDescriptors;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

namespace BelriVel.Framework.BasePresentations
{
    /// <summary>
    /// Description of DocumentForm.
    /// </summary>
    public class TypedDocumentForm<TBSF> : BaseForm, IUserInterface, IBehaviorImplementation<DocumentFormActions, NoneColors>, IProvidesConnectionInfosystem, IProvidesInfosystem, ISetLinkedForm
        where TBSF : IBusinessObject
    {
        /// <summary>
        /// Gets whether the form should be saved as part of the current layout.
        /// </summary>
        protected virtual bool SaveLayout
        {
            // Always true here; a derived form can override it to return false.
            get { return true; }
        }
        /// <summary>
        /// Read-only and set only by the connection constructor; it stays null when the designer
        /// constructor is used or when the base left the connection or the infosystem null.
        /// </summary>
        readonly DocumentFormBehavior behavior;
        /// <summary>
        /// Backing field of the typed business, reset to default(TBSF) in Dispose, so every
        /// accessor that reads it sees null after disposal.
        /// </summary>
        TBSF bsStateFullInstance;

        /// <summary>
        /// Binding source to which the business is bound.
        /// </summary>
        protected BindingSource businessBindingSource;
        /// <summary>
        /// Set once in Dispose so that the body runs a single time; InternalShowRead and PostShow
        /// also check it, because ShowNew can close the form partway through a show.
        /// </summary>
        private bool disposed;
        private IContainer components;
        private IDataNavigator dataNavigator;
        private PersistWindowState formStateManager;
        /// <summary>
        /// Becomes true once a linked-form list has been applied, either pushed in through
        /// ISetLinkedForm before load or fetched by LoadLinkedForm, so the cache is queried at most
        /// once.
        /// </summary>
        private bool LinkedFormLoaded;
        private ProcessLinker linker;
        /// <summary>
        /// Makes CustomInitialize run only once, however many ShowRead and ShowNew calls reach
        /// DoCustomInitialize.
        /// </summary>
        private bool customInitializated;
        /// <summary>
        /// Set by the navigator current-changed handler when the form refused or failed the move;
        /// Next, Previous, First and Last include it in their result.
        /// </summary>
        private bool errorOnNavigator;

        /// <summary>
        /// ATTENZIONE NON UTILIZZARE MAI QUESTO COTRUTTORE ESISTE SOLO PERCHE' NECESSARIO ALL' AMBIENTE DI SVILUPPO VISUAL STUDIO .NET
        /// </summary>
        [Obsolete("ATTENZIONE NON UTILIZZARE MAI QUESTO COTRUTTORE ESISTE SOLO PERCHE' NECESSARIO ALL' AMBIENTE DI SVILUPPO VISUAL STUDIO .NET")]
        public TypedDocumentForm()
        {
            // Builds only the designer components: no business, behavior, members manager or state
            // persistence is created on this path.
            InitializeComponent();
        }
        
        /// <summary>
        /// Initialize the class with the infosystem and the connection
        /// </summary>
        /// <param name="connection">BaseConnection on which we work</param>
        /// <param name="infoSystem"></param>
        public TypedDocumentForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
            // The base constructor sets these two properties; if either is null the form stays as
            // bare as one built by the designer constructor.
            if ((ConnectionInstance != null) && (InfoSystemInstance != null))
            {
                CausesValidation = false;
                // The business has to exist before the next call, because
                // SubscribeChangingValueMethod attaches its handlers to BusinessStateFullInstance.
                BusinessStateFullInstanceTyped = CreateBusinessStateFull();

                SubscribeChangingValueMethod();
                // The behavior is fetched before the members manager is built, because
                // DataMembersManager takes it as an argument.
                behavior = BehaviorLocalCache.GetBehavior(ConnectionInstance, InfoSystemInstance).DocumentForm;

                ((IUserInterface)this).MembersManager = new DataMembersManager(this, behavior);

                ((IUserInterface)this).MembersManager.RequestAction += MembersManager_RequestAction;
                // The DisableBehavior setter does nothing while membersManager is null, so this
                // line only works after the members manager assignment above.
                DisableBehavior = false;
                documentStatusBar.SetBehavior(behavior);
                // Window state persistence for this form, stored in the registry.
                formStateManager = new PersistWindowState(this, StorageMedia.Registry);

            }
        }

        /// <summary>
        /// Get the Business State Full instance in the correct type.
        /// </summary>
        [Browsable(false)]
        public TBSF BusinessStateFullTyped
        {
            get
            {
                // BusinessStateFullInstance returns the same backing field, so this cast gives
                // back exactly the typed instance.
                return (TBSF)BusinessStateFullInstance;
            }
        }
        /// <summary>
        /// Gets or sets the BusinessState Full instance in the correct type.
        /// </summary>
        [Browsable(false)]
        public TBSF BusinessStateFullInstanceTyped
        {
            get
            {
                return bsStateFullInstance;
            }
            protected set
            {
                // Handlers are attached to whichever instance is current when
                // SubscribeChangingValueMethod runs; a derived class that swaps the business
                // should unsubscribe before the swap and subscribe again after it.
                bsStateFullInstance = value;
            }
        }

        /// <summary>
        /// Gets the binding source with which the form is initialized.
        /// </summary>
        [Browsable(false)]
        public BindingSource BusinessBindingSource
        {
            get
            {
                // Created in InitializeComponent and set to null in Dispose; most callers in this
                // class check it for null before use.
                return businessBindingSource;
            }
        }
        /// <summary>
        /// Gets the Business State Full instance.
        /// </summary>
        [Browsable(false)]
        public IBusinessObject BusinessStateFullInstance
        {
            get
            {
                // Exposes the typed field through the untyped interface; it returns null after
                // Dispose.
                return BusinessStateFullInstanceTyped;
            }
        }
        #region DocumentEvents

        /// <summary>
        /// Subscribe the event with the right methods
        /// </summary>
        protected void SubscribeChangingValueMethod()
        {
            // Unsubscribing first keeps repeated calls (constructor, OnLoad, the finally in
            // Delete) from attaching a handler twice; removing a handler that is not attached has
            // no effect on a C# event.
            UnsubscribeChangingValueMethod();
            BusinessStateFullInstance.ChangedDocument += BusinessStateFullInstance_ChangedDocument;
            BusinessStateFullInstance.DataError += BusinessStateFullInstance_DataError;
            BusinessStateFullInstance.MappingFieldChanging += BusinessStateFullInstance_MappingFieldChangingEvent;
            BusinessStateFullInstance.MappingFieldChanged += BusinessStateFullInstance_MappingFieldChangedEvent;
            // Turns on DataError delivery so BusinessStateFullInstance_DataError can decide about
            // rethrowing; the operation wrappers switch it off only for the length of a call and
            // then restore the saved value.
            BusinessStateFullInstance.RaiseDataErrorEvent = true;
            CustomSubscribeChangingValueMethod();
        }

        /// <summary>
        /// Allows you to overload instructions that are performed when you want to unsubscribe to the BindingField events.
        /// </summary>
        protected virtual void CustomUnsubscribeChangingValueMethod()
        {
        }
        /// <summary>
        /// Refreshes only the bound controls of the table that holds the changed row, found through
        /// the alias of the row's parent descriptor; it does nothing if the row, its parent or the
        /// descriptor is missing.
        /// </summary>
        void BusinessStateFullInstance_MappingFieldChangedEvent(object sender, MappingFieldChangeEventArgs e)
        {
            if ((e.Row != null) && (e.Row.Parent != null) && (e.Row.Parent.AssociateTableDescriptor != null))
                this.BoundedControlsRefresh(e.Row.Parent.AssociateTableDescriptor.Alias);
        }

        void BusinessStateFullInstance_MappingFieldChangingEvent(object sender, MappingFieldChangeEventArgs e)
        {
        }
        /// <summary>
        /// Unsubscribe the event with the right methods
        /// </summary>
        protected void UnsubscribeChangingValueMethod()
        {
            // The check matters because Dispose calls this method, and the business may already be
            // absent.
            if (BusinessStateFullInstance != null)
            {
                BusinessStateFullInstance.ChangedDocument -= BusinessStateFullInstance_ChangedDocument;
                BusinessStateFullInstance.DataError -= BusinessStateFullInstance_DataError;
                BusinessStateFullInstance.MappingFieldChanging -= BusinessStateFullInstance_MappingFieldChangingEvent;
                BusinessStateFullInstance.MappingFieldChanged -= BusinessStateFullInstance_MappingFieldChangedEvent;
                BusinessStateFullInstance.RaiseDataErrorEvent = true;
                CustomUnsubscribeChangingValueMethod();
            }
        }

        /// <summary>
        /// Allows to overload instructions that are to be performed when you want to subscribe to events BindingField.
        /// </summary>
        protected virtual void CustomSubscribeChangingValueMethod()
        {
        }
        #endregion

        /// <summary>
        /// Initialize Status Bar and call the base implementation.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            // The form designer gets only the base behavior; the status bar and state manager are
            // left alone.
            if ((this.DesignMode) || (LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                base.OnShown(e);
                return;
            }
            // Sends the binding field of the control focused on first display to the members
            // manager, so the status bar describes it from the start.
            InitializeStatusBar();

            // Resumed only when a state manager exists, and before base.OnShown runs.
            if (StateFormManager != null)
                StateFormManager.Resume();

            base.OnShown(e);
        }

        /// <summary>
        /// Free resources.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            if ((this.DesignMode) || (LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                base.OnClosed(e);
                return;
            }
            // The interface property is read once into a local; the members manager is closed
            // before the base close logic runs.
            var membersManagerLocal = ((IUserInterface)this).MembersManager;
            if (membersManagerLocal != null)
                membersManagerLocal.Close();
            base.OnClosed(e);
        }

        /// <summary>
        /// Gestisce l'evento Load.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {

            if ((this.DesignMode) || (LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
                base.OnLoad(e);
                return;
            }

            // Subscribes again at load; the unsubscribe inside keeps this call from adding a
            // second set of handlers to those the constructor attached.
            SubscribeChangingValueMethod();

            // Clears any lookup return from an earlier load, so a caller reading HaveLookUpReturns
            // only sees what Return sets after this point.
            haveReturn = false;
            base.OnLoad(e);

            // Runs after base.OnLoad; linked forms are fetched only if none were pushed in, and
            // the process menu is rebuilt every time.
            LoadLinkedForm();
            UpdateProcessLinker();
        }

        /// <summary>
        /// Adds every entry except the one keyed by this form's own type name; for example
        /// {"A.CustomerForm": "Customers", this type: "Self"} adds only the first. It then marks
        /// the list as loaded so LoadLinkedForm skips the cache.
        /// </summary>
        void ISetLinkedForm.SetLinkedForm(Dictionary<string, string> uiList)
        {
            foreach (var key in uiList.Keys)
            {
                if (!key.Equals(this.GetType().FullName))
                {
                    AddLinkedForm(key, uiList[key], null);
                }
            }
            LinkedFormLoaded = true;
        }

        /// <summary>
        /// Initializes the element cache for this connection and infosystem, then asks it for the
        /// forms registered under BusinessName, which may be the base class of a substitutive type.
        /// </summary>
        private void LoadLinkedForm()
        {
            if (!LinkedFormLoaded)
            {
                ElementPropertyInfoCache.InitializeInstance(ConnectionInstance, InfoSystemInstance);
                var uiList = ElementPropertyInfoCache.Instance.GetManagerUIList(BusinessName);
                ((ISetLinkedForm)this).SetLinkedForm(uiList);
            }
        }

        /// <summary>
        /// Clears the process menu and adds one entry per linker item, with the image looked up by
        /// its ImageCode; it runs on load and after the linker dialog closes with OK.
        /// </summary>
        private void UpdateProcessLinker()
        {
            ClearLinkedProcess();
            var images = new ImageContainer(ConnectionInstance, InfoSystemInstance);
            foreach (ProcessLinkerItem item in Linker.Items)
            {
                AddLinkedProcess(item.Id, item.Description, images.GetImage(item.ImageCode));
            }
        }

        /// <summary>
        /// Gets the process linker of the form, created on first use.
        /// </summary>
        protected ProcessLinker Linker
        {
            get
            {
                // Created on first access and keyed by Identity, which is the form's type name
                // unless a derived class overrides it.
                return linker ??
                       (linker = ProcessLinkerManager.CreateProcessLinker(ConnectionInstance, InfoSystemInstance, Identity));
            }
        }

        /// <summary>
        /// Manage Tool's click in the toolbars.
        /// </summary>
        /// <param name="tool"></param>
        protected override void InternalOnToolClick(ToolBase tool)
        {
            // Handles three kinds of tools: the linker configuration dialog, entries of "menuForm"
            // that open another form by type name on the current key, and entries of "menuProcess"
            // or of the toolbar "toolBarBase" that run a linked process; base is not called here,
            // so any other tool has no effect.
            if (tool.Key.Equals("menuProcessLinker"))
            {
                var frmProcessLinker = Factory.Factory.CreateInstance<ProcessLinkerForm>(ConnectionInstance, null, this, Linker);
                if (frmProcessLinker.ShowDialog() == DialogResult.OK)
                {
                    UpdateProcessLinker();
                }
            }
            else if (tool.OwnerIsMenu && tool.OwningMenu.Key.Equals("menuForm"))
            {
                // tool.Key is passed as the name of the type for Factory to build; the new form
                // then reads the record this form shows.
                var frm = (IUserInterface)Factory.Factory.CreateInstance(tool.Key, ConnectionInstance, null, ConnectionInstance, InfoSystemInstance);
                frm.ShowRead(BusinessStateFullInstance.CurrentKey);
            }
            else if ((tool.OwnerIsMenu && tool.OwningMenu.Key.Equals("menuProcess"))
                || (tool.OwnerIsToolbar && tool.OwningToolbar.Key.Equals("toolBarBase")))
            {
                // Matches the tool to a linker item by Id; no match means the click does nothing.
                var item = Linker.Items.Find((p) => p.Id == tool.Key);
                if (item != null)
                    ExecuteProcess(item);
            }
        }
        /// <summary>
        /// Created on first access through Manager and then reused by every ExecuteProcess call.
        /// </summary>
        LeafManager manager = null;
        /// <summary>
        /// Gets the leaf manager, used to manage the leaves.
        /// It is created on first use.
        /// </summary>
        protected LeafManager Manager
        {
            get
            {
                if (manager == null)
                {
                    manager = Factory.Factory.CreateInstance<LeafManager>(ConnectionInstance, null, ConnectionInstance, InfoSystemInstance);
                }
                return manager;
            }
        }
        /// <summary>
        /// Loads the menu leaf for the item, treating its Leaf as a Query and its Data as
        /// ProcessLeafData. When Data is not ProcessLeafData nothing happens; when no default form
        /// is set a standard error dialog is shown; otherwise the process form is built, filled and
        /// shown without being modal.
        /// </summary>
        private void ExecuteProcess(ProcessLinkerItem item)
        {
            MenuLeafElement leafElement = Manager.GetLeaf(item.LeafCode);
            Query query = leafElement.Leaf as Query;
            ProcessLeafData data = leafElement.Data as ProcessLeafData;
            if (data != null)
            {
                string frm = data.DefaultForm;
                if (!string.IsNullOrEmpty(frm))
                {
                    var frmForm = (IProcessForm)Factory.Factory.CreateInstance(frm, ConnectionInstance, null, ConnectionInstance, InfoSystemInstance);
                    frmForm.ConnectionInstance = ConnectionInstance;
                    frmForm.InfoSystemInstance = InfoSystemInstance;
                    frmForm.Query = new ExecutableQuery(query);
                    frmForm.ElaborationData = data;
                    var frmParam = frmForm as IParameterProcessForm;
                    if (frmParam != null)
                    {
                        // Only parameters marked valid are filled: each one takes the current
                        // business value of its FieldAlias under its Id, and UpdateParameters then
                        // runs once after all are set.
                        foreach (var param in item.Parameters.FindAll((p) => p.IsValid == true))
                        {
                            frmParam.SetParameterValue(param.Id, BusinessStateFullTyped.GetValue(param.FieldAlias));
                        }
                        frmParam.UpdateParameters();
                    }
                    frmForm.Show();
                }
                else
                {
                    ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Error, Warnings.se20032);
                }
            }
        }

        /// <summary>
        /// Decides whether the exception of the data error has to be thrown.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BusinessStateFullInstance_DataError(object sender, DataErrorEventArgs e)
        {
            // Starts from not rethrowing, so any exception outside the four families below is
            // swallowed at business level; each of the four turns rethrowing on, so the order of
            // the checks does not change the result.
            e.ThrowException = false;
            if (e.Exception is ExceptionWarningList)
            {
                e.ThrowException = true;
            }
            else if (e.Exception is AlrilixException)
            {
                e.ThrowException = true;
            }
            else if (e.Exception is BaseExceptionList)
            {
                e.ThrowException = true;
            }
            else if (e.Exception is BaseException)
            {
                e.ThrowException = true;
            }
        }

        /// <summary>
        /// Handle the DocumentChanged Event; in this case, it means that there is new information to show.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {

            // The state is read before anything is suspended. A document with no key while the
            // form is only showing data has nothing to display, so the handler returns at once.
            FormState currentState = StateFormManager.CurrentState;
            if (BusinessStateFullInstance.CurrentKey == null && currentState == FormState.VISUALIZATION)
            {

                return;
            }
            // State tracking, the warning log and the loading flag are all suspended so that
            // rebinding is not taken as user editing; the three are restored in reverse order at
            // the end.
            StateFormManager.Suspend();
            BusinessStateFullInstance.WarningMessageLogListToIgnore.Suspend();
            BusinessStateFullInstance.StateManager.IsLoading = true;

            if (businessBindingSource != null)
            {
                // Reassigning the data source rebinds every control to the current business, and
                // the currency manager refresh pushes its values into them.
                businessBindingSource.DataSource = BusinessStateFullInstance;
                businessBindingSource.CurrencyManager.Refresh();

                // The Delete branch of RecursiveOperation suspends binding without resuming it, so
                // binding can still be suspended when this event arrives; it is resumed here.
                if (BusinessBindingSource.IsBindingSuspended)
                {
                    ResumeBinding();
                }

                // While only showing a loaded record, any edit left pending on the current item by
                // the rebinding is cancelled.
                if ((currentState is FormStateVisualization) && (BusinessStateFullInstance.CurrentKey != null))
                {
                    businessBindingSource.CancelEdit();
                }
                // Subscribers are told only when a binding source exists, after the controls have
                // been refreshed.
                OnDocumentChangedEvent(e);
            }

            BusinessStateFullInstance.StateManager.IsLoading = false;
            BusinessStateFullInstance.WarningMessageLogListToIgnore.Resume();
            StateFormManager.Resume();

            // The members manager is told last, after the state manager has been resumed.
            membersManager.OnChangedDocument();
        }

        /// <summary>
        /// Private backing delegate; the public event below forwards add and remove to it.
        /// </summary>
        private event EventHandler<DocumentChangeEventArgsBase> documentChangedEvent;
        /// <summary>
        /// Occurs when the document shown by the form has changed.
        /// </summary>
        public event EventHandler<DocumentChangeEventArgsBase> DocumentChangedEvent
        {
            add
            {
                documentChangedEvent += value;
            }
            remove
            {
                documentChangedEvent -= value;
            }
        }
        private void OnDocumentChangedEvent(DocumentChangeEventArgsBase e)
        {
            // The delegate is copied to a local first, so a handler that unsubscribes at the same
            // moment cannot leave a null to invoke.
            var local = documentChangedEvent;
            if (local != null)
                local(this, e);
        }

        /// <summary>
        /// Gets the form identity.
        /// </summary>
        public virtual string Identity
        {
            // Defaults to the runtime type name and is the key under which the process linker is
            // created.
            get { return this.GetType().FullName; }
        }

        /// <summary>
        /// Gets the Business name of the Business in the Form state.
        /// </summary>
        [Browsable(false)]
        public string BusinessName
        {
            // At run time, a type that Factory marks as substitutive reports the name of the class
            // it replaces, so linked-form and navigator lookups use that name; in the designer an
            // empty string is returned.
            get
            {

                if (!DesignMode)
                {

                    if (Factory.Factory.IsSubstitutiveClass(bsStateFullInstance.GetType().FullName))
                    {
                        return Factory.Factory.GetBaseClass(bsStateFullInstance.GetType().FullName, ConnectionInstance);
                    }
                    else
                    {
                        return bsStateFullInstance.GetType().FullName;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Mette in validazione il valore del campo corrente.
        /// </summary>
        /// <returns></returns>
        public bool EndCurrentEdit()
        {
            // Removes the DataError handler during AttachDetached so business errors reach the
            // catch below as exceptions. There they are shown, the offending control is focused by
            // ManageException and false is returned; the handler is attached again either way.
            var retVal = true;
            BusinessStateFullInstance.DataError -= BusinessStateFullInstance_DataError;
            try
            {
                BusinessStateFullInstance.AttachDetached();
            }
            catch (Exception exc)
            {
                ErrorWarningForm frm = new ErrorWarningForm();
                frm.ShowDialog(exc);
                ManageException(exc);
                retVal = false;
            }
            BusinessStateFullInstance.DataError += BusinessStateFullInstance_DataError;
            return retVal;
        }

        /// <summary>
        /// Forwards to the protected virtual Read, so overrides in derived forms also serve
        /// interface callers.
        /// </summary>
        bool IUserInterface.Read(BaseBusinessKey key)
        {
            return Read(key);
        }

        DataMembersManager IUserInterface.MembersManager
        {
            get
            {
                return membersManager;
            }
            set
            {
                membersManager = value;
            }
        }
        /// <summary>
        /// Set by Return and cleared on every OnLoad.
        /// </summary>
        private bool haveReturn = false;
        /// <summary>
        /// Gets or sets whether the lookup values have been returned.
        /// </summary>
        bool IUserInterface.HaveLookUpReturns
        {
            get
            {
                return haveReturn;
            }
            set
            {
                haveReturn = value;
            }
        }
        private List<BelriVel.Framework.LookUp.LookUpParameter> lookUpReturns;
        List<BelriVel.Framework.LookUp.LookUpParameter> IUserInterface.LookUpReturns
        {
            get
            {
                return lookUpReturns;
            }
            set
            {
                lookUpReturns = value;
                // Assigning lookup returns shows the Return button; while it is visible
                // ManageSaveNewOperation does not update the navigator.
                ReturnButtonIsVisible = true;
            }
        }
        private DataMembersManager membersManager;

        /// <summary>
        /// Manage the status of the form.
        /// </summary>
        /// <param name="sourceOperation"></param>
        protected override void ManageCurrentStateForm(RequestedOperation sourceOperation)
        {
            // Only calls the base; derived forms can override it to change how the form state
            // follows an operation.
            base.ManageCurrentStateForm(sourceOperation);
        }

        /// <summary>
        /// Do Custom Initialization
        /// </summary>
        private void DoCustomInitialize()
        {
            if (!customInitializated)
            {
                CustomInitialize(ConnectionInstance, InfoSystemInstance);
                customInitializated = true;
            }
        }

        /// <summary>
        /// An empty key, or a read that fails, falls back to a new record prefilled with the key's
        /// fields; for example key {CODE: "X1"} with no match gives a new record whose CODE is
        /// already "X1". Errors from SetValue are ignored. A successful read is wrapped in PreShow
        /// and PostShow.
        /// </summary>
        private void InternalShowRead(BaseBusinessKey key, bool useNavigator)
        {
            DoCustomInitialize();
            // The || short-circuits, so Read is never called with an empty key.
            if (key.Count == 0 || !Read(key))
            {
                ShowNew();
                try
                {
                    // ShowNew may close the form when RequestNew is refused, so the prefill is
                    // skipped once the form is disposed or the business is gone.
                    if (!disposed && BusinessStateFullInstance != null)
                    {
                        foreach (string kField in key)
                        {
                            BusinessStateFullInstance.SetValue(kField, key[kField]);
                        }
                    }
                }
                catch (Exception)
                {
                    //se non va non importa ...
                }
            }
            else
            {
                PreShow();
                InternalShowRead(useNavigator);
                PostShow();
            }
        }
        /// <summary>
        /// Shows the record identified by the key.
        /// </summary>
        /// <param name="key">parameter the record (is pk in DB)</param>
        public virtual void ShowRead(BaseBusinessKey key)
        {
            InternalShowRead(key, false);
        }

        /// <summary>
        /// Shows using the navigator.
        /// </summary>
        /// <param name="navigator"></param>
        public virtual void ShowRead(IDataNavigator navigator)
        {
            // Setting the property unregisters the old navigator's handlers and registers the new
            // one's. Detail forms ask for the key of their DetailAlias and tag it with that name,
            // and the navigator flag passed on is true only for a non-null navigator.
            DataNavigator = navigator;
            BaseBusinessKey key;
            if (this is IDetailForm)
            {
                key = DataNavigator.GetCurrentBaseBusinessKey(this, BusinessName, ((IDetailForm)this).DetailAlias);
                key.ObjectName = ((IDetailForm)this).DetailAlias;
            }
            else
            {
                key = DataNavigator.GetCurrentBaseBusinessKey(this, BusinessName);
            }

            InternalShowRead(key, navigator != null);
        }

        /// <summary>
        /// Prepares the form to show the record.
        /// </summary>
        private void PostShow()
        {

            // Guarded because the show sequence can close and dispose the form before this point.
            if (!disposed && BusinessStateFullInstance != null)
            {
                BusinessStateFullInstance.StateManager.IsLoading = false;
            }

        }
        /// <summary>
        /// Prepares the form to show the record.
        /// </summary>
        private void PreShow()
        {
            // No null or disposal check here; callers run it right after a successful read or
            // RequestNew.
            BusinessStateFullInstance.StateManager.IsLoading = true;

        }

        /// <summary>
        /// Shows a new record.
        /// </summary>
        public virtual void ShowNew()
        {
            // Same as ShowNew with a navigator, except the current navigator is left unchanged.
            ShowNew(null);
        }

        /// <summary>
        /// Shows a new record, using the record.
        /// Se la Close() faccio in modo che la finestra non venga aperta, quindi anche l'evento di MdiChild_FormClosed non viene richiamato 
        /// e quindi AttachDetached non viene richiamata.
        /// Gestisco il fatto tornando lo stato non attaccato
        /// </summary>
        /// <param name="navigator"></param>
        public virtual void ShowNew(IDataNavigator navigator)
        {
            // Custom initialization runs before RequestNew. A null navigator does not replace one
            // already set, and the base show runs with the loading flag on.
            DoCustomInitialize();
            if (!RequestNew())
            {
                Close();
                return;
            }
            if (navigator != null)
            {
                DataNavigator = navigator;
            }
            PreShow();
            IntenalShowNew(navigator != null);
            PostShow();
        }
        /// <summary>
        /// Gets or sets if the form must be disable the actions on the toolbars and menu's actions.
        /// </summary>
        public bool DisableBehavior
        {
            // Reads as true when there is no members manager, so MembersManager_RequestAction then
            // re-raises requests instead of acting on them.
            get { return membersManager == null || membersManager.DisableBehavior; }
            set
            {
                if (membersManager != null)
                    membersManager.DisableBehavior = value;
            }
        }

        /// <summary>
        /// Implements an action.
        /// </summary>
        /// <param name="action"></param>
        public void MakeAction(DocumentFormActions action)
        {
            // Delete, Refresh and Save go through the base Request* methods, which end in the
            // overrides below; the six listed actions are passed on to the members manager, and
            // any other value does nothing.
            switch (action)
            {
                case DocumentFormActions.Delete:
                    RequestDelete();
                    break;
                case DocumentFormActions.Refresh:
                    RequestDocumentRefresh();
                    break;
                case DocumentFormActions.Save:
                    RequestSave();
                    break;
                case DocumentFormActions.EnableDisableObject:
                case DocumentFormActions.EnableDisableTable:
                case DocumentFormActions.Help:
                case DocumentFormActions.SaveAndNew:
                case DocumentFormActions.UsedFrom:
                case DocumentFormActions.Print:
                    membersManager.MakeAction(action);
                    break;
            }
        }

        /// <summary>
        /// Handles request of action.
        /// </summary>
        public event RequestActionHandler RequestAction;

        /// <summary>
        /// Sets a color; the form has no colors to set.
        /// </summary>
        /// <param name="where"></param>
        /// <param name="color"></param>
        public void SetColor(NoneColors @where, System.Drawing.Color color)
        {
        }

        /// <summary>
        /// Handles request of an action from MemberManager.
        /// </summary>
        /// <param name="arg"></param>
        void MembersManager_RequestAction(EventArgs arg)
        {
            // With the behavior enabled, the request is mapped to a DocumentFormActions value and
            // run here; with it disabled, the request is re-raised through RequestAction for
            // whoever owns the form.
            if (!DisableBehavior)
            {
                MakeAction(behavior.GetAction(arg));
            }
            else
            {
                DoRequestAction(arg);
            }
        }

        /// <summary>
        /// Performs the request of an action.
        /// </summary>
        /// <param name="arg"></param>
        protected void DoRequestAction(EventArgs arg)
        {
            // The event is copied to a local so that an unsubscribe at the same moment cannot
            // leave a null to invoke.
            var localEvent = RequestAction;
            if (localEvent != null)
                localEvent(arg);
        }


        /// <summary>
        /// Used to manage Exception, try to focus the control where the Exception is present
        /// </summary>
        /// <param name="exc"></param>
        protected void ManageException(Exception exc)
        {
            // Only the first AlrilixException is used: its table, field and row locate a control.
            // If the control cannot take focus, its enclosing tab page is selected first; a
            // control that carries a grid in Tag activates the cell, and any other control is
            // focused with its selection length reset.
            AlrilixException alrilixExc = GetFirstAlrilixEx(exc);
            if (alrilixExc != null)
            {
                string table = alrilixExc.TableName;
                string field = alrilixExc.FieldName;
                var ctrl = GetControlFromFieldInfo(field, table, alrilixExc.RowNumber);
                if (ctrl != null)
                {
                    if (!ctrl.CanFocus)
                    {
                        var ctrlTab = GetTabPageControl(ctrl);
                        if (ctrlTab != null && ctrlTab.TabControl != null)
                            ctrlTab.TabControl.SelectedTab = ctrlTab.Tab;
                    }
                    if (ctrl.Tag is AlrilixUltraGrid)
                    {
                        AlrilixUltraGrid gridExc = ((AlrilixUltraGrid)ctrl.Tag);
                        gridExc.ActivateCell(field, table, alrilixExc.RowNumber);
                    }
                    else
                    {
                        ctrl.Focus();

                        if (ctrl is IProvidesValue)
                        {

                            var ctrlEdit = ((IProvidesValue)ctrl);
                            try
                            {
                                // An error while resetting the selection is only written to the
                                // console, so focusing still counts as done.
                                ctrlEdit.SelectionLength = 0;
                            }
                            catch (Exception exce)
                            {
                                Console.WriteLine(exce);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks up the parent chain and stops at the first UltraTabPageControl; it returns null
        /// when the control is not inside a tab page.
        /// </summary>
        private static UltraTabPageControl GetTabPageControl(Control ctrl)
        {
            UltraTabPageControl retVal = null;
            Control ctrlParent = ctrl.Parent;
            while (ctrlParent != null && retVal == null)
            {
                if (ctrlParent is UltraTabPageControl)
                {
                    retVal = (UltraTabPageControl)ctrlParent;
                }
                else
                {
                    ctrlParent = ctrlParent.Parent;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Only item 0 of a warning list is examined: [BaseException, AlrilixException] gives null,
        /// while [AlrilixException, ...] gives that first item.
        /// </summary>
        private static AlrilixException GetFirstAlrilixEx(Exception exc)
        {
            AlrilixException alrilixExc = null;
            if (exc is ExceptionWarningList)
            {
                if (((ExceptionWarningList)exc).Exceptions.Count > 0 && ((ExceptionWarningList)exc).Exceptions[0] is AlrilixException)
                {
                    alrilixExc = (AlrilixException)((ExceptionWarningList)exc).Exceptions[0];
                }
            }
            else if (exc is AlrilixException)
            {
                alrilixExc = (AlrilixException)exc;
            }
            return alrilixExc;
        }

        /// <summary>
        /// Gets the BusinessStateFullInstance.
        /// </summary>
        /// <returns></returns>
        protected virtual TBSF CreateBusinessStateFull()
        {
            // Overridable factory that turns on automatic decoding and field and row validation;
            // the constructor calls it before any event is attached.
            var entity = BusinessObjectFactory.CreateInstance<TBSF>(ConnectionInstance, InfoSystemInstance);
            entity.AutoDecodField = true;

            entity.AutoValidateField = true;
            entity.AutoValidateRow = true;
            return entity;
        }

        /// <summary>
        /// Frees resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only when disposing: handlers are removed first because that
            // needs the live business, then the components, the navigator subscription and the
            // business are disposed. The fields are cleared and the flag is set in both cases.
            if (!disposed)
            {
                if (disposing)
                {
                    UnsubscribeChangingValueMethod();

                    if (components != null)
                    {
                        components.Dispose();
                    }
                    if (dataNavigator != null)
                    {
                        UnregisterNavigator(dataNavigator);
                    }
                    if (BusinessStateFullTyped != null)
                    {
                        ((IDisposable)BusinessStateFullTyped).Dispose();
                    }
                }
                BusinessStateFullInstanceTyped = default(TBSF);
                businessBindingSource = null;
                components = null;

                dataNavigator = null;
                disposed = true;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Object destructor
        /// </summary>
        ~TypedDocumentForm()
        {
            // The finalizer passes false, so only the field clearing and the base call run.
            Dispose(false);
        }

        /// <summary>
        /// Serves to temporarily force code inhibition on the Business State Full to avoid endless loops.
        /// </summary>
        private void BoundedControlsRefresh(string element)
        {
            // Refreshes the currency manager the members manager keeps for one element alias, with
            // the warning log suspended for the length of the refresh; nothing happens without a
            // binding source or a currency manager.
            if (businessBindingSource != null)
            {
                BusinessStateFullInstance.WarningMessageLogListToIgnore.Suspend();
                CurrencyManager myCurrencyManager = membersManager.GetCurrencyManager(element);
                if (myCurrencyManager != null)
                    myCurrencyManager.Refresh();
                BusinessStateFullInstance.WarningMessageLogListToIgnore.Resume();
            }
        }

        /// <summary>
        /// May be called when DataRow changes in the BusinessStateFull, using in inheritance.
        /// DataRow is not guaranteed to still be present at this time.
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="row"></param>
        /// <param name="fieldName"></param>
        protected virtual void FieldChanged(string tableName, DataRow row, string fieldName)
        {
        }
        /// <summary>
        /// Delete the actual record.
        /// </summary>
        /// <returns></returns>
        protected override bool Delete()
        {

            // The business events are detached for the whole delete and reattached in the finally,
            // so ChangedDocument cannot rebind halfway through. On failure binding is resumed,
            // suspending the state manager around it only if it was not already suspended; on
            // success the navigator drops the current record or, without one, a new record is
            // requested.
            var retVal = false;

            try
            {
                UnsubscribeChangingValueMethod();
                var raiseLocal = BusinessStateFullInstance.RaiseDataErrorEvent;
                BusinessStateFullInstance.RaiseDataErrorEvent = false;
                WarningMessageLogList warningsLogsLocal = BusinessStateFullInstance.WarningMessageLogListToIgnore;
                // Same pattern as New, Read, DocumentRefresh and saving: store
                // RaiseDataErrorEvent, turn it off, treat warnings as errors, run the operation,
                // reset the warning log and restore the flag.
                warningsLogsLocal.TreatWarningsAsErrors = true;
                retVal = RecursiveOperation(ref warningsLogsLocal, RequestedOperation.Delete);
                if (!retVal)
                {
                    var suspendedFormManager = StateFormManager.Suspended;
                    if (!suspendedFormManager)
                        StateFormManager.Suspend();
                    BusinessBindingSource.ResumeBinding();
                    if (!suspendedFormManager)
                        StateFormManager.Resume();
                }
                BusinessStateFullInstance.ResetWarningMessageLogList();
                BusinessStateFullInstance.RaiseDataErrorEvent = raiseLocal;
            }
            finally
            {
                SubscribeChangingValueMethod();
            }
            if (retVal)
            {
                if (DataNavigator != null)
                {
                    try
                    {
                        DataNavigator.DeleteCurrent(this, BusinessName);
                    }
                    catch (Exception exc)
                    {
                        ErrorWarningForm frm = new ErrorWarningForm();
                        frm.ShowDialog(exc);
                    }
                }
                else
                {
                    RequestNew();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Creates a new record.
        /// </summary>
        /// <returns></returns>
        protected override bool New()
        {
            // With DataError events off, business errors come back to RecursiveOperation as
            // exceptions instead of going through the DataError handler.
            var raiseLocal = BusinessStateFullInstance.RaiseDataErrorEvent;
            BusinessStateFullInstance.RaiseDataErrorEvent = false;
            WarningMessageLogList warningsLogsLocal = BusinessStateFullInstance.WarningMessageLogListToIgnore;
            warningsLogsLocal.TreatWarningsAsErrors = true;
            var retVal = RecursiveOperation(ref warningsLogsLocal, RequestedOperation.New);
            BusinessStateFullInstance.ResetWarningMessageLogList();
            BusinessStateFullInstance.RaiseDataErrorEvent = raiseLocal;

            return retVal;
        }

        /// <summary>
        /// Saves the record and creates a new record.
        /// </summary>
        /// <returns></returns>
        protected override bool SaveAndNew()
        {
            return ManageSaveNewOperation(RequestedOperation.SaveAndNew);
        }

        /// <summary>
        /// Only call Help form
        /// </summary>
        /// 
        protected override void RequestHelp()
        {
            HelpManager.ShowHelp(this);
        }

        /// <summary>
        /// Saves the record.
        /// </summary>
        /// <returns></returns>
        protected override bool Save()
        {
            return ManageSaveNewOperation(RequestedOperation.Save);
        }

        /// <summary>
        /// Saves a record.
        /// </summary>
        /// <param name="requestedOperation"></param>
        /// <returns></returns>
        private bool ManageSaveNewOperation(RequestedOperation requestedOperation)
        {
            var raiseLocal = BusinessStateFullInstance.RaiseDataErrorEvent;
            BusinessStateFullInstance.RaiseDataErrorEvent = false;
            WarningMessageLogList warningsLogsLocal = BusinessStateFullInstance.WarningMessageLogListToIgnore;
            warningsLogsLocal.TreatWarningsAsErrors = true;
            // The state and the master row are captured before saving, because the save changes
            // both; MasterCollection is expected to hold at least one row here.
            bool isInsert = StateFormManager.CurrentState == FormState.INSERTED;
            bool isModify = StateFormManager.CurrentState == FormState.MODIFIED;

            IBaseElementItemRow currentRow = (IBaseElementItemRow)BusinessStateFullInstance.MasterCollection[0];

            bool saveResultLocal = RecursiveOperation(ref warningsLogsLocal, requestedOperation);
            // The navigator is updated only after a successful save, when a navigator exists and
            // the form is not in lookup-return mode. A modified record is replaced, an inserted
            // one is appended, and a plain Save also moves the navigator to the last record;
            // navigator errors are shown but do not change the result.
            if (saveResultLocal && DataNavigator != null && !ReturnButtonIsVisible)
            {
                try
                {
                    if (isModify)
                    {
                        DataNavigator.ModifyRecord(this, BusinessName, currentRow);
                    }
                    if (isInsert)
                    {
                        DataNavigator.AddNewRecord(this, BusinessName, currentRow);
                        if (requestedOperation == RequestedOperation.Save)
                        {
                            DataNavigator.Last(this);
                        }
                    }
                }
                catch (Exception exc)
                {
                    ErrorWarningForm frm = new ErrorWarningForm();
                    frm.ShowDialog(exc);
                }
            }

            BusinessStateFullInstance.RaiseDataErrorEvent = raiseLocal;
            BusinessStateFullInstance.ResetWarningMessageLogList();
            return saveResultLocal;
        }

        /// <summary>
        /// Perform an operation.
        /// </summary>
        /// <param name="wList"></param>
        /// <param name="operation"></param>
        /// <returns></returns>
        protected bool RecursiveOperation(ref WarningMessageLogList wList, RequestedOperation operation)
        {
            // Operations other than Read pass no key.
            return RecursiveOperation(ref wList, operation, null);
        }

        /// <summary>
        /// Perform an operation.
        /// </summary>
        /// <param name="wList"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        protected bool RecursiveReadOperation(ref WarningMessageLogList wList, BaseBusinessKey key)
        {
            // Read is the only operation that uses the key argument.
            return RecursiveOperation(ref wList, RequestedOperation.Read, key);
        }

        /// <summary>
        /// Perform an operation.
        /// </summary>
        /// <param name="wList"></param>
        /// <param name="operation"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual bool RecursiveOperation(ref WarningMessageLogList wList, RequestedOperation operation, BaseBusinessKey key)
        {
            // Core of every data operation. Blocking warnings are shown; when the user leaves none
            // of them as errors the same operation runs again with the same list, otherwise the
            // log is reset and false is returned. This repeats until no blocking warning remains
            // or the user declines.
            bool retVal;

            try
            {
                StateFormManager.Suspend();
                BusinessStateFullInstance.WarningMessageLogListToIgnore.Suspend();

                switch (operation)
                {
                    case RequestedOperation.Save:
                        SuspendBinding();
                        BusinessStateFullInstance.Save(ref wList);
                        // Binding is resumed here only when the business call returns; if it
                        // throws, the catch block resumes it.
                        ResumeBinding();
                        break;
                    case RequestedOperation.SaveAndNew:
                        SuspendBinding();
                        BusinessStateFullInstance.SaveAndNew(ref wList);
                        ResumeBinding();
                        break;
                    case RequestedOperation.New:
                        BusinessStateFullInstance.New(ref wList);
                        break;
                    case RequestedOperation.Delete:
                        SuspendBinding();
                        BusinessStateFullInstance.Delete(ref wList);
                        break;
                    case RequestedOperation.Refresh:
                        // Refresh always reads again the key currently held by the business.
                        BusinessStateFullInstance.Read(BusinessStateFullInstance.CurrentKey,ref wList);
                        break;
                    case RequestedOperation.Read:
                        BusinessStateFullInstance.Read(key, ref wList);
                        break;
                }
                if (wList.HasBlockingWarning)
                {
                    var frm = new ErrorWarningForm();
                    frm.ShowDialog(wList);
                    if (wList.WarningAsErrorsCount == 0)
                    {
                        retVal = RecursiveOperation(ref wList, operation, key);
                    }
                    else
                    {
                        BusinessStateFullInstance.ResetWarningMessageLogList();
                        retVal = false;
                    }
                }
                else
                {
                    retVal = true;
                }
            }
            catch (Exception exc)
            {
                retVal = false;
                bool attemptOperation = false;
                if (exc is ExceptionWarningList)
                {
                    var excWarningsList = exc as ExceptionWarningList;
                    var excs = new List<BaseException>();
                    foreach (BaseException e in excWarningsList.Exceptions)
                        excs.Add(e);
                    // A key-items-not-up-to-date database error gets its own question dialog: Yes
                    // reads the current key again and returns that result, any other answer
                    // returns false; binding is resumed in both cases.
                    var eDBUpToDate = excs.FirstOrDefault(e => e.DataBaseError == DataBaseErrors.RDBKeysItemsNotUpToDate);
                    if (eDBUpToDate != null)
                    {
                        attemptOperation = true;
                        var warList = new WarningMessageLogList();
                        var warning = new Warning(Warnings.se23001);
                        var frm = new ErrorWarningForm();
                        var risp = frm.ShowDialog(warning);
                        if (businessBindingSource.IsBindingSuspended)
                            businessBindingSource.ResumeBinding();
                        if (risp == DialogResult.Yes)
                        {
                            retVal = Read(BusinessStateFullInstance.CurrentKey);
                        }
                    }
                }

                // For any other exception, false unless the dialog clears every exception and
                // warning-as-error, in which case the operation is repeated with the dialog's
                // warning logs; the failing control is then focused.
                if (!attemptOperation)
                {
                    retVal = false;
                    var frm = new ErrorWarningForm();
                    frm.ShowDialog(exc);
                    if (!frm.HasExceptions() && frm.WarningList.WarningAsErrorsCount == 0)
                    {
                        WarningMessageLogList warLogs = frm.AlrilixExceptionWarningList.WarningsMessageLogs;
                        retVal = RecursiveOperation(ref warLogs, operation, key);
                    }
                    ManageException(exc);
                    if (businessBindingSource.IsBindingSuspended)
                        businessBindingSource.ResumeBinding();
                }
            }

            // Resumed after both the normal and the exception path, balancing the two suspends at
            // the top of the try.
            BusinessStateFullInstance.WarningMessageLogListToIgnore.Resume();
            StateFormManager.Resume();
            // A read that returned without error but left the business in the Error state still
            // counts as a failure, so InternalShowRead falls back to a new record.
            if ((retVal) && (operation == RequestedOperation.Read) && (BusinessStateFullInstance.StateManager.CurrentBusinessState == BusinessState.Error))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Refresh the record.
        /// </summary>
        /// <returns></returns>
        protected override bool DocumentRefresh()
        {
            // Reads the current key again, with the same flag handling as Read.
            var raiseLocal = BusinessStateFullInstance.RaiseDataErrorEvent;
            BusinessStateFullInstance.RaiseDataErrorEvent = false;
            WarningMessageLogList warningsLogsLocal = BusinessStateFullInstance.WarningMessageLogListToIgnore;
            warningsLogsLocal.TreatWarningsAsErrors = true;
            var retVal = RecursiveOperation(ref warningsLogsLocal, RequestedOperation.Refresh);
            BusinessStateFullInstance.ResetWarningMessageLogList();
            BusinessStateFullInstance.RaiseDataErrorEvent = raiseLocal;

            return retVal;
        }

        /// <summary>
        /// Manages a request for read.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected bool RequestRead(BaseBusinessKey key)
        {
            // Only the result 1 counts as success; 0 (read failed) and -1 (save declined or
            // failed) both give false.
            return InternalRequestRead(key) == 1;
        }

        private int InternalRequestRead(BaseBusinessKey key)
        {
            var retval = true;
            // When the form is valid and has unsaved changes, a Yes/No question offers to save
            // first; a failed save returns -1 without reading. After a successful read the form
            // goes to visualization if a refresh is allowed.
            if (Validate(false) && StateFormManager.CanSave)
            {
                DialogResult risp = ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, Warnings.se20000);
                if (risp == DialogResult.Yes)
                {
                    retval = RequestSave();
                }
            }
            if (retval)
            {
                var read = Read(key);
                if (read && StateFormManager.CanRefresh)
                {
                    StateFormManager.SetState(FormState.VISUALIZATION);
                }
                return read ? 1 : 0;
            }
            return -1;
        }

        /// <summary>
        /// Read the record
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual bool Read(BaseBusinessKey key)
        {
            // Read goes through RecursiveReadOperation, so warnings and exceptions get the same
            // dialogs and repeats as the other operations.
            var raiseLocal = BusinessStateFullInstance.RaiseDataErrorEvent;
            BusinessStateFullInstance.RaiseDataErrorEvent = false;
            WarningMessageLogList warningsLogsLocal = BusinessStateFullInstance.WarningMessageLogListToIgnore;
            warningsLogsLocal.TreatWarningsAsErrors = true;
            var retVal = RecursiveReadOperation(ref warningsLogsLocal, key);
            BusinessStateFullInstance.ResetWarningMessageLogList();
            BusinessStateFullInstance.RaiseDataErrorEvent = raiseLocal;
            return retVal;
        }

        /// <summary>
        /// Obetin the master table of a business.
        /// </summary>
        /// <param name="businessToAnalyze"></param>
        /// <returns></returns>
        [Obsolete("Usare la property MasterCollection del business", true)]
        public IBaseElementItemRow FindMasterCollection(object businessToAnalyze)
        {
            // Marked obsolete as an error, so calling it fails to compile. It takes the first
            // property whose MappingElementAttribute has IsMaster, reads it as an IBindingList and
            // returns its first row, or null when anything is missing.
            PropertyInfo propMaster = null;
            Type typeToAnalyze = businessToAnalyze.GetType();

            var tabList = typeToAnalyze.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty);
            foreach (var prop in tabList)
            {
                MappingElementAttribute startAttr = null;
                var attributes = prop.GetCustomAttributes(typeof(MappingElementAttribute), true);
                if (attributes.GetLength(0) > 0)
                {
                    startAttr = (MappingElementAttribute)attributes[0];
                }
                if (startAttr != null && startAttr.IsMaster)
                {
                    propMaster = prop;
                    break;
                }
            }
            //il tipo previsto è IBindingList che generalmente 
            //è implementato dai vari tipi di collection AlrilixCollection<TRow>() e TypeDataRowCollection<TRow>()
            if (propMaster != null)
            {
                var bList = propMaster.GetValue(businessToAnalyze, null) as IBindingList;
                if (bList != null)
                {
                    if (bList.Count > 0)
                    {
                        return bList[0] as IBaseElementItemRow;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets or sets the Data Navigator.
        /// </summary>
        protected IDataNavigator DataNavigator
        {
            get { return dataNavigator; }
            // Private setter: it moves the close and current-changed handlers from the old
            // navigator to the new one.
            private set
            {
                if (dataNavigator != null)
                {
                    UnregisterNavigator(dataNavigator);
                }
                dataNavigator = value;
                if (dataNavigator != null)
                {
                    RegisterNavigator(dataNavigator);
                }
            }
        }

        /// <summary>
        /// Register the navigator.
        /// </summary>
        /// <param name="navigator"></param>
        public override void RegisterNavigator(IDataNavigator navigator)
        {
            navigator.DataNavigatorClose += dataNavigator_DataNavigatorClose;
            navigator.DataNavigatorCurrentChanged += dataNavigator_DataNavigatorCurrentChanged;
        }

        /// <summary>
        /// Unregister the navigator.
        /// </summary>
        /// <param name="navigator"></param>
        public override void UnregisterNavigator(IDataNavigator navigator)
        {
            navigator.DataNavigatorClose -= dataNavigator_DataNavigatorClose;
            navigator.DataNavigatorCurrentChanged -= dataNavigator_DataNavigatorCurrentChanged;
        }

        /// <summary>
        /// Handles change of current record by navigator.
        /// </summary>
        /// <param name="sender"></param>
        private void dataNavigator_DataNavigatorCurrentChanged(object sender)
        {
            // A move during insertion is refused and flagged. Otherwise the key is read; an empty
            // key or a failed read (0) switches to a new record, closing the form if that is
            // refused, while -1 sets the flag and the state is still managed as a read.
            errorOnNavigator = false;
            if (StateFormManager.CurrentState == FormState.INSERTED || StateFormManager.CurrentState == FormState.INSERTING)
            {
                errorOnNavigator = true;
                return;
            }
            BaseBusinessKey key;
            if (this is IDetailForm)
            {
                key = DataNavigator.GetCurrentBaseBusinessKey(this, BusinessName, ((IDetailForm)this).DetailAlias);
                key.ObjectName = ((IDetailForm)this).DetailAlias;
            }
            else
            {
                key = DataNavigator.GetCurrentBaseBusinessKey(this, BusinessName);
            }
            int retVal = 1;
            if (key.Count != 0)
            {
                retVal = InternalRequestRead(key);
                if (retVal == -1)
                {
                    errorOnNavigator = true;
                }
            }

            if (key.Count == 0 || retVal == 0)
            {
                if (!RequestNew())
                {
                    Close();
                    return;
                }
                ManageCurrentStateForm(RequestedOperation.New);
            }
            else
            {
                ManageCurrentStateForm(RequestedOperation.Read);
            }
            Refresh();
        }

        /// <summary>
        /// Handles request of closing by navigator.
        /// </summary>
        /// <param name="sender"></param>
        private void dataNavigator_DataNavigatorClose(object sender)
        {
            Close();
        }

        /// <summary>
        /// Go to next item.
        /// </summary>
        /// <returns></returns>
        protected override bool Next()
        {
            // False when there is no navigator, when the move fails, or when the current-changed
            // handler flagged the move; the flag reflects this move only if the navigator raises
            // its event during the call.
            return (DataNavigator != null) && DataNavigator.Next(this) && !errorOnNavigator;
        }

        /// <summary>
        /// Go to previous item.
        /// </summary>
        /// <returns></returns>
        protected override bool Previous()
        {
            return (DataNavigator != null) && DataNavigator.Previous(this) && !errorOnNavigator;
        }

        /// <summary>
        /// Go to first item.
        /// </summary>
        /// <returns></returns>
        protected override bool First()
        {
            return (DataNavigator != null) && DataNavigator.First(this) && !errorOnNavigator;
        }

        /// <summary>
        /// Go to last item.
        /// </summary>
        /// <returns></returns>
        protected override bool Last()
        {
            return (DataNavigator != null) && DataNavigator.Last(this) && !errorOnNavigator;
        }

        /// <summary>
        /// Return the key to browse.
        /// </summary>
        /// <returns></returns>
        protected override bool Return()
        {
            // Copies into every lookup parameter the value that the members manager holds for its
            // element and field alias, and marks the returns as available; the result is always
            // true.
            foreach (var param in ((IUserInterface)this).LookUpReturns)
            {
                param.Value = membersManager.Get(param.LocalElement.ElementAlias, param.LocalElement.FieldAlias);
            }
            haveReturn = true;
            return true;
        }

        /// <summary>
        /// Initialize the statusbar.
        /// </summary>
        private void InitializeStatusBar()
        {
            // Does something only when the focused control is an IBindingField and a members
            // manager exists.
            if (ActiveControl is IBindingField)
            {
                var membManager = ((IUserInterface)this).MembersManager;
                if (membManager != null)
                    membManager.OnSelectField(((IBindingField)ActiveControl).BindingField);
            }
        }

        /// <summary>
        /// Gives BindingFieldInfo.Empty for a null binding or for a data source that is not a
        /// BindingSource.
        /// </summary>
        public BindingFieldInfo GetBindingFieldInfo(Binding binding)
        {
            var retVal = BindingFieldInfo.Empty;
            if (binding != null)
            {
                if (binding.DataSource is BindingSource)
                {
                    BindingSource actualBindingSource = (BindingSource)binding.DataSource;
                    retVal = GetFieldInfoFromBusiness(actualBindingSource, binding);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Walks every path segment but the last, remembering the last type that implements
        /// IBusinessObject; for "Customer.Address.City" it walks Customer and Address and reads
        /// City's MappingFieldAttribute. A segment that is not found leaves the type unchanged, and
        /// the result is flagged as external with that business type.
        /// </summary>
        public BindingFieldInfo GetBindingFieldInfo(string bindingPath, Type type)
        {
            var retVal = BindingFieldInfo.Empty;

            if (!string.IsNullOrEmpty(bindingPath))
            {
                var actualDataSourceType = type;
                var entityDataSourceType = type;
                var pathList = bindingPath.Split('.');
                for (var i = 0; i < pathList.Length - 1; i++)
                {
                    var p = actualDataSourceType.GetProperty(pathList[i]);
                    if (p != null)
                    {
                        actualDataSourceType = p.PropertyType;
                        if (actualDataSourceType.GetInterface(typeof(IBusinessObject).FullName, false) != null)
                        {
                            entityDataSourceType = actualDataSourceType;
                        }
                    }
                }

                var actualProp = actualDataSourceType.GetProperty(pathList[pathList.Length - 1]);
                if (actualProp != null)
                {
                    var attrField = (MappingFieldAttribute)Attribute.GetCustomAttribute(actualProp, typeof(MappingFieldAttribute));
                    if (attrField != null)
                    {
                        retVal = new BindingFieldInfo(attrField.FieldInfo.ElementName, attrField.FieldInfo.FieldName, true, entityDataSourceType);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Throws when the data source is not a BindingSource; otherwise resolution follows the
        /// static GetElementInfoFromBusiness.
        /// </summary>
        public BindingElementInfo GetBindingElementInfo(object dataSource, string dataMember)
        {
            var actualBindingSource = dataSource as BindingSource;
            if (actualBindingSource == null)
                throw new ArgumentException("GetBindingElementInfo: datasource non è di tipo BindingSource !");
            return GetElementInfoFromBusiness(actualBindingSource, dataMember);
        }

        /// <summary>
        /// External fields are described through their own business type name, others through this
        /// form's business definition; the result is null for a null info or when there is no
        /// business.
        /// </summary>
        public GenericFieldDescriptor GetFieldDescriptor(BindingFieldInfo fieldInfo)
        {
            if (fieldInfo == null)
                return null;
            if (fieldInfo.IsExternalBusiness)
                return EntityDefinitionCache.GetFieldDescriptor(fieldInfo.BusinessType.FullName, fieldInfo.ElementName, fieldInfo.FieldName, ConnectionInstance, InfoSystemInstance);
            if (BusinessStateFullInstance != null)
                return EntityDefinitionCache.GetFieldDescriptor(BusinessStateFullInstance.DefinitionEntity.BusinessName, fieldInfo.ElementName, fieldInfo.FieldName, ConnectionInstance, InfoSystemInstance);
            return null;
        }

        /// <summary>
        /// Obtiene le informazioni relative al campo in binding con il controllo passato.
        /// </summary>
        /// <param name="actualBindingSource"></param>
        /// <param name="binding"></param>
        /// <remarks>Usa il BindingPath invece del DataMember, che contiene informazioni più precise che dovrebbero facilitare la ricerca, in particolare GetItemType</remarks>
        /// <returns></returns>
        public static BindingFieldInfo GetFieldInfoFromBusiness(BindingSource actualBindingSource, Binding binding)
        {
            // Works only when the BindingSource's DataSource is the Type TBSF or a subclass. The
            // property comes from BindingField on that type, or on the item type resolved from
            // BindingPath when one is present; its MappingFieldAttribute gives the element and
            // field.
            var retVal = BindingFieldInfo.Empty;
            if ((binding != null) && (actualBindingSource != null))
            {
                var myTypeBsf = typeof(TBSF);
                if (actualBindingSource.DataSource.Equals(myTypeBsf) || ((Type)actualBindingSource.DataSource).IsSubclassOf(myTypeBsf))
                {
                    PropertyInfo property = null;
                    if (string.IsNullOrEmpty(binding.BindingMemberInfo.BindingPath))
                    {
                        property = ((Type)actualBindingSource.DataSource).GetProperty(binding.BindingMemberInfo.BindingField);
                    }
                    else
                    {
                        var itemType = BindingElementInfo.GetItemType(binding.BindingMemberInfo.BindingPath, (Type)actualBindingSource.DataSource);
                        if (itemType != null)
                        {
                            property = itemType.GetProperty(binding.BindingMemberInfo.BindingField);
                        }
                    }
                    if (property != null)
                    {
                        var attrField = (MappingFieldAttribute)Attribute.GetCustomAttribute(property, typeof(MappingFieldAttribute));
                        if (attrField != null)
                        {
                            retVal = new BindingFieldInfo(attrField.FieldInfo.ElementName, attrField.FieldInfo.FieldName);
                        }
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// With no data member, element info is loaded from the data source's runtime type, and an
        /// exception is thrown when the data source is null or that type is exactly TBSF. With a
        /// data member, the item type is resolved from it starting at TBSF.
        /// </summary>
        public static BindingElementInfo GetElementInfoFromBusiness(BindingSource actualBindingSource, string dataMember)
        {
            BindingElementInfo retVal;
            Type myTypeBsf = typeof(TBSF);
            if (string.IsNullOrEmpty(dataMember))
            {
                if (actualBindingSource.DataSource != null)
                {
                    if (actualBindingSource.DataSource.GetType() != myTypeBsf)
                    {
                        myTypeBsf = actualBindingSource.DataSource.GetType();
                        retVal = new BindingElementInfo();
                        retVal.Load(myTypeBsf);
                    }
                    else
                    {
                        throw new ArgumentException("GetElementInfoFromBusiness: Manca il DataMember !");
                    }
                }
                else
                {
                    throw new ArgumentException("GetElementInfoFromBusiness: Manca il DataSource nel BindingSource!");
                }
            }
            else
            {
                retVal = new BindingElementInfo();
                myTypeBsf = BindingElementInfo.GetItemType(dataMember, myTypeBsf);
                retVal.Load(myTypeBsf);
            }
            return retVal;
        }


        /// <summary>
        /// Runs first in both constructors, so businessBindingSource and components exist before
        /// the business and the members manager are created.
        /// </summary>
        private void InitializeComponent()
        {
            businessBindingSource = new BindingSource();
            ((System.ComponentModel.ISupportInitialize)(businessBindingSource)).BeginInit();
            components = new System.ComponentModel.Container();
            this.SuspendLayout();
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CausesValidation = false;
            ClientSize = new System.Drawing.Size(292, 273);
            Name = "DocumentForm";
            ((System.ComponentModel.ISupportInitialize)(businessBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Suspend binding.
        /// </summary>
        private void SuspendBinding()
        {
            // ListChanged notifications are turned off together with the suspension; ResumeBinding
            // turns both back on.
            if (businessBindingSource != null)
            {
                businessBindingSource.RaiseListChangedEvents = false;
                businessBindingSource.SuspendBinding();
            }
        }

        /// <summary>
        /// Resume binding.
        /// </summary>
        private void ResumeBinding()
        {
            if (businessBindingSource != null)
            {
                businessBindingSource.RaiseListChangedEvents = true;
                businessBindingSource.ResumeBinding();
                businessBindingSource.CurrencyManager.Refresh(); // the controls show the current item, as .NET's ResumeBinding pushes it (Mono's only lifts the suspension)
            }
        }

        /// <summary>
        /// These explicit members forward IUserInterface calls to the matching Form members.
        /// </summary>
        bool IUserInterface.IsDisposed
        {
            get { return IsDisposed; }
        }

        bool IUserInterface.Visible
        {
            get { return Visible; }
        }

        void IUserInterface.Close()
        {
            Close();
        }

        void IUserInterface.Activate()
        {
            Activate();
        }

        /// <summary>
        /// Handlers added through the interface go straight onto the Form's own FormClosed event.
        /// </summary>
        event FormClosedEventHandler IUserInterface.FormClosed
        {
            add
            {
                FormClosed += value;
            }
            remove
            {
                FormClosed -= value;
            }
        }
    }
}
