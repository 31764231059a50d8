// Stand-in for Infragistics NetAdvantage UltraExplorerBar: a TreeView with a node per group and, under it, per item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarStyle { Default, ExplorerBar, Listbar, OutlookNavigationPane, Toolbox, VisualStudio2005Toolbox }

    public class ItemSettings
    {
        public ItemSettings() { AppearancesSmall = new Infragistics.Win.UltraWinToolbars.AppearancesSmall(); }
        public Infragistics.Win.UltraWinToolbars.AppearancesSmall AppearancesSmall { get; private set; }
    }

    public class UltraExplorerBarItem
    {
        internal readonly TreeNode Node = new TreeNode();

        public UltraExplorerBarItem(string key)
        {
            Key = key;
            Node.Name = key;
            Node.Tag = this;
            Settings = new ItemSettings();
            Settings.AppearancesSmall.Changed += delegate { Refresh(); };
        }

        public string Key { get; private set; }
        public object Tag { get; set; }
        public ItemSettings Settings { get; private set; }
        public string Text { get { return Node.Text; } set { Node.Text = value; } }
        public string ToolTipText { get { return Node.ToolTipText; } set { Node.ToolTipText = value; } }

        /// <summary>Puts the item's small appearance (image, color, strikeout) on its node.</summary>
        internal void Refresh()
        {
            AppearanceBase appearance = Settings.AppearancesSmall.Appearance;
            if (!appearance.ForeColor.IsEmpty) Node.ForeColor = appearance.ForeColor;
            if (appearance.FontData.Strikeout == DefaultableBoolean.True && Node.TreeView != null) Node.NodeFont = new Font(Node.TreeView.Font, FontStyle.Strikeout);
            Image image = appearance.Image as Image;
            TreeView tree = Node.TreeView;
            if (image == null || tree == null) return;
            if (tree.ImageList == null) tree.ImageList = new ImageList();
            string key = "img" + image.GetHashCode();
            if (!tree.ImageList.Images.ContainsKey(key)) tree.ImageList.Images.Add(key, image);
            Node.ImageKey = key;
            Node.SelectedImageKey = key;
        }
    }

    public class UltraExplorerBarItemsCollection : IEnumerable<UltraExplorerBarItem>
    {
        private readonly UltraExplorerBarGroup group;
        private readonly List<UltraExplorerBarItem> items = new List<UltraExplorerBarItem>();

        internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group) { this.group = group; }

        public int Count { get { return items.Count; } }
        public UltraExplorerBarItem this[int index] { get { return items[index]; } }
        public UltraExplorerBarItem this[string key] { get { return items.Find(i => i.Key == key); } }

        public UltraExplorerBarItem Add(UltraExplorerBarItem item)
        {
            items.Add(item);
            group.Node.Nodes.Add(item.Node);
            item.Refresh();
            return item;
        }

        public void Remove(UltraExplorerBarItem item)
        {
            if (item == null) return;
            items.Remove(item);
            item.Node.Remove();
        }

        public IEnumerator<UltraExplorerBarItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraExplorerBarGroup
    {
        internal readonly TreeNode Node = new TreeNode();

        public UltraExplorerBarGroup(string key, string text)
        {
            Key = key;
            Node.Name = key;
            Node.Text = text;
            Node.Tag = this;
            Items = new UltraExplorerBarItemsCollection(this);
        }

        public string Key { get; private set; }
        public object Tag { get; set; }
        public UltraExplorerBarItemsCollection Items { get; private set; }
        public string Text { get { return Node.Text; } set { Node.Text = value; } }

        public bool Expanded
        {
            get { return Node.IsExpanded; }
            set { if (value) Node.Expand(); else Node.Collapse(); }
        }

        public bool Selected
        {
            get { return Node.IsSelected; }
            set { if (value && Node.TreeView != null) Node.TreeView.SelectedNode = Node; }
        }
    }

    public class UltraExplorerBarGroupsCollection : IEnumerable<UltraExplorerBarGroup>
    {
        private readonly UltraExplorerBar bar;
        private readonly List<UltraExplorerBarGroup> groups = new List<UltraExplorerBarGroup>();

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar) { this.bar = bar; }

        public int Count { get { return groups.Count; } }
        public UltraExplorerBarGroup this[int index] { get { return groups[index]; } }
        public UltraExplorerBarGroup this[string key] { get { return groups.Find(g => g.Key == key); } }

        public UltraExplorerBarGroup Add(string key, string text)
        {
            UltraExplorerBarGroup group = new UltraExplorerBarGroup(key, text);
            groups.Add(group);
            bar.Nodes.Add(group.Node);
            return group;
        }

        public void Remove(UltraExplorerBarGroup group)
        {
            if (group == null) return;
            groups.Remove(group);
            group.Node.Remove();
        }

        public void Clear()
        {
            groups.Clear();
            bar.Nodes.Clear();
        }

        public IEnumerator<UltraExplorerBarGroup> GetEnumerator() { return groups.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The element under the mouse: a group's or an item's node.</summary>
    internal class NodeElement : UIElement
    {
        private readonly object item;

        public NodeElement(object item, Rectangle rect) : base(null, item, rect) { this.item = item; }

        public override object SelectableItem { get { return item; } }
    }

    public class UltraExplorerBar : TreeView, System.ComponentModel.ISupportInitialize
    {
        private TreeNode hovered;

        public void BeginInit() { }
        public void EndInit() { }

        public UltraExplorerBar()
        {
            Groups = new UltraExplorerBarGroupsCollection(this);
            ShowNodeToolTips = true;
            HideSelection = false;
        }

        public UltraExplorerBarGroupsCollection Groups { get; private set; }
        public UltraExplorerBarStyle Style { get; set; }

        public UltraExplorerBarGroup ActiveGroup
        {
            get { return SelectedNode == null ? null : (SelectedNode.Parent ?? SelectedNode).Tag as UltraExplorerBarGroup; }
            set { if (value != null) SelectedNode = value.Node; }
        }

        public UltraExplorerBarGroup GroupFromPoint(Point point)
        {
            TreeNode node = GetNodeAt(point);
            if (node == null) return null;
            return (node.Parent ?? node).Tag as UltraExplorerBarGroup;
        }

        public UltraExplorerBarItem ItemFromPoint(Point point)
        {
            TreeNode node = GetNodeAt(point);
            return node == null ? null : node.Tag as UltraExplorerBarItem;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TreeNode node = GetNodeAt(e.Location);
            if (node == hovered) return;
            if (hovered != null && MouseLeaveElement != null) MouseLeaveElement(this, new UIElementEventArgs(new NodeElement(hovered.Tag, hovered.Bounds)));
            hovered = node;
            if (hovered != null && MouseEnterElement != null) MouseEnterElement(this, new UIElementEventArgs(new NodeElement(hovered.Tag, hovered.Bounds)));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hovered != null && MouseLeaveElement != null) MouseLeaveElement(this, new UIElementEventArgs(new NodeElement(hovered.Tag, hovered.Bounds)));
            hovered = null;
        }

        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;
    }
}
