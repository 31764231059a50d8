/*
 * A base window for batch-processing screens. The two-argument constructor stores a connection
 * (wrapped and opened on first assignment) and an info system, loads the theme, and fetches the
 * per-connection behavior that maps keys to actions. Each of the two setters reruns the icon
 * setup, which only acts once both values exist. The toolbar's Process tool runs the virtual
 * Process under a wait cursor and shows the collected warnings, or any exception, in an
 * ErrorWarningForm. Field key presses pass through OnPressedButton, which turns Help and
 * HelpSelect actions into help calls naming this form and the field alias.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.LookUp;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.UserInterfaces;
using Infragistics.Win.UltraWinToolbars;

namespace BelriVel.Framework.BaseProcess
{
    public partial class BaseProcessForm : Form, IProcessForm, IProvidesConnectionInfosystem, IProvidesInfosystem, IUserInterfaceEventHandler
    {
        /// <summary>
        /// WndProc compares incoming messages against this id, which Windows sends when the user
        /// session is ending.
        /// </summary>
        private const int WM_QUERYENDSESSION = 0x0011;

        /// <summary>
        /// These keys must match the tool keys built in InitializeComponent, because ToolClick
        /// switches on e.Tool.Key and ProcessButtonEnable indexes Tools with TOOL_FILE_PROCESS.
        /// </summary>
        protected const string TOOL_FILE = "menuFile";
        protected const string TOOL_FILE_CLOSE = "menuGenericClose";
        protected const string TOOL_FILE_PROCESS = "menuGenericProcess";
        protected const string TOOL_HELP = "menuHelp";
        protected const string TOOL_HELP_ABOUT = "menuHelpAbout";
        protected const string TOOL_HELP_ONLINE = "menuHelpOnline";

        private Connection connection;
        private ProcessLeafData processLeafData;
        private InfoSystem infoSystem;
        private ExecutableQuery query;
        private BatchProcessingFormBehavior behavior;

        private Infragistics.Win.AppStyling.Runtime.AppStylistRuntime stylistRuntime;

        protected override void WndProc(ref Message message)
        {
            // Shutdown runs before the base handler, so its work finishes before the default reply
            // to the end-session query is given.
            if (message.Msg == WM_QUERYENDSESSION)
            {
                SystemShutdown.Shutdown();
            }
            base.WndProc(ref message);
        }

        /// <summary>
        /// E' vero se il pulsante di processa è visibile.
        /// </summary>
        protected bool ProcessToolbarIsVisible
        {
            // "ProcessToolbar" is the toolbar holding only the Process button; hiding it leaves
            // the Process entry in the File menu in place.
            get { return this.toolbarsManager.Toolbars["ProcessToolbar"].Visible; }
            set { this.toolbarsManager.Toolbars["ProcessToolbar"].Visible = value; }
        }

        /// <summary>
        /// Connection.
        /// </summary>
        public virtual Connection ConnectionInstance
        {
            get { return this.connection; }
            set
            {
                // Only the first non-null value is taken, wrapped in a new Connection and opened.
                // Later assignments, null included, leave the stored connection as is but still
                // rerun Initialize.
                if (this.connection == null && value != null)
                {
                    Connection connection = new Connection((Connections.BaseConnection)value);
                    connection.Open();
                    this.connection = connection;
                }
                this.Initialize();
            }
        }

        /// <summary>
        /// Oggetto che contiene le informazioni relative alla foglia del menù.
        /// </summary>
        public virtual ProcessLeafData ElaborationData
        {
            get { return this.processLeafData; }
            set { this.processLeafData = value; }
        }

        /// <summary>
        /// info system.
        /// </summary>
        public virtual InfoSystem InfoSystemInstance
        {
            get { return this.infoSystem; }
            set 
            {
                // Both setters call Initialize, so the icon is set by whichever of the two values
                // is assigned last.
                this.infoSystem = value;
                this.Initialize();
            }
        }

        /// <summary>
        /// Query.
        /// </summary>
        public virtual ExecutableQuery Query
        {
            get { return this.query; }
            set { this.query = value; }
        }

        public BaseProcessForm()
        {
            this.InitializeComponent();
        }
        public BaseProcessForm(Connection connection, InfoSystem infoSystem) : this()
        {
            // The connection is assigned before the info system, and the behavior lookup below
            // reads the properties, so it receives the wrapped, opened connection rather than the
            // argument.
            this.ConnectionInstance = connection;
            this.InfoSystemInstance = infoSystem;
            StylingManager.LoadTheme(stylistRuntime);
            this.behavior = BehaviorLocalCache.GetBehavior(this.ConnectionInstance, this.InfoSystemInstance).BatchProcessingForm;
        }
        
        /// <summary>
        /// INizializza il form.
        /// </summary>
        private void Initialize()
        {
            // ImageContainer needs both values; while either is null the form icon is left
            // unchanged.
            if (this.ConnectionInstance != null && this.InfoSystemInstance != null)
            {
                ImageContainer icon = new ImageContainer(this.ConnectionInstance, this.InfoSystemInstance);
                // The caption image is cast to Bitmap; GetHicon creates a native icon handle,
                // which Icon.FromHandle wraps for the form.
                IntPtr hIcon = ((System.Drawing.Bitmap)icon.ProgramCaptionImage).GetHicon();
                this.Icon = System.Drawing.Icon.FromHandle(hIcon);
            }
        }

        /// <summary>
        /// Eventuali azioni da fare dopo aver premuto il pulsane prcessa
        /// </summary>
        /// <param name="warningToIgnore">Interfaccia che permette di prelevare informazioni in merito alla processazione</param>
        public virtual void Process(ref WarningMessageLogList warningToIgnore)
        {
            // The base version only validates the active control, passing false so the form's
            // AutoValidate setting is not consulted. Overrides do the actual work and may add
            // entries to warningToIgnore.
            this.Validate(false);
        }

        /// <summary>
        /// Controllo lanciato all'evento di click del menù.
        /// </summary>
        /// <param name="sender">Oggetto che ha scatenato l'evento.</param>
        /// <param name="e">Argomento dell'evento.</param>
        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // A fresh list is made for each click and passed by ref, so an override may replace
            // it, even with null, which the check after Process allows.
            WarningMessageLogList warningList = new WarningMessageLogList();
            switch (e.Tool.Key)
            {
                case TOOL_FILE_PROCESS:
                    Cursor currentCursor = null;
                    try
                    {
                        // The previous cursor is saved here and restored in finally, so the wait
                        // cursor is cleared after success, after the warning dialog, or after the
                        // exception dialog.
                        currentCursor = this.Cursor;
                        this.Cursor = Cursors.WaitCursor;
                        this.Process(ref warningList);
                        // A list with zero messages opens no dialog.
                        if (warningList != null && warningList.MessageCount > 0)
                        {
                            ErrorWarningForm form = new ErrorWarningForm();
                            form.ShowDialog(warningList);
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorWarningForm form = new ErrorWarningForm();
                        form.ShowDialog(ex);
                    }
                    finally
                    {
                        this.Cursor = currentCursor;
                        GC.Collect();
                    }
                    break;
                case TOOL_HELP_ONLINE:
                    // The menu help passes only the form name, with an empty business and field;
                    // MakeAction adds the field alias when a field is known.
                    HelpContext helpContext = new HelpContext();
                    helpContext.business = string.Empty;
                    helpContext.form = this.Name;
                    helpContext.field = string.Empty;
                    HelpManager.ShowHelp(this, helpContext);
                    break;
                case TOOL_FILE_CLOSE:
                    this.Close();
                    break;
            }
        }

        protected bool ProcessButtonEnable
        {
            // SharedPropsInternal is shared by every instance of the tool, so this enables or
            // disables both the toolbar button and the File menu entry.
            get { return this.toolbarsManager.Tools[TOOL_FILE_PROCESS].SharedPropsInternal.Enabled; }
            set { this.toolbarsManager.Tools[TOOL_FILE_PROCESS].SharedPropsInternal.Enabled = value; }
        }

        protected LookUpExecutor LookUp
        {
            get 
            {
                // The executor is created on first read from the current connection and info
                // system and subscribed once. An executor assigned through the setter is stored
                // without this subscription.
                if (this.lookUp == null)
                {
                    this.lookUp = new LookUpExecutor(this.ConnectionInstance, this.InfoSystemInstance);
                    this.lookUp.LookUpResult += this.lookUp_LookUpResult;
                }
                return this.lookUp;
            }
            set { this.lookUp = value; }
        }
        private LookUpExecutor lookUp;

        private void lookUp_LookUpResult(object sender, LookUpInfo info)
        {
            this.LookUpResult(sender, info);
        }
        /// <summary>
        /// This is a hook for subclasses; the base ignores lookup results.
        /// </summary>
        protected virtual void LookUpResult(object sender, LookUpInfo info)
        { }

        #region IProcessForm Members


        public virtual string Identity
        {
            // The full runtime type name makes each subclass report its own identity.
            get { return this.GetType().FullName; }
        }

        /// <summary>
        /// Only the first parameter whose IdParameter equals parameterId is set; an unknown id
        /// changes nothing. Query must already be assigned.
        /// </summary>
        public void SetParameterValue(string parameterId, object value)
        {
            foreach (QueryParameter parameter in this.Query.QueryParameters)
            {
                if (parameter.IdParameter.Equals(parameterId))
                {
                    parameter.Value = value;
                    break;
                }
            }
        }

        #endregion
        
        /// <summary>
        /// Declared without override, this hides Form.Show, so it runs only when called through a
        /// BaseProcessForm-typed reference. TopMost brings the form to the front while it first
        /// appears.
        /// </summary>
        public void Show()
        {
            this.Shown += BaseProcessForm_Shown;
            this.TopMost = true;
            base.Show();
        }

        void BaseProcessForm_Shown(object sender, EventArgs e)
        {
            // The handler unsubscribes itself so repeated Show calls do not stack handlers, and it
            // clears TopMost so the form stops staying above other windows.
            this.Shown -= BaseProcessForm_Shown;
            this.TopMost = false;
        }

        public void OnPressedButton(Control sender, GenericFieldDescriptor field, KeyEventArgs arg)
        {
            // For None, Handled is set to false so the key continues through normal processing.
            // Help and HelpSelect are dispatched. Any other action is ignored here, with Handled
            // left as it was.
            BatchProcessingActions action = this.behavior.GetAction(arg);
            if (action.Equals(BatchProcessingActions.None))
            {
                arg.Handled = false;
            }
            else if (action.Equals(BatchProcessingActions.Help) ||
                     action.Equals(BatchProcessingActions.HelpSelect))
            {
                this.MakeAction(action, sender, field, arg);
            }
        }
        /// <summary>
        /// Both cases build the same context, with an empty field name when field is null. Help
        /// opens help for the form and field, while HelpSelect also passes the sending control and
        /// this form.
        /// </summary>
        public void MakeAction(BatchProcessingActions action, Control sender, GenericFieldDescriptor field, KeyEventArgs arg)
        {
            HelpContext context;
            switch (action)
            {
                case BatchProcessingActions.Help:
                    context = new HelpContext();
                    context.business = string.Empty;
                    context.form = this.Name;
                    if (field != null)
                    {
                        context.field = field.Alias;
                    }
                    else
                    {
                        context.field = string.Empty;
                    }
                    HelpManager.ShowHelp(this, context);
                    break;
                case BatchProcessingActions.HelpSelect:
                    context = new HelpContext();
                    context.business = string.Empty;
                    context.form = this.Name;
                    if (field != null)
                    {
                        context.field = field.Alias;
                    }
                    else
                    {
                        context.field = string.Empty;
                    }
                    HelpManager.ShowHelpSelect(sender, context, this);
                    break;
                default:
                    break;
            }
        }
    }
}
