/*
 * Provides a Windows Forms editor for an INSituation document held in a stateful business object.
 * It shows the document's structure as a tree and switches a tab control of input editors to match
 * the kind of node the user selects. CustomInitialize subscribes to document changes and to the
 * tree controller's selection and check events, and those events drive which tab is shown and how
 * the tuple and chart grids are laid out. Read, delete and new-data states rebuild or clear the
 * tree and toggle the copy-data tab. Save pushes grid and tree edits into the source, runs two
 * checks that let the user stop the save, then saves and refills the tree.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessStates;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.LookUp;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.XBRL.BS;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Obj = BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.ED;
using MSDN.Html.Editor;



namespace BelriVel.eFiscali.XBRL.UI 
{
	public partial class INSituationForm : INSituationTypedForm
	{
		/// <summary>
		/// Keys used to index ultraTabControlInputValue.Tabs; each must match the key of a tab on
		/// that control.
		/// </summary>
		const string TabKeyTextValue = "TabTextValue";
		const string TabKeyOriginTextValue = "TabOriginTextValue";
		const string TabKeyStringValue = "TabStringValue";
		const string TabKeyNumberValue = "TabNumberValue";
		const string TabKeyDateValue = "TabDateValue";
		const string TabKeyBooleanValue = "TabBooleanValue";
		const string TabKeyTuple = "TabTuple";
		const string TabKeyChart = "TabChart";

		/// <summary>
		/// Both editors are created in CustomizeHTMLControls during OnLoad, so they stay null until
		/// the form has loaded.
		/// </summary>
		private HtmlEditorControl alrilixTextBlockTag; //Assegnato esplicitamente
		private HtmlEditorControl alrilixOriginTextBlockTag; //Assegnato esplicitamente

		/// <summary>
		/// Created in CustomInitialize; its Fill, UpdateSource and Clear calls keep the tree in
		/// step with saves, refreshes and document changes.
		/// </summary>
		private INSituationTreeNodesController treeNodesController;
		private INStructureBS iNStructureBS;
		/// <summary>
		/// Progressive of the situation currently shown in the tree; 0 means no tree has been
		/// built, which forces a rebuild on the next read.
		/// </summary>
		int inSituationProgr;
		string structureCode;

		private string previousTagValue;
		private string previousTagValueNoHTML;

		private LookUpExecutor lookup;

		private Obj.INSituationKey inSituationKey;
		private INSituationBS inSituationBSOrig;
		
		private BalanceSheetModelBS balanceSheetModelBS;
		
		private AccountSituationCEEBS accountSituationCEEBS;
		private AccountSituationCEEBS accountSituationCEEBSOrig;
		
		private bool initializeTupleLayoutEventRaised;
		private bool initializeChartLayoutEventRaised;
		private bool initializeTupleTotalsLayoutEventRaised;

		private Obj.INSituationRows currentINSituationRow;
		private bool isInUnlinkingStateEditMode;

		private bool _lockScrollTupleEvent = false; //Flag utilizzato per capire quando stiamo scrollando la griglia della tupla

		private bool synchronizeTotalColPos = false;

		private System.ComponentModel.IContainer components;

		#region Override Form
		protected override void CustomInitialize(Connection conn, InfoSystem info)
		{
			base.CustomInitialize(conn, info);
			this.BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
			// The structure business object shares the form's connection and info system.
			iNStructureBS = (INStructureBS)BusinessObjectFactory.CreateInstance(typeof(INStructureBS).FullName, this.ConnectionInstance, this.InfoSystemInstance);
			alrilixDecimalTagValue.DecimalSettingDependent = true;
			inSituationProgr = 0;
			structureCode = string.Empty;
			isInUnlinkingStateEditMode = false;

			initializeTupleLayoutEventRaised = false;
			initializeChartLayoutEventRaised = false;
			initializeTupleTotalsLayoutEventRaised = false;

			// Subscribing NodeSelected and NodeChecked is what routes tree interaction to the tab
			// and grid layout methods below.
			treeNodesController = new INSituationTreeNodesController(ultraTreeINSituation, this.BusinessStateFullInstanceTyped);
			treeNodesController.NodeSelected += new NodeSelectedEventHandler(treeNodesController_NodeSelected);
			treeNodesController.NodeChecked += new NodeCheckedEventHandler(treeNodesController_NodeChecked);
			// Index 0 of the selection combo is later cast straight to
			// INSituationInXbrlFilterType, so the combo's item order must follow that enum's
			// values.
			alrilixComboSelectionRowsType.SelectedIndex = 0;
			alrilixComboDisplayStructure.SelectedIndex = 0;
			alrilixComboCopyOption.SelectedIndex = 0;

			// The copy button starts disabled, and every document read resets it to disabled with
			// the copy option combo back at index 0.
			esabtCopyOption.Enabled = false;

			SetEditTagDescription();

			lookup = new LookUpExecutor(this.ConnectionInstance, this.InfoSystemInstance);
			// These second business objects hold an origin situation and its account data; they
			// are read only when the loaded document has INSituationProgrOrig set.
			inSituationBSOrig = (INSituationBS)BusinessObjectFactory.CreateInstance(typeof(INSituationBS).FullName, conn, info);
			balanceSheetModelBS = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, conn, info);
			accountSituationCEEBS = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, conn, info);
			accountSituationCEEBSOrig = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, conn, info);
		}
		
		protected override bool Save()
		{
			bool ret = true;
			// Grid edits are committed and tree values pushed to the source before validation, so
			// the checks and the base save see what the user typed.
			this.alrilixGridTuple.UpdateData();
			this.treeNodesController.UpdateSource();
			
			try
			{
				// Problems come back as an AggregateException; each inner message gets a Yes/No
				// box, Yes moves on to the next message, and the first No cancels the save and
				// skips the remaining messages.
				this.treeNodesController.ValidateTupleTotals();
			}
			catch (AggregateException ex)
			{
				foreach (Exception inner in ex.InnerExceptions)
				{
					if (System.Windows.Forms.MessageBox.Show(inner.Message, "Validazione totali tupla", MessageBoxButtons.YesNo) == DialogResult.No)
					{
						ret = false;
						break;
					}
				}
			}

			try
			{

				// This check runs only when AlternativeProspects returns a reader, and it runs
				// even after the user has declined the totals check.
				AlrilixDataReader sheets = this.BusinessStateFullInstanceTyped.AlternativeProspects(this.BusinessStateFullInstanceTyped.StructureCode);
				if (sheets != null)
				{
					this.treeNodesController.ValidateAlternativeProspect(sheets);
				}
			}
			catch (AggregateException ex)
			{
				foreach (Exception inner in ex.InnerExceptions)
				{
					if (System.Windows.Forms.MessageBox.Show(inner.Message, "Validazione prospetti alternativi", MessageBoxButtons.YesNo) == DialogResult.No)
					{
						ret = false;
						break;
					}
				}
			}

			// The base save happens only if no prompt was answered No; the tree is then reloaded
			// from the saved data.
			if (ret)
			{
				ret = base.Save();
				this.treeNodesController.Fill();
            }
			return ret;
		}

		/// <summary>
		/// Commits grid and tree edits the same way as Save but runs neither validation.
		/// </summary>
		protected override bool SaveAndNew()
		{
			this.alrilixGridTuple.UpdateData();
			this.treeNodesController.UpdateSource();
			bool ret = base.SaveAndNew();
			this.treeNodesController.Fill();
			return ret;
		}
		
		protected override bool RequestDocumentRefresh()
		{
			// The tree is rebuilt only when the base refresh reports success.
			bool flag = base.RequestDocumentRefresh();
			if (flag)
			{
				this.RefreshTreeView();
			}
			return flag;
		}

		protected void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
		{
			INSituationBS busFull = (INSituationBS)this.BusinessStateFullInstance;
			// Decoded fields are cleared on every change and refilled only for a read document
			// that has an origin situation.
			DeleteDecodFields();
			if (busFull.StateManager.CurrentBusinessState == BusinessState.Readed)
			{
				// The tree is rebuilt when none exists yet or a different situation was read. For
				// example, with 5 shown, reading 5 again keeps the tree, while reading 7 rebuilds
				// it.
				if ((this.inSituationProgr == 0) || (this.inSituationProgr != this.BusinessStateFullInstanceTyped.INSituationProgr))
				{
					this.CreateINSituationTreeView();
				}
				// The structure code is locked once the document has one; the NewData branch
				// unlocks it.
				if (this.BusinessStateFullInstanceTyped.StructureCode != null)
				{
					alrilixTextStructureCode.ReadOnly = true;
				}
				this.structureCode = this.BusinessStateFullInstanceTyped.StructureCode;
				this.inSituationProgr = this.BusinessStateFullInstanceTyped.INSituationProgr;
				alrilixTextINSituationDescription.Focus();
				alrilixComboCopyOption.SelectedIndex = 0;
				esabtCopyOption.Enabled = false;

				// Copy-data features are enabled only when a structure code exists.
				if (this.BusinessStateFullInstanceTyped.StructureCode != null)
				{
					EnableDisableTabCopyData(true);
				}
				else
				{
					EnableDisableTabCopyData(false);
				}

				// The origin situation, its account data and the current account data are read in
				// this order before the decoded fields are filled.
				if (this.BusinessStateFullInstanceTyped.INSituationProgrOrig != (string)null)
				{
					ReadINSituationOrig(this.BusinessStateFullInstanceTyped.INSituationProgrOrig);
					ReadAccountSituationCEE();
					ReadAccountSituationCEEOrig();
					FillDecodFileds();
				}
			}
			else if (busFull.StateManager.CurrentBusinessState == BusinessState.Deleted)
			{
				// On delete, the copy-data tab is disabled and the tree emptied.
				this.EnableDisableTabCopyData(false);
				this.ClearTreeView();
			}
			else if (busFull.StateManager.CurrentBusinessState == BusinessState.NewData)
			{
				alrilixTextStructureCode.ReadOnly = false;
				EnableDisableTabCopyData(false);
				this.ClearTreeView();
				// Resetting the progressive to 0 makes the next read always rebuild the tree.
				this.inSituationProgr = 0;
				this.structureCode = string.Empty;
				alrilixTextINSituationDescription.Focus();
			}
		}

		/// <summary>
		/// Docks both HTML editors into their group boxes, but only the main editor gets a
		/// Validated handler. The keydown handlers are attached through each browser's DOM
		/// document, so that document must already exist when this runs.
		/// </summary>
		private void CustomizeHTMLControls()
		{
			alrilixTextBlockTag = new HtmlEditorControl();
			this.ultraGroupBoxTextValue.Controls.Add(alrilixTextBlockTag);
			alrilixTextBlockTag.Dock = System.Windows.Forms.DockStyle.Fill;
            alrilixTextBlockTag.InnerText = null;
            alrilixTextBlockTag.Location = new System.Drawing.Point(3, 0);
            alrilixTextBlockTag.Name = "alrilixTextBlockTag";
            alrilixTextBlockTag.Size = new System.Drawing.Size(640, 245);
            alrilixTextBlockTag.TabIndex = 58;
			alrilixTextBlockTag.BringToFront();
			alrilixTextBlockTag.Validated += new EventHandler(alrilixTextBlockTag_Validated);
			
			alrilixOriginTextBlockTag = new HtmlEditorControl();
			this.ultraGroupBoxOriginTextValue.Controls.Add(alrilixOriginTextBlockTag);
			alrilixOriginTextBlockTag.Dock = System.Windows.Forms.DockStyle.Fill;
			alrilixOriginTextBlockTag.InnerText = null;
			alrilixOriginTextBlockTag.Location = new System.Drawing.Point(0, 33);
			alrilixOriginTextBlockTag.Name = "alrilixOriginTextBlockTag";
			alrilixOriginTextBlockTag.Size = new System.Drawing.Size(646, 250);
			alrilixOriginTextBlockTag.TabIndex = 61;
			alrilixOriginTextBlockTag.BringToFront();

			alrilixTextBlockTag.editorWebBrowser.Document.AttachEventHandler("onkeydown", new EventHandler(alrilixTextBlockTag_KeyDown));
			alrilixOriginTextBlockTag.editorWebBrowser.Document.AttachEventHandler("onkeydown", new EventHandler(alrilixOriginTextBlockTag_KeyDown));
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The editors are built after the base load has run.
			this.CustomizeHTMLControls();
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			this.alrilixTextINSituationDescription.Focus();
		}
		#endregion

		#region Gestione degli aspetti di comportamento dell'albero
		private void SetBehaviourSelectedNode(Node selectedNode)
		{
			// The tab control is hidden first and shown again only for non-root nodes of a
			// recognised kind, so selecting the root leaves it hidden.
			ultraTabControlInputValue.Visible = false;
			if (!selectedNode.IsRoot())
			{
				INSituationBS.INSituationNode node = (INSituationBS.INSituationNode)selectedNode;
				ultraTabControlInputValue.Visible = true;
				// Chart is tested before tuple, so a node that matches both is handled as a chart.
				if (node.IsChart() || node.BelongToChart())
				{
					this.SetChartTag(node);
				}
				else if (node.IsTuple() || node.BelongToTuple())
				{
					this.SetTupleTag(node);
				}
				else if (node.IsSimple())
				{
					this.SetSimpleTag(node);
				}
				else
				{
					ultraTabControlInputValue.Visible = false;
				}
				this.SetEditTagDescription();
			}
		}

		private void SetBehaviourCheckedNode(Node checkedNode)
		{
			// This tests the parent, so nodes directly under the root are ignored, unlike
			// selection, which tests the node itself.
			if (!checkedNode.ParentNode.IsRoot())
			{
				INSituationBS.INSituationNode node = (INSituationBS.INSituationNode)checkedNode;
				// Tuple is tested before chart here, the reverse of the order in
				// SetBehaviourSelectedNode.
				if (node.IsTuple() || node.BelongToTuple())
				{
					SetTupleColumnsLayout(node);
					this.SetTupleVisibility();
					this.SetTupleTotalsColumnsLayout();
					this.SetTupleTotalsVisibility();
				}
				else if (node.IsChart() || node.BelongToChart())
				{
					SetChartColumnsLayout(node);
					this.SetChartVisibility();
				}
			}
		}
		#endregion

		private void CreateINSituationTreeView()
		{
			// The combo's selected index is cast directly to the filter enum before filling.
			treeNodesController.InXbrlFilter = (INSituationInXbrlFilterType)alrilixComboSelectionRowsType.SelectedIndex;
			treeNodesController.Fill();
		}

		private void treeNodesController_NodeSelected(object sender, NodeSelectedEventArgs e)
		{
			// Rows are synchronized with the selected node before the input tabs are rearranged
			// for it.
			this.SynchronizeINSituationRows(e.SelectedNode);
			this.SetBehaviourSelectedNode(e.SelectedNode);
		}

		private void treeNodesController_NodeChecked(object sender, NodeCheckedEventArgs e)
		{
			SetBehaviourCheckedNode(e.CheckedNode);
		}
		
		private void ClearTreeView()
		{
			treeNodesController.Clear();
		}
		
		#region Gestione degli aspetti di visibilità dei dati
		/// <summary>
		/// Each Enable method hides every other input tab and selects its own, so exactly one input
		/// tab is visible afterwards.
		/// </summary>
		private void EnableInputDateValue()
		{
			ultraTabControlInputValue.Tabs[TabKeyTextValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyOriginTextValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyStringValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyNumberValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyDateValue].Visible = true;
			ultraTabControlInputValue.Tabs[TabKeyBooleanValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyTuple].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyChart].Visible = false;
			ultraTabControlInputValue.SelectedTab = ultraTabControlInputValue.Tabs[TabKeyDateValue];
		}

		/// <summary>
		/// Shows only the tuple grid tab, used for tuple nodes and their children.
		/// </summary>
		private void EnableInputTupleValues()
		{
			ultraTabControlInputValue.Tabs[TabKeyTextValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyOriginTextValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyStringValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyNumberValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyDateValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyBooleanValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyTuple].Visible = true;
			ultraTabControlInputValue.Tabs[TabKeyChart].Visible = false;
			ultraTabControlInputValue.SelectedTab = ultraTabControlInputValue.Tabs[TabKeyTuple];
		}

		/// <summary>
		/// Shows only the chart grid tab, used for chart nodes and their children.
		/// </summary>
		private void EnableInputChartValues()
		{
			ultraTabControlInputValue.Tabs[TabKeyTextValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyOriginTextValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyStringValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyNumberValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyDateValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyBooleanValue].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyTuple].Visible = false;
			ultraTabControlInputValue.Tabs[TabKeyChart].Visible = true;
			ultraTabControlInputValue.SelectedTab = ultraTabControlInputValue.Tabs[TabKeyChart];
		}
		#endregion
	}
}
