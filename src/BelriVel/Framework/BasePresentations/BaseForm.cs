/*
 * Provides an abstract WinForms base for data-entry documents. It builds an Infragistics menu bar
 * and toolbar, sends each tool click to a Request* method, and leaves the real New, Save, Delete,
 * refresh, navigation and return work to derived forms through abstract methods. A ManagedForm
 * state manager decides which operations are allowed, and each StateChanged event calls
 * RefreshToolbar to enable or disable tools. Successful operations advance the manager and raise
 * OperationExecuting/OperationExecuted. On load the control tree is scanned once to hook
 * ToolbarRefresh events and decide whether the edit menu shows. After each operation, key-field
 * controls are enabled only while inserting, and focus moves to the first suitable control by tab
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DocumentControls;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.StateManager;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.UserInterfaces.Properties;
using BelriVel.Framework.Utilities;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Appearance = Infragistics.Win.Appearance;
using StatusBar = BelriVel.Framework.DocumentControls.StatusBar;

namespace BelriVel.Framework.BasePresentations
{
    /// <summary>
    /// BaseForm with a toolbar with a well known set of event handlers
    /// Open, Save, New, Delete, Undo, Refresh
    /// </summary>
    public abstract class BaseForm : Form, IFormEvents
    {

        #region Protected Const Declarations

        /// <summary>
        /// Tool keys shared by the menu bar, the toolbar and the manager's root tool collection;
        /// RefreshToolbar, SetStateViewMenu and the ToolClick switch look tools up by these
        /// strings, so each must match a key created in InitializeComponent.
        /// </summary>
        protected const string TOOL_EDIT = "menuEdit";
        protected const string TOOL_EDIT_ADD = "menuEditAdd";
        protected const string TOOL_EDIT_DELETE = "menuEditDelete";
        protected const string TOOL_EDIT_INSERT = "menuEditInsert";
        protected const string TOOL_FILE = "menuFile";
        protected const string TOOL_FILE_CLOSE = "menuGenericClose";
        protected const string TOOL_FILE_DELETE = "menuGenericDelete";
        protected const string TOOL_FILE_NEW = "menuGenericNew";
        protected const string TOOL_FILE_SAVE = "menuGenericSave";
        protected const string TOOL_FILE_SAVE_NEW = "menuGenericSaveAndNew";
        protected const string TOOL_FILE_UNDO = "menuFileUndo";
        protected const string TOOL_HELP = "menuHelp";
        protected const string TOOL_HELP_ABOUT = "menuHelpAbout";
        protected const string TOOL_HELP_ONLINE = "menuHelpOnline";
        protected const string TOOL_VIEW = "menuView";
        protected const string TOOL_VIEW_FIRST = "menuViewFirst";
        protected const string TOOL_VIEW_LAST = "menuViewLast";
        protected const string TOOL_VIEW_NEXT = "menuViewNext";
        protected const string TOOL_VIEW_NEXT_GROUP = "menuViewNextGroup";
        protected const string TOOL_VIEW_PREVIOUS = "menuViewPrevious";
        protected const string TOOL_VIEW_PREVIOUS_GROUP = "menuViewPreviousGroup";
        protected const string TOOL_ONOFF_STATE = "menuOnOffState";
        protected const string TOOL_RETURN = "menuGenericReturn";

        #endregion

        #region Private Const Declarations

        /// <summary>
        /// Multiplier that ranks controls on tab pages below the page's own tab index: a control
        /// with TabIndex 5 on a page with TabIndex 2 ranks as 2*1000+5 = 2005.
        /// </summary>
        private const short TabControlOffset = 1000;

        #endregion

        #region Protected Members

        /// <summary>
        /// Connection built and opened by the constructor; OnClosed breaks and disposes it, and
        /// Dispose disposes it when the form never reached OnClosed.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Guards Initialize so the component tree, state manager and icon are built only once per
        /// instance.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Created by CreateStateFormManager; it holds the current FormState and the Can* flags
        /// that every Request* method and RefreshToolbar consult.
        /// </summary>
        private ManagedForm stateFormManager;
        /// <summary>
        /// Assigned only in the runtime branch of the constructor; ToolClick starts it before
        /// dispatching and stops it in a finally block.
        /// </summary>
        private readonly WaitingUIManager waitingUIManager;
        /// <summary>
        /// Set by AddControlEvents when any control in the tree implements
        /// IProvidesDataMemberDataSource; nothing here clears it, and HandleControlsForm uses it to
        /// show the edit menu.
        /// </summary>
        private bool containsGrid;

        #endregion

        #region Designer Members

        private IContainer components;
        private UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Added first to Controls in InitializeComponent, so after base initialization it is
        /// Controls[0], the control RequestDelete focuses.
        /// </summary>
        public Panel BaseForm_Fill_Panel;
        protected StatusBar documentStatusBar;
        protected UltraToolbarsManager baseToolbarsManager;
        private AppStylistRuntime stylistRuntime;
        private UltraToolTipManager ultraToolTipManager;

        #endregion

        #region Override

        /// <summary>
        /// WM_QUERYENDSESSION is passed on to the base handler after SystemShutdown.Shutdown runs;
        /// OnClosing later reads SystemShutdown.IsTrue to close without asking to save.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            if (message.Msg == WM_QUERYENDSESSION)
            {
                SystemShutdown.Shutdown();
            }
            base.WndProc(ref message);
        }

        #endregion

        #region Protected Virtual Declarations

        #region Toolbar

        /// <summary>
        /// Each abstract operation returns true on success; the Request* wrappers only raise
        /// OperationExecuted and advance the state manager when it returns true.
        /// </summary>
        protected abstract bool New();

        protected abstract bool Save();
        protected abstract bool Delete();
        protected abstract bool DocumentRefresh();

        /// <summary>
        /// Called by RequestSaveAndNew after validation; on true the state manager's SaveAndNew is
        /// called.
        /// </summary>
        protected abstract bool SaveAndNew();

        #endregion

        #region Online Help

        protected abstract void RequestHelp();

        #endregion

        #region DataNavigator

        /// <summary>
        /// Navigation overrides are called through RequestOperation, which discards their result,
        /// so returning false has no effect on state or events here.
        /// </summary>
        protected abstract bool Next();

        protected abstract bool Previous();

        protected abstract bool First();

        protected abstract bool Last();

        #endregion

        #region Return

        /// <summary>
        /// RequestReturn calls this only in VISUALIZATION state and ignores its result before
        /// closing the form.
        /// </summary>
        protected abstract bool Return();

        #endregion

        #endregion

        #region Protected Declarations

        /// <summary>
        /// Builds only the designer layout: no connection, state manager or waiting manager is
        /// created.
        /// </summary>
        [Obsolete("ATTENZIONE NON UTILIZZARE MAI QUESTO COTRUTTORE ESISTE SOLO PERCHE' NECESSARIO ALL' AMBIENTE DI SVILUPPO VISUAL STUDIO .NET")]
        protected BaseForm()
        {
            InitializeComponent();
            InfragisticsCleaner.ClearEventBinding();
        }

        /// <summary>
        /// At design time or with a null connection only the layout is built, leaving connection,
        /// stateFormManager and waitingUIManager unset. At run time the order matters. Initialize
        /// must run before the StateChanged subscription and RefreshToolbar, because both read
        /// StateFormManager and the tools that InitializeComponent creates.
        /// </summary>
        protected BaseForm(Connection connection, InfoSystem infoSystem)
        {
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime
                || connection == null)
            {
                InitializeComponent();
            }
            else
            {
                // The form builds and opens its own Connection object from the one passed in, so
                // the Dispose in OnClosed acts on that object and not on the caller's.
                var clonedConnection = new Connection(connection);
                clonedConnection.Open();
                Initialize(clonedConnection, infoSystem);
                StateFormManager.StateChanged += StateFormManager_StateChanged;
                RefreshToolbar(StateFormManager);
                StylingManager.LoadTheme(stylistRuntime);
                // The return button starts hidden; derived forms show it through
                // ReturnButtonIsVisible.
                ReturnButtonIsVisible = false;
                waitingUIManager = new WaitingUIManager(this, documentStatusBar, "ProgressBar");
                waitingUIManager.ProgressReporting += waitingUIManager_ProgressReporting;
            }
            // Runs in both branches, after the components exist.
            InfragisticsCleaner.ClearEventBinding();
        }

        /// <summary>
        /// Breaks and disposes the form's own connection before the base raises Closed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            connection.BreakConnection();
            connection.Dispose();
            base.OnClosed(e);
        }

        /// <summary>
        /// Re-enables the toolbar manager and the fill panel once the waiting manager reports the
        /// Stopped thread state; other states are ignored.
        /// </summary>
        private void waitingUIManager_ProgressReporting(object sender, WaitingUIEventArgs e)
        {
            if (e.State == ThreadState.Stopped)
            {
                baseToolbarsManager.Enabled = true;
                BaseForm_Fill_Panel.Enabled = true;
            }
        }

        [Browsable(false)]
        public Connection ConnectionInstance
        {
            get { return connection; }
            set { connection = value; }
        }

        [Browsable(false)]
        public InfoSystem InfoSystemInstance
        {
            get { return infoSystem; }
            set { infoSystem = value; }
        }

        public ManagedForm StateFormManager
        {
            get { return stateFormManager; }
        }

        /// <summary>
        /// Stores the system info and connection before InitializeComponent. It sets the localized
        /// language from info.WorkingCulture only when LocalizedString reports a negative (unset)
        /// language. It then creates the state manager and hands it to the status bar, and sets the
        /// window icon from the program caption bitmap.
        /// </summary>
        private void Initialize(Connection conn, InfoSystem info)
        {
            if (!initialized)
            {
                InfoSystemInstance = info;
                ConnectionInstance = conn;
                InitializeComponent();
                if (LocalizedString.GetCurrentLanguage() < 0)
                {
                    LocalizedString.SetCurrentLanguage(new CultureInfo(info.WorkingCulture.LCID));
                }
                stateFormManager = CreateStateFormManager();
                documentStatusBar.StateManager = StateFormManager;
                initialized = true;
                var ic = new ImageContainer(conn, info);
                var hIcon = ((Bitmap)ic.ProgramCaptionImage).GetHicon();
                Icon = Icon.FromHandle(hIcon);
            }
        }

        /// <summary>
        /// Factory hook: derived forms can return a specialized ManagedForm; it is called once from
        /// Initialize, before the StateChanged subscription.
        /// </summary>
        protected virtual ManagedForm CreateStateFormManager()
        {
            return new ManagedForm();
        }

        protected virtual void CustomInitialize(Connection conn, InfoSystem info)
        {
            // Do nothing
        }

        private void StateFormManager_StateChanged(object sender, StateChangedEventArgs e)
        {
            RefreshToolbar(StateFormManager);
        }

        /// <summary>
        /// New follows CanNew, and Delete follows CanDeleteAndNew only, although RequestDelete also
        /// accepts CanDeleteAndRead. Save and Save-and-new are also enabled in the modifying state,
        /// and Undo needs both CanRefresh and CanSave. While inserting or inserted, the navigation
        /// tools, the menuForm and menuProcess menus, and the toolbar copies of linked processes
        /// are all disabled.
        /// </summary>
        protected virtual void RefreshToolbar(ManagedForm managedFormState)
        {
            baseToolbarsManager.Tools[TOOL_FILE_NEW].SharedPropsInternal.Enabled = managedFormState.CanNew;
            baseToolbarsManager.Tools[TOOL_FILE_SAVE].SharedPropsInternal.Enabled = managedFormState.CanSave 
                || managedFormState.CurrentState is FormStateModifying;
            baseToolbarsManager.Tools[TOOL_FILE_DELETE].SharedPropsInternal.Enabled = managedFormState.CanDeleteAndNew;
            baseToolbarsManager.Tools[TOOL_FILE_SAVE_NEW].SharedPropsInternal.Enabled = managedFormState.CanSaveAndNew 
                || managedFormState.CurrentState is FormStateModifying;
            baseToolbarsManager.Tools[TOOL_FILE_UNDO].SharedPropsInternal.Enabled = managedFormState.CanRefresh && managedFormState.CanSave;

            bool state = managedFormState.CurrentState is FormStateInserting
                         || managedFormState.CurrentState is FormStateInserted;

            baseToolbarsManager.Tools[TOOL_VIEW_NEXT_GROUP].SharedPropsInternal.Enabled = !state;
            baseToolbarsManager.Tools[TOOL_VIEW_PREVIOUS_GROUP].SharedPropsInternal.Enabled = !state;
            baseToolbarsManager.Tools[TOOL_VIEW_FIRST].SharedPropsInternal.Enabled = !state;
            baseToolbarsManager.Tools[TOOL_VIEW_NEXT].SharedPropsInternal.Enabled = !state;
            baseToolbarsManager.Tools[TOOL_VIEW_LAST].SharedPropsInternal.Enabled = !state;
            baseToolbarsManager.Tools[TOOL_VIEW_PREVIOUS].SharedPropsInternal.Enabled = !state;

            var stateToolbar = !state;

            baseToolbarsManager.Tools["menuForm"].SharedPropsInternal.Enabled = stateToolbar;
            baseToolbarsManager.Tools["menuProcess"].SharedPropsInternal.Enabled = stateToolbar;

            // Index 0 of menuProcess is the fixed "menuProcessLinker" tool added in
            // InitializeComponent, so linked processes begin at index 1; the loop toggles each
            // one's toolbar instance by the same key.
            var port = (PopupMenuTool)baseToolbarsManager.Tools["menuProcess"];
            var to = baseToolbarsManager.Toolbars["toolBarBase"];
            for (int i = 1; i < port.Tools.Count; i++)
            {
                to.Tools[port.Tools[i].Key].SharedPropsInternal.Enabled = stateToolbar;
            }


        }

        /// <summary>
        /// Dispatches a clicked tool by key between Start and Stop of the waiting manager, which
        /// runs in finally even when the handler throws. The two previous tools share one branch,
        /// as do the two next tools. About does nothing, and any other key, such as linked form or
        /// process buttons, goes to InternalOnToolClick. Exceptions that escape are shown as a
        /// plain message box.
        /// </summary>
        private void baseToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                waitingUIManager.Start();
                switch (e.Tool.Key)
                {
                    case TOOL_FILE_NEW:
                        RequestNew();
                        break;
                    case TOOL_FILE_SAVE:
                        RequestSave();
                        break;
                    case TOOL_FILE_DELETE:
                        RequestDelete();
                        break;
                    case TOOL_FILE_SAVE_NEW:
                        RequestSaveAndNew();
                        break;
                    case TOOL_FILE_UNDO:
                        RequestDocumentRefresh();
                        break;
                    case TOOL_FILE_CLOSE:
                        Close();
                        break;
                    case TOOL_EDIT_ADD:
                        RequestEditAdd();
                        break;
                    case TOOL_EDIT_INSERT:
                        RequestEditInsert();
                        break;
                    case TOOL_EDIT_DELETE:
                        RequestEditDelete();
                        break;
                    case TOOL_VIEW_FIRST:
                        RequestFirst();
                        break;
                    case TOOL_VIEW_PREVIOUS:
                    case TOOL_VIEW_PREVIOUS_GROUP:
                        RequestPrevious();
                        break;
                    case TOOL_VIEW_NEXT:
                    case TOOL_VIEW_NEXT_GROUP:
                        RequestNext();
                        break;
                    case TOOL_VIEW_LAST:
                        RequestLast();
                        break;
                    case TOOL_HELP_ONLINE:
                        RequestHelp();
                        break;
                    case TOOL_RETURN:
                        RequestReturn();
                        break;
                    case TOOL_HELP_ABOUT:
                        break;
                    default:
                        InternalOnToolClick(e.Tool);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                waitingUIManager.Stop();
            }
        }

        /// <summary>
        /// Override to handle tools whose keys the base switch does not know, such as buttons added
        /// by AddLinkedProcess or AddLinkedForm.
        /// </summary>
        protected virtual void InternalOnToolClick(ToolBase tool)
        {
        }

        private void RequestEditDelete()
        {
            EditDelete();
        }

        #endregion

        #region OperationExecuting

        public delegate void OperationExecutingEventHandler(object sender, ToolBarEventArgs e);

        public event OperationExecutingEventHandler OperationExecuting;

        #endregion

        #region OperationExecuted

        public delegate void OperationExecutedEventHandler(object sender, ToolBarEventArgs e);

        public event OperationExecutedEventHandler OperationExecuted;

        #endregion

        #region Public Enum

        public enum FocusControlBehavior
        {
            NoChangeFocus,
            FirstEnable
        }

        /// <summary>
        /// Carries the RequestedOperation, so subscribers to OperationExecuting and
        /// OperationExecuted can tell which request fired; the same instance is passed to both
        /// events of one request.
        /// </summary>
        public sealed class ToolBarEventArgs : EventArgs
        {
            public ToolBarEventArgs(RequestedOperation operation)
            {
                Operation = operation;
            }

            public RequestedOperation Operation { get; private set; }
        }

        #endregion

        #region OnOperationEvents

        /// <summary>
        /// OperationExecuting is raised before the abstract operation runs, so subscribers see it
        /// even when the operation later returns false or throws.
        /// </summary>
        protected virtual void OnOperationExecuting(ToolBarEventArgs e)
        {
            if (OperationExecuting != null)
                OperationExecuting(this, e);
        }

        protected virtual void OnOperationExecuted(ToolBarEventArgs e)
        {
            if (OperationExecuted != null)
                OperationExecuted(this, e);
        }

        #endregion

        #region OnClosing

        /// <summary>
        /// Nothing runs at design time. During a system shutdown the close is forced through.
        /// Otherwise, if no earlier handler cancelled and the user agrees to save, the close is
        /// cancelled when Save fails. Save is called directly, so OperationExecuting,
        /// OperationExecuted and StateFormManager.Saved are not raised on this path.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            if (SystemShutdown.IsTrue)
            {
                e.Cancel = false;
            }
            else if (!e.Cancel && UserConfirmSave())
            {
                e.Cancel = !Save();
            }
            base.OnClosing(e);
        }

        /// <summary>Validates the active control, as .NET Framework's ContainerControl.Validate does (Mono's validates nothing).</summary>
        public new bool Validate(bool checkAutoValidate)
        {
            // Walks down nested ContainerControl.ActiveControl links to the innermost focused
            // control, so a grid or user control gives its own focused editor.
            Control active = ActiveControl;
            while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null) active = ((ContainerControl)active).ActiveControl;
            // Outside Mono, or with nothing focused, the base implementation decides. On Mono the
            // innermost control's OnValidating is invoked by reflection, OnValidated runs only
            // when validation was not cancelled, and the result is the inverse of Cancel.
            if (Type.GetType("Mono.Runtime") == null || active == null) return base.Validate(checkAutoValidate);
            var e = new CancelEventArgs();
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(active, new object[] { e });
            if (!e.Cancel) typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(active, new object[] { EventArgs.Empty });
            return !e.Cancel;
        }

        /// <summary>Closing validates the active control, as .NET Framework's does (Mono's WM_CLOSE validates every control, even one never edited).</summary>
        public override bool ValidateChildren() { return Validate(true); }

        /// <summary>
        /// Validates first so pending edits reach the state manager, ignoring the result. It asks
        /// only when there is a state manager and CanSave is true, and returns false when nothing
        /// needs saving or the user answers No.
        /// </summary>
        protected bool UserConfirmSave()
        {
            Validate(false);
            if (stateFormManager != null && stateFormManager.CanSave)
            {
                var result = ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo,
                                                                 MessageBoxIcon.Question,
                                                                 Warnings.ConfirmSaveChangedMessage);
                return result == DialogResult.Yes;
            }
            return false;
        }

        #endregion

        #region OnLoad & AlrilixControls Enumerator

        /// <summary>
        /// Scans the control tree before base.OnLoad raises Load, so containsGrid and the edit-menu
        /// visibility are settled before Load handlers run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            HandleControlsForm();
            base.OnLoad(e);
        }

        /// <summary>
        /// Yields a parent's direct IAlrilixControl children first and then recurses into every
        /// child. Shallower controls therefore come before deeper ones, and a matching control with
        /// matching children yields both itself and them.
        /// </summary>
        protected IEnumerable<IAlrilixControl> AllAlrilixControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                var temp = control as IAlrilixControl;
                if (temp != null)
                {
                    yield return temp;
                }
            }
            foreach (Control control in parent.Controls)
            {
                foreach (IAlrilixControl cc in AllAlrilixControls(control))
                {
                    yield return cc;
                }
            }
        }

        public IAlrilixControl AlrilixActiveControl
        {
            get { return GetAlrilixActiveControl(ActiveControl); }
        }

        /// <summary>
        /// Resolves the focused control to an IAlrilixControl. Null or a matching control is
        /// returned as is, and an EmbeddableTextBox is replaced by its parent. Any other control is
        /// searched through a public ActiveControl property found by reflection, and null is
        /// returned when that property is absent.
        /// </summary>
        private static IAlrilixControl GetAlrilixActiveControl(Control parent)
        {
            if (parent == null || parent is IAlrilixControl)
            {
                return (IAlrilixControl) parent;
            }
            if (parent is EmbeddableTextBox)
            {
                return GetAlrilixActiveControl(parent.Parent);
            }
            PropertyInfo activeControl = parent.GetType().GetProperty("ActiveControl");
            if (activeControl != null)
            {
                return GetAlrilixActiveControl(activeControl.GetValue(parent, null) as Control);
            }
            return null;
        }


        /// <summary>
        /// AddControlEvents must run first, because it is what sets containsGrid; the four edit
        /// tools are then shown only when a data-source control was found.
        /// </summary>
        protected virtual void HandleControlsForm()
        {
            AddControlEvents(this);
            baseToolbarsManager.Tools[ToolBoxItems.menuEdit.ToString()].SharedPropsInternal.Visible = containsGrid;
            baseToolbarsManager.Tools[ToolBoxItems.menuEditAdd.ToString()].SharedPropsInternal.Visible = containsGrid;
            baseToolbarsManager.Tools[ToolBoxItems.menuEditDelete.ToString()].SharedPropsInternal.Visible = containsGrid;
            baseToolbarsManager.Tools[ToolBoxItems.menuEditInsert.ToString()].SharedPropsInternal.Visible = containsGrid;
        }

        #endregion

        #region ToolTips

        /// <summary>
        /// Disables the tooltip manager while the tooltip is assigned and then restores its
        /// previous Enabled value.
        /// </summary>
        public void AddToolTip(Control control, string msg)
        {
            bool enabled = ultraToolTipManager.Enabled;
            ultraToolTipManager.Enabled = false;
            ultraToolTipManager.SetUltraToolTip(control, new UltraToolTipInfo(msg, ToolTipImage.Default, null, DefaultableBoolean.Default));
            ultraToolTipManager.Enabled = enabled;
        }

        #endregion

        #region IsVisible

        /// <summary>
        /// Reads and writes the shared properties of the return tool, so every instance of it
        /// changes together.
        /// </summary>
        protected bool ReturnButtonIsVisible
        {
            get { return baseToolbarsManager.Tools[TOOL_RETURN].SharedPropsInternal.Visible; }
            set { baseToolbarsManager.Tools[TOOL_RETURN].SharedPropsInternal.Visible = value; }
        }

        /// <summary>
        /// Shows or hides the whole view menu and every navigation tool together; IntenalShowNew
        /// and InternalShowRead call it with their useNavigator argument.
        /// </summary>
        protected void SetStateViewMenu(bool state)
        {
            baseToolbarsManager.Tools[TOOL_VIEW].SharedPropsInternal.Visible = state;
            baseToolbarsManager.Tools[TOOL_VIEW_NEXT_GROUP].SharedPropsInternal.Visible = state;
            baseToolbarsManager.Tools[TOOL_VIEW_PREVIOUS_GROUP].SharedPropsInternal.Visible = state;
            baseToolbarsManager.Tools[TOOL_VIEW_FIRST].SharedPropsInternal.Visible = state;
            baseToolbarsManager.Tools[TOOL_VIEW_PREVIOUS].SharedPropsInternal.Visible = state;
            baseToolbarsManager.Tools[TOOL_VIEW_NEXT].SharedPropsInternal.Visible = state;
            baseToolbarsManager.Tools[TOOL_VIEW_LAST].SharedPropsInternal.Visible = state;
        }

        #endregion

        #region StatusBarInfo

        public void SetStatusBarInfo(StatusBarInfo info)
        {
            documentStatusBar.SetInfo(info);
        }

        public void SetCompanyCode(string companyCode)
        {
            documentStatusBar.SetCompanyCode(companyCode);
        }

        public StatusBarInfo GetStatusBarInfo()
        {
            return documentStatusBar.GetInfo();
        }

        #endregion

        #region DataNavigator

        /// <summary>
        /// Register a DataNavigator to bind the BaseForm
        /// </summary>
        public virtual void RegisterNavigator(IDataNavigator navigator)
        {
        }

        public virtual void UnregisterNavigator(IDataNavigator navigator)
        {
        }

        #endregion

        #region Edit

        protected void RequestEditAdd()
        {
            EditAdd();
        }

        protected void RequestEditInsert()
        {
            EditInsert();
        }

        /// <summary>
        /// The edit actions do not change state themselves; they raise ToolbarItemClicked with the
        /// matching ToolBoxItems value for subscribers to handle.
        /// </summary>
        protected void EditAdd()
        {
            OnToolbarItemClicked(new ToolbarItemsEventArgs(ToolBoxItems.menuEditAdd));
        }

        protected void EditDelete()
        {
            OnToolbarItemClicked(new ToolbarItemsEventArgs(ToolBoxItems.menuEditDelete));
        }

        protected void EditInsert()
        {
            OnToolbarItemClicked(new ToolbarItemsEventArgs(ToolBoxItems.menuEditInsert));
        }

        #endregion

        #region State Management

        /// <summary>
        /// When there are unsaved changes the user is asked first: Yes requires RequestSave to
        /// succeed, and No discards them and continues. If CanNew holds, the manager is resumed and
        /// moved to New before the abstract New runs. When New returns false or throws, the state
        /// captured beforehand is restored with SetState, and the result is false.
        /// </summary>
        protected bool RequestNew()
        {
            var ok = false;
            if (stateFormManager.CanSave)
            {
                var w = new Warning(Warnings.ConfirmSaveChangedMessage);
                if (MessageBox.Show(w.Message, Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (!RequestSave())
                        return false;
                }
            }
            if (stateFormManager.CanNew)
            {
                var oldState = StateFormManager.CurrentState;
                try
                {
                    var args = new ToolBarEventArgs(RequestedOperation.New);
                    OnOperationExecuting(args);
                    StateFormManager.Resume();
                    StateFormManager.New();
                    if (New())
                    {
                        OnOperationExecuted(args);
                        ok = true;
                        ManageCurrentStateForm(RequestedOperation.New);
                    }
                }
                catch (Exception ex)
                {
                    var form = new ErrorWarningForm();
                    form.ShowDialog(ex);
                }
                if (!ok)
                {
                    StateFormManager.SetState(oldState);
                }
            }
            return ok;
        }

        /// <summary>
        /// Key-bound controls are enabled only in INSERTING. Focus is then moved, preferring key
        /// fields when inserting, unless the form is in VISUALIZATION with NoChangeFocus behavior
        /// and the active control is a tab stop. An unnamed non-tab-stop control inside a tab-stop
        /// parent also keeps focus. The sourceOperation argument is not read here.
        /// </summary>
        protected virtual void ManageCurrentStateForm(RequestedOperation sourceOperation)
        {
            var state = (StateFormManager.CurrentState == FormState.INSERTING);
            EnableKeyControls(this, state);
            if (state || StateFormManager.CurrentState != FormState.VISUALIZATION ||
                FocusBehavior == FocusControlBehavior.FirstEnable || ActiveControl == null
                || (!ActiveControl.TabStop && !ValueChecker.IsNullOrEmpty(ActiveControl.Name)
                || (!ActiveControl.TabStop && ValueChecker.IsNullOrEmpty(ActiveControl.Name) && !ActiveControl.Parent.TabStop)))
            {
                SetFocusControl(state);
            }
        }

        /// <summary>
        /// Recurses through every descendant and sets Enabled only on IAlrilixControl instances
        /// bound to a key field and not marked IsExternalBusiness.
        /// </summary>
        protected virtual void EnableKeyControls(Control control, bool enable)
        {
            IAlrilixControl temp;
            foreach (Control c in control.Controls)
            {
                temp = c as IAlrilixControl;
                if (temp != null && IsBoundedControlKey(c) && !temp.IsExternalBusiness)
                {
                    temp.Enabled = enable;
                }
                EnableKeyControls(c, enable);
            }
        }

        /// <summary>
        /// Focuses the lowest-ranked candidate from GetFirstControlCanFocused; when none qualifies,
        /// focus is left unchanged.
        /// </summary>
        protected virtual void SetFocusControl(bool includeKey)
        {
            Control current = GetFirstControlCanFocused(includeKey);
            if (current != null)
            {
                current.Focus();
            }
        }

        /// <summary>
        /// True only when ControlChecker finds a field descriptor for the control and that
        /// descriptor is a key field; an unbound control counts as non-key.
        /// </summary>
        protected static bool IsBoundedControlKey(Control c)
        {
            var retVal = false;
            var d = ControlChecker.GetFieldDescriptor(c);
            if (d != null && d.KeyField)
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Starts the search at short.MaxValue, so any candidate with a smaller combined tab index
        /// wins; null means no focusable value control of the requested kind exists.
        /// </summary>
        protected Control GetFirstControlCanFocused(bool includeKey)
        {
            Control currentControl = null;
            short currentTabIndex = short.MaxValue;
            GetControlsInfo(this, ref currentControl, ref currentTabIndex, includeKey);
            return currentControl;
        }

        /// <summary>
        /// Depth-first scan that keeps the smallest combined tab index. Only focusable
        /// IProvidesValue controls count: key-bound ones when key is true, non-key ones when it is
        /// false. On a tab page the rank uses TabControlOffset, for example page 1 and control 3
        /// give 1003, which beats a plain control with TabIndex 1500.
        /// </summary>
        private static void GetControlsInfo(Control control, ref Control currentControl,
                                            ref short currentTabIndex, bool key)
        {
            foreach (Control c in control.Controls)
            {
                var tc = c as UltraTabControl;
                if (tc != null && tc.Tabs.Count > 0)
                {
                    // Selecting the first tab of each tab control during the scan changes the
                    // visible page as a side effect.
                    tc.SelectedTab = tc.Tabs[0];
                }
                if (c.CanFocus && c is IProvidesValue &&
                    ((IsBoundedControlKey(c) && key != false) || (!key && !IsBoundedControlKey(c))))
                {
                    int tabIndex = c.TabIndex;
                    if (c.Parent is UltraTabPageControl)
                    {
                        tabIndex = c.Parent.TabIndex * TabControlOffset + c.TabIndex;
                    }
                    if (tabIndex < currentTabIndex)
                    {
                        currentControl = c;
                        // The combined index is narrowed to short; page tab indexes of 33 and
                        // above give values past short.MaxValue.
                        currentTabIndex = (short)tabIndex;
                    }
                }
                GetControlsInfo(c, ref currentControl, ref currentTabIndex, key);
            }
        }

        /// <summary>
        /// Derived forms return FirstEnable to make ManageCurrentStateForm move focus after every
        /// operation, not only when inserting or editing.
        /// </summary>
        protected virtual FocusControlBehavior FocusBehavior
        {
            get { return FocusControlBehavior.NoChangeFocus; }
        }

        /// <summary>
        /// Requires successful validation and CanSave. On a true Save the manager is told Saved
        /// before OperationExecuted fires, then key enabling and focus are updated. Exceptions are
        /// shown in an ErrorWarningForm and give false.
        /// </summary>
        protected virtual bool RequestSave() 
        {
            var ok = false;
            if (Validate(false) && StateFormManager.CanSave)
            {
                try
                {
                    var args = new ToolBarEventArgs(RequestedOperation.Save);
                    OnOperationExecuting(args);
                    if (Save())
                    {
                        StateFormManager.Saved();
                        OnOperationExecuted(args);
                        ok = true;
                        ManageCurrentStateForm(RequestedOperation.Save);
                    }
                }
                catch (Exception ex)
                {
                    var form = new ErrorWarningForm();
                    form.ShowDialog(ex);
                }
            }
            return ok;
        }

        /// <summary>
        /// Same flow as RequestSave, but it calls the abstract SaveAndNew and advances the manager
        /// with its SaveAndNew transition.
        /// </summary>
        protected virtual bool RequestSaveAndNew()
        {
            var ok = false;
            if (Validate(false) && StateFormManager.CanSave)
            {
                try
                {
                    var args = new ToolBarEventArgs(RequestedOperation.SaveAndNew);
                    OnOperationExecuting(args);
                    if (SaveAndNew())
                    {
                        StateFormManager.SaveAndNew();
                        OnOperationExecuted(args);
                        ok = true;
                        ManageCurrentStateForm(RequestedOperation.SaveAndNew);
                    }
                }
                catch (Exception ex)
                {
                    var form = new ErrorWarningForm();
                    form.ShowDialog(ex);
                }
            }
            return ok;
        }

        /// <summary>
        /// An empty field name yields null. The active control is returned when it is bound to the
        /// field and element; otherwise the whole form is searched.
        /// </summary>
        protected Control GetControlFromFieldInfo(string fieldName, string elementName, int rowNumber)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            if (ControlChecker.IsBindingControl((Control)AlrilixActiveControl, fieldName, elementName))
            {
                return (Control)AlrilixActiveControl;
            }
            return RecursiveFindControl(this, fieldName, elementName);
        }

        /// <summary>
        /// Depth-first search that stops at the first bound control. A grid is not descended into:
        /// it is asked for its editor, and a found editor gets the grid in its Tag so callers can
        /// reach the grid.
        /// </summary>
        private static Control RecursiveFindControl(Control controls, string fieldName, string elementName)
        {
            Control control = null;
            if (controls is AlrilixUltraGrid)
            {
                var grid = (AlrilixUltraGrid) controls;
                control = grid.GetEditorControlFromBindingInfo(fieldName, elementName);
                if (control != null)
                {
                    control.Tag = grid;
                }
            }
            else
            {
                foreach (Control c in controls.Controls)
                {
                    if (ControlChecker.IsBindingControl(c, fieldName, elementName))
                    {
                        control = c;
                        break;
                    }
                    control = RecursiveFindControl(c, fieldName, elementName);
                    if (control != null)
                    {
                        break;
                    }
                }
            }
            return control;
        }

        /// <summary>
        /// Allowed when either delete flag holds. OperationExecuting fires before the confirmation
        /// dialog, so it is raised even when the user answers No. Focus is moved to Controls[0]
        /// first, and only a confirmed, successful Delete raises OperationExecuted.
        /// </summary>
        protected virtual bool RequestDelete()
        {
            var ok = false;
            if (StateFormManager.CanDeleteAndNew || StateFormManager.CanDeleteAndRead)
            {
                try
                {
                    var args = new ToolBarEventArgs(RequestedOperation.Delete);
                    OnOperationExecuting(args);
                    if (ActiveControl != null)
                    {
                        Controls[0].Focus();
                    }
                    if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question,
                                                            Warnings.ConfirmDelete) == DialogResult.Yes)
                    {
                     if (Delete())
                        {
                            OnOperationExecuted(args);
                            ok = true;
                            ManageCurrentStateForm(RequestedOperation.Delete);
                        }
                    }
                }
                catch (Exception ex)
                {
                    var form = new ErrorWarningForm();
                    form.ShowDialog(ex);
                }
            }
            return ok;
        }

        /// <summary>
        /// The confirmation is asked before CanRefresh is checked. In the inserting states the
        /// abstract New is run instead of DocumentRefresh to reset the blank record. Only on
        /// success is OperationExecuted raised and then the manager's Refresh called.
        /// </summary>
        protected virtual bool RequestDocumentRefresh()
        {
            var ok = false;
            var InsertingState = stateFormManager.CurrentState is FormStateInserting
                         || stateFormManager.CurrentState is FormStateInserted;
            var w = new Warning(Warnings.ConfirmCancelChangedMessage);
            var confirm = (MessageBox.Show(w.Message, Text, MessageBoxButtons.YesNo) == DialogResult.Yes);
            if (confirm && stateFormManager.CanRefresh)
            {
                try
                {
                    var args = new ToolBarEventArgs(RequestedOperation.Refresh);
                    OnOperationExecuting(args);
                    var done = InsertingState ? New() : DocumentRefresh();
                    if (done)
                    {
                        OnOperationExecuted(args);
                        stateFormManager.Refresh();
                        ok = true;
                    }
                }
                catch (Exception ex)
                {
                    var form = new ErrorWarningForm();
                    form.ShowDialog(ex);
                }
            }
            return ok;
        }

        protected void RequestNext()
        {
            RequestOperation(Next);
        }

        #region Nested type: Operation

        protected delegate bool Operation();

        #endregion

        /// <summary>
        /// Runs the navigation delegate and discards its bool result; no events are raised and the
        /// state manager is not touched.
        /// </summary>
        protected void RequestOperation(Operation operation)
        {
            operation.Invoke();
        }

        protected void RequestPrevious()
        {
            RequestOperation(Previous);
        }

        protected void RequestFirst()
        {
            RequestOperation(First);
        }

        protected void RequestLast()
        {
            RequestOperation(Last);
        }

        /// <summary>
        /// If the user wants to save and the save fails, nothing else happens. The form is returned
        /// from and closed only in VISUALIZATION state; in any other state, including a decline to
        /// save while modifying, the call ends without closing.
        /// </summary>
        protected void RequestReturn()
        {
            if (UserConfirmSave())
            {
                if (!RequestSave())
                {
                    return;
                }
            }
            if (StateFormManager.CurrentState == FormState.VISUALIZATION)
            {
                Return();
                Close();
            }
        }

        #endregion

        #region Show

        /// <summary>
        /// Hides Form.Show. The state manager is suspended while the window appears and
        /// FormInizializer sets it up, so initial values do not count as edits, and it is resumed
        /// afterwards. TopMost stays on only until the first Shown event.
        /// </summary>
        protected void Show()
        {
            stateFormManager.Suspend();
            Shown += BaseForm_Shown;
            TopMost = true;
            base.Show();
            documentStatusBar.SetCompanyCode(infoSystem.CompanyName);
            FormInizializer.Instance(connection).Initialize(this);
            stateFormManager.Resume();
        }

        /// <summary>
        /// Unsubscribes itself so TopMost is cleared only for the first showing.
        /// </summary>
        private void BaseForm_Shown(object sender, EventArgs e)
        {
            Shown -= BaseForm_Shown;
            TopMost = false;
        }

        protected void IntenalShowNew(bool useNavigator)
        {
            Show();
            if (IsDisposed) // closed while shown (e.g. refused by its activation check)
                return;
            SetStateViewMenu(useNavigator);
            ManageCurrentStateForm(RequestedOperation.New);
        }

        protected void InternalShowRead(bool useNavigator)
        {
            Show();
            if (IsDisposed) // closed while shown (e.g. refused by its activation check)
                return;
            SetStateViewMenu(useNavigator);
            ManageCurrentStateForm(RequestedOperation.Read);
        }

        #endregion

        #region IFormEvents members

        /// <summary>
        /// Backing delegate for the explicit IFormEvents.ToolbarItemClicked; copying it to a local
        /// before the null check keeps an unsubscribe between check and call from causing a null
        /// invocation.
        /// </summary>
        private event EventHandler<ToolbarItemsEventArgs> toolbarItemClicked;

        private void OnToolbarItemClicked(ToolbarItemsEventArgs e)
        {
            var handler = toolbarItemClicked;
            if (handler != null)
                handler(this, e);
        }

        event EventHandler<ToolbarItemsEventArgs> IFormEvents.ToolbarItemClicked
        {
            add { toolbarItemClicked += value; }
            remove { toolbarItemClicked -= value; }
        }

        /// <summary>
        /// Recursively subscribes every IControlEvents control to ToolbarRefresh and notes any
        /// data-source control. It is called from OnLoad, so controls added later are not hooked.
        /// </summary>
        private void AddControlEvents(Control ctrl)
        {
            var ce = ctrl as IControlEvents;
            if (ce != null)
            {
                ce.ToolbarRefresh += (control_ToolbarRefresh);
            }
            if (ctrl is IProvidesDataMemberDataSource)
            {
                containsGrid = true;
            }
            foreach (Control c in ctrl.Controls)
            {
                AddControlEvents(c);
            }
        }

        /// <summary>
        /// Each entry in the dictionary enables or disables the tool whose key is the
        /// ToolboxItemName text; a null dictionary changes nothing.
        /// </summary>
        private void control_ToolbarRefresh(object sender, ToolbarItemsEventArgs e)
        {
            if (e.ToolbarItemsDictionary != null)
            {
                foreach (var item in e.ToolbarItemsDictionary)
                {
                    baseToolbarsManager.Tools[item.ToolboxItemName.ToString()].SharedPropsInternal.Enabled = item.Enable;
                }
            }
        }

        #endregion

        #region Add Form

        /// <summary>
        /// Builds a shared button tool with the given caption and image, using menuGenericNew when
        /// the image is null. Resource entries keyed "button"+id+".SharedPropsInternal" are applied
        /// afterwards, for example "buttonproc1.SharedPropsInternal" for id "proc1".
        /// </summary>
        protected ButtonTool CreateButtonTool(string id, string caption, Image image)
        {
            var buttonTool1 = new ButtonTool(id);
            buttonTool1.SharedPropsInternal.Caption = caption;
            var resources = new ComponentResourceManager(typeof (BaseForm));
            var appearanceSmall = new Appearance
                                      {
                                          Image = image ??
                                                  Resources.menuGenericNew
                                      };
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearanceSmall;
            resources.ApplyResources(buttonTool1.SharedPropsInternal, "button" + id + ".SharedPropsInternal");
            return buttonTool1;
        }

        /// <summary>
        /// Removes every linked process after the placeholder at index 0, from the popup, the
        /// toolbar and the manager's root tools. BeginUpdate/EndUpdate batch the repaint.
        /// </summary>
        protected void ClearLinkedProcess()
        {
            baseToolbarsManager.BeginUpdate();
            var pmt = (PopupMenuTool)baseToolbarsManager.Tools["menuProcess"];
            var to = baseToolbarsManager.Toolbars["toolBarBase"];
            while(pmt.Tools.Count > 1)
            {
                string key = pmt.Tools[1].Key;
                to.Tools.Remove(to.Tools[key]);
                pmt.Tools.RemoveAt(1);
                baseToolbarsManager.Tools.Remove(baseToolbarsManager.Tools[key]);
            }
            baseToolbarsManager.EndUpdate();
        }

        /// <summary>
        /// Registers the button in the root tools, then adds instances to the menuProcess popup and
        /// to toolBarBase with image and text. The first link, found when only the placeholder
        /// exists, starts a new group in both places.
        /// </summary>
        protected void AddLinkedProcess(string id, string caption, Image image)
        {
            baseToolbarsManager.BeginUpdate();
            var pmt = (PopupMenuTool)baseToolbarsManager.Tools["menuProcess"];
            bool firstLink = (pmt.Tools.Count == 1);
            var button = CreateButtonTool(id, caption, image);
            baseToolbarsManager.Tools.Add(button);
            ToolBase tb = pmt.Tools.AddTool(id);
            tb.InstanceProps.IsFirstInGroup = firstLink;
            var to = baseToolbarsManager.Toolbars["toolBarBase"];
            ToolBase tbu = to.Tools.AddTool(id);
            tbu.CustomizedDisplayStyle = ToolDisplayStyle.ImageAndText;
            tbu.InstanceProps.IsFirstInGroup = firstLink;
            baseToolbarsManager.EndUpdate();
        }

        /// <summary>
        /// Linked forms appear only as items in the menuForm popup, not on the toolbar; clicks
        /// reach InternalOnToolClick under the given id.
        /// </summary>
        protected void AddLinkedForm(string id, string caption, Image image)
        {
            baseToolbarsManager.BeginUpdate();
            var button = CreateButtonTool(id, caption, image);
            var pmt = (PopupMenuTool)baseToolbarsManager.Tools["menuForm"];
            baseToolbarsManager.Tools.Add(button);
            pmt.Tools.AddTool(id);
            baseToolbarsManager.EndUpdate();
        }

        #endregion

        #region Script Designer Generated

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && connection != null) // closed before shown (Close disposes it): no OnClosed gave its connection back
                connection.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar manager with two toolbars, the main menu "menuBar" and "toolBarBase".
        /// Each tool is defined once in the manager's root Tools collection, and the menu and
        /// toolbar entries are instances sharing that definition by key. Because of this, setting
        /// SharedPropsInternal through Tools[key] elsewhere changes every instance at once. The
        /// status bar and the four dock areas are added after the fill panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof (BaseForm));
            var ultraToolbar1 = new UltraToolbar("menuBar");
            var popupMenuTool1 = new PopupMenuTool(TOOL_FILE);
            var popupMenuTool2 = new PopupMenuTool(TOOL_EDIT);
            var popupMenuTool3 = new PopupMenuTool(TOOL_VIEW);
            var popupMenuTool4 = new PopupMenuTool("menuForm");
            var popupMenuTool5 = new PopupMenuTool("menuProcess");
            var popupMenuTool6 = new PopupMenuTool(TOOL_HELP);
            var ultraToolbar2 = new UltraToolbar("toolBarBase");
            var buttonTool1 = new ButtonTool(TOOL_RETURN);
            var buttonTool2 = new ButtonTool(TOOL_FILE_NEW);
            var buttonTool3 = new ButtonTool(TOOL_FILE_SAVE_NEW);
            var buttonTool4 = new ButtonTool(TOOL_FILE_SAVE);
            var buttonTool5 = new ButtonTool(TOOL_FILE_DELETE);
            var buttonTool6 = new ButtonTool(TOOL_FILE_UNDO);
            var buttonTool7 = new ButtonTool(TOOL_EDIT_ADD);
            var buttonTool8 = new ButtonTool(TOOL_EDIT_INSERT);
            var buttonTool9 = new ButtonTool(TOOL_EDIT_DELETE);
            var popupMenuTool7 = new PopupMenuTool(TOOL_VIEW_PREVIOUS_GROUP);
            var popupMenuTool8 = new PopupMenuTool(TOOL_VIEW_NEXT_GROUP);
            var buttonTool10 = new ButtonTool(TOOL_ONOFF_STATE);
            var popupMenuTool9 = new PopupMenuTool(TOOL_FILE);
            var buttonTool11 = new ButtonTool(TOOL_FILE_NEW);
            var buttonTool12 = new ButtonTool(TOOL_FILE_SAVE_NEW);
            var buttonTool13 = new ButtonTool(TOOL_FILE_SAVE);
            var buttonTool14 = new ButtonTool(TOOL_FILE_DELETE);
            var buttonTool15 = new ButtonTool(TOOL_FILE_UNDO);
            var buttonTool16 = new ButtonTool(TOOL_FILE_CLOSE);
            var popupMenuTool10 = new PopupMenuTool(TOOL_EDIT);
            var buttonTool17 = new ButtonTool(TOOL_EDIT_ADD);
            var buttonTool18 = new ButtonTool(TOOL_EDIT_INSERT);
            var buttonTool19 = new ButtonTool(TOOL_EDIT_DELETE);
            var popupMenuTool11 = new PopupMenuTool(TOOL_VIEW);
            var buttonTool20 = new ButtonTool(TOOL_VIEW_FIRST);
            var buttonTool21 = new ButtonTool(TOOL_VIEW_PREVIOUS);
            var buttonTool22 = new ButtonTool(TOOL_VIEW_NEXT);
            var buttonTool23 = new ButtonTool(TOOL_VIEW_LAST);
            var popupMenuTool12 = new PopupMenuTool(TOOL_HELP);
            var buttonTool24 = new ButtonTool(TOOL_HELP_ONLINE);
            var buttonTool25 = new ButtonTool(TOOL_HELP_ABOUT);
            var buttonTool26 = new ButtonTool(TOOL_FILE_NEW);
            var appearance1 = new Appearance();
            var buttonTool27 = new ButtonTool(TOOL_FILE_SAVE);
            var appearance2 = new Appearance();
            var buttonTool28 = new ButtonTool(TOOL_FILE_SAVE_NEW);
            var appearance3 = new Appearance();
            var buttonTool29 = new ButtonTool(TOOL_FILE_DELETE);
            var appearance4 = new Appearance();
            var buttonTool30 = new ButtonTool(TOOL_FILE_UNDO);
            var appearance5 = new Appearance();
            var buttonTool31 = new ButtonTool(TOOL_FILE_CLOSE);
            var buttonTool32 = new ButtonTool(TOOL_EDIT_ADD);
            var appearance6 = new Appearance();
            var buttonTool33 = new ButtonTool(TOOL_EDIT_INSERT);
            var appearance7 = new Appearance();
            var buttonTool34 = new ButtonTool(TOOL_EDIT_DELETE);
            var appearance8 = new Appearance();
            var buttonTool35 = new ButtonTool(TOOL_VIEW_FIRST);
            var appearance9 = new Appearance();
            var buttonTool36 = new ButtonTool(TOOL_VIEW_LAST);
            var appearance10 = new Appearance();
            var buttonTool37 = new ButtonTool(TOOL_HELP_ONLINE);
            var appearance11 = new Appearance();
            var buttonTool38 = new ButtonTool(TOOL_HELP_ABOUT);
            var buttonTool39 = new ButtonTool(TOOL_RETURN);
            var appearance12 = new Appearance();
            var popupMenuTool13 = new PopupMenuTool(TOOL_VIEW_NEXT_GROUP);
            var appearance13 = new Appearance();
            var buttonTool40 = new ButtonTool(TOOL_VIEW_NEXT);
            var buttonTool41 = new ButtonTool(TOOL_VIEW_LAST);
            var popupMenuTool14 = new PopupMenuTool(TOOL_VIEW_PREVIOUS_GROUP);
            var appearance14 = new Appearance();
            var buttonTool42 = new ButtonTool(TOOL_VIEW_PREVIOUS);
            var buttonTool43 = new ButtonTool(TOOL_VIEW_FIRST);
            var buttonTool44 = new ButtonTool(TOOL_VIEW_PREVIOUS);
            var appearance15 = new Appearance();
            var buttonTool45 = new ButtonTool(TOOL_VIEW_NEXT);
            var appearance16 = new Appearance();
            var popupMenuTool15 = new PopupMenuTool("menuForm");
            var popupMenuTool16 = new PopupMenuTool("menuProcess");
            var buttonTool46 = new ButtonTool("menuProcessLinker");
            var buttonTool47 = new ButtonTool("menuProcessLinker");
            var buttonTool48 = new ButtonTool(TOOL_ONOFF_STATE);
            BaseForm_Fill_Panel = new Panel();
            ultraToolTipManager = new UltraToolTipManager(components);
            stylistRuntime = new AppStylistRuntime(components);
            _BaseForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            baseToolbarsManager = new UltraToolbarsManager(components);
            _BaseForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _BaseForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            _BaseForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            documentStatusBar = new StatusBar();
            ((ISupportInitialize) baseToolbarsManager).BeginInit();
            ((ISupportInitialize) documentStatusBar).BeginInit();
            SuspendLayout();
            // 
            // BaseForm_Fill_Panel
            // 
            BaseForm_Fill_Panel.CausesValidation = false;
            BaseForm_Fill_Panel.Cursor = Cursors.Default;
            resources.ApplyResources(BaseForm_Fill_Panel, "BaseForm_Fill_Panel");
            BaseForm_Fill_Panel.Name = "BaseForm_Fill_Panel";
            // 
            // ultraToolTipManager
            // 
            ultraToolTipManager.ContainingControl = this;
            // 
            // _BaseForm_Toolbars_Dock_Area_Left
            // 
            _BaseForm_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _BaseForm_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            _BaseForm_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _BaseForm_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(_BaseForm_Toolbars_Dock_Area_Left, "_BaseForm_Toolbars_Dock_Area_Left");
            _BaseForm_Toolbars_Dock_Area_Left.Name = "_BaseForm_Toolbars_Dock_Area_Left";
            _BaseForm_Toolbars_Dock_Area_Left.ToolbarsManager = baseToolbarsManager;
            // 
            // baseToolbarsManager
            // 
            baseToolbarsManager.DesignerFlags = 1;
            baseToolbarsManager.DockWithinContainer = this;
            baseToolbarsManager.DockWithinContainerBaseType = typeof (Form);
            baseToolbarsManager.LockToolbars = true;
            baseToolbarsManager.MenuAnimationStyle = MenuAnimationStyle.Slide;
            baseToolbarsManager.RuntimeCustomizationOptions = RuntimeCustomizationOptions.None;
            baseToolbarsManager.ShowFullMenusDelay = 500;
            baseToolbarsManager.ShowQuickCustomizeButton = false;
            baseToolbarsManager.ShowShortcutsInToolTips = true;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.IsMainMenuBar = true;
            ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[] {
                                                                        popupMenuTool1,
                                                                        popupMenuTool2,
                                                                        popupMenuTool3,
                                                                        popupMenuTool4, popupMenuTool5,
                                                                        popupMenuTool6
                                                                    });
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            popupMenuTool7.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new ToolBase[] {
                                                                        buttonTool1,
                                                                        buttonTool2,
                                                                        buttonTool3, buttonTool4,
                                                                        buttonTool5, buttonTool6,
                                                                        buttonTool7, buttonTool8,
                                                                        buttonTool9, popupMenuTool7,
                                                                        popupMenuTool8, buttonTool10
                                                                    });
            baseToolbarsManager.Toolbars.AddRange(new[] {
                                                            ultraToolbar1,
                                                            ultraToolbar2
                                                        });
            resources.ApplyResources(popupMenuTool9.SharedPropsInternal, "popupMenuTool5.SharedPropsInternal");
            buttonTool16.InstanceProps.IsFirstInGroup = true;
            popupMenuTool9.Tools.AddRange(new ToolBase[] {
                                                             buttonTool11,
                                                             buttonTool12,
                                                             buttonTool13,
                                                             buttonTool14,
                                                             buttonTool15,
                                                             buttonTool16
                                                         });
            popupMenuTool9.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool6.SharedPropsInternal");
            popupMenuTool10.Tools.AddRange(new ToolBase[] {
                                                             buttonTool17,
                                                             buttonTool18,
                                                             buttonTool19
                                                         });
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool7.SharedPropsInternal");
            popupMenuTool11.Tools.AddRange(new ToolBase[] {
                                                             buttonTool20,
                                                             buttonTool21,
                                                             buttonTool22,
                                                             buttonTool23
                                                         });
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool12.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            popupMenuTool12.Tools.AddRange(new ToolBase[] {
                                                             buttonTool24,
                                                             buttonTool25
                                                         });
            popupMenuTool12.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = Resources.menuGenericNew;
            resources.ApplyResources(appearance1.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance1, "appearance11");
            appearance1.ForceApplyResources = "FontData|";
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool26.SharedPropsInternal.Shortcut = Shortcut.CtrlN;
            buttonTool26.ForceApplyResources = "SharedPropsInternal";
            appearance2.Image = Resources.menuGenericSave;
            resources.ApplyResources(appearance2.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance2, "appearance12");
            appearance2.ForceApplyResources = "FontData|";
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            buttonTool27.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = ((object) (resources.GetObject("appearance13.Image")));
            resources.ApplyResources(appearance3.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance3, "appearance13");
            appearance3.ForceApplyResources = "FontData|";
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool32.SharedPropsInternal");
            buttonTool28.ForceApplyResources = "SharedPropsInternal";
            appearance4.Image = Resources.menuGenericDelete;
            resources.ApplyResources(appearance4.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance4, "appearance14");
            appearance4.ForceApplyResources = "FontData|";
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool29.SharedPropsInternal, "buttonTool33.SharedPropsInternal");
            buttonTool29.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = Resources.Edit_UndoHS;
            resources.ApplyResources(appearance5.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance5, "appearance20");
            appearance5.ForceApplyResources = "FontData|";
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            resources.ApplyResources(buttonTool30.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            buttonTool30.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool31.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            buttonTool31.ForceApplyResources = "SharedPropsInternal";
            appearance6.Image = ((object) (resources.GetObject("appearance15.Image")));
            resources.ApplyResources(appearance6.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance6, "appearance15");
            appearance6.ForceApplyResources = "FontData|";
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool32.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            buttonTool32.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = ((object) (resources.GetObject("appearance16.Image")));
            resources.ApplyResources(appearance7.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance7, "appearance16");
            appearance7.ForceApplyResources = "FontData|";
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            resources.ApplyResources(buttonTool33.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool33.ForceApplyResources = "SharedPropsInternal";
            appearance8.Image = ((object) (resources.GetObject("appearance17.Image")));
            resources.ApplyResources(appearance8.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance8, "appearance17");
            appearance8.ForceApplyResources = "FontData|";
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool34.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool34.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = Resources.DataContainer_MoveFirstHS;
            resources.ApplyResources(appearance9.FontData, "appearance23.FontData");
            resources.ApplyResources(appearance9, "appearance23");
            appearance9.ForceApplyResources = "FontData|";
            buttonTool35.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            resources.ApplyResources(buttonTool35.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool35.ForceApplyResources = "SharedPropsInternal";
            appearance10.Image = Resources.DataContainer_MoveLastHS;
            resources.ApplyResources(appearance10.FontData, "appearance24.FontData");
            resources.ApplyResources(appearance10, "appearance24");
            appearance10.ForceApplyResources = "FontData|";
            buttonTool36.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool36.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool36.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool36.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = ((object) (resources.GetObject("appearance19.Image")));
            resources.ApplyResources(appearance11.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance11, "appearance19");
            appearance11.ForceApplyResources = "FontData|";
            buttonTool37.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
            buttonTool37.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            buttonTool38.ForceApplyResources = "SharedPropsInternal";
            appearance12.Image = ((object) (resources.GetObject("appearance18.Image")));
            resources.ApplyResources(appearance12.FontData, "appearance18.FontData");
            resources.ApplyResources(appearance12, "appearance18");
            appearance12.ForceApplyResources = "FontData|";
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            popupMenuTool13.DropDownArrowStyle = DropDownArrowStyle.Segmented;
            appearance13.Image = Resources.DataContainer_MoveNextHS;
            resources.ApplyResources(appearance13.FontData, "appearance22.FontData");
            resources.ApplyResources(appearance13, "appearance22");
            appearance13.ForceApplyResources = "FontData|";
            popupMenuTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            popupMenuTool13.Tools.AddRange(new ToolBase[] {
                                                              buttonTool40,
                                                              buttonTool41
                                                          });
            popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = DropDownArrowStyle.Segmented;
            appearance14.Image = Resources.DataContainer_MovePreviousHS;
            resources.ApplyResources(appearance14.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance14, "appearance21");
            appearance14.ForceApplyResources = "FontData|";
            popupMenuTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(popupMenuTool14.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            popupMenuTool14.Tools.AddRange(new ToolBase[] {
                                                              buttonTool42,
                                                              buttonTool43
                                                          });
            popupMenuTool14.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = Resources.DataContainer_MovePreviousHS;
            resources.ApplyResources(appearance15.FontData, "appearance25.FontData");
            resources.ApplyResources(appearance15, "appearance25");
            appearance15.ForceApplyResources = "FontData|";
            buttonTool44.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool8.SharedPropsInternal");
            buttonTool44.ForceApplyResources = "SharedPropsInternal";
            appearance16.Image = Resources.DataContainer_MoveNextHS;
            resources.ApplyResources(appearance16.FontData, "appearance26.FontData");
            resources.ApplyResources(appearance16, "appearance26");
            appearance16.ForceApplyResources = "FontData|";
            buttonTool45.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool45.SharedPropsInternal, "buttonTool9.SharedPropsInternal");
            buttonTool45.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
            popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool16.SharedPropsInternal, "popupMenuTool18.SharedPropsInternal");
            popupMenuTool16.Tools.AddRange(new ToolBase[] {
                                                              buttonTool46
                                                          });
            popupMenuTool16.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool47.SharedPropsInternal, "buttonTool48.SharedPropsInternal");
            buttonTool47.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool48.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            buttonTool48.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyInMenus;
            buttonTool48.SharedPropsInternal.Visible = false;
            buttonTool48.ForceApplyResources = "SharedPropsInternal";
            baseToolbarsManager.Tools.AddRange(new ToolBase[] {
                                                                  popupMenuTool9,
                                                                  popupMenuTool10,
                                                                  popupMenuTool11,
                                                                  popupMenuTool12,
                                                                  buttonTool26,
                                                                  buttonTool27,
                                                                  buttonTool28,
                                                                  buttonTool29,
                                                                  buttonTool30,
                                                                  buttonTool31,
                                                                  buttonTool32,
                                                                  buttonTool33,
                                                                  buttonTool34,
                                                                  buttonTool35,
                                                                  buttonTool36,
                                                                  buttonTool37,
                                                                  buttonTool38,
                                                                  buttonTool39,
                                                                  popupMenuTool13,
                                                                  popupMenuTool14,
                                                                  buttonTool44,
                                                                  buttonTool45,
                                                                  popupMenuTool15,
                                                                  popupMenuTool16,
                                                                  buttonTool47,
                                                                  buttonTool48
                                                              });
            baseToolbarsManager.ToolClick += baseToolbarsManager_ToolClick;
            // 
            // _BaseForm_Toolbars_Dock_Area_Right
            // 
            _BaseForm_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _BaseForm_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            _BaseForm_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _BaseForm_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(_BaseForm_Toolbars_Dock_Area_Right, "_BaseForm_Toolbars_Dock_Area_Right");
            _BaseForm_Toolbars_Dock_Area_Right.Name = "_BaseForm_Toolbars_Dock_Area_Right";
            _BaseForm_Toolbars_Dock_Area_Right.ToolbarsManager = baseToolbarsManager;
            // 
            // _BaseForm_Toolbars_Dock_Area_Top
            // 
            _BaseForm_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _BaseForm_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            _BaseForm_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _BaseForm_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(_BaseForm_Toolbars_Dock_Area_Top, "_BaseForm_Toolbars_Dock_Area_Top");
            _BaseForm_Toolbars_Dock_Area_Top.Name = "_BaseForm_Toolbars_Dock_Area_Top";
            _BaseForm_Toolbars_Dock_Area_Top.ToolbarsManager = baseToolbarsManager;
            // 
            // _BaseForm_Toolbars_Dock_Area_Bottom
            // 
            _BaseForm_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _BaseForm_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            _BaseForm_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _BaseForm_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            resources.ApplyResources(_BaseForm_Toolbars_Dock_Area_Bottom, "_BaseForm_Toolbars_Dock_Area_Bottom");
            _BaseForm_Toolbars_Dock_Area_Bottom.Name = "_BaseForm_Toolbars_Dock_Area_Bottom";
            _BaseForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = baseToolbarsManager;
            // 
            // documentStatusBar
            // 
            resources.ApplyResources(documentStatusBar, "documentStatusBar");
            documentStatusBar.Name = "documentStatusBar";
            documentStatusBar.StateManager = null;
            // 
            // BaseForm
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(BaseForm_Fill_Panel);
            Controls.Add(_BaseForm_Toolbars_Dock_Area_Left);
            Controls.Add(_BaseForm_Toolbars_Dock_Area_Right);
            Controls.Add(_BaseForm_Toolbars_Dock_Area_Top);
            Controls.Add(_BaseForm_Toolbars_Dock_Area_Bottom);
            Controls.Add(documentStatusBar);
            Name = "BaseForm";
            ((ISupportInitialize) baseToolbarsManager).EndInit();
            ((ISupportInitialize) documentStatusBar).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Windows message 0x11 is sent when the user session is ending; WndProc compares each
        /// incoming message against it.
        /// </summary>
        private static int WM_QUERYENDSESSION = 0x11;

        #region Nested type: RequestedOperation

        /// <summary>
        /// Names after Read are aliases that share the value of an earlier member, for example
        /// Edit, View and Load all equal Read. Comparisons treat them as identical, and
        /// Enum.ToString on an aliased value may return any of the names with that value.
        /// </summary>
        public enum RequestedOperation
        {
            Save,
            New,
            Delete,
            Refresh,
            SaveAndNew,
            OpenQuery,
            Print,
            SaveAndPrint,
            SaveAndPrintAndNew,
            Read,

            // nomi delle stesse operazioni usati dalle finestre delle applicazioni
            Input = New, ForceInput = New, AddNew = New, Insert = New, INSERT = New, INSERT_NEW = New, NewBase = New, NewDocument = New, SingleInsertion = New, None = New, ClearCancelledState = New,
            Copy = SaveAndNew, Duplicate = SaveAndNew, INSERT_FROM_OTHER = SaveAndNew, MultyInsertions = SaveAndNew,
            Edit = Read, Modify = Read, MODIFY = Read, Correction = Read, ReadItem = Read, View = Read, VIEW = Read, Load = Read,
            ReadNext = Refresh, Update = Save, REMOVE = Delete, SearchingRequest = OpenQuery
        }

        #endregion
    }
}
