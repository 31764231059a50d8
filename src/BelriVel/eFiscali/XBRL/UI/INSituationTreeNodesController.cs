/*
 * Supplies the form shell, a read-only detail window for a single info item, and a controller that
 * binds an UltraTree to the node tree built by INSituationBS. Fill rebuilds the tree through a new
 * TreeNodesFacade, rewires its events, applies the filters and restores the selection. Checkbox
 * changes write InXbrl back into the node objects and cascade down the subtree. Before the
 * selection moves, pending edits are pushed back to the source, at the level of the whole chart or
 * tuple when the selection leaves one. The two filter settings hide nodes that are not in XBRL, or
 * nodes that belong to a chart or tuple.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.XBRL.BS;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using MSDN.Html.Editor;
using BelriVel.eFiscali.XBRL.UI.Properties;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.XBRL.Objects;

namespace BelriVel.eFiscali.XBRL.UI
{
    public partial class INSituationForm : INSituationTypedForm
    {
        /// <summary>
        /// Chains to the two-argument constructor with a null connection and a null info system.
        /// </summary>
        public INSituationForm()
            : this(null, null)
        {
        }


        public INSituationForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }


        /// <summary>
        /// A fixed identifier string that equals the class's full name.
        /// </summary>
        public override string Identity
        {
            get
            {
                return "BelriVel.eFiscali.XBRL.UI.INSituationForm";
            }
        }
    }


    #region INSituationInfoItemForm


    /// <summary>
    /// A read-only window that shows the tag and chart details of one info item; its text stays
    /// empty until SetItem is called.
    /// </summary>
    internal class InSituationInfoItemForm : Form
    {
        private System.ComponentModel.IContainer components;

        private UltraGroupBox ultraGroupBox1;
        private TextBox textBoxInfoItem;


        public InSituationInfoItemForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Builds the text block: tag name, description and context, then the chart id with its
        /// calculated description, with blank lines between groups. The linked-chart pair is
        /// appended only when LinkedChartId is non-empty. A null infoItem throws at the first
        /// property read.
        /// </summary>
        public void SetItem(IINSituationRowInfoItem infoItem)
        {
            List<string> lines = new List<string>();

            lines.Add("TagName: " + infoItem.TagName);
            lines.Add("");
            lines.Add("TagDescription: " + infoItem.TagDescription);

            lines.Add("");
            lines.Add("TagContext: " + infoItem.TagContext);

            lines.Add("");
            lines.Add("ChartId: " + infoItem.ChartId);            
            lines.Add("Nome ChartId: " + infoItem.CalculateChartDescription());

            if (!string.IsNullOrEmpty(infoItem.LinkedChartId))
            {
                lines.Add("");
                lines.Add("LinkedChartId: " + infoItem.LinkedChartId);
                lines.Add("Nome LinkedChartId: " + infoItem.CalculateLinkedChartDescription());
            }

            this.textBoxInfoItem.Lines = lines.ToArray();
        }


        /// <summary>
        /// Clears any selection each time the window is activated, so the read-only text does not
        /// show up highlighted when the box takes focus.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            this.textBoxInfoItem.SelectionLength = 0;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The group box fills the form and the multiline, read-only text box fills the group box,
        /// with a vertical scrollbar for long descriptions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InSituationInfoItemForm));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.textBoxInfoItem = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.textBoxInfoItem);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(589, 308);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // textBoxInfoItem
            // 
            this.textBoxInfoItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInfoItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInfoItem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBoxInfoItem.Location = new System.Drawing.Point(3, 0);
            this.textBoxInfoItem.Multiline = true;
            this.textBoxInfoItem.Name = "textBoxInfoItem";
            this.textBoxInfoItem.ReadOnly = true;
            this.textBoxInfoItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxInfoItem.Size = new System.Drawing.Size(583, 305);
            this.textBoxInfoItem.TabIndex = 0;
            // 
            // InSituationInfoItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 308);
            this.Controls.Add(this.ultraGroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InSituationInfoItemForm";
            this.Text = "Informazioni elemento Nota Integrativa";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }


    #endregion InSituationInfoItemForm


    #region INSituationTreeNodesController


    internal class INSituationTreeNodesController
    {
        public event NodeSelectedEventHandler NodeSelected;
        public event NodeCheckedEventHandler NodeChecked;

        /// <summary>
        /// Found with FindForm and cast to BaseForm in the constructor, so the tree must already
        /// sit on a BaseForm by then; its StateFormManager brackets each check change.
        /// </summary>
        private BaseForm form;
        private UltraTree treeView;

        /// <summary>
        /// Stays null until the first Fill, and the guarded delegating methods below do nothing
        /// until then.
        /// </summary>
        private INSituationBS.INSituationTreeNodes treeNodes;
        /// <summary>
        /// Replaced on every Fill; the old instance has its handlers detached first.
        /// </summary>
        private TreeNodesFacade treeNodesFacade;

        /// <summary>
        /// Read only by SetNodeVisibility, so changing either filter takes effect on the next
        /// Refresh or Fill.
        /// </summary>
        private INSituationInXbrlFilterType inXbrlFilter;
        private INSituationTreeFilterType treeFilter;

        private INSituationBS inSituationBS;

        /// <summary>
        /// Icons added on the left by NodeCreated, chosen by the node kind.
        /// </summary>
        private Bitmap chartImage;
        private Bitmap tupleImage;        
        private Bitmap textBlockImage;


        #region Constructors


        /// <summary>
        /// Sets the tree-wide node style to plain, defaults to no InXbrl filtering with chart and
        /// tuple members hidden, and hooks AfterCheck a single time for the controller's lifetime.
        /// </summary>
        public INSituationTreeNodesController(UltraTree treeView, INSituationBS inSituationBS)
        {
            this.treeView = treeView;
            this.inSituationBS = inSituationBS;
            this.treeView.Override.NodeStyle = NodeStyle.Standard;
            this.treeView.Override.NodeSpacingAfter = 1;
            this.form = (BaseForm)this.treeView.FindForm();
            this.inXbrlFilter = INSituationInXbrlFilterType.All;
            this.treeFilter = INSituationTreeFilterType.AllConceptsExceptChildOfChartOrTupleElement;

            this.chartImage = Resources.ChartTag;            
            this.tupleImage = Resources.TupleTag;
            this.textBlockImage = Resources.TextBlockTag;

            this.treeView.AfterCheck += new AfterNodeChangedEventHandler(treeView_AfterCheck);
        }


        #endregion Constructors


        #region TreeView


        /// <summary>
        /// Each node's Tag must be an INSituationNode, because the cast below is unchecked.
        /// </summary>
        private void treeView_AfterCheck(object sender, NodeEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            INSituationBS.INSituationNode currentNode = (INSituationBS.INSituationNode)e.TreeNode.Tag;

            this.form.StateFormManager.Editing();

            //
            // Imposto lo stato dell'elemento
            //
            currentNode.InXbrl = e.TreeNode.CheckedState == CheckState.Checked;
            
            //
            // Aggiorno il flag se l'elemento fa parte di una tupla tranne se si tratta dell'elemento righe totali
            //
            if (currentNode.BelongToTuple())
            {
                // For a tuple member, the parent is taken to be the tuple, and its totals row
                // records the member's new InXbrl value.
                INSituationRows.TupleTotals tupleTotalsRow = ((INSituationBS.INSituationNode)currentNode.ParentNode).GetTupleTotalsRow();
                tupleTotalsRow.UpdateColumnInXbrl(currentNode);
            }
            
            //
            // Imposto sott'albero
            //
            foreach (UltraTreeNode childNode in e.TreeNode.Nodes)
            {
                if (childNode.HasNodes)
                {
                    // For a child that has its own children, these two steps make the final
                    // assignment below an actual state change even when the child already shows
                    // the parent's state. That change makes this handler run again for that child,
                    // so the cascade reaches the whole subtree and clears the grey indeterminate
                    // look.
                    if (childNode.CheckedState == CheckState.Checked && e.TreeNode.CheckedState == CheckState.Checked)
                    {
                        childNode.ResetCheckedState();//Per eliminare il grigio
                    }

                    if (childNode.CheckedState == CheckState.Unchecked && e.TreeNode.CheckedState == CheckState.Unchecked)
                    {
                        childNode.CheckedState = CheckState.Checked;
                    }
                }

                childNode.CheckedState = e.TreeNode.CheckedState;
            }

            // Paired with Editing above, so the form's state goes back to validated after the
            // change has cascaded.
            this.form.StateFormManager.Validated();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


        #endregion TreeView


        #region Public methods


        /// <summary>
        /// Rebuilds the whole tree from the business object and keeps the selection by key.
        /// SelectedNode is cleared before the rebuild so nothing refers to nodes of the old tree.
        /// </summary>
        public void Fill()
        {
            string previousSelectedNodeKey = string.Empty;

            if (this.SelectedNode != null)
            {
                previousSelectedNodeKey = this.SelectedNode.Key;

                this.SelectedNode = null;
            }

            if (this.treeNodesFacade != null)
            {
                //
                // Rimuovo gli handler
                //
                this.treeNodesFacade.NodeSelected -= new NodeSelectedEventHandler(treeNodesFacade_NodeSelected);
                // Detaching from the old facade stops it from raising events into this controller
                // once it has been replaced.
                this.treeNodesFacade.NodeCreated -= new NodeCreatedEventHandler(treeNodesFacade_NodeCreated);
                this.treeNodesFacade.NodeChecked -= new NodeCheckedEventHandler(treeNodesFacade_NodeChecked);
                this.treeNodesFacade.BeforeSelectNode -= new BeforeSelectNodeEventHandler(treeNodesFacade_BeforeSelectNode);
            }

            //
            // Creo i nodi
            //
            this.treeNodes = inSituationBS.ToTreeNodes();
            this.treeNodesFacade = new TreeNodesFacade(this.treeNodes, this.treeView);

            //
            // Aggiungo gli handler
            //
            this.treeNodesFacade.NodeSelected += new NodeSelectedEventHandler(treeNodesFacade_NodeSelected);
            // Handlers are attached before facade.Fill so that NodeCreated can style each node
            // (check state, bold, visibility, icon) as the node is created.
            this.treeNodesFacade.NodeCreated += new NodeCreatedEventHandler(treeNodesFacade_NodeCreated);
            this.treeNodesFacade.NodeChecked += new NodeCheckedEventHandler(treeNodesFacade_NodeChecked);
            this.treeNodesFacade.BeforeSelectNode += new BeforeSelectNodeEventHandler(treeNodesFacade_BeforeSelectNode);

            //
            // Riempio TreeView
            //
            this.treeNodesFacade.Fill();
            
            if (this.treeView.Nodes.Count > 0)
            {
                // Tri-state checkboxes are set only on the first root-level node; the tree-wide
                // default from the constructor stays plain.
                this.treeView.Nodes[0].Override.NodeStyle = NodeStyle.CheckBoxTriState;
            }

            //
            // Applico i filtri alla TreeView
            //
            this.ApplyFilters();

            //
            // Espando TreeView
            //
            this.treeNodesFacade.ExpandRootNode();

            //
            // Seleziono il nodo
            //
            if (!string.IsNullOrEmpty(previousSelectedNodeKey))
            {
                // Restores the previous selection by key. When nothing was selected, the first
                // node is selected instead.
                this.treeNodesFacade.SelectNode(previousSelectedNodeKey);
            }
            else
            {
                this.treeNodesFacade.First();
            }
        }


        /// <summary>
        /// Null when the root is selected, during a Fill, and after Clear.
        /// </summary>
        public INSituationBS.INSituationNode SelectedNode
        {
            get;
            private set;
        }


        /// <summary>
        /// The value SelectedNode held just before the latest NodeSelected event.
        /// </summary>
        public INSituationBS.INSituationNode PreviousSelectedNode
        {
            get;
            private set;
        }


        #endregion Public methods


        #region TreeNodesFacade Event Handlers


        private void treeNodesFacade_NodeChecked(object sender, NodeCheckedEventArgs e)
        {
            if (this.NodeChecked != null)
            {
                // Forwards the facade's event arguments unchanged, with the controller as sender.
                this.NodeChecked(this, e);
            }
        }


        private void treeNodesFacade_NodeCreated(object sender, NodeCreatedEventArgs e)
        {
            // Skips the root and any tag that is not an INSituationNode, so only data nodes get
            // checks, styling and icons.
            if (e.UltraTreeNode.Tag is INSituationBS.INSituationNode && !((INSituationBS.INSituationNode)e.UltraTreeNode.Tag).IsRoot()) // the root is a BusinessKeyRootNode
            {
                INSituationBS.INSituationNode currElement = (INSituationBS.INSituationNode)e.UltraTreeNode.Tag;

                if (currElement.InXbrl)
                {
                    e.UltraTreeNode.CheckedState = CheckState.Checked;
                }

                if (currElement.IsChart() || currElement.IsTuple())
                {
                    // A chart or tuple is shown in bold only when it holds some non-empty,
                    // non-zero value.
                    if (!currElement.IsEmptyOrZero())
                    {
                        e.UltraTreeNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    }
                }

                SetNodeVisibility(e.UltraTreeNode);

                // Tuple wins over chart, and chart wins over text block, so each node gets at most
                // one of these icons.
                if (currElement.IsTuple())
                {
                    e.UltraTreeNode.LeftImages.Add(this.tupleImage);
                }
                else if (currElement.IsChart())
                {
                    e.UltraTreeNode.LeftImages.Add(this.chartImage);
                }
                else if (currElement.IsTextBlockTag())
                {
                    e.UltraTreeNode.LeftImages.Add(this.textBlockImage);
                }
            }
        }


        private void treeNodesFacade_NodeSelected(object sender, NodeSelectedEventArgs e)
        {
            // Saved before the overwrite, so listeners can compare the old and new selection.
            this.PreviousSelectedNode = this.SelectedNode;

            if (!e.SelectedNode.IsRoot())
            {
                this.SelectedNode = (INSituationBS.INSituationNode)e.SelectedNode;
            }
            else
            {
                // Selecting the root reports null rather than the root node itself.
                this.SelectedNode = null;
            }

            if (this.NodeSelected != null)
            {
                this.NodeSelected(this, e);
            }
        }


        /// <summary>
        /// Writes the current node's edits back before the selection moves. Moving to the root
        /// updates the current node. Inside a chart, only moving to a node with another ChartId
        /// updates the whole parent chart: chart X to chart X writes nothing, while chart X to
        /// chart Y calls ParentChart().UpdateSource(). Inside a tuple, the parent tuple is updated
        /// when the ChartId differs or the target's parent is not a tuple. A standalone node always
        /// updates itself.
        /// </summary>
        private void treeNodesFacade_BeforeSelectNode(object sender, BeforeSelectNodeEventArgs e)
        {
            if (this.SelectedNode != null && !this.SelectedNode.IsRoot())
            {
                if (e.SelectNode.IsRoot())
                {
                    this.SelectedNode.UpdateSource();
                }
                else
                {
                    INSituationBS.INSituationNode selectNode = (INSituationBS.INSituationNode)e.SelectNode;

                    if (this.SelectedNode.BelongToChart())
                    {
                        if (selectNode.ChartId != this.SelectedNode.ChartId)
                        {
                            INSituationBS.INSituationNode parentChartElement = this.SelectedNode.ParentChart();

                            if (parentChartElement != null)
                            {
                                parentChartElement.UpdateSource();
                            }
                        }
                    }
                    else if (this.SelectedNode.BelongToTuple())
                    {
                        if (selectNode.ChartId != this.SelectedNode.ChartId ||
                            (((INSituationBS.INSituationNode)selectNode.ParentNode).IsTuple() == false))
                        {
                            INSituationBS.INSituationNode parentTupleElement = this.SelectedNode.ParentTuple();

                            if (parentTupleElement != null)
                            {
                                parentTupleElement.UpdateSource();
                            }
                        }
                    }
                    else
                    {
                        this.SelectedNode.UpdateSource();
                    }
                }
            }
        }


        #endregion TreeNodesFacade Event Handlers


        #region Filter


        /// <summary>
        /// Setting the filter does not re-filter the tree; call Refresh afterwards.
        /// </summary>
        public INSituationInXbrlFilterType InXbrlFilter
        {
            get { return this.inXbrlFilter; }
            set { this.inXbrlFilter = value; }
        }


        public INSituationTreeFilterType TreeFilter
        {
            get { return this.treeFilter; }
            set { this.treeFilter = value; }
        }


        /// <summary>
        /// Walks only the subtree of the first root-level node.
        /// </summary>
        private void ApplyFilters()
        {           
            if (this.treeView.Nodes.Count > 0)
            {
                this.RecursiveSetNodeVisibility(this.treeView.Nodes[0]);
            }
        }


        /// <summary>
        /// Post-order: every child is filtered before its parent.
        /// </summary>
        private void RecursiveSetNodeVisibility(UltraTreeNode ultraTreeNode)
        {
            foreach (UltraTreeNode childNode in ultraTreeNode.Nodes)
            {                
                RecursiveSetNodeVisibility(childNode);
            }

            this.SetNodeVisibility(ultraTreeNode);
        }
        

        /// <summary>
        /// Root-level nodes keep their visibility as it is. For the others, the InXbrl filter
        /// applies first, and its Tag cast requires an INSituationNode. For example, with a filter
        /// other than All, a node whose InXbrl is false is hidden whatever the tree filter is. With
        /// InXbrl true and the default tree filter, a node that belongs to a tuple is still hidden.
        /// </summary>
        private void SetNodeVisibility(UltraTreeNode ultraTreeNode)
        {
            if (!ultraTreeNode.IsRootLevelNode)
            {
                //
                // Filtro presenti in Xbrl
                //
                ultraTreeNode.Visible = this.inXbrlFilter == INSituationInXbrlFilterType.All || ((INSituationBS.INSituationNode)ultraTreeNode.Tag).InXbrl;

                //
                // Filtro catena figli
                //
                if (ultraTreeNode.Visible && this.treeFilter == INSituationTreeFilterType.AllConceptsExceptChildOfChartOrTupleElement)
                {
                    INSituationBS.INSituationNode node = ultraTreeNode.Tag as INSituationBS.INSituationNode;

                    if (node != null)
                    {
                        if (node.BelongToChart() || node.BelongToTuple())
                        {
                            ultraTreeNode.Visible = false;
                        }
                        else
                        {
                            ultraTreeNode.Visible = true;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Re-runs only the visibility pass over the existing nodes, without rebuilding them.
        /// </summary>
        public void Refresh()
        {
            this.ApplyFilters();
        }


        #endregion Filter


        public bool HasNodes()
        {
            return this.treeView.Nodes.Count > 0;
        }


        /// <summary>
        /// Does nothing before the first Fill, and then leaves the selection properties untouched
        /// as well.
        /// </summary>
        public void Clear()
        {
            if (this.treeNodesFacade != null)
            {
                this.treeNodesFacade.Clear();

                this.SelectedNode = null;
                this.PreviousSelectedNode = null;
            }
        }


        public void ChangeRootValue(object rootValue)
        {
            if (this.treeNodesFacade != null)
            {
                this.treeNodesFacade.ChangeRootValue(rootValue);
            }
        }


        /// <summary>
        /// Hands the write-back of every node to the node collection; it does nothing before Fill.
        /// </summary>
        public void UpdateSource()
        {
            if (this.treeNodes != null)
            {
                this.treeNodes.UpdateSource();
            }
        }

        
        public void ValidateTupleTotals()
        {
            if (this.treeNodes != null)
            {
                this.treeNodes.ValidateTupleTotals();
            }
        }


        /// <summary>
        /// Passes the reader straight to the node collection's alternative-prospect check; it does
        /// nothing before Fill.
        /// </summary>
        public void ValidateAlternativeProspect(AlrilixDataReader esadataReader)
        {
            if (this.treeNodes != null)
            {
                this.treeNodes.ValidateAlternativeProspects(esadataReader);
            }
        }


        /// <summary>
        /// Requires a prior Fill, since the facade is used without a null check. A message box
        /// reports when the facade finds no matching node.
        /// </summary>
        public void SelectNextNodeByLikeValue(string value)
        {
            bool found = this.treeNodesFacade.SelectNextNodeByLikeValue(value);
           
            if (!found)
            {
                MessageBox.Show("Testo non trovato");
            }
        }


        internal void SelectNode(string keyNode)
        {
            this.treeNodesFacade.SelectNode(keyNode);
            // Reads the facade's selection back directly, so SelectedNode follows the key even
            // apart from the NodeSelected path.
            this.SelectedNode = (INSituationBS.INSituationNode)this.treeNodesFacade.SelectedNode;
        }
    }


    #endregion INSituationTreeNodesController
}
