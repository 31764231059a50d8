// Stand-in for Infragistics NetAdvantage UltraTree: a TreeView of UltraTreeNodes (WinForms tree nodes with
// Infragistics' keys, check states and per-node overrides), raising Infragistics' select/activate events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTree
{
    public enum ViewStyle { Default, Standard, OutlookExpress, FreeForm, Grid }
    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton, Synchronized }
    public enum NodeConnectorStyle { Default, None, Dotted, Solid, Dashed, Inset, Raised }
    public enum UltraTreeAction { ShowActiveNode, ToggleNode, ExpandNode, CollapseNode, FirstNode, LastNode }

    public class Override
    {
        public Override()
        {
            NodeAppearance = new Appearance();
            ActiveNodeAppearance = new Appearance();
            SelectedNodeAppearance = new Appearance();
        }

        public AppearanceBase NodeAppearance { get; set; }
        public AppearanceBase ActiveNodeAppearance { get; set; }
        public AppearanceBase SelectedNodeAppearance { get; set; }
        public NodeStyle NodeStyle { get; set; }
        public int NodeSpacingAfter { get; set; }
    }

    public class ImagesCollection : IEnumerable
    {
        private readonly UltraTreeNode node;
        private readonly List<object> images = new List<object>();

        internal ImagesCollection(UltraTreeNode node) { this.node = node; }

        public int Count { get { return images.Count; } }

        public void Add(object image)
        {
            images.Add(image);
            node.ShowImage(image);
        }

        public void Clear() { images.Clear(); }

        public IEnumerator GetEnumerator() { return images.GetEnumerator(); }
    }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection nodes;

        internal TreeNodesCollection(TreeNodeCollection nodes) { this.nodes = nodes; }

        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)nodes[index]; } }
        public UltraTreeNode this[string key] { get { return (UltraTreeNode)nodes[key]; } }

        public UltraTreeNode Add(UltraTreeNode node) { nodes.Add(node); return node; }
        public UltraTreeNode Add(string key, string text) { return Add(new UltraTreeNode(key, text)); }
        public UltraTreeNode Add(string text) { return Add(new UltraTreeNode(null, text)); }
        public void AddRange(UltraTreeNode[] newNodes) { nodes.AddRange(newNodes); }
        public void Remove(UltraTreeNode node) { nodes.Remove(node); }
        public void Clear() { nodes.Clear(); }
        public bool Exists(string key) { return nodes.ContainsKey(key); }

        public UltraTreeNode.NodeEnumerator GetEnumerator()
        {
            List<UltraTreeNode> list = new List<UltraTreeNode>();
            foreach (TreeNode node in nodes) list.Add((UltraTreeNode)node);
            return new UltraTreeNode.NodeEnumerator(list);
        }

        IEnumerator<UltraTreeNode> IEnumerable<UltraTreeNode>.GetEnumerator() { return GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraTreeNode : TreeNode
    {
        /// <summary>Walks a node collection (over the nodes it held when made).</summary>
        public sealed class NodeEnumerator : IEnumerator<UltraTreeNode>
        {
            private readonly List<UltraTreeNode> nodes;
            private int index = -1;

            internal NodeEnumerator(List<UltraTreeNode> nodes) { this.nodes = nodes; }

            public UltraTreeNode Current { get { return nodes[index]; } }
            object IEnumerator.Current { get { return Current; } }
            public bool MoveNext() { return ++index < nodes.Count; }
            public void Reset() { index = -1; }
            public void Dispose() { }
        }

        private Override nodeOverride;

        public UltraTreeNode() : this(null, null) { }
        public UltraTreeNode(string key) : this(key, key) { }

        public UltraTreeNode(string key, string text)
        {
            Key = key;
            Text = text;
            LeftImages = new ImagesCollection(this);
        }

        public string Key { get { return Name; } set { Name = value; } }
        public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(base.Nodes); } }
        public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }
        public UltraTree Control { get { return TreeView as UltraTree; } }
        public ImagesCollection LeftImages { get; private set; }
        public bool Visible { get; set; }
        public bool IsRoot { get { return base.Parent == null; } }
        public bool IsRootLevelNode { get { return base.Parent == null; } }
        public bool IsActive { get { return IsSelected; } }

        /// <summary>Collapses this node and all the nodes below it.</summary>
        public void CollapseAll() { Collapse(false); }

        /// <summary>A disabled node shows grayed and cannot be selected.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }
        private bool enabled = true;
        public bool HasNodes { get { return base.Nodes.Count > 0; } }
        public UltraTreeNode RootNode { get { UltraTreeNode node = this; while (node.Parent != null) node = node.Parent; return node; } }
        public new UltraTreeNode NextVisibleNode { get { return base.NextVisibleNode as UltraTreeNode; } }
        public new UltraTreeNode PrevVisibleNode { get { return base.PrevVisibleNode as UltraTreeNode; } }

        public Override Override
        {
            get { return nodeOverride ?? (nodeOverride = new Override()); }
        }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        public bool Selected
        {
            get { return TreeView != null && TreeView.SelectedNode == this; }
            set { if (value && TreeView != null) TreeView.SelectedNode = this; }
        }

        /// <summary>Puts the check state back to unchecked.</summary>
        public void ResetCheckedState()
        {
            CheckedState = CheckState.Unchecked;
        }

        public CheckState CheckedState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
        }

        internal void ShowImage(object image)
        {
            Image picture = image as Image;
            UltraTree tree = TreeView as UltraTree;
            if (picture == null || tree == null) return;
            if (tree.ImageList == null) tree.ImageList = new ImageList();
            string key = "img" + picture.GetHashCode();
            if (!tree.ImageList.Images.ContainsKey(key)) tree.ImageList.Images.Add(key, picture);
            ImageKey = key;
            SelectedImageKey = key;
        }

        /// <summary>Draws the node's text with its own override appearance (font style and colors).</summary>
        internal void DrawText(DrawTreeNodeEventArgs e, Font treeFont, Color treeForeColor)
        {
            AppearanceBase appearance = Override.NodeAppearance;
            if (IsSelected && Override.ActiveNodeAppearance != null && !Override.ActiveNodeAppearance.BackColor.IsEmpty) appearance = Override.ActiveNodeAppearance;
            FontStyle style = FontStyle.Regular;
            if (appearance.FontData.Bold == DefaultableBoolean.True) style |= FontStyle.Bold;
            if (appearance.FontData.Italic == DefaultableBoolean.True) style |= FontStyle.Italic;
            if (appearance.FontData.Strikeout == DefaultableBoolean.True) style |= FontStyle.Strikeout;
            bool highlighted = (e.State & TreeNodeStates.Selected) != 0;
            Color back = highlighted ? SystemColors.Highlight : appearance.BackColor;
            Color fore = highlighted ? SystemColors.HighlightText : (appearance.ForeColor.IsEmpty ? treeForeColor : appearance.ForeColor);
            using (Font font = new Font(treeFont, style))
            {
                // the bounds are measured in the tree's font: a bold text is wider
                Rectangle bounds = new Rectangle(e.Bounds.Location, new Size(Math.Max(e.Bounds.Width, TextRenderer.MeasureText(Text, font).Width), e.Bounds.Height));
                if (!back.IsEmpty)
                {
                    using (Brush brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, bounds);
                }
                TextRenderer.DrawText(e.Graphics, Text, font, bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            }
        }
    }

    /// <summary>The selected nodes (the TreeView selects one node at most).</summary>
    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> nodes = new List<UltraTreeNode>();

        internal SelectedNodesCollection(UltraTreeNode node) { if (node != null) nodes.Add(node); }

        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return nodes[index]; } }

        public IEnumerator<UltraTreeNode> GetEnumerator() { return nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraTree : TreeView, ISupportInitialize
    {
        private Override treeOverride = new Override();

        public UltraTree()
        {
            Appearance = new Appearance();
            HideSelection = false;
            DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        public AppearanceBase Appearance { get; set; }
        public Override Override { get { return treeOverride; } set { treeOverride = value ?? new Override(); } }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private UIElementBorderStyle borderStyle;
        public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(base.Nodes); } }
        public SelectedNodesCollection SelectedNodes { get { return new SelectedNodesCollection(SelectedNode as UltraTreeNode); } }
        public ViewStyle ViewStyle { get; set; }
        public NodeConnectorStyle NodeConnectorStyle { get; set; }
        public Color NodeConnectorColor { get; set; }
        public Color ImageTransparentColor { get; set; }
        public UIElementBorderStyle DisplayStyle { get; set; }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            set { SelectedNode = value; }
        }

        public UltraTreeNode GetNodeByKey(string key)
        {
            TreeNode[] found = base.Nodes.Find(key, true);
            return found.Length == 0 ? null : (UltraTreeNode)found[0];
        }

        public UltraTreeNode GetNodeFromPoint(Point point)
        {
            return GetNodeAt(point) as UltraTreeNode;
        }

        public UltraTreeNode GetNodeFromPoint(int x, int y)
        {
            return GetNodeAt(x, y) as UltraTreeNode;
        }

        public bool PerformAction(UltraTreeAction action, bool shift, bool control)
        {
            UltraTreeNode node = ActiveNode;
            if (node == null) return false;
            // a node whose BeforeExpand is being raised is expanding already: toggled or expanded from there, it expands once
            if (node == expandingNode && (action == UltraTreeAction.ToggleNode || action == UltraTreeAction.ExpandNode)) return true;
            switch (action)
            {
                case UltraTreeAction.ShowActiveNode: node.EnsureVisible(); break;
                case UltraTreeAction.ToggleNode: node.Toggle(); break;
                case UltraTreeAction.ExpandNode: node.Expand(); break;
                case UltraTreeAction.CollapseNode: node.Collapse(); break;
                default: return false;
            }
            return true;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            UltraTreeNode selecting = e.Node as UltraTreeNode;
            if (selecting != null && !selecting.Enabled) { e.Cancel = true; return; }
            BeforeSelectEventArgs args = new BeforeSelectEventArgs(selecting);
            OnBeforeSelect(args);
            CancelableNodeEventArgs activate = new CancelableNodeEventArgs(e.Node as UltraTreeNode);
            if (BeforeActivate != null) BeforeActivate(this, activate);
            e.Cancel = args.Cancel || activate.Cancel;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            UltraTreeNode node = e.Node as UltraTreeNode;
            if (AfterSelect != null) AfterSelect(this, new SelectEventArgs(node));
            if (AfterActivate != null) AfterActivate(this, new NodeEventArgs(node));
        }

        private UltraTreeNode expandingNode;

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            CancelableNodeEventArgs args = new CancelableNodeEventArgs(e.Node as UltraTreeNode);
            UltraTreeNode previous = expandingNode;
            expandingNode = e.Node as UltraTreeNode;
            try { if (BeforeExpand != null) BeforeExpand(this, args); }
            finally { expandingNode = previous; }
            e.Cancel = args.Cancel;
        }

        /// <summary>The tree does not keep the mouse once pressed (Infragistics' does not): the mouse-up of a drag from it
        /// reaches the control it is released on, where the framework's DragAndDropManager drops it.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Capture = false;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (AfterCheck != null) AfterCheck(this, new NodeEventArgs(e.Node as UltraTreeNode));
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            UltraTreeNode node = e.Node as UltraTreeNode;
            // every node draws its own text: Mono's default drawing of an owner drawn text paints a selected node's text in the highlight colour without its highlight
            if (node == null || e.Bounds.IsEmpty) e.DrawDefault = true;
            else node.DrawText(e, Font, ForeColor);
            base.OnDrawNode(e);
        }

        protected virtual void OnBeforeSelect(BeforeSelectEventArgs e) { if (BeforeSelect != null) BeforeSelect(this, e); }

        public new event BeforeNodeSelectEventHandler BeforeSelect;
        public new event AfterNodeSelectEventHandler AfterSelect;
        public event BeforeNodeChangedEventHandler BeforeActivate;
        public event AfterNodeChangedEventHandler AfterActivate;
        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public new event AfterNodeChangedEventHandler AfterCheck;
    }

    public delegate void BeforeNodeSelectEventHandler(object sender, BeforeSelectEventArgs e);
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public class BeforeSelectEventArgs : CancelEventArgs
    {
        public BeforeSelectEventArgs(UltraTreeNode node) { NewSelections = new SelectedNodesCollection(node); }
        public SelectedNodesCollection NewSelections { get; private set; }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(UltraTreeNode node) { NewSelections = new SelectedNodesCollection(node); }
        public SelectedNodesCollection NewSelections { get; private set; }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; private set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; private set; }
    }
}
