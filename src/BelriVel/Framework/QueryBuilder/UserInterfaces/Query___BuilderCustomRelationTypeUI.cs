/*
 * A modal dialog for overriding the join type of each element in a query's business tree. The
 * constructor fills the combo with every RelationsType except None, using localized descriptions,
 * plus an empty entry for no override. ShowDialog(Query) builds the tree from the query root.
 * Activating a node shows its original relation and current override. Changing the combo writes
 * AlternativeRelationsType straight to that element and bolds overridden nodes. Edits reach the
 * elements as they are made, whichever button closes the dialog.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using BelriVel.Framework.Enums;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
	public class QueryBuilderCustomRelationTypeUI : Form
	{
		private EnumManager manager;
		private Query query;
		private BusinessElement current;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel command_panel;
		private Infragistics.Win.Misc.UltraButton button_ok;
		private Infragistics.Win.Misc.UltraButton button_cancel;
		private Infragistics.Win.UltraWinTree.UltraTree tree;
		private System.Windows.Forms.GroupBox relationBox;
		private System.Windows.Forms.GroupBox treeBox;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor originalType;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor customType;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel externalCmdLabel;
		private System.Windows.Forms.PictureBox externalImage;
		private System.Windows.Forms.PictureBox tableImage;

		public QueryBuilderCustomRelationTypeUI(Culture culture)
		{
			InitializeComponent();

			manager = new EnumManager(typeof(RelationsType), culture);

			customType.Items.Clear();
			foreach (EnumItem item in manager)
				if (!RelationsType.None.Equals(item.Value))
					customType.Items.Add(item.Value, item.Description);
			// The empty entry has a null value, so choosing it stores null and removes the
			// override.
			customType.Items.Add(null, String.Empty);
		}

		public Query Query
		{
			get
			{
				return query;
			}
		}

		public DialogResult ShowDialog(Query query)
		{
			this.query = query;
			current = null;
			tree.Nodes.Add(BuildTree(query.Root));
			tree.ExpandAll();
			return ShowDialog();
		}

		private UltraTreeNode BuildTree(BusinessElement node)
		{
			// Each node is keyed by the element's Path and keeps the element in Tag for the
			// activation handler.
			UltraTreeNode returnTree = new UltraTreeNode(node.Path);
			returnTree.Text = node.Description;
			returnTree.Tag = node;
			if (node.Type == BusinessElementType.Table)
				returnTree.LeftImages.Add(tableImage.Image);
			else
				returnTree.LeftImages.Add(externalImage.Image);
			// Bold marks elements that already carry an override.
			if (node.AlternativeRelationsType != null)
				returnTree.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
			foreach (BusinessElement child in node.Childs)
				if (child.Type != BusinessElementType.Sql)
					returnTree.Nodes.Add(BuildTree(child));
			return returnTree;
		}

		private void tree_AfterActivate(object sender, NodeEventArgs e)
		{
			if (e.TreeNode != null)
			{
				current = (BusinessElement)e.TreeNode.Tag;
				// The root has no relation to override, so the combo is disabled and the return
				// skips loading its value.
				if (current.IsRoot)
				{
					originalType.Text = String.Empty;
					customType.Enabled = false;
					return;
				}
				else
				{
					customType.Enabled = true;
					// When PreserveOriginalRelationType is false, the displayed original is
					// InnerJoin whatever the element's own RelationType is.
					RelationsType nodeRelation = RelationsType.InnerJoin;
					if (query.PreserveOriginalRelationType)
						nodeRelation = current.RelationType;
					originalType.Text = manager.Find(item => nodeRelation.Equals(item.Value)).Description;
				}
				// Setting the combo raises customType_ValueChanged, which writes the same value
				// back to current and refreshes the bold state.
				customType.Value = current.AlternativeRelationsType;
			}
			else
				current = null;
		}

		private void customType_ValueChanged(object sender, EventArgs e)
		{
			if (current != null)
			{
				// Cast to a nullable type because the empty entry yields null.
				current.AlternativeRelationsType = (RelationsType?)customType.Value;
				if (tree.ActiveNode != null)
					if (current.AlternativeRelationsType != null)
						tree.ActiveNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
					else
						tree.ActiveNode.Override.NodeAppearance.FontData.Bold = DefaultableBoolean.False;
			}
		}

		private void button_ok_Click(object sender, EventArgs e)
		{
			// Only OK is set here; Cancel closes through the DialogResult of its button and leaves
			// earlier edits in place.
			DialogResult = DialogResult.OK;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryBuilderCustomRelationTypeUI));
			this.command_panel = new System.Windows.Forms.Panel();
			this.externalImage = new System.Windows.Forms.PictureBox();
			this.tableImage = new System.Windows.Forms.PictureBox();
			this.button_ok = new Infragistics.Win.Misc.UltraButton();
			this.button_cancel = new Infragistics.Win.Misc.UltraButton();
			this.tree = new Infragistics.Win.UltraWinTree.UltraTree();
			this.relationBox = new System.Windows.Forms.GroupBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.externalCmdLabel = new Infragistics.Win.Misc.UltraLabel();
			this.originalType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.customType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.treeBox = new System.Windows.Forms.GroupBox();
			this.command_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.externalImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tableImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tree)).BeginInit();
			this.relationBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.originalType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customType)).BeginInit();
			this.treeBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// command_panel
			// 
			this.command_panel.Controls.Add(this.externalImage);
			this.command_panel.Controls.Add(this.tableImage);
			this.command_panel.Controls.Add(this.button_ok);
			this.command_panel.Controls.Add(this.button_cancel);
			resources.ApplyResources(this.command_panel, "command_panel");
			this.command_panel.Name = "command_panel";
			// 
			// externalImage
			// 
			this.externalImage.Image = global::BelriVel.Framework.UserInterfaces.Properties.Resources.querybuilderExternal;
			resources.ApplyResources(this.externalImage, "externalImage");
			this.externalImage.Name = "externalImage";
			this.externalImage.TabStop = false;
			// 
			// tableImage
			// 
			this.tableImage.Image = global::BelriVel.Framework.UserInterfaces.Properties.Resources.querybuilderTable;
			resources.ApplyResources(this.tableImage, "tableImage");
			this.tableImage.Name = "tableImage";
			this.tableImage.TabStop = false;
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
			// 
			// tree
			// 
			resources.ApplyResources(this.tree, "tree");
			this.tree.Name = "tree";
			this.tree.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tree_AfterActivate);
			// 
			// relationBox
			// 
			this.relationBox.Controls.Add(this.ultraLabel1);
			this.relationBox.Controls.Add(this.externalCmdLabel);
			this.relationBox.Controls.Add(this.originalType);
			this.relationBox.Controls.Add(this.customType);
			resources.ApplyResources(this.relationBox, "relationBox");
			this.relationBox.Name = "relationBox";
			this.relationBox.TabStop = false;
			// 
			// ultraLabel1
			// 
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// externalCmdLabel
			// 
			resources.ApplyResources(this.externalCmdLabel, "externalCmdLabel");
			this.externalCmdLabel.Name = "externalCmdLabel";
			// 
			// originalType
			// 
			resources.ApplyResources(this.originalType, "originalType");
			this.originalType.Name = "originalType";
			this.originalType.ReadOnly = true;
			// 
			// customType
			// 
			resources.ApplyResources(this.customType, "customType");
			this.customType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.customType.Name = "customType";
			this.customType.SyncWithCurrencyManager = false;
			this.customType.ValueChanged += new System.EventHandler(this.customType_ValueChanged);
			// 
			// treeBox
			// 
			this.treeBox.Controls.Add(this.tree);
			resources.ApplyResources(this.treeBox, "treeBox");
			this.treeBox.Name = "treeBox";
			this.treeBox.TabStop = false;
			// 
			// QueryBuilderCustomRelationTypeUI
			// 
			this.AcceptButton = this.button_ok;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_cancel;
			this.Controls.Add(this.treeBox);
			this.Controls.Add(this.relationBox);
			this.Controls.Add(this.command_panel);
			this.Name = "QueryBuilderCustomRelationTypeUI";
			this.command_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.externalImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tableImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tree)).EndInit();
			this.relationBox.ResumeLayout(false);
			this.relationBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.originalType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customType)).EndInit();
			this.treeBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
