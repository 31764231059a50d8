/*
 * Hosts a QueryBuilder control in a modal dialog and passes its requests to the rest of the
 * program through two mediator delegates. Both constructors call Initialize, which stores the info
 * system, builds the controls and subscribes to the control's check-descriptions, save and close
 * events, and only then initialize the control. A save from the control is sent as a "SaveGeneric"
 * requested action. A description check is sent as ParametersEventArgs, and its Allowed flag
 * decides whether the control cancels. When the user closes the form, the control is asked to save
 * if needed, and a false answer keeps the form open. A close requested by the control skips that
 * step through the ignoreNeedSave flag.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.AppStyling.Runtime;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	public class QueryBuilderForm : Form, IUserInterfaceForDaemon, IProvidesInfosystem
	{
		/// <summary>
		/// Set only by the control's close request, so that the next OnClosing skips the save
		/// prompt; OnClosing clears it again.
		/// </summary>
		bool ignoreNeedSave;

		[MediatorSource("RequestedAction")]
		public MediatorDelegate RequestedAction;

		[MediatorSource("CheckLeafDescriptions")]
		public MediatorDelegate CheckLeafDescriptions;

		private System.ComponentModel.IContainer components;
		private QueryBuilder queryBuilder;
		private AppStylistRuntime stylistRuntime;

		private InfoSystem infoSystemInstance;
		InfoSystem IProvidesInfosystem.InfoSystemInstance
		{
			get
			{
				return infoSystemInstance;
			}
			set
			{
				infoSystemInstance = value;
			}
		}

		public QueryBuilderForm(Connection connection, InfoSystem infoSystem)
		{
			// Initialize must run first because InitializeComponent creates queryBuilder, which
			// the next call uses.
			Initialize(infoSystem);
			queryBuilder.Inizialize(connection, infoSystem);
		}

		public QueryBuilderForm(ImageContainerStarter imageContainerStarter, BusinessIspector businessIspector,
								FormDictionary formDictionary, ExecutorInstancer execInstancer)
		{
			// This overload has no separate info system argument, so it takes the one held by
			// execInstancer.
			Initialize(execInstancer.InfoSystem);
			queryBuilder.Inizialize(imageContainerStarter, businessIspector, formDictionary, execInstancer);
		}

		private void Initialize(InfoSystem infoSystem)
		{
			infoSystemInstance = infoSystem;
			InitializeComponent();
			queryBuilder.QueryBuilderCheckDesriptions += queryBuilder_QueryBuilderCheckDesriptions;
			queryBuilder.QueryBuilderSave += queryBuilder_QueryBuilderSave;
			queryBuilder.QueryBuilderClose += queryBuilder_QueryBuilderClose;
		}

		public void ShowQueryBuilder(string businessName)
		{
			queryBuilder.LoadBusiness(businessName);
			// ShowDialog runs only when the form is hidden; if the dialog is already open, a new
			// business is loaded into it without opening a second one.
			if (!Visible)
				ShowDialog();
		}

		public void ShowQueryBuilder(MenuLeafElement element)
		{
			if (element != null)
			{
				queryBuilder.LoadQuery(element);
				if (!Visible)
					ShowDialog();
			}
		}

		private void QueryBuilderForm_Load(object sender, EventArgs e)
		{
			BelriVel.Framework.UserInterfaces.StylingManager.LoadTheme(stylistRuntime);
		}

		private void queryBuilder_QueryBuilderCheckDesriptions(object sender, LocalizedString descriptions,
															   Guid ignoredCode, out bool cancel)
		{
			DoCheckLeafDescriptions(descriptions, ignoredCode, out cancel);
		}

		private void queryBuilder_QueryBuilderSave(object sender, MenuLeafElement element)
		{
			DoRequestedAction(new RequestedActionEventArgs("SaveGeneric", element));
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// If SaveIfNeed returns false, the close is cancelled and the form stays open.
			if (!ignoreNeedSave)
				e.Cancel = !queryBuilder.SaveIfNeed();
			// Reset whatever the outcome, so that one close request from the control covers
			// exactly one close.
			ignoreNeedSave = false;
			base.OnClosing(e);
		}

		private void queryBuilder_QueryBuilderClose(object sender)
		{
			// Set before Close, so that the OnClosing raised by this close sees it and skips
			// SaveIfNeed.
			ignoreNeedSave = true;
			Close();
		}

		protected void DoRequestedAction(RequestedActionEventArgs args)
		{
			// With no subscriber the request is dropped without notice.
			if (RequestedAction != null)
				RequestedAction(this, args);
		}

		protected void DoCheckLeafDescriptions(LocalizedString descriptions, Guid ignoredCode, out bool cancel)
		{
			// With no subscriber the check passes and cancel is false; otherwise cancel is true
			// when a handler cleared Allowed.
			if (CheckLeafDescriptions != null)
			{
				ParametersEventArgs eventArgs = new ParametersEventArgs(descriptions, ignoredCode);
				CheckLeafDescriptions(this, eventArgs);
				cancel = !eventArgs.Allowed;
			}
			else
				cancel = false;
		}

		[MediatorTarget("QueryBuilderVisibleChanged")]
		public void ReceiveQueryBuilderVisibleChanged(object sender, EventArgs eargs)
		{
			VisibleChangedEventArgs visibilityEventArgs = eargs as VisibleChangedEventArgs;
			// Data is routed by type: a string is loaded as a business name, a Query is wrapped in
			// a new MenuLeafElement, and a MenuLeafElement is used only if its Leaf is a Query;
			// other data is ignored.
			if (visibilityEventArgs.Visible)
			{
				if (visibilityEventArgs.Data is String)
					ShowQueryBuilder(String.Empty + visibilityEventArgs.Data);
				else if (visibilityEventArgs.Data is Query)
					ShowQueryBuilder(new MenuLeafElement((visibilityEventArgs.Data as Query), null));
				else if (visibilityEventArgs.Data is MenuLeafElement &&
						 ((MenuLeafElement)visibilityEventArgs.Data).Leaf is Query)
					ShowQueryBuilder(visibilityEventArgs.Data as MenuLeafElement);
			}
			else
				if (Visible)
				{
					Close();
					// The loaded element is cleared after the form closes.
					queryBuilder.Element = null;
				}
		}

		/// <summary>
		/// Daemon subscribers are attached directly to the form's own FormClosed event.
		/// </summary>
		event FormClosedEventHandler IUserInterfaceForDaemon.FormClosed
		{
			add
			{
				base.FormClosed += value;
			}
			remove
			{
				base.FormClosed -= value;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryBuilderForm));
			this.queryBuilder = new QueryBuilder();
			this.stylistRuntime = new Infragistics.Win.AppStyling.Runtime.AppStylistRuntime(this.components);
			this.SuspendLayout();
			// 
			// queryBuilder
			// 
			resources.ApplyResources(this.queryBuilder, "queryBuilder");
			this.queryBuilder.Name = "queryBuilder";
			// 
			// QueryBuilderForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.queryBuilder);
			this.Name = "QueryBuilderForm";
			this.Load += new System.EventHandler(this.QueryBuilderForm_Load);
			this.ResumeLayout(false);
		}
	}
}
