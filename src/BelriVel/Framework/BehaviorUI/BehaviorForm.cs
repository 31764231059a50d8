/*
 * Loads the behavior settings for one connection and info system into a tabbed editor, lets the
 * user change them, and writes them back through BehaviorService. OnLoad fetches the settings,
 * then InitializeCollection hands each section's collections to list controls and binds two
 * editors. Every change handler enables btApplay, and that button's Enabled state doubles as the
 * form's unsaved-changes flag. Apply saves and clears the flag, Reset reloads defaults and sets
 * it, and closing offers to save while it is set. Connection and InfoSystem must be assigned
 * before the form loads, because every service call uses that pair.
 */
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Linq;

namespace BelriVel.Framework.BehaviorUI
{
    public class BehaviorForm : System.Windows.Forms.Form
    {
        #region Private member   

        //comportamenti
        private BehaviorSettings behaviors = null;
        /// <summary>
        /// Passed unchanged to every BehaviorService call, together with infoSystem, so load, save
        /// and reset all target the same store.
        /// </summary>
        private Connection connection = null;
        private InfoSystem infoSystem = null;
        /// <summary>
        /// Designer container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Costructor

        /// <summary>
        /// Chains to the parameterless constructor first so the controls exist before the service
        /// context is stored.
        /// </summary>
        public BehaviorForm (Connection actualConnection, InfoSystem actualInfosystem) : this()
        {
            connection = actualConnection;
            infoSystem = actualInfosystem;
        }
        /// <summary>
        /// Leaves connection and infoSystem null; a caller using this overload must set the
        /// properties before the form is shown.
        /// </summary>
        public BehaviorForm() 
        {
            InitializeComponent();
        }
        #endregion

        #region public properties
        public BelriVel.Framework.Connections.Connection Connection
        {
            get { return connection; }
            set { connection = value; }
        }
        public BelriVel.Framework.AlrilixSystem.InfoSystem InfoSystem
        {
            get { return infoSystem; }
            set { infoSystem = value; }
        }
        /// <summary>
        /// The setter only replaces the field and does not rebind the controls, but Save sends
        /// whatever object this field holds.
        /// </summary>
        public BelriVel.Framework.Behaviors.BehaviorSettings Behaviors
        {
            get { return behaviors; }
            set { behaviors = value; }
        }
        #endregion

        #region overiade methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer there is no service context, so the service call and binding run
            // only at run time.
            if (!DesignMode)
            {
                try
                {

                // Loading must come before InitializeCollection, which dereferences behaviors and
                // its sections.
                behaviors = BehaviorService.GetBehavior(connection, infoSystem);
                InitializeCollection();

                // Binding the null-string and bold editors can raise their change events, which
                // enable the button, so the flag is cleared only after all binding is done.
                btApplay.Enabled = false;
                }
                catch (Exception ex)
                {
                    // Any failure in loading or binding is shown in a modal error dialog, and the
                    // form stays open with whatever was bound before the exception.
                    new BelriVel.Framework.Exceptions.ErrorWarningForm().ShowDialog(ex);
                }
            }
        }
        #endregion

        #region private methods


        /// <summary>
        /// inizializza le collezioni
        /// </summary>
        private void InitializeCollection()
        {

            // Clearing first is required because this method runs again on reset, and WinForms
            // refuses a second binding on the same property.
            txtId.DataBindings.Clear();
            txtId.DataBindings.Add("Text", behaviors.Id, null);


            //general----------------------------------
            #region general
          
            generalKeyListControl.BehaviorKeyCollection = behaviors.General.GetKeyElements();
            // Every list control's CellUpdate goes to the same handler, which only marks the form
            // as changed.
            generalKeyListControl.CellUpdate += listControl_CellChange;

            generalColorListControl.BehaviorColorCollection = behaviors.General.GetColorElements();
            generalColorListControl.CellUpdate += listControl_CellChange;

            generalFontListControl.BehaviorFontCollection = behaviors.General.GetFontElements();
            generalFontListControl.CellUpdate += listControl_CellChange;

            generalMouseActionListControl.MouseActionCollection = behaviors.General.GetMouseActionElement();
            generalMouseActionListControl.CellUpdate += listControl_CellChange;
            // Each mouse-action list is told which set of actions to offer for its section, here
            // GeneralBehaviorActions.
            generalMouseActionListControl.SetMouseActionType(typeof(GeneralBehaviorActions));

            txtNullString.DataBindings.Clear();
            // Binds to the Value member of the setting object, so typed text is written back into
            // behaviors and reaches the store on Save.
            txtNullString.DataBindings.Add("Text", behaviors.General.NullString, "Value");
            chkKeyFieldBold.DataBindings.Clear();
            chkKeyFieldBold.DataBindings.Add("Checked", behaviors.General.KeyFieldBold, "Value");
            #endregion

            //
            //DocumentForm Behavior
            //

            #region documentform behavior 
            documentFormKeyListControl.BehaviorKeyCollection = behaviors.DocumentForm.GetKeyElements();
            documentFormKeyListControl.CellUpdate += listControl_CellChange;

            // Here the action type is set before the collection, while the other sections assign
            // the collection first.
            documentFormMouseActionListControl.SetMouseActionType(typeof(DocumentFormActions));
            documentFormMouseActionListControl.CellUpdate += listControl_CellChange;
            documentFormMouseActionListControl.MouseActionCollection = behaviors.DocumentForm.GetMouseActionElement();
            #endregion

            //
            //Grid Query Behavior
            //

            #region GridQueryBehavior 

            gridQueryKeyListControl.BehaviorKeyCollection = behaviors.GridQuery.GetKeyElements();
            gridQueryKeyListControl.CellUpdate += listControl_CellChange;

            // Keys for this tab come from behaviors.GridQuery, but mouse actions come from
            // behaviors.Menu.GridQuery, so both sections must be present.
            gridQueryMouseActionControlList.MouseActionCollection = behaviors.Menu.GridQuery.GetMouseActionElement();
            gridQueryMouseActionControlList.SetMouseActionType(typeof(GridQueryActions));
            gridQueryMouseActionControlList.CellUpdate += listControl_CellChange;
            #endregion

            //
            //BatchProcessing Behavior
            //
            #region BatchProcessing

            batchProcessingKeyListControl.BehaviorKeyCollection = behaviors.BatchProcessingForm.GetKeyElements();
            batchProcessingKeyListControl.CellUpdate += listControl_CellChange;

            batchProcessingMouseActionListControl.MouseActionCollection = behaviors.BatchProcessingForm.GetMouseActionElement();
            batchProcessingMouseActionListControl.SetMouseActionType(typeof(BatchProcessingActions));
            batchProcessingMouseActionListControl.CellUpdate += listControl_CellChange;
            #endregion

            //
            //DataGridBehavior
            //
            #region DataGrid

            dataGridKeyListControl.BehaviorKeyCollection = behaviors.GridData.GetKeyElements();
            dataGridKeyListControl.CellUpdate += listControl_CellChange;
           
            dataGridColorListControl.BehaviorColorCollection = behaviors.GridData.GetColorElements();
            dataGridColorListControl.CellUpdate += listControl_CellChange;

            dataGridMouseActionControlList.MouseActionCollection = behaviors.GridData.GetMouseActionElement();
            dataGridMouseActionControlList.SetMouseActionType(typeof(GridActions));
            dataGridMouseActionControlList.CellUpdate += listControl_CellChange;
            #endregion

            //
            //Lookup Behvaior
            //
            #region Lookup

            lookupKeyListControl.BehaviorKeyCollection = behaviors.Lookup.GetKeyElements();
            lookupKeyListControl.CellUpdate += listControl_CellChange;

            lookupMouseActionListcontrol.MouseActionCollection = behaviors.Lookup.GetMouseActionElement();
            lookupMouseActionListcontrol.SetMouseActionType(typeof(LookupActions));
            lookupMouseActionListcontrol.CellUpdate += listControl_CellChange;
            #endregion

            //
            //Menu Behavior
            //
            #region Treeview Menu Behavior

            treeViewKeyListControl.BehaviorKeyCollection = behaviors.Menu.TreeView.GetKeyElements();
            // The tree view and query sections are read from behaviors.Menu, and their controls
            // sit on the nested tabs inside the Menu page.
            treeViewKeyListControl.CellUpdate += listControl_CellChange;

            treeviewMouseActionListControl.MouseActionCollection = behaviors.Menu.TreeView.GetMouseActionElement();
            treeviewMouseActionListControl.SetMouseActionType(typeof(TreeViewActions));
            treeviewMouseActionListControl.CellUpdate += listControl_CellChange;
            #endregion
            #region Query Menu Behavior

            queryKeyListControl.BehaviorKeyCollection = behaviors.Menu.Query.GetKeyElements();
            queryKeyListControl.CellUpdate += listControl_CellChange;

            queryMouseActionListControl.MouseActionCollection = behaviors.Menu.Query.GetMouseActionElement();
            queryMouseActionListControl.SetMouseActionType(typeof(QueryActions));
            queryMouseActionListControl.CellUpdate += listControl_CellChange;
            #endregion
        }
        /// <summary>
        /// Sends the whole current settings object with the same connection and info system that
        /// were used to load it.
        /// </summary>
        private void Save()
        {
            BehaviorService.SetBehavoir(connection, infoSystem, behaviors);
        }
        #endregion

        #region event handlers

        /// <summary>
        /// The flag is cleared only after Save returns, so a failed save leaves the button enabled
        /// and the close prompt still appears.
        /// </summary>
        private void bpApplay_Click(object sender, EventArgs e)
        {
            try
            {

                Save();
                btApplay.Enabled = false;
            }
            catch (Exception ex)
            {
                ErrorWarningForm ew = new ErrorWarningForm (); 
                ew.ShowDialog(ex);
            }
        }
       
        /// <summary>
        /// Replaces the settings with the defaults returned by the service and rebinds all
        /// controls, then enables Apply so the reloaded values count as unsaved and the close
        /// prompt offers to save them.
        /// </summary>
        private void btReset_Click(object sender, EventArgs e)
        {
            try
            {
                behaviors = BehaviorService.RestDefaultBehavior(connection, infoSystem);
                InitializeCollection();

                btApplay.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorWarningForm ew = new ErrorWarningForm();
                ew.ShowDialog(ex);
            }
        }

        /// <summary>
        /// A shared handler for every list control plus the null-string editor and the bold check
        /// box; it only sets the unsaved flag.
        /// </summary>
        private void listControl_CellChange(object sender, EventArgs e)
        {
            btApplay.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Base runs first, then the user is asked to save only while the flag is set; Yes saves
        /// and No closes without saving. A save error is shown, and the close still goes ahead
        /// because e.Cancel is never set here.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            try
            {
                if (btApplay.Enabled)
                {
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(this, "Salvare prima di uscire ?", "Attenzione", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        Save();
                    }
                }
            }
            catch (Exception ex)
            {
                new ErrorWarningForm().ShowDialog(ex);
            }
        }

        #region Windows Form Designer generated code
       
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                #region Component Designer generated code
                if (components != null)
                {
                    components.Dispose();
                }
                #endregion
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Builds the control tree with texts, sizes and positions taken from the form's resources.
        /// The top tab control has six pages: General, DocumentForm, DataGrid, Lookup, Menu and
        /// BatchProcessing, and the Menu page holds a nested tab control for GridQuery, TreeView
        /// and Query. Every collection starts as null and is filled by InitializeCollection at
        /// load. It also wires the buttons and the two editors' change events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BehaviorForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tpGridQuery = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbGridQueryKeys = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel5 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.gridQueryKeyListControl = new BehaviorKeyListControl();
            this.gbGridQuery = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel15 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.gridQueryMouseActionControlList = new BehaviorMouseActionListControl();
            this.tpTreeView = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbTreeViewKeys = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel9 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.treeViewKeyListControl = new BehaviorKeyListControl();
            this.gbTreeViewActionMouse = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel16 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.treeviewMouseActionListControl = new BehaviorMouseActionListControl();
            this.tpQuery = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.bgQueryKeys = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel11 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.queryKeyListControl = new BehaviorKeyListControl();
            this.gbQueryMouseAction = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel17 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.queryMouseActionListControl = new BehaviorMouseActionListControl();
            this.tpGeneral = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grbFont = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.generalFontListControl = new BehaviorFontListControl();
            this.grbKeys = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.generalKeyListControl = new BehaviorKeyListControl();
            this.grpGeneralMouseAction = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel19 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.generalMouseActionListControl = new BehaviorMouseActionListControl();
            this.grbColors = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.generalColorListControl = new BehaviorColorListControl();
            this.grbMiscellaneus = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.chkKeyFieldBold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtNullString = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblNullString = new Infragistics.Win.Misc.UltraLabel();
            this.tpDocumentForm = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbDocumentFormKeys = new Infragistics.Win.Misc.UltraGroupBox();
            this.documentFormKeyListControl = new BehaviorKeyListControl();
            this.gbDocumentFormMouseAction = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel12 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.documentFormMouseActionListControl = new BehaviorMouseActionListControl();
            this.tpDataGrid = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbDataGridColors = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel8 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.dataGridColorListControl = new BehaviorColorListControl();
            this.gbDataGridKeys = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel7 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.dataGridKeyListControl = new BehaviorKeyListControl();
            this.gbDataGridMouseAction = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel13 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.dataGridMouseActionControlList = new BehaviorMouseActionListControl();
            this.tpLookup = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbLookupMouseAction = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel14 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lookupMouseActionListcontrol = new BehaviorMouseActionListControl();
            this.gbLookupKeys = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel10 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.lookupKeyListControl = new BehaviorKeyListControl();
            this.tpMenu = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tbcMenu = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tpBatchProcessing = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gbBatchProcessingKeys = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel6 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.batchProcessingKeyListControl = new BehaviorKeyListControl();
            this.gbBacthProcessing = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel18 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.batchProcessingMouseActionListControl = new BehaviorMouseActionListControl();
            this.tcBehavior = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.gbHeader = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBehaviorId = new Infragistics.Win.Misc.UltraLabel();
            this.gbFooter = new Infragistics.Win.Misc.UltraGroupBox();
            this.btReset = new Infragistics.Win.Misc.UltraButton();
            this.btApplay = new Infragistics.Win.Misc.UltraButton();
            this.tpGridQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbGridQueryKeys)).BeginInit();
            this.gbGridQueryKeys.SuspendLayout();
            this.ultraExpandableGroupBoxPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbGridQuery)).BeginInit();
            this.gbGridQuery.SuspendLayout();
            this.ultraExpandableGroupBoxPanel15.SuspendLayout();
            this.tpTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbTreeViewKeys)).BeginInit();
            this.gbTreeViewKeys.SuspendLayout();
            this.ultraExpandableGroupBoxPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbTreeViewActionMouse)).BeginInit();
            this.gbTreeViewActionMouse.SuspendLayout();
            this.ultraExpandableGroupBoxPanel16.SuspendLayout();
            this.tpQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgQueryKeys)).BeginInit();
            this.bgQueryKeys.SuspendLayout();
            this.ultraExpandableGroupBoxPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbQueryMouseAction)).BeginInit();
            this.gbQueryMouseAction.SuspendLayout();
            this.ultraExpandableGroupBoxPanel17.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbFont)).BeginInit();
            this.grbFont.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbKeys)).BeginInit();
            this.grbKeys.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneralMouseAction)).BeginInit();
            this.grpGeneralMouseAction.SuspendLayout();
            this.ultraExpandableGroupBoxPanel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbColors)).BeginInit();
            this.grbColors.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbMiscellaneus)).BeginInit();
            this.grbMiscellaneus.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNullString)).BeginInit();
            this.tpDocumentForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDocumentFormKeys)).BeginInit();
            this.gbDocumentFormKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDocumentFormMouseAction)).BeginInit();
            this.gbDocumentFormMouseAction.SuspendLayout();
            this.ultraExpandableGroupBoxPanel12.SuspendLayout();
            this.tpDataGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataGridColors)).BeginInit();
            this.gbDataGridColors.SuspendLayout();
            this.ultraExpandableGroupBoxPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataGridKeys)).BeginInit();
            this.gbDataGridKeys.SuspendLayout();
            this.ultraExpandableGroupBoxPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataGridMouseAction)).BeginInit();
            this.gbDataGridMouseAction.SuspendLayout();
            this.ultraExpandableGroupBoxPanel13.SuspendLayout();
            this.tpLookup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbLookupMouseAction)).BeginInit();
            this.gbLookupMouseAction.SuspendLayout();
            this.ultraExpandableGroupBoxPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbLookupKeys)).BeginInit();
            this.gbLookupKeys.SuspendLayout();
            this.ultraExpandableGroupBoxPanel10.SuspendLayout();
            this.tpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMenu)).BeginInit();
            this.tbcMenu.SuspendLayout();
            this.tpBatchProcessing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBatchProcessingKeys)).BeginInit();
            this.gbBatchProcessingKeys.SuspendLayout();
            this.ultraExpandableGroupBoxPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBacthProcessing)).BeginInit();
            this.gbBacthProcessing.SuspendLayout();
            this.ultraExpandableGroupBoxPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcBehavior)).BeginInit();
            this.tcBehavior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbHeader)).BeginInit();
            this.gbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFooter)).BeginInit();
            this.gbFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpGridQuery
            // 
            this.tpGridQuery.AccessibleDescription = null;
            this.tpGridQuery.AccessibleName = null;
            resources.ApplyResources(this.tpGridQuery, "tpGridQuery");
            this.tpGridQuery.Controls.Add(this.gbGridQueryKeys);
            this.tpGridQuery.Controls.Add(this.gbGridQuery);
            this.tpGridQuery.Font = null;
            this.tpGridQuery.Name = "tpGridQuery";
            // 
            // gbGridQueryKeys
            // 
            this.gbGridQueryKeys.AccessibleDescription = null;
            this.gbGridQueryKeys.AccessibleName = null;
            resources.ApplyResources(this.gbGridQueryKeys, "gbGridQueryKeys");
            appearance1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance1, "appearance1");
            this.gbGridQueryKeys.Appearance = appearance1;
            this.gbGridQueryKeys.BackgroundImage = null;
            this.gbGridQueryKeys.Controls.Add(this.ultraExpandableGroupBoxPanel5);
            this.gbGridQueryKeys.ExpandedSize = new System.Drawing.Size(757, 259);
            this.gbGridQueryKeys.Font = null;
            this.gbGridQueryKeys.Name = "gbGridQueryKeys";
            // 
            // ultraExpandableGroupBoxPanel5
            // 
            this.ultraExpandableGroupBoxPanel5.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel5.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel5, "ultraExpandableGroupBoxPanel5");
            this.ultraExpandableGroupBoxPanel5.Controls.Add(this.gridQueryKeyListControl);
            this.ultraExpandableGroupBoxPanel5.Font = null;
            this.ultraExpandableGroupBoxPanel5.Name = "ultraExpandableGroupBoxPanel5";
            // 
            // gridQueryKeyListControl
            // 
            this.gridQueryKeyListControl.AccessibleDescription = null;
            this.gridQueryKeyListControl.AccessibleName = null;
            resources.ApplyResources(this.gridQueryKeyListControl, "gridQueryKeyListControl");
            this.gridQueryKeyListControl.BackgroundImage = null;
            this.gridQueryKeyListControl.BehaviorKeyCollection = null;
            this.gridQueryKeyListControl.Font = null;
            this.gridQueryKeyListControl.Name = "gridQueryKeyListControl";
            // 
            // gbGridQuery
            // 
            this.gbGridQuery.AccessibleDescription = null;
            this.gbGridQuery.AccessibleName = null;
            resources.ApplyResources(this.gbGridQuery, "gbGridQuery");
            appearance2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance2, "appearance2");
            this.gbGridQuery.Appearance = appearance2;
            this.gbGridQuery.BackgroundImage = null;
            this.gbGridQuery.Controls.Add(this.ultraExpandableGroupBoxPanel15);
            this.gbGridQuery.ExpandedSize = new System.Drawing.Size(757, 133);
            this.gbGridQuery.Font = null;
            this.gbGridQuery.Name = "gbGridQuery";
            // 
            // ultraExpandableGroupBoxPanel15
            // 
            this.ultraExpandableGroupBoxPanel15.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel15.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel15, "ultraExpandableGroupBoxPanel15");
            this.ultraExpandableGroupBoxPanel15.Controls.Add(this.gridQueryMouseActionControlList);
            this.ultraExpandableGroupBoxPanel15.Font = null;
            this.ultraExpandableGroupBoxPanel15.Name = "ultraExpandableGroupBoxPanel15";
            // 
            // gridQueryMouseActionControlList
            // 
            this.gridQueryMouseActionControlList.AccessibleDescription = null;
            this.gridQueryMouseActionControlList.AccessibleName = null;
            resources.ApplyResources(this.gridQueryMouseActionControlList, "gridQueryMouseActionControlList");
            this.gridQueryMouseActionControlList.BackgroundImage = null;
            this.gridQueryMouseActionControlList.Font = null;
            this.gridQueryMouseActionControlList.MouseActionCollection = null;
            this.gridQueryMouseActionControlList.Name = "gridQueryMouseActionControlList";
            // 
            // tpTreeView
            // 
            this.tpTreeView.AccessibleDescription = null;
            this.tpTreeView.AccessibleName = null;
            resources.ApplyResources(this.tpTreeView, "tpTreeView");
            this.tpTreeView.Controls.Add(this.gbTreeViewKeys);
            this.tpTreeView.Controls.Add(this.gbTreeViewActionMouse);
            this.tpTreeView.Font = null;
            this.tpTreeView.Name = "tpTreeView";
            // 
            // gbTreeViewKeys
            // 
            this.gbTreeViewKeys.AccessibleDescription = null;
            this.gbTreeViewKeys.AccessibleName = null;
            resources.ApplyResources(this.gbTreeViewKeys, "gbTreeViewKeys");
            appearance3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance3, "appearance3");
            this.gbTreeViewKeys.Appearance = appearance3;
            this.gbTreeViewKeys.BackgroundImage = null;
            this.gbTreeViewKeys.Controls.Add(this.ultraExpandableGroupBoxPanel9);
            this.gbTreeViewKeys.ExpandedSize = new System.Drawing.Size(757, 265);
            this.gbTreeViewKeys.Font = null;
            this.gbTreeViewKeys.Name = "gbTreeViewKeys";
            // 
            // ultraExpandableGroupBoxPanel9
            // 
            this.ultraExpandableGroupBoxPanel9.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel9.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel9, "ultraExpandableGroupBoxPanel9");
            this.ultraExpandableGroupBoxPanel9.Controls.Add(this.treeViewKeyListControl);
            this.ultraExpandableGroupBoxPanel9.Font = null;
            this.ultraExpandableGroupBoxPanel9.Name = "ultraExpandableGroupBoxPanel9";
            // 
            // treeViewKeyListControl
            // 
            this.treeViewKeyListControl.AccessibleDescription = null;
            this.treeViewKeyListControl.AccessibleName = null;
            resources.ApplyResources(this.treeViewKeyListControl, "treeViewKeyListControl");
            this.treeViewKeyListControl.BackgroundImage = null;
            this.treeViewKeyListControl.BehaviorKeyCollection = null;
            this.treeViewKeyListControl.Font = null;
            this.treeViewKeyListControl.Name = "treeViewKeyListControl";
            // 
            // gbTreeViewActionMouse
            // 
            this.gbTreeViewActionMouse.AccessibleDescription = null;
            this.gbTreeViewActionMouse.AccessibleName = null;
            resources.ApplyResources(this.gbTreeViewActionMouse, "gbTreeViewActionMouse");
            appearance4.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance4, "appearance4");
            this.gbTreeViewActionMouse.Appearance = appearance4;
            this.gbTreeViewActionMouse.BackgroundImage = null;
            this.gbTreeViewActionMouse.Controls.Add(this.ultraExpandableGroupBoxPanel16);
            this.gbTreeViewActionMouse.ExpandedSize = new System.Drawing.Size(757, 127);
            this.gbTreeViewActionMouse.Font = null;
            this.gbTreeViewActionMouse.Name = "gbTreeViewActionMouse";
            // 
            // ultraExpandableGroupBoxPanel16
            // 
            this.ultraExpandableGroupBoxPanel16.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel16.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel16, "ultraExpandableGroupBoxPanel16");
            this.ultraExpandableGroupBoxPanel16.Controls.Add(this.treeviewMouseActionListControl);
            this.ultraExpandableGroupBoxPanel16.Font = null;
            this.ultraExpandableGroupBoxPanel16.Name = "ultraExpandableGroupBoxPanel16";
            // 
            // treeviewMouseActionListControl
            // 
            this.treeviewMouseActionListControl.AccessibleDescription = null;
            this.treeviewMouseActionListControl.AccessibleName = null;
            resources.ApplyResources(this.treeviewMouseActionListControl, "treeviewMouseActionListControl");
            this.treeviewMouseActionListControl.BackgroundImage = null;
            this.treeviewMouseActionListControl.Font = null;
            this.treeviewMouseActionListControl.MouseActionCollection = null;
            this.treeviewMouseActionListControl.Name = "treeviewMouseActionListControl";
            // 
            // tpQuery
            // 
            this.tpQuery.AccessibleDescription = null;
            this.tpQuery.AccessibleName = null;
            resources.ApplyResources(this.tpQuery, "tpQuery");
            this.tpQuery.Controls.Add(this.bgQueryKeys);
            this.tpQuery.Controls.Add(this.gbQueryMouseAction);
            this.tpQuery.Font = null;
            this.tpQuery.Name = "tpQuery";
            // 
            // bgQueryKeys
            // 
            this.bgQueryKeys.AccessibleDescription = null;
            this.bgQueryKeys.AccessibleName = null;
            resources.ApplyResources(this.bgQueryKeys, "bgQueryKeys");
            appearance5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance5, "appearance5");
            this.bgQueryKeys.Appearance = appearance5;
            this.bgQueryKeys.BackgroundImage = null;
            this.bgQueryKeys.Controls.Add(this.ultraExpandableGroupBoxPanel11);
            this.bgQueryKeys.ExpandedSize = new System.Drawing.Size(757, 268);
            this.bgQueryKeys.Font = null;
            this.bgQueryKeys.Name = "bgQueryKeys";
            // 
            // ultraExpandableGroupBoxPanel11
            // 
            this.ultraExpandableGroupBoxPanel11.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel11.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel11, "ultraExpandableGroupBoxPanel11");
            this.ultraExpandableGroupBoxPanel11.Controls.Add(this.queryKeyListControl);
            this.ultraExpandableGroupBoxPanel11.Font = null;
            this.ultraExpandableGroupBoxPanel11.Name = "ultraExpandableGroupBoxPanel11";
            // 
            // queryKeyListControl
            // 
            this.queryKeyListControl.AccessibleDescription = null;
            this.queryKeyListControl.AccessibleName = null;
            resources.ApplyResources(this.queryKeyListControl, "queryKeyListControl");
            this.queryKeyListControl.BackgroundImage = null;
            this.queryKeyListControl.BehaviorKeyCollection = null;
            this.queryKeyListControl.Font = null;
            this.queryKeyListControl.Name = "queryKeyListControl";
            // 
            // gbQueryMouseAction
            // 
            this.gbQueryMouseAction.AccessibleDescription = null;
            this.gbQueryMouseAction.AccessibleName = null;
            resources.ApplyResources(this.gbQueryMouseAction, "gbQueryMouseAction");
            appearance6.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance6, "appearance6");
            this.gbQueryMouseAction.Appearance = appearance6;
            this.gbQueryMouseAction.BackgroundImage = null;
            this.gbQueryMouseAction.Controls.Add(this.ultraExpandableGroupBoxPanel17);
            this.gbQueryMouseAction.ExpandedSize = new System.Drawing.Size(757, 124);
            this.gbQueryMouseAction.Font = null;
            this.gbQueryMouseAction.Name = "gbQueryMouseAction";
            // 
            // ultraExpandableGroupBoxPanel17
            // 
            this.ultraExpandableGroupBoxPanel17.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel17.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel17, "ultraExpandableGroupBoxPanel17");
            this.ultraExpandableGroupBoxPanel17.Controls.Add(this.queryMouseActionListControl);
            this.ultraExpandableGroupBoxPanel17.Font = null;
            this.ultraExpandableGroupBoxPanel17.Name = "ultraExpandableGroupBoxPanel17";
            // 
            // queryMouseActionListControl
            // 
            this.queryMouseActionListControl.AccessibleDescription = null;
            this.queryMouseActionListControl.AccessibleName = null;
            resources.ApplyResources(this.queryMouseActionListControl, "queryMouseActionListControl");
            this.queryMouseActionListControl.BackgroundImage = null;
            this.queryMouseActionListControl.Font = null;
            this.queryMouseActionListControl.MouseActionCollection = null;
            this.queryMouseActionListControl.Name = "queryMouseActionListControl";
            // 
            // tpGeneral
            // 
            this.tpGeneral.AccessibleDescription = null;
            this.tpGeneral.AccessibleName = null;
            resources.ApplyResources(this.tpGeneral, "tpGeneral");
            this.tpGeneral.Controls.Add(this.splitContainer1);
            this.tpGeneral.Font = null;
            this.tpGeneral.Name = "tpGeneral";
            // 
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.Font = null;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.grbFont);
            this.splitContainer1.Panel1.Controls.Add(this.grbKeys);
            this.splitContainer1.Panel1.Controls.Add(this.grpGeneralMouseAction);
            this.splitContainer1.Panel1.Font = null;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.grbColors);
            this.splitContainer1.Panel2.Controls.Add(this.grbMiscellaneus);
            this.splitContainer1.Panel2.Font = null;
            // 
            // grbFont
            // 
            this.grbFont.AccessibleDescription = null;
            this.grbFont.AccessibleName = null;
            resources.ApplyResources(this.grbFont, "grbFont");
            this.grbFont.BackgroundImage = null;
            this.grbFont.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.grbFont.ExpandedSize = new System.Drawing.Size(273, 120);
            this.grbFont.Font = null;
            this.grbFont.Name = "grbFont";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel3.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel3, "ultraExpandableGroupBoxPanel3");
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.generalFontListControl);
            this.ultraExpandableGroupBoxPanel3.Font = null;
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            // 
            // generalFontListControl
            // 
            this.generalFontListControl.AccessibleDescription = null;
            this.generalFontListControl.AccessibleName = null;
            resources.ApplyResources(this.generalFontListControl, "generalFontListControl");
            this.generalFontListControl.BackgroundImage = null;
            this.generalFontListControl.BehaviorFontCollection = null;
            this.generalFontListControl.Font = null;
            this.generalFontListControl.Name = "generalFontListControl";
            // 
            // grbKeys
            // 
            this.grbKeys.AccessibleDescription = null;
            this.grbKeys.AccessibleName = null;
            resources.ApplyResources(this.grbKeys, "grbKeys");
            this.grbKeys.BackgroundImage = null;
            this.grbKeys.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.grbKeys.ExpandedSize = new System.Drawing.Size(273, 157);
            this.grbKeys.Font = null;
            this.grbKeys.Name = "grbKeys";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel1.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.generalKeyListControl);
            this.ultraExpandableGroupBoxPanel1.Font = null;
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            // 
            // generalKeyListControl
            // 
            this.generalKeyListControl.AccessibleDescription = null;
            this.generalKeyListControl.AccessibleName = null;
            resources.ApplyResources(this.generalKeyListControl, "generalKeyListControl");
            this.generalKeyListControl.BackgroundImage = null;
            this.generalKeyListControl.BehaviorKeyCollection = null;
            this.generalKeyListControl.Font = null;
            this.generalKeyListControl.Name = "generalKeyListControl";
            // 
            // grpGeneralMouseAction
            // 
            this.grpGeneralMouseAction.AccessibleDescription = null;
            this.grpGeneralMouseAction.AccessibleName = null;
            resources.ApplyResources(this.grpGeneralMouseAction, "grpGeneralMouseAction");
            this.grpGeneralMouseAction.BackgroundImage = null;
            this.grpGeneralMouseAction.Controls.Add(this.ultraExpandableGroupBoxPanel19);
            this.grpGeneralMouseAction.ExpandedSize = new System.Drawing.Size(273, 141);
            this.grpGeneralMouseAction.Font = null;
            this.grpGeneralMouseAction.Name = "grpGeneralMouseAction";
            // 
            // ultraExpandableGroupBoxPanel19
            // 
            this.ultraExpandableGroupBoxPanel19.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel19.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel19, "ultraExpandableGroupBoxPanel19");
            this.ultraExpandableGroupBoxPanel19.Controls.Add(this.generalMouseActionListControl);
            this.ultraExpandableGroupBoxPanel19.Font = null;
            this.ultraExpandableGroupBoxPanel19.Name = "ultraExpandableGroupBoxPanel19";
            // 
            // generalMouseActionListControl
            // 
            this.generalMouseActionListControl.AccessibleDescription = null;
            this.generalMouseActionListControl.AccessibleName = null;
            resources.ApplyResources(this.generalMouseActionListControl, "generalMouseActionListControl");
            this.generalMouseActionListControl.BackgroundImage = null;
            this.generalMouseActionListControl.Font = null;
            this.generalMouseActionListControl.MouseActionCollection = null;
            this.generalMouseActionListControl.Name = "generalMouseActionListControl";
            // 
            // grbColors
            // 
            this.grbColors.AccessibleDescription = null;
            this.grbColors.AccessibleName = null;
            resources.ApplyResources(this.grbColors, "grbColors");
            this.grbColors.BackgroundImage = null;
            this.grbColors.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.grbColors.ExpandedSize = new System.Drawing.Size(483, 366);
            this.grbColors.Font = null;
            this.grbColors.Name = "grbColors";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel2.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel2, "ultraExpandableGroupBoxPanel2");
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.generalColorListControl);
            this.ultraExpandableGroupBoxPanel2.Font = null;
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            // 
            // generalColorListControl
            // 
            this.generalColorListControl.AccessibleDescription = null;
            this.generalColorListControl.AccessibleName = null;
            resources.ApplyResources(this.generalColorListControl, "generalColorListControl");
            this.generalColorListControl.BackgroundImage = null;
            this.generalColorListControl.BehaviorColorCollection = null;
            this.generalColorListControl.Font = null;
            this.generalColorListControl.Name = "generalColorListControl";
            // 
            // grbMiscellaneus
            // 
            this.grbMiscellaneus.AccessibleDescription = null;
            this.grbMiscellaneus.AccessibleName = null;
            resources.ApplyResources(this.grbMiscellaneus, "grbMiscellaneus");
            this.grbMiscellaneus.BackgroundImage = null;
            this.grbMiscellaneus.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.grbMiscellaneus.ExpandedSize = new System.Drawing.Size(483, 52);
            this.grbMiscellaneus.Font = null;
            this.grbMiscellaneus.Name = "grbMiscellaneus";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel4.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel4, "ultraExpandableGroupBoxPanel4");
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.chkKeyFieldBold);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.txtNullString);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.lblNullString);
            this.ultraExpandableGroupBoxPanel4.Font = null;
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            // 
            // chkKeyFieldBold
            // 
            this.chkKeyFieldBold.AccessibleDescription = null;
            this.chkKeyFieldBold.AccessibleName = null;
            resources.ApplyResources(this.chkKeyFieldBold, "chkKeyFieldBold");
            this.chkKeyFieldBold.BackgroundImage = null;
            this.chkKeyFieldBold.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkKeyFieldBold.Font = null;
            this.chkKeyFieldBold.Name = "chkKeyFieldBold";
            this.chkKeyFieldBold.CheckedChanged += new System.EventHandler(this.listControl_CellChange);
            // 
            // txtNullString
            // 
            this.txtNullString.AccessibleDescription = null;
            this.txtNullString.AccessibleName = null;
            resources.ApplyResources(this.txtNullString, "txtNullString");
            this.txtNullString.BackgroundImage = null;
            this.txtNullString.Font = null;
            this.txtNullString.Name = "txtNullString";
            this.txtNullString.ValueChanged += new System.EventHandler(this.listControl_CellChange);
            // 
            // lblNullString
            // 
            this.lblNullString.AccessibleDescription = null;
            this.lblNullString.AccessibleName = null;
            resources.ApplyResources(this.lblNullString, "lblNullString");
            this.lblNullString.BackgroundImage = null;
            this.lblNullString.Font = null;
            this.lblNullString.Name = "lblNullString";
            // 
            // tpDocumentForm
            // 
            this.tpDocumentForm.AccessibleDescription = null;
            this.tpDocumentForm.AccessibleName = null;
            resources.ApplyResources(this.tpDocumentForm, "tpDocumentForm");
            this.tpDocumentForm.Controls.Add(this.gbDocumentFormKeys);
            this.tpDocumentForm.Controls.Add(this.gbDocumentFormMouseAction);
            this.tpDocumentForm.Font = null;
            this.tpDocumentForm.Name = "tpDocumentForm";
            // 
            // gbDocumentFormKeys
            // 
            this.gbDocumentFormKeys.AccessibleDescription = null;
            this.gbDocumentFormKeys.AccessibleName = null;
            resources.ApplyResources(this.gbDocumentFormKeys, "gbDocumentFormKeys");
            appearance7.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance7, "appearance7");
            this.gbDocumentFormKeys.Appearance = appearance7;
            this.gbDocumentFormKeys.BackgroundImage = null;
            this.gbDocumentFormKeys.Controls.Add(this.documentFormKeyListControl);
            this.gbDocumentFormKeys.Font = null;
            this.gbDocumentFormKeys.Name = "gbDocumentFormKeys";
            // 
            // documentFormKeyListControl
            // 
            this.documentFormKeyListControl.AccessibleDescription = null;
            this.documentFormKeyListControl.AccessibleName = null;
            resources.ApplyResources(this.documentFormKeyListControl, "documentFormKeyListControl");
            this.documentFormKeyListControl.BackgroundImage = null;
            this.documentFormKeyListControl.BehaviorKeyCollection = null;
            this.documentFormKeyListControl.Font = null;
            this.documentFormKeyListControl.Name = "documentFormKeyListControl";
            // 
            // gbDocumentFormMouseAction
            // 
            this.gbDocumentFormMouseAction.AccessibleDescription = null;
            this.gbDocumentFormMouseAction.AccessibleName = null;
            resources.ApplyResources(this.gbDocumentFormMouseAction, "gbDocumentFormMouseAction");
            appearance8.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance8, "appearance8");
            this.gbDocumentFormMouseAction.Appearance = appearance8;
            this.gbDocumentFormMouseAction.BackgroundImage = null;
            this.gbDocumentFormMouseAction.Controls.Add(this.ultraExpandableGroupBoxPanel12);
            this.gbDocumentFormMouseAction.ExpandedSize = new System.Drawing.Size(761, 144);
            this.gbDocumentFormMouseAction.Font = null;
            this.gbDocumentFormMouseAction.Name = "gbDocumentFormMouseAction";
            // 
            // ultraExpandableGroupBoxPanel12
            // 
            this.ultraExpandableGroupBoxPanel12.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel12.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel12, "ultraExpandableGroupBoxPanel12");
            this.ultraExpandableGroupBoxPanel12.Controls.Add(this.documentFormMouseActionListControl);
            this.ultraExpandableGroupBoxPanel12.Font = null;
            this.ultraExpandableGroupBoxPanel12.Name = "ultraExpandableGroupBoxPanel12";
            // 
            // documentFormMouseActionListControl
            // 
            this.documentFormMouseActionListControl.AccessibleDescription = null;
            this.documentFormMouseActionListControl.AccessibleName = null;
            resources.ApplyResources(this.documentFormMouseActionListControl, "documentFormMouseActionListControl");
            this.documentFormMouseActionListControl.BackgroundImage = null;
            this.documentFormMouseActionListControl.Font = null;
            this.documentFormMouseActionListControl.MouseActionCollection = null;
            this.documentFormMouseActionListControl.Name = "documentFormMouseActionListControl";
            // 
            // tpDataGrid
            // 
            this.tpDataGrid.AccessibleDescription = null;
            this.tpDataGrid.AccessibleName = null;
            resources.ApplyResources(this.tpDataGrid, "tpDataGrid");
            this.tpDataGrid.Controls.Add(this.gbDataGridColors);
            this.tpDataGrid.Controls.Add(this.gbDataGridKeys);
            this.tpDataGrid.Controls.Add(this.gbDataGridMouseAction);
            this.tpDataGrid.Font = null;
            this.tpDataGrid.Name = "tpDataGrid";
            // 
            // gbDataGridColors
            // 
            this.gbDataGridColors.AccessibleDescription = null;
            this.gbDataGridColors.AccessibleName = null;
            resources.ApplyResources(this.gbDataGridColors, "gbDataGridColors");
            appearance9.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance9, "appearance9");
            this.gbDataGridColors.Appearance = appearance9;
            this.gbDataGridColors.BackgroundImage = null;
            this.gbDataGridColors.Controls.Add(this.ultraExpandableGroupBoxPanel8);
            this.gbDataGridColors.ExpandedSize = new System.Drawing.Size(761, 139);
            this.gbDataGridColors.Font = null;
            this.gbDataGridColors.Name = "gbDataGridColors";
            // 
            // ultraExpandableGroupBoxPanel8
            // 
            this.ultraExpandableGroupBoxPanel8.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel8.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel8, "ultraExpandableGroupBoxPanel8");
            this.ultraExpandableGroupBoxPanel8.Controls.Add(this.dataGridColorListControl);
            this.ultraExpandableGroupBoxPanel8.Font = null;
            this.ultraExpandableGroupBoxPanel8.Name = "ultraExpandableGroupBoxPanel8";
            // 
            // dataGridColorListControl
            // 
            this.dataGridColorListControl.AccessibleDescription = null;
            this.dataGridColorListControl.AccessibleName = null;
            resources.ApplyResources(this.dataGridColorListControl, "dataGridColorListControl");
            this.dataGridColorListControl.BackgroundImage = null;
            this.dataGridColorListControl.BehaviorColorCollection = null;
            this.dataGridColorListControl.Font = null;
            this.dataGridColorListControl.Name = "dataGridColorListControl";
            // 
            // gbDataGridKeys
            // 
            this.gbDataGridKeys.AccessibleDescription = null;
            this.gbDataGridKeys.AccessibleName = null;
            resources.ApplyResources(this.gbDataGridKeys, "gbDataGridKeys");
            appearance10.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance10, "appearance10");
            this.gbDataGridKeys.Appearance = appearance10;
            this.gbDataGridKeys.BackgroundImage = null;
            this.gbDataGridKeys.Controls.Add(this.ultraExpandableGroupBoxPanel7);
            this.gbDataGridKeys.ExpandedSize = new System.Drawing.Size(761, 159);
            this.gbDataGridKeys.Font = null;
            this.gbDataGridKeys.Name = "gbDataGridKeys";
            // 
            // ultraExpandableGroupBoxPanel7
            // 
            this.ultraExpandableGroupBoxPanel7.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel7.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel7, "ultraExpandableGroupBoxPanel7");
            this.ultraExpandableGroupBoxPanel7.Controls.Add(this.dataGridKeyListControl);
            this.ultraExpandableGroupBoxPanel7.Font = null;
            this.ultraExpandableGroupBoxPanel7.Name = "ultraExpandableGroupBoxPanel7";
            // 
            // dataGridKeyListControl
            // 
            this.dataGridKeyListControl.AccessibleDescription = null;
            this.dataGridKeyListControl.AccessibleName = null;
            resources.ApplyResources(this.dataGridKeyListControl, "dataGridKeyListControl");
            this.dataGridKeyListControl.BackgroundImage = null;
            this.dataGridKeyListControl.BehaviorKeyCollection = null;
            this.dataGridKeyListControl.Font = null;
            this.dataGridKeyListControl.Name = "dataGridKeyListControl";
            // 
            // gbDataGridMouseAction
            // 
            this.gbDataGridMouseAction.AccessibleDescription = null;
            this.gbDataGridMouseAction.AccessibleName = null;
            resources.ApplyResources(this.gbDataGridMouseAction, "gbDataGridMouseAction");
            appearance11.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance11, "appearance11");
            this.gbDataGridMouseAction.Appearance = appearance11;
            this.gbDataGridMouseAction.BackgroundImage = null;
            this.gbDataGridMouseAction.Controls.Add(this.ultraExpandableGroupBoxPanel13);
            this.gbDataGridMouseAction.ExpandedSize = new System.Drawing.Size(761, 120);
            this.gbDataGridMouseAction.Font = null;
            this.gbDataGridMouseAction.Name = "gbDataGridMouseAction";
            // 
            // ultraExpandableGroupBoxPanel13
            // 
            this.ultraExpandableGroupBoxPanel13.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel13.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel13, "ultraExpandableGroupBoxPanel13");
            this.ultraExpandableGroupBoxPanel13.Controls.Add(this.dataGridMouseActionControlList);
            this.ultraExpandableGroupBoxPanel13.Font = null;
            this.ultraExpandableGroupBoxPanel13.Name = "ultraExpandableGroupBoxPanel13";
            // 
            // dataGridMouseActionControlList
            // 
            this.dataGridMouseActionControlList.AccessibleDescription = null;
            this.dataGridMouseActionControlList.AccessibleName = null;
            resources.ApplyResources(this.dataGridMouseActionControlList, "dataGridMouseActionControlList");
            this.dataGridMouseActionControlList.BackgroundImage = null;
            this.dataGridMouseActionControlList.Font = null;
            this.dataGridMouseActionControlList.MouseActionCollection = null;
            this.dataGridMouseActionControlList.Name = "dataGridMouseActionControlList";
            // 
            // tpLookup
            // 
            this.tpLookup.AccessibleDescription = null;
            this.tpLookup.AccessibleName = null;
            resources.ApplyResources(this.tpLookup, "tpLookup");
            this.tpLookup.Controls.Add(this.gbLookupMouseAction);
            this.tpLookup.Controls.Add(this.gbLookupKeys);
            this.tpLookup.Font = null;
            this.tpLookup.Name = "tpLookup";
            // 
            // gbLookupMouseAction
            // 
            this.gbLookupMouseAction.AccessibleDescription = null;
            this.gbLookupMouseAction.AccessibleName = null;
            resources.ApplyResources(this.gbLookupMouseAction, "gbLookupMouseAction");
            appearance12.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance12, "appearance12");
            this.gbLookupMouseAction.Appearance = appearance12;
            this.gbLookupMouseAction.BackgroundImage = null;
            this.gbLookupMouseAction.Controls.Add(this.ultraExpandableGroupBoxPanel14);
            this.gbLookupMouseAction.ExpandedSize = new System.Drawing.Size(761, 170);
            this.gbLookupMouseAction.Font = null;
            this.gbLookupMouseAction.Name = "gbLookupMouseAction";
            // 
            // ultraExpandableGroupBoxPanel14
            // 
            this.ultraExpandableGroupBoxPanel14.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel14.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel14, "ultraExpandableGroupBoxPanel14");
            this.ultraExpandableGroupBoxPanel14.Controls.Add(this.lookupMouseActionListcontrol);
            this.ultraExpandableGroupBoxPanel14.Font = null;
            this.ultraExpandableGroupBoxPanel14.Name = "ultraExpandableGroupBoxPanel14";
            // 
            // lookupMouseActionListcontrol
            // 
            this.lookupMouseActionListcontrol.AccessibleDescription = null;
            this.lookupMouseActionListcontrol.AccessibleName = null;
            resources.ApplyResources(this.lookupMouseActionListcontrol, "lookupMouseActionListcontrol");
            this.lookupMouseActionListcontrol.BackgroundImage = null;
            this.lookupMouseActionListcontrol.Font = null;
            this.lookupMouseActionListcontrol.MouseActionCollection = null;
            this.lookupMouseActionListcontrol.Name = "lookupMouseActionListcontrol";
            // 
            // gbLookupKeys
            // 
            this.gbLookupKeys.AccessibleDescription = null;
            this.gbLookupKeys.AccessibleName = null;
            resources.ApplyResources(this.gbLookupKeys, "gbLookupKeys");
            appearance13.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance13, "appearance13");
            this.gbLookupKeys.Appearance = appearance13;
            this.gbLookupKeys.BackgroundImage = null;
            this.gbLookupKeys.Controls.Add(this.ultraExpandableGroupBoxPanel10);
            this.gbLookupKeys.ExpandedSize = new System.Drawing.Size(761, 248);
            this.gbLookupKeys.Font = null;
            this.gbLookupKeys.Name = "gbLookupKeys";
            // 
            // ultraExpandableGroupBoxPanel10
            // 
            this.ultraExpandableGroupBoxPanel10.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel10.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel10, "ultraExpandableGroupBoxPanel10");
            this.ultraExpandableGroupBoxPanel10.Controls.Add(this.lookupKeyListControl);
            this.ultraExpandableGroupBoxPanel10.Font = null;
            this.ultraExpandableGroupBoxPanel10.Name = "ultraExpandableGroupBoxPanel10";
            // 
            // lookupKeyListControl
            // 
            this.lookupKeyListControl.AccessibleDescription = null;
            this.lookupKeyListControl.AccessibleName = null;
            resources.ApplyResources(this.lookupKeyListControl, "lookupKeyListControl");
            this.lookupKeyListControl.BackgroundImage = null;
            this.lookupKeyListControl.BehaviorKeyCollection = null;
            this.lookupKeyListControl.Font = null;
            this.lookupKeyListControl.Name = "lookupKeyListControl";
            // 
            // tpMenu
            // 
            this.tpMenu.AccessibleDescription = null;
            this.tpMenu.AccessibleName = null;
            resources.ApplyResources(this.tpMenu, "tpMenu");
            this.tpMenu.Controls.Add(this.tbcMenu);
            this.tpMenu.Font = null;
            this.tpMenu.Name = "tpMenu";
            // 
            // tbcMenu
            // 
            this.tbcMenu.AccessibleDescription = null;
            this.tbcMenu.AccessibleName = null;
            resources.ApplyResources(this.tbcMenu, "tbcMenu");
            this.tbcMenu.BackgroundImage = null;
            this.tbcMenu.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tbcMenu.Controls.Add(this.tpGridQuery);
            this.tbcMenu.Controls.Add(this.tpTreeView);
            this.tbcMenu.Controls.Add(this.tpQuery);
            this.tbcMenu.Font = null;
            this.tbcMenu.Name = "tbcMenu";
            this.tbcMenu.SharedControlsPage = this.ultraTabSharedControlsPage2;
            ultraTab1.TabPage = this.tpGridQuery;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab2.TabPage = this.tpTreeView;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab3.TabPage = this.tpQuery;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            this.tbcMenu.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.AccessibleDescription = null;
            this.ultraTabSharedControlsPage2.AccessibleName = null;
            resources.ApplyResources(this.ultraTabSharedControlsPage2, "ultraTabSharedControlsPage2");
            this.ultraTabSharedControlsPage2.Font = null;
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            // 
            // tpBatchProcessing
            // 
            this.tpBatchProcessing.AccessibleDescription = null;
            this.tpBatchProcessing.AccessibleName = null;
            resources.ApplyResources(this.tpBatchProcessing, "tpBatchProcessing");
            this.tpBatchProcessing.Controls.Add(this.gbBatchProcessingKeys);
            this.tpBatchProcessing.Controls.Add(this.gbBacthProcessing);
            this.tpBatchProcessing.Font = null;
            this.tpBatchProcessing.Name = "tpBatchProcessing";
            // 
            // gbBatchProcessingKeys
            // 
            this.gbBatchProcessingKeys.AccessibleDescription = null;
            this.gbBatchProcessingKeys.AccessibleName = null;
            resources.ApplyResources(this.gbBatchProcessingKeys, "gbBatchProcessingKeys");
            appearance14.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance14, "appearance14");
            this.gbBatchProcessingKeys.Appearance = appearance14;
            this.gbBatchProcessingKeys.BackgroundImage = null;
            this.gbBatchProcessingKeys.Controls.Add(this.ultraExpandableGroupBoxPanel6);
            this.gbBatchProcessingKeys.ExpandedSize = new System.Drawing.Size(761, 296);
            this.gbBatchProcessingKeys.Font = null;
            this.gbBatchProcessingKeys.Name = "gbBatchProcessingKeys";
            // 
            // ultraExpandableGroupBoxPanel6
            // 
            this.ultraExpandableGroupBoxPanel6.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel6.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel6, "ultraExpandableGroupBoxPanel6");
            this.ultraExpandableGroupBoxPanel6.Controls.Add(this.batchProcessingKeyListControl);
            this.ultraExpandableGroupBoxPanel6.Font = null;
            this.ultraExpandableGroupBoxPanel6.Name = "ultraExpandableGroupBoxPanel6";
            // 
            // batchProcessingKeyListControl
            // 
            this.batchProcessingKeyListControl.AccessibleDescription = null;
            this.batchProcessingKeyListControl.AccessibleName = null;
            resources.ApplyResources(this.batchProcessingKeyListControl, "batchProcessingKeyListControl");
            this.batchProcessingKeyListControl.BackgroundImage = null;
            this.batchProcessingKeyListControl.BehaviorKeyCollection = null;
            this.batchProcessingKeyListControl.Font = null;
            this.batchProcessingKeyListControl.Name = "batchProcessingKeyListControl";
            // 
            // gbBacthProcessing
            // 
            this.gbBacthProcessing.AccessibleDescription = null;
            this.gbBacthProcessing.AccessibleName = null;
            resources.ApplyResources(this.gbBacthProcessing, "gbBacthProcessing");
            appearance15.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance15, "appearance15");
            this.gbBacthProcessing.Appearance = appearance15;
            this.gbBacthProcessing.BackgroundImage = null;
            this.gbBacthProcessing.Controls.Add(this.ultraExpandableGroupBoxPanel18);
            this.gbBacthProcessing.ExpandedSize = new System.Drawing.Size(761, 122);
            this.gbBacthProcessing.Font = null;
            this.gbBacthProcessing.Name = "gbBacthProcessing";
            // 
            // ultraExpandableGroupBoxPanel18
            // 
            this.ultraExpandableGroupBoxPanel18.AccessibleDescription = null;
            this.ultraExpandableGroupBoxPanel18.AccessibleName = null;
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel18, "ultraExpandableGroupBoxPanel18");
            this.ultraExpandableGroupBoxPanel18.Controls.Add(this.batchProcessingMouseActionListControl);
            this.ultraExpandableGroupBoxPanel18.Font = null;
            this.ultraExpandableGroupBoxPanel18.Name = "ultraExpandableGroupBoxPanel18";
            // 
            // batchProcessingMouseActionListControl
            // 
            this.batchProcessingMouseActionListControl.AccessibleDescription = null;
            this.batchProcessingMouseActionListControl.AccessibleName = null;
            resources.ApplyResources(this.batchProcessingMouseActionListControl, "batchProcessingMouseActionListControl");
            this.batchProcessingMouseActionListControl.BackgroundImage = null;
            this.batchProcessingMouseActionListControl.Font = null;
            this.batchProcessingMouseActionListControl.MouseActionCollection = null;
            this.batchProcessingMouseActionListControl.Name = "batchProcessingMouseActionListControl";
            // 
            // tcBehavior
            // 
            this.tcBehavior.AccessibleDescription = null;
            this.tcBehavior.AccessibleName = null;
            resources.ApplyResources(this.tcBehavior, "tcBehavior");
            this.tcBehavior.BackgroundImage = null;
            this.tcBehavior.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tcBehavior.Controls.Add(this.tpGeneral);
            this.tcBehavior.Controls.Add(this.tpDocumentForm);
            this.tcBehavior.Controls.Add(this.tpDataGrid);
            this.tcBehavior.Controls.Add(this.tpLookup);
            this.tcBehavior.Controls.Add(this.tpMenu);
            this.tcBehavior.Controls.Add(this.tpBatchProcessing);
            this.tcBehavior.Font = null;
            this.tcBehavior.Name = "tcBehavior";
            this.tcBehavior.SharedControlsPage = this.ultraTabSharedControlsPage1;
            appearance16.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance16, "appearance16");
            ultraTab4.Appearance = appearance16;
            ultraTab4.TabPage = this.tpGeneral;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab5.TabPage = this.tpDocumentForm;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab6.TabPage = this.tpDataGrid;
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab7.TabPage = this.tpLookup;
            resources.ApplyResources(ultraTab7, "ultraTab7");
            ultraTab8.TabPage = this.tpMenu;
            resources.ApplyResources(ultraTab8, "ultraTab8");
            ultraTab9.TabPage = this.tpBatchProcessing;
            resources.ApplyResources(ultraTab9, "ultraTab9");
            this.tcBehavior.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.AccessibleDescription = null;
            this.ultraTabSharedControlsPage1.AccessibleName = null;
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Font = null;
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // gbHeader
            // 
            this.gbHeader.AccessibleDescription = null;
            this.gbHeader.AccessibleName = null;
            resources.ApplyResources(this.gbHeader, "gbHeader");
            this.gbHeader.BackgroundImage = null;
            this.gbHeader.Controls.Add(this.txtId);
            this.gbHeader.Controls.Add(this.lblBehaviorId);
            this.gbHeader.Font = null;
            this.gbHeader.Name = "gbHeader";
            // 
            // txtId
            // 
            this.txtId.AccessibleDescription = null;
            this.txtId.AccessibleName = null;
            resources.ApplyResources(this.txtId, "txtId");
            this.txtId.BackgroundImage = null;
            this.txtId.Font = null;
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            // 
            // lblBehaviorId
            // 
            this.lblBehaviorId.AccessibleDescription = null;
            this.lblBehaviorId.AccessibleName = null;
            resources.ApplyResources(this.lblBehaviorId, "lblBehaviorId");
            this.lblBehaviorId.BackgroundImage = null;
            this.lblBehaviorId.Font = null;
            this.lblBehaviorId.Name = "lblBehaviorId";
            // 
            // gbFooter
            // 
            this.gbFooter.AccessibleDescription = null;
            this.gbFooter.AccessibleName = null;
            resources.ApplyResources(this.gbFooter, "gbFooter");
            this.gbFooter.BackgroundImage = null;
            this.gbFooter.Controls.Add(this.btReset);
            this.gbFooter.Controls.Add(this.btApplay);
            this.gbFooter.Font = null;
            this.gbFooter.Name = "gbFooter";
            // 
            // btReset
            // 
            this.btReset.AccessibleDescription = null;
            this.btReset.AccessibleName = null;
            resources.ApplyResources(this.btReset, "btReset");
            this.btReset.BackgroundImage = null;
            this.btReset.Font = null;
            this.btReset.Name = "btReset";
            this.btReset.Click += new System.EventHandler(this.btReset_Click);
            // 
            // btApplay
            // 
            this.btApplay.AccessibleDescription = null;
            this.btApplay.AccessibleName = null;
            resources.ApplyResources(this.btApplay, "btApplay");
            this.btApplay.BackgroundImage = null;
            this.btApplay.Font = null;
            this.btApplay.Name = "btApplay";
            this.btApplay.Click += new System.EventHandler(this.bpApplay_Click);
            // 
            // BehaviorForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tcBehavior);
            this.Controls.Add(this.gbFooter);
            this.Controls.Add(this.gbHeader);
            this.Font = null;
            this.Name = "BehaviorForm";
            this.tpGridQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbGridQueryKeys)).EndInit();
            this.gbGridQueryKeys.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbGridQuery)).EndInit();
            this.gbGridQuery.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel15.ResumeLayout(false);
            this.tpTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbTreeViewKeys)).EndInit();
            this.gbTreeViewKeys.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbTreeViewActionMouse)).EndInit();
            this.gbTreeViewActionMouse.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel16.ResumeLayout(false);
            this.tpQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgQueryKeys)).EndInit();
            this.bgQueryKeys.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbQueryMouseAction)).EndInit();
            this.gbQueryMouseAction.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel17.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbFont)).EndInit();
            this.grbFont.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbKeys)).EndInit();
            this.grbKeys.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneralMouseAction)).EndInit();
            this.grpGeneralMouseAction.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbColors)).EndInit();
            this.grbColors.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbMiscellaneus)).EndInit();
            this.grbMiscellaneus.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNullString)).EndInit();
            this.tpDocumentForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbDocumentFormKeys)).EndInit();
            this.gbDocumentFormKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbDocumentFormMouseAction)).EndInit();
            this.gbDocumentFormMouseAction.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel12.ResumeLayout(false);
            this.tpDataGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbDataGridColors)).EndInit();
            this.gbDataGridColors.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbDataGridKeys)).EndInit();
            this.gbDataGridKeys.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbDataGridMouseAction)).EndInit();
            this.gbDataGridMouseAction.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel13.ResumeLayout(false);
            this.tpLookup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbLookupMouseAction)).EndInit();
            this.gbLookupMouseAction.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbLookupKeys)).EndInit();
            this.gbLookupKeys.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel10.ResumeLayout(false);
            this.tpMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcMenu)).EndInit();
            this.tbcMenu.ResumeLayout(false);
            this.tpBatchProcessing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBatchProcessingKeys)).EndInit();
            this.gbBatchProcessingKeys.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBacthProcessing)).EndInit();
            this.gbBacthProcessing.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcBehavior)).EndInit();
            this.tcBehavior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbHeader)).EndInit();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbFooter)).EndInit();
            this.gbFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Top-level tab control whose six pages each hold the list controls for one settings
        /// section.
        /// </summary>
        private UltraTabControl tcBehavior;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraGroupBox gbHeader;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpGeneral;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpDocumentForm;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpDataGrid;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpLookup;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpMenu;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpBatchProcessing;
        private Infragistics.Win.Misc.UltraGroupBox gbDocumentFormKeys;
        private Infragistics.Win.Misc.UltraGroupBox gbFooter;
        private Infragistics.Win.Misc.UltraExpandableGroupBox grbKeys;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox grbColors;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox grbFont;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private Infragistics.Win.Misc.UltraExpandableGroupBox grbMiscellaneus;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraLabel lblNullString;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNullString;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkKeyFieldBold;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbBatchProcessingKeys;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbDataGridKeys;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel7;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbDataGridColors;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel8;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbLookupKeys;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel10;
        /// <summary>
        /// Nested tab control on the Menu page for the GridQuery, TreeView and Query sections.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcMenu;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpGridQuery;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbGridQueryKeys;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpTreeView;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpQuery;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbTreeViewKeys;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel9;
        private Infragistics.Win.Misc.UltraExpandableGroupBox bgQueryKeys;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel11;
        /// <summary>
        /// The only font list on the form; font settings are edited just for the General section.
        /// </summary>
        private BehaviorFontListControl generalFontListControl;
        private BehaviorKeyListControl generalKeyListControl;
        private BehaviorColorListControl generalColorListControl;
        private BelriVel.Framework.BehaviorUI.BehaviorKeyListControl documentFormKeyListControl;
        private BelriVel.Framework.BehaviorUI.BehaviorKeyListControl gridQueryKeyListControl;
        private BelriVel.Framework.BehaviorUI.BehaviorKeyListControl batchProcessingKeyListControl;
        private BelriVel.Framework.BehaviorUI.BehaviorKeyListControl dataGridKeyListControl;
        private BelriVel.Framework.BehaviorUI.BehaviorColorListControl dataGridColorListControl;
        private BelriVel.Framework.BehaviorUI.BehaviorKeyListControl lookupKeyListControl;
        private BelriVel.Framework.BehaviorUI.BehaviorKeyListControl treeViewKeyListControl;
        private BelriVel.Framework.BehaviorUI.BehaviorKeyListControl queryKeyListControl;
        private Infragistics.Win.Misc.UltraLabel lblBehaviorId;
        /// <summary>
        /// Read-only display of the loaded settings' Id, rebound on every load and reset.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtId;
        /// <summary>
        /// Its Enabled state is the unsaved-changes flag read by OnClosing, so enabling or
        /// disabling it elsewhere changes whether the save prompt appears.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton btApplay;
        private Infragistics.Win.Misc.UltraButton btReset;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbDocumentFormMouseAction;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel12;
        private BelriVel.Framework.BehaviorUI.BehaviorMouseActionListControl documentFormMouseActionListControl;
        private BelriVel.Framework.BehaviorUI.BehaviorMouseActionListControl dataGridMouseActionControlList;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbDataGridMouseAction;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel13;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbLookupMouseAction;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel14;
        private BelriVel.Framework.BehaviorUI.BehaviorMouseActionListControl lookupMouseActionListcontrol;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbGridQuery;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel15;
        private BelriVel.Framework.BehaviorUI.BehaviorMouseActionListControl gridQueryMouseActionControlList;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbTreeViewActionMouse;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel16;
        private BelriVel.Framework.BehaviorUI.BehaviorMouseActionListControl treeviewMouseActionListControl;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbQueryMouseAction;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel17;
        private BelriVel.Framework.BehaviorUI.BehaviorMouseActionListControl queryMouseActionListControl;
        private Infragistics.Win.Misc.UltraExpandableGroupBox gbBacthProcessing;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel18;
        private BelriVel.Framework.BehaviorUI.BehaviorMouseActionListControl batchProcessingMouseActionListControl;
        private Infragistics.Win.Misc.UltraExpandableGroupBox grpGeneralMouseAction;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel19;
        private BelriVel.Framework.BehaviorUI.BehaviorMouseActionListControl generalMouseActionListControl;
		}
}
