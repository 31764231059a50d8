/*
 * A WinForms control with two tabs: "parameters", which holds an ExecutorParameters control, and
 * "data", which holds an ExecutorDataGrid built at runtime. Initialize runs once. It stores the
 * connection, info system and identity, builds the grid, picks a GridQueryBehavior (the one passed
 * in or the cached one for the connection) and initializes the grid with it. Grid action requests
 * either go straight to this panel's RequestAction subscribers when DisableBehavior is set, or are
 * turned into a GridQueryActions value by the behavior and sent back to the grid. Mediator
 * messages switch tabs and open the print and export dialogs. Call AttachMediator after
 * Initialize, since the grid field is null until then.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using BelriVel.Framework.Mediator;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.CommonControls;

namespace BelriVel.Framework.Menu
{
	[ToolboxItem(false)]
	public class ExecutorPanel : System.Windows.Forms.UserControl, IBehaviorImplementation<GridQueryActions,GridColors>,IProvidesConnectionInfosystem, IProvidesInfosystem
	{
		/// <summary>
		/// Created in the parameterless constructor and disposed in ExecutorPanel_Disposed.
		/// </summary>
		ExecutorContextMenuManager contextMenuManager = null;
        /// <summary>
        /// Makes Initialize run only once, so later calls leave the existing grid and behavior
        /// untouched.
        /// </summary>
        bool isInitialized = false;



        /// <summary>
        /// Not created by the designer: it stays null until CreateExecutorGrid runs from
        /// Initialize.
        /// </summary>
        private ExecutorDataGrid executorDataGrid = null;
        private Connection connection = null;



		private BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem = null;

		/// <summary>
		/// Hides Control.Disposed. Handlers added here are raised by ExecutorPanel_Disposed, which
		/// listens to the base event; handlers added through a Control-typed reference reach the
		/// base event instead.
		/// </summary>
		public new System.EventHandler Disposed;
        GridQueryBehavior behavior;
		/// <summary>
		/// A non-empty value turns on layout saving for the grid in CreateExecutorGrid.
		/// </summary>
		private string identity = null;

		/// <summary>
		/// Does nothing before Initialize, because the grid does not exist yet.
		/// </summary>
		public void SaveGridLayout()
		{
			if (this.executorDataGrid != null && this.executorDataGrid.InternalAlrilixUltraGrid != null)
			{
				this.executorDataGrid.InternalAlrilixUltraGrid.SaveGridLayout();
			}
		}

		/// <summary>
		/// Raises this panel's own Disposed handlers first, while the menu manager and grid are
		/// still alive, then disposes both and clears the fields.
		/// </summary>
		private void ExecutorPanel_Disposed(object sender, EventArgs e)
		{
			if(this.Disposed != null)
				this.Disposed(sender,e);

			if(this.contextMenuManager != null)
				this.contextMenuManager.Dispose();

			this.contextMenuManager = null;

			if(this.executorDataGrid != null)
				this.executorDataGrid.Dispose();

			this.executorDataGrid = null;

		}





		/// <summary>
		/// Reads through infoSystem, so it is only usable after Initialize or after the info system
		/// is set through IProvidesInfosystem.
		/// </summary>
		public Culture WorkingCulture
		{
			get{ return this.infoSystem.WorkingCulture;}
		}

		/// <summary>
		/// Builds the designer controls first so that tabControl exists before its ActiveTabChanged
		/// handler is attached.
		/// </summary>
		public ExecutorPanel()
		{
			isInitialized = false;
			InitializeComponent();

			this.tabControl.ActiveTabChanged+=new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(tabControl_ActiveTabChanged);

			this.contextMenuManager = new ExecutorContextMenuManager();
			
			base.Disposed += new EventHandler(ExecutorPanel_Disposed);

		}

		/// <summary>
		/// Passes a null behavior and identity, so the cached behavior is used and the grid layout
		/// is not saved.
		/// </summary>
		public ExecutorPanel(Connection connection, InfoSystem infoSystem) : this()
		{
			this.Initialize(connection, infoSystem);
		}

		public ExecutorPanel(Connection connection, InfoSystem infoSystem, BelriVel.Framework.Behaviors.GridQueryBehavior gridQueryBehavior, String identity) : this()
		{
			this.Initialize(connection, infoSystem,gridQueryBehavior, identity);
		}

		public void Initialize(Connection connection, InfoSystem infoSystem, BelriVel.Framework.Behaviors.GridQueryBehavior gridQueryBehavior, String identity)
		{
			if (!this.isInitialized)
			{

				// Must be assigned before CreateExecutorGrid, which reads identity to decide
				// whether the layout is saved.
				this.identity = identity;
				this.connection = connection;
				this.infoSystem = infoSystem;
				this.CreateExecutorGrid(connection);

                if (gridQueryBehavior != null)
                {
                    this.behavior = gridQueryBehavior;
                }
                else
                {
                    // With no behavior given, takes the GridQuery part of the behavior cached for
                    // this connection and info system.
                    this.behavior = BehaviorLocalCache.GetBehavior(connection, infoSystem).GridQuery;
                }

				// The grid gets the same behavior instance that queryExecutorData_RequestAction
				// later uses to map its requests.
				this.executorDataGrid.Initialize(connection,infoSystem, this.behavior);

				this.isInitialized = true;
			}
		}

		private void CreateExecutorGrid(Connection connection)
		{
            // Built through the framework factory from the type's name and assembly name, with the
            // connection passed along.
            this.executorDataGrid = (ExecutorDataGrid)Factory.Factory.CreateInstanceWithAsm(typeof(ExecutorDataGrid).FullName, typeof(ExecutorDataGrid).Assembly.FullName, connection, null);
      
            // ultraTabPageControl2 is the page of the "data" tab, so the grid appears there.
            this.ultraTabPageControl2.Controls.Add(this.executorDataGrid);

			// 
			// ExecutorDataGrid
			// 
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecutorPanel));
			this.executorDataGrid.AccessibleDescription = null;
			this.executorDataGrid.AccessibleName = null;
			// Takes the grid's layout resources from this panel's resource set under the
			// "executorDataGrid" key.
			resources.ApplyResources(this.executorDataGrid, "executorDataGrid");
			this.executorDataGrid.BackgroundImage = null;
			this.executorDataGrid.DisableBehavior = false;
			this.executorDataGrid.Font = null;
			this.executorDataGrid.Name = "executorDataGrid";
			// Every grid request passes through queryExecutorData_RequestAction before it reaches
			// the behavior or outside subscribers.
			this.executorDataGrid.RequestAction += new RequestActionHandler(this.queryExecutorData_RequestAction);

			this.contextMenuManager.SetContextMenu(this.executorDataGrid, ExecutorContextMenuId.ExecutorContextMenu);

			// Allow persist layout
			if (this.identity != null && this.identity != String.Empty)
				this.executorDataGrid.InternalAlrilixUltraGrid.SaveLayout = true;
		}


		/// <summary>
		/// Same as the four-argument overload with no behavior and no identity.
		/// </summary>
		public void Initialize(Connection connection, InfoSystem infoSystem)
		{
			this.Initialize(connection, infoSystem,null,null);
		}

        /// <summary>
        /// Registers the panel, the parameters control, the grid and the menu manager, so
        /// MediatorTarget methods on each of them can receive messages.
        /// </summary>
        public void AttachMediator(IMediator mediator)
        {
            if (mediator != null)
            {
                mediator.AddColleague(this);
                mediator.AddColleague(this.executorParameters);
                mediator.AddColleague(this.executorDataGrid);
                mediator.AddColleague(this.contextMenuManager);
            }
        }

        public void DetachMediator(IMediator mediator)
        {
            if (mediator != null)
            {
                mediator.RemoveColleague(this);
                mediator.RemoveColleague(this.executorParameters);
                mediator.RemoveColleague(this.executorDataGrid);
                mediator.RemoveColleague(this.contextMenuManager);
            }
        }


        /// <summary>
        /// Moves keyboard focus into the grid whenever the user switches to the data tab.
        /// </summary>
        private void tabControl_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
		{
            if (e.Tab.Key.Equals("data"))
            {
                this.executorDataGrid.Focus();
            }
		}


        /// <summary>
        /// Only CurrentChangedEventArgs bring the parameters tab forward; other argument types are
        /// ignored.
        /// </summary>
        [MediatorTarget("ExecutorParameterChanged")]
        public void ReceiveExecutorParameterChanged(object sender, System.EventArgs eargs)
        {
            if (eargs is CurrentChangedEventArgs)
            {
                this.tabControl.Tabs["parameters"].Selected = true;
                this.tabControl.Tabs["parameters"].Active = true;
            }
        }


        /// <summary>
        /// When the data tab is already selected nothing happens, including no change of focus.
        /// </summary>
        [MediatorTarget("Update")]
        public void ReceiveUpdate(object sender, System.EventArgs eargs)
        {
            if (!this.tabControl.Tabs["data"].Selected)
            {
                this.tabControl.Tabs["data"].Selected = true;
                this.tabControl.Tabs["data"].Active = true;
                this.executorDataGrid.Focus();
            }
        }


        /// <summary>
        /// Both dialogs are modal and work on the grid's inner grid. Action names other than the
        /// two below are ignored.
        /// </summary>
        [MediatorTarget("ResultAction")]
        public void ReceiveResultAction(object sender, System.EventArgs eargs)
        {
            if (eargs is RequestedActionEventArgs)
            {
                switch (((RequestedActionEventArgs)eargs).Action)
                {
                    case "GridPrint":
                        PrintGridForm formPrint = new PrintGridForm(this.executorDataGrid.InternalAlrilixUltraGrid);
                        formPrint.ShowDialog();
                        break;
                    case "GridExport":
                        ExportGridForm formExport = new ExportGridForm(this.executorDataGrid.InternalAlrilixUltraGrid);
                        formExport.ShowDialog();
                        break;
                }
            }
        }

        /// <summary>
        /// Raised only while DisableBehavior is true; otherwise the behavior handles grid requests.
        /// </summary>
        public event RequestActionHandler RequestAction;
        /// <summary>
        /// Delegates to the grid, so reading or setting it before Initialize throws
        /// NullReferenceException.
        /// </summary>
        public bool DisableBehavior
        {
            get
            {
                return this.executorDataGrid.DisableBehavior;
            }
            set
            {
                this.executorDataGrid.DisableBehavior = value;
            }
        }

        /// <summary>
        /// For example, with DisableBehavior false, the request is turned into a GridQueryActions
        /// value by behavior.GetAction and sent back to the grid through MakeAction.
        /// </summary>
        private void queryExecutorData_RequestAction(EventArgs arg)
        {
            if (this.DisableBehavior)
            {
                DoRequestAction(arg);
                return;
            }
            this.MakeAction(behavior.GetAction(arg));

        }
        protected void DoRequestAction(EventArgs arg)
        {
            if (this.RequestAction != null)
            {
                this.RequestAction(arg);
            }
        }

        /// <summary>
        /// Virtual so subclasses can intercept actions before they reach the grid.
        /// </summary>
        public virtual void MakeAction(GridQueryActions action)
        {
            executorDataGrid.MakeAction(action);
        }

        public virtual void SetColor(GridColors where, Color color)
        {
            executorDataGrid.SetColor(where, color);
        }

        /// <summary>
        /// Any selected tab other than "data" sends focus to the parameters control.
        /// </summary>
        internal void SetFocus()
        {
            if (this.tabControl.SelectedTab.Key == "data")
            {
                this.executorDataGrid.Focus();
            }
            else
            {
                this.executorParameters.SetFocus();
            }
        }

        #region IProvidesConnectionInfosystem Members

        string IProvidesConnectionInfosystem.Identity
        {
            get
            {
                return this.identity;
            }
        }

        /// <summary>
        /// Setting this changes only the field: the grid and the behavior keep what they received
        /// in Initialize.
        /// </summary>
        BelriVel.Framework.Connections.Connection IProvidesConnectionInfosystem.ConnectionInstance
        {
            get
            {
                return this.connection;
            }
            set
            {
                this.connection = value;
            }
        }

        InfoSystem IProvidesInfosystem.InfoSystemInstance
        {
            get
            {
                return this.infoSystem;
            }
            set
            {
                this.infoSystem = value;
            }
        }
        #endregion

        /// <summary>
        /// Forwards to the parameters control on the first tab.
        /// </summary>
        public void ConfirmParameter()
        {
            this.executorParameters.ConfirmParameters();
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecutorPanel));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.executorParameters = new BelriVel.Framework.Menu.ExecutorParameters();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AccessibleDescription = null;
            this.ultraTabPageControl1.AccessibleName = null;
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Controls.Add(this.executorParameters);
            this.ultraTabPageControl1.Font = null;
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // executorParameters
            // 
            this.executorParameters.AccessibleDescription = null;
            this.executorParameters.AccessibleName = null;
            resources.ApplyResources(this.executorParameters, "executorParameters");
            this.executorParameters.BackgroundImage = null;
            this.executorParameters.CommandPanelVisible = true;
            this.executorParameters.ConfirmParametersButtonIsVisible = true;
            this.executorParameters.Font = null;
            this.executorParameters.Name = "executorParameters";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AccessibleDescription = null;
            this.ultraTabPageControl2.AccessibleName = null;
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Font = null;
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // tabControl
            // 
            this.tabControl.AccessibleDescription = null;
            this.tabControl.AccessibleName = null;
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.BackgroundImage = null;
            this.tabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabControl.Controls.Add(this.ultraTabPageControl1);
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Font = null;
            this.tabControl.Name = "tabControl";
            this.tabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabControl.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab1.Key = "parameters";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab2.Key = "data";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.AccessibleDescription = null;
            this.ultraTabSharedControlsPage1.AccessibleName = null;
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Font = null;
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // ExecutorPanel
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tabControl);
            this.Font = null;
            this.Name = "ExecutorPanel";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call raises the base Disposed event, which runs ExecutorPanel_Disposed and
			// releases the grid and menu manager.
			base.Dispose( disposing );
		}
        private IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Protected so subclasses can reach the data tab page that holds the grid.
        /// </summary>
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Lives on the "parameters" tab and is registered with the mediator together with the
        /// grid.
        /// </summary>
        private ExecutorParameters executorParameters;
    }
}
