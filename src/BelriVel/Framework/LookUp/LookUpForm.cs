/*
 * A lookup window that runs a saved query and passes the user's chosen row back to the caller.
 * Setting Info asks the LookUpExecutor to resolve the query, restarts the controller with that
 * query's parameter values, and refills the toolbar combo with the queries of each business name.
 * The controller and ExecutorPanel come from ExecutorInstancer in Initialize, so one of the two
 * constructors that take a connection or an executor must run before Info is set. Requests raised
 * by the panel are either mapped to a LookupActions value through the loaded LookupBehavior or
 * forwarded to this form's own RequestAction subscribers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.UserInterfaces.Properties;

namespace BelriVel.Framework.LookUp
{
	public class LookUpForm : Form, IBehaviorImplementation<LookupActions, GridColors>
	{
		private LookUpInfo info;
		public LookUpInfo Info
		{
			set
			{
				info = value;
				// GetQuery takes info by ref and may replace it. Element is assigned before
				// UpdateQueryList so that the combo can select the item matching the new element.
				Element = Executor.GetQuery(ref info);

				UpdateQueryList();
			}
			get { return info; }
		}

		private MenuLeafElement element;
		public MenuLeafElement Element
		{
			get { return element; }
			set
			{
				element = value;

				// Interrupt runs even when the new element is null, so the previous query stops
				// before any restart. The leaf is cast straight to Query, so a non-Query leaf
				// throws here.
				controller.Interrupt();
				if (element != null)
					controller.Inizialize( Info.GetParameterValues( (Query)element.Leaf ) );
			}
		}

		/// <summary>
		/// Guards the query-builder and save commands, because element.Leaf can be something other
		/// than a Query.
		/// </summary>
		private bool ElementIsQuery()
		{
			return element != null && element.Leaf as Query != null;
		}

		[Obsolete("Usare la property: Element")]
		public Query CurrentQuery
		{
			get
			{
				if ( element != null )
					return element.Leaf as Query;
				return null;
			}
			set
			{
				// Wraps the query with a null second argument and goes through Element, so the
				// controller restarts just as with a direct Element assignment.
				Element = new MenuLeafElement( value, null );
			}
		}

		private LookUpExecutor executor;
		public LookUpExecutor Executor
		{
			get { return executor; }
			private set { executor = value; }
		}

		public LookUpForm()
		{
			InitializeComponent();
			toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler( toolbarsManager_ToolClick );
			toolbarsManager.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler( toolbarsManager_ToolValueChanged );

			// Stays true until Initialize has loaded the behavior and created the panel, so
			// SetColors and dataPanel_RequestAction never read a null behavior on a form built
			// with the parameterless constructor.
			DisableBehavior = true;
		}

		public LookUpForm( Connection connection, InfoSystem infoSystem ) : this()
		{
			Initialize( connection, infoSystem );
		}

		public LookUpForm( LookUpExecutor executor ) : this()
		{
			Executor = executor;

			Initialize( Executor.Connection, Executor.InfoSystem );
		}

		private void Initialize( Connection connection, InfoSystem infoSystem )
		{
			// The executor constructor sets Executor before this runs, so a new executor is
			// created only for the connection-based constructor.
			if ( Executor == null )
				Executor = new LookUpExecutor( connection, infoSystem );

			if ( serializator == null )
				serializator = new MenuSerializator( connection, infoSystem );

			BehaviorSettings behavior = BehaviorLocalCache.GetBehavior( connection, infoSystem );
			executorInstancer = new ExecutorInstancer( connection, infoSystem, behavior.GridQuery );
			object o;
			// Create returns the controller and hands the panel back through the out parameter.
			// The form subscribes to the panel's RequestAction and decides the response in
			// dataPanel_RequestAction.
			controller = executorInstancer.Create( "ExecutorPanel", out o );
			panel = (ExecutorPanel)o;
			mainPanel.Controls.Add( panel );
			panel.Dock = DockStyle.Fill;
			panel.DisableBehavior = true;
			panel.RequestAction += new RequestActionHandler( dataPanel_RequestAction );
			// The local variable behavior hides the field here, so this. is needed to store the
			// lookup part in the field.
			this.behavior = behavior.Lookup;

			DisableBehavior = false;
			SetColors();
		}

		#region Comandi della finestra
		/// <summary>
		/// These keys must match the keys given to the tools in InitializeComponent, or the switch
		/// statements never match.
		/// </summary>
		private const string TOOL_QUERY_BUILDER	= "menuQueryBuilder";
		private const string TOOL_QUERY_LIST	= "menuQueryList";
		private const string TOOL_SAVE			= "menuGenericSave";

		private IMenuSerializator serializator;
		private IExecutorController controller;
		private ExecutorPanel panel;
		private ExecutorInstancer executorInstancer;
		private LookupBehavior behavior;

		private void toolbarsManager_ToolClick( object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e )
		{
			switch ( e.Tool.Key )
			{
				case TOOL_QUERY_BUILDER:
				{
					if ( ElementIsQuery() )
						Executor.EditQuery( element );
					break;
				}

				case TOOL_SAVE:
				{
					// The current query identity is written into Info.Bind.Data only when a query
					// is loaded. Save still runs otherwise, with Bind.Data left unchanged.
					if ( ElementIsQuery() )
						Info.Bind.Data = this.Element.Identity;
					Executor.Save(Info);
					break;
				}
			}
		}

		private void ReturnData()
		{
			// With no valid row selected, the form closes without calling OnLookUpResult, so the
			// caller gets no result.
			if ( controller.IsValidPosition )
			{
				Info.SetReturnValues(controller.InfoFields, controller.Data[controller.Position]);
				Executor.OnLookUpResult(Info);
			}
			controller.Close();
			this.Close();
		}
		#endregion

		#region Eventi controller
		private void toolbarsManager_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			switch(e.Tool.Key)
			{
				case TOOL_QUERY_LIST:
				{
					if ( ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)toolbarsManager.Tools[TOOL_QUERY_LIST]).SelectedItem != null )
					{
						Guid identity = (Guid)((Infragistics.Win.ValueListItem)((Infragistics.Win.UltraWinToolbars.ComboBoxTool)toolbarsManager.Tools[TOOL_QUERY_LIST]).SelectedItem).DataValue;

						// The query is reloaded only when the selection differs from the current
						// query, so choosing the query already shown does not restart the
						// controller.
						if ( !ElementIsQuery() || identity != Element.Identity )
							Element = Executor.GetQuery( identity );
					}

					break;
				}
			}
		}

		#endregion

		#region Comunicazioni con la pagina che visualizza la lookup

		public event RequestActionHandler RequestAction;
		protected void DoRequestAction( EventArgs arg )
		{
			if ( RequestAction != null )
				RequestAction(arg);
		}

		#endregion

		#region Implementazioni comportamento

		private bool disableBehavior;
		public bool DisableBehavior
		{
			get { return disableBehavior; }
			set { disableBehavior = value; }
		}

		/// <summary>
		/// Navigation is delegated to the panel's grid actions. Cancel closes without a result, and
		/// Return goes through ReturnData. Any other value does nothing.
		/// </summary>
		public virtual void MakeAction( LookupActions action )
		{
			switch ( action )
			{
				case LookupActions.First:
					panel.MakeAction( GridQueryActions.First );
					break;
				case LookupActions.Previous:
					panel.MakeAction( GridQueryActions.Previous );
					break;
				case LookupActions.Next:
					panel.MakeAction( GridQueryActions.Next );
					break;
				case LookupActions.Cancel:
					controller.Close();
					this.Close();
					break;
				case LookupActions.Return:
					ReturnData();
					break;

			}
		}

		public virtual void SetColor( GridColors where, System.Drawing.Color color )
		{
			panel.SetColor( where, color );
		}

		private void dataPanel_RequestAction( EventArgs arg )
		{
			// With behavior disabled, the panel's request is passed unchanged to this form's
			// subscribers. Otherwise the behavior translates it into a LookupActions value handled
			// here.
			if ( this.DisableBehavior )
			{
				this.DoRequestAction( arg );
				return;
			}

			this.MakeAction( behavior.GetAction(arg) );
		}
		#endregion

		#region Impostazioni comportamento e colori
		protected void SetColors()
		{
			// Only colors set in the behavior are applied; null entries leave the panel's existing
			// color.
			if ( !DisableBehavior )
			{
				if ( !behavior.BackColorDisabledCell.IsNull )
					SetColor( GridColors.BackColorDisabledCell, behavior.BackColorDisabledCell.Value );
				if ( !behavior.BackColorDisabledColumn.IsNull )
					SetColor( GridColors.BackColorDisabledColumn, behavior.BackColorDisabledColumn.Value );
				if ( !behavior.BackColorEnabledCell.IsNull )
					SetColor( GridColors.BackColorEnabledCell, behavior.BackColorEnabledCell.Value );
				if ( !behavior.BackColorEnabledColumn.IsNull )
					SetColor( GridColors.BackColorEnabledColumn, behavior.BackColorEnabledColumn.Value );
				if ( !behavior.BackColorNewRow.IsNull )
					SetColor( GridColors.BackColorNewRow, behavior.BackColorNewRow.Value );
				if ( !behavior.BackColorRow.IsNull )
					SetColor( GridColors.BackColorRow, behavior.BackColorRow.Value );
				if ( !behavior.BackColorRowAlternate.IsNull )
					SetColor( GridColors.BackColorRowAlternate, behavior.BackColorRowAlternate.Value );
			}
		}
		#endregion

		/// <summary>
		/// ele.Identity is a string parsed into a Guid, and toolbarsManager_ToolValueChanged reads
		/// that Guid back as DataValue. If two business names list the same identity, the first
		/// matching item is selected.
		/// </summary>
		private void UpdateQueryList()
		{
			((Infragistics.Win.UltraWinToolbars.ComboBoxTool)toolbarsManager.Tools[TOOL_QUERY_LIST]).ValueList.ValueListItems.Clear();
			foreach( string businessName in Info.BusinessNames )
				foreach ( LookUpSerializatorListElement ele in Executor.GetQueries( businessName ) )
					((Infragistics.Win.UltraWinToolbars.ComboBoxTool)toolbarsManager.Tools[TOOL_QUERY_LIST]).ValueList.ValueListItems.Add( new Guid( ele.Identity ), ele.Description );

			if ( Element != null )
			{
				foreach ( Infragistics.Win.ValueListItem i in ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)toolbarsManager.Tools[TOOL_QUERY_LIST]).ValueList.ValueListItems )
					if ( (Guid)i.DataValue == Element.Identity )
					{
						((Infragistics.Win.UltraWinToolbars.ComboBoxTool)toolbarsManager.Tools[TOOL_QUERY_LIST]).SelectedItem = i;
						break;
					}
			}
		}

		public void Show( LookUpInfo info )
		{
			this.Info = info;
			this.Show();
			// Focus is set after Show, once the panel is visible.
			panel.SetFocus();
		}

		/// <summary>
		/// The query runs immediately. With no rows, each return field whose business name, element
		/// alias and field alias match a parameter takes that parameter's value, so typed input
		/// comes back unchanged. One row is returned directly, and two or more rows open the form
		/// modally.
		/// </summary>
		public void ExecuteSmartLookUp(LookUpInfo info)
		{
			this.Info = info;
			panel.ConfirmParameter();

			if ( this.controller.Data.Count == 0 )
			{
				foreach ( LookUpParameter retPar in Info.LookUpReturns )
					foreach ( LookUpParameter parPar in Info.LookUpParameters )
						if (
							parPar.BusinessName.Equals( retPar.LocalElement.BusinessName ) &&
							parPar.ElementAlias.Equals( retPar.LocalElement.ElementAlias ) &&
							parPar.FieldAlias.Equals( retPar.LocalElement.FieldAlias )
							)
						{
							retPar.Value = parPar.Value;
							// Only the first matching parameter is used for each return field.
							break;
						}

				this.Executor.OnLookUpResult( Info );
				this.controller.Close();
			}
			else if ( this.controller.Data.Count == 1 )
			{
				Info.SetReturnValues(this.controller.InfoFields, this.controller.Data[ 0 ] );
				this.Executor.OnLookUpResult( Info );
				this.controller.Close();
			}
			else
				this.ShowDialog();
		}

		private void button_cancel_Click(object sender, System.EventArgs e)
		{
			this.controller.Close();
			this.Close();
		}

		protected override void OnClosed(EventArgs e)
		{
			// controller is set to null after closing, so a later OnClosed cannot close it a
			// second time.
			if ( controller != null )
			{
				this.controller.Close();
				controller = null;
			}

			base.OnClosed (e);
		}

		private void button_ok_Click(object sender, System.EventArgs e)
		{
			this.ReturnData();
		}

		protected override void Dispose( bool disposing )
		{
			// components owns the toolbarsManager, so disposing the container releases the
			// toolbars as well.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer
		/// <summary>
		/// The tools in ultraToolbar1 and those in toolbarsManager.Tools share the TOOL_ keys.
		/// Because CancelButton is set to button_cancel, Escape runs button_cancel_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookUpForm));
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("command");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_BUILDER);
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool(TOOL_QUERY_LIST);
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_SAVE);
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_QUERY_BUILDER);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool(TOOL_QUERY_LIST);
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool(TOOL_SAVE);
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuGenericReturn");
			Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("space_0");
			this._LookUpForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._LookUpForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._LookUpForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._LookUpForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.command_panel = new System.Windows.Forms.Panel();
			this.button_ok = new Infragistics.Win.Misc.UltraButton();
			this.button_cancel = new Infragistics.Win.Misc.UltraButton();
			this.mainPanel = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
			this.command_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _LookUpForm_Toolbars_Dock_Area_Left
			// 
			this._LookUpForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._LookUpForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._LookUpForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._LookUpForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._LookUpForm_Toolbars_Dock_Area_Left, "_LookUpForm_Toolbars_Dock_Area_Left");
			this._LookUpForm_Toolbars_Dock_Area_Left.Name = "_LookUpForm_Toolbars_Dock_Area_Left";
			this._LookUpForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
			// 
			// toolbarsManager
			// 
			this.toolbarsManager.DesignerFlags = 1;
			this.toolbarsManager.DockWithinContainer = this;
			this.toolbarsManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.toolbarsManager.LockToolbars = true;
			this.toolbarsManager.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
			this.toolbarsManager.ShowQuickCustomizeButton = false;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            comboBoxTool1,
            buttonTool2});
			resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
			this.toolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			appearance11.Image = resources.GetObject("appearance11.Image");
			buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
			resources.ApplyResources(buttonTool4.SharedPropsInternal, "buttonTool4.SharedPropsInternal");
			buttonTool4.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(comboBoxTool2.SharedPropsInternal, "comboBoxTool2.SharedPropsInternal");
			valueList1.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			comboBoxTool2.ValueList = valueList1;
			comboBoxTool2.ForceApplyResources = "SharedPropsInternal";
			appearance13.Image = global::BelriVel.Framework.UserInterfaces.Properties.Resources.menuGenericSave;
			buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
			resources.ApplyResources(buttonTool5.SharedPropsInternal, "buttonTool5.SharedPropsInternal");
			buttonTool5.ForceApplyResources = "SharedPropsInternal";
			resources.ApplyResources(buttonTool6.SharedPropsInternal, "buttonTool6.SharedPropsInternal");
			buttonTool6.ForceApplyResources = "SharedPropsInternal";
			labelTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this.toolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            comboBoxTool2,
            buttonTool5,
            buttonTool6,
            labelTool1});
			// 
			// _LookUpForm_Toolbars_Dock_Area_Right
			// 
			this._LookUpForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._LookUpForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._LookUpForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._LookUpForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._LookUpForm_Toolbars_Dock_Area_Right, "_LookUpForm_Toolbars_Dock_Area_Right");
			this._LookUpForm_Toolbars_Dock_Area_Right.Name = "_LookUpForm_Toolbars_Dock_Area_Right";
			this._LookUpForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
			// 
			// _LookUpForm_Toolbars_Dock_Area_Top
			// 
			this._LookUpForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._LookUpForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._LookUpForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._LookUpForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._LookUpForm_Toolbars_Dock_Area_Top, "_LookUpForm_Toolbars_Dock_Area_Top");
			this._LookUpForm_Toolbars_Dock_Area_Top.Name = "_LookUpForm_Toolbars_Dock_Area_Top";
			this._LookUpForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
			// 
			// _LookUpForm_Toolbars_Dock_Area_Bottom
			// 
			this._LookUpForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._LookUpForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._LookUpForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._LookUpForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this._LookUpForm_Toolbars_Dock_Area_Bottom, "_LookUpForm_Toolbars_Dock_Area_Bottom");
			this._LookUpForm_Toolbars_Dock_Area_Bottom.Name = "_LookUpForm_Toolbars_Dock_Area_Bottom";
			this._LookUpForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
			// 
			// command_panel
			// 
			this.command_panel.Controls.Add(this.button_ok);
			this.command_panel.Controls.Add(this.button_cancel);
			resources.ApplyResources(this.command_panel, "command_panel");
			this.command_panel.Name = "command_panel";
			// 
			// button_ok
			// 
			resources.ApplyResources(this.button_ok, "button_ok");
			this.button_ok.Name = "button_ok";
			this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
			// 
			// button_cancel
			// 
			resources.ApplyResources(this.button_cancel, "button_cancel");
			this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// mainPanel
			// 
			resources.ApplyResources(this.mainPanel, "mainPanel");
			this.mainPanel.Name = "mainPanel";
			// 
			// LookUpForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_cancel;
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.command_panel);
			this.Controls.Add(this._LookUpForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._LookUpForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._LookUpForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._LookUpForm_Toolbars_Dock_Area_Bottom);
			this.Name = "LookUpForm";
			this.ShowIcon = false;
			((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
			this.command_panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Created with components as its container, so Dispose releases it.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LookUpForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LookUpForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LookUpForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LookUpForm_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.Panel command_panel;
		private Infragistics.Win.Misc.UltraButton button_cancel;
		private System.Windows.Forms.Panel mainPanel;
		private Infragistics.Win.Misc.UltraButton button_ok;
		private IContainer components;
	}
}
