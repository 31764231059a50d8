// Stand-in for Infragistics NetAdvantage UltraWinToolbars tools: each tool instance shows as a ToolStripItem;
// instances of one key share the properties of the manager's root tool of that key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyInMenus, TextOnlyAlways, ImageAndText, DefaultForToolType }
    public enum MenuAnimationStyle { Default, None, Random, Unfold, Slide, Fade }
    public enum StateButtonMenuDisplayStyle { Default, DisplayCheckmark, DisplayToolImage }
    public enum RuntimeCustomizationOptions { Default, None, All }
    public enum DropDownArrowStyle { Default, None, Standard, Segmented }

    public class AppearancesSmall
    {
        private AppearanceBase appearance = new Appearance();
        internal event EventHandler Changed;

        public AppearanceBase Appearance
        {
            get { return appearance; }
            set { appearance = value ?? new Appearance(); if (Changed != null) Changed(this, EventArgs.Empty); }
        }
    }

    /// <summary>Properties shared by all instances of a tool key; changes are put on every item showing it.</summary>
    public class SharedProps
    {
        private readonly List<ToolStripItem> items = new List<ToolStripItem>();
        private string caption;
        private bool enabled = true;
        private bool visible = true;
        private Shortcut shortcut;

        public SharedProps()
        {
            AppearancesSmall = new AppearancesSmall();
            AppearancesSmall.Changed += delegate { Refresh(); };
        }

        public AppearancesSmall AppearancesSmall { get; private set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public string ToolTipText { get; set; }
        public string Category { get; set; }

        public string Caption { get { return caption ?? string.Empty; } set { caption = value; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public bool Visible { get { return visible; } set { visible = value; Refresh(); } }
        public Shortcut Shortcut { get { return shortcut; } set { shortcut = value; Refresh(); } }

        internal void Attach(ToolStripItem item)
        {
            items.Add(item);
            Refresh();
        }

        private void Refresh()
        {
            items.RemoveAll(i => i.IsDisposed);
            foreach (ToolStripItem item in items)
            {
                ToolBase tool = item.Tag as ToolBase;
                item.Image = AppearancesSmall.Appearance.Image as Image;
                // a tool with neither caption nor image (both come from the forms' resources, missing here) shows its key
                item.Text = string.IsNullOrEmpty(caption) && item.Image == null && tool != null ? tool.Key : caption;
                item.Enabled = enabled;
                item.Available = visible;
                item.ToolTipText = ToolTipText;
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                UltraToolbarsManager manager = tool == null ? null : tool.FindManager();
                if (menuItem != null && shortcut != Shortcut.None && (manager == null || manager.ShortcutAllowed(tool, shortcut)))
                    menuItem.ShortcutKeys = (Keys)shortcut;
            }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        public bool Visible { get; set; }
    }

    public abstract class ToolBase
    {
        private readonly SharedProps ownProps = new SharedProps();
        private readonly InstanceProps instanceProps = new InstanceProps();

        protected ToolBase(string key) { Key = key; }

        public string Key { get; private set; }
        public object Tag { get; set; }
        public string ForceApplyResources { get; set; }
        public InstanceProps InstanceProps { get { return instanceProps; } }
        public UltraToolbarsManager ToolbarsManager { get { return Manager; } }
        public PopupMenuTool OwningMenu { get; internal set; }
        public UltraToolbar OwningToolbar { get; internal set; }
        public ToolDisplayStyle CustomizedDisplayStyle { get; set; }
        public bool OwnerIsMenu { get { return OwningMenu != null; } }
        public bool OwnerIsToolbar { get { return OwningToolbar != null; } }

        internal UltraToolbarsManager Manager { get; set; }

        /// <summary>The root tool of this key in the manager (itself for a root tool).</summary>
        internal ToolBase Root
        {
            get
            {
                UltraToolbarsManager manager = Manager ?? (OwningMenu != null ? OwningMenu.Manager : OwningToolbar != null ? OwningToolbar.Manager : null);
                ToolBase root = manager != null && manager.Tools.Exists(Key) ? manager.Tools[Key] : null;
                return root ?? this;
            }
        }

        public SharedProps SharedPropsInternal { get { return Root == this ? ownProps : Root.SharedPropsInternal; } }
        public SharedProps SharedProps { get { return SharedPropsInternal; } }

        /// <summary>Makes the item that shows this tool, on a toolbar or in a menu.</summary>
        internal virtual ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            Wire(item);
            return item;
        }

        internal void Wire(ToolStripItem item)
        {
            item.Tag = this;
            SharedPropsInternal.Attach(item);
            item.Click += delegate { OnClick(); };
        }

        internal virtual void OnClick()
        {
            UltraToolbarsManager manager = FindManager();
            if (manager != null) manager.RaiseToolClick(this);
        }

        internal UltraToolbarsManager FindManager()
        {
            if (Manager != null) return Manager;
            if (OwningToolbar != null) return OwningToolbar.Manager;
            return OwningMenu != null ? OwningMenu.FindManager() : null;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripLabel label = new ToolStripLabel();
            SharedPropsInternal.Attach(label);
            return label;
        }
    }

    public class StateButtonTool : ToolBase
    {
        private bool isChecked;
        private readonly List<ToolStripItem> items = new List<ToolStripItem>();

        public StateButtonTool(string key) : base(key) { }
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }

        /// <summary>State buttons of one option set are checked one at a time.</summary>
        public string OptionSetKey { get; set; }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        public bool Checked
        {
            get { return ((StateButtonTool)Root).isChecked; }
            set
            {
                StateButtonTool root = (StateButtonTool)Root;
                if (root.isChecked == value) return;
                root.isChecked = value;
                UltraToolbarsManager manager = FindManager();
                if (value && manager != null && !string.IsNullOrEmpty(root.OptionSetKey))
                {
                    foreach (ToolBase tool in manager.Tools)
                    {
                        StateButtonTool other = tool as StateButtonTool;
                        if (other != null && other != root && other.OptionSetKey == root.OptionSetKey) other.Checked = false;
                    }
                }
                foreach (ToolStripItem item in root.items)
                {
                    if (item is ToolStripButton) ((ToolStripButton)item).Checked = value;
                    else if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = value;
                }
            }
        }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripItem item = base.CreateItem(inMenu);
            ((StateButtonTool)Root).items.Add(item);
            if (item is ToolStripButton) ((ToolStripButton)item).Checked = Checked;
            else ((ToolStripMenuItem)item).Checked = Checked;
            return item;
        }

        internal override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }
    }

    public class ComboBoxTool : ToolBase
    {
        private ValueList valueList = new ValueList();
        private object value;
        private ToolStripComboBox combo;

        public ComboBoxTool(string key) : base(key) { }

        public ValueList ValueList
        {
            get { return ((ComboBoxTool)Root).valueList; }
            set { ((ComboBoxTool)Root).valueList = value ?? new ValueList(); }
        }

        public object SelectedItem
        {
            get
            {
                ComboBoxTool root = (ComboBoxTool)Root;
                return root.combo != null ? root.combo.SelectedItem : root.ValueList.FindByDataValue(root.value);
            }
            set
            {
                ValueListItem item = value as ValueListItem;
                Value = item == null ? null : item.DataValue;
            }
        }

        public int SelectedIndex
        {
            get { ComboBoxTool root = (ComboBoxTool)Root; return root.combo != null ? root.combo.SelectedIndex : -1; }
            set { ComboBoxTool root = (ComboBoxTool)Root; if (root.combo != null) root.combo.SelectedIndex = value; }
        }

        public object Value
        {
            get { return ((ComboBoxTool)Root).value; }
            set
            {
                ComboBoxTool root = (ComboBoxTool)Root;
                root.value = value;
                if (root.combo != null) root.combo.SelectedItem = root.ValueList.FindByDataValue(value);
            }
        }

        public string Text
        {
            get { ComboBoxTool root = (ComboBoxTool)Root; return root.combo != null ? root.combo.Text : Convert.ToString(root.value); }
            set { ComboBoxTool root = (ComboBoxTool)Root; if (root.combo != null) root.combo.Text = value; }
        }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ComboBoxTool root = (ComboBoxTool)Root;
            ToolStripComboBox box = new ToolStripComboBox();
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (ValueListItem item in root.ValueList.ValueListItems) box.Items.Add(item);
            root.ValueList.ValueListItems.Changed += delegate
            {
                box.Items.Clear();
                foreach (ValueListItem item in root.ValueList.ValueListItems) box.Items.Add(item);
            };
            box.SelectedIndexChanged += delegate
            {
                ValueListItem selected = box.SelectedItem as ValueListItem;
                root.value = selected == null ? null : selected.DataValue;
                UltraToolbarsManager manager = FindManager();
                if (manager != null) manager.RaiseToolValueChanged(this);
            };
            root.combo = box;
            SharedPropsInternal.Attach(box);
            return box;
        }
    }

    public class MaskedEditTool : ToolBase
    {
        private string text;

        public MaskedEditTool(string key) : base(key) { }

        public string MaskInput { get; set; }

        public string Text
        {
            get { return ((MaskedEditTool)Root).text; }
            set { ((MaskedEditTool)Root).text = value; }
        }

        public object Value
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            MaskedEditTool root = (MaskedEditTool)Root;
            ToolStripTextBox box = new ToolStripTextBox();
            box.Text = root.text;
            box.TextChanged += delegate
            {
                root.text = box.Text;
                UltraToolbarsManager manager = FindManager();
                if (manager != null) manager.RaiseToolValueChanged(this);
            };
            return box;
        }
    }

    public class PopupControlContainerTool : ToolBase
    {
        private Control control;

        public PopupControlContainerTool(string key) : base(key) { }

        public Control Control
        {
            get { return ((PopupControlContainerTool)Root).control; }
            set { ((PopupControlContainerTool)Root).control = value; }
        }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripDropDownButton button = new ToolStripDropDownButton();
            SharedPropsInternal.Attach(button);
            if (Control != null) button.DropDownItems.Add(new ToolStripControlHost(Control));
            return button;
        }
    }

    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools;

        public PopupMenuTool(string key) : base(key) { tools = new ToolsCollection(this); }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        /// <summary>The menu's tools: those of the manager's root menu of this key.</summary>
        public ToolsCollection Tools { get { return ((PopupMenuTool)Root).tools; } }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            item.Tag = this;
            SharedPropsInternal.Attach(item);
            FillItems(item.DropDownItems);
            return item;
        }

        internal void FillItems(ToolStripItemCollection target)
        {
            foreach (ToolBase tool in Tools)
            {
                if (tool.InstanceProps.IsFirstInGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(tool.CreateItem(true));
            }
        }

        /// <summary>Builds a context menu showing the menu's tools.</summary>
        internal ContextMenuStrip CreateContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            FillItems(menu.Items);
            return menu;
        }
    }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly object owner;
        private readonly List<ToolBase> tools = new List<ToolBase>();

        internal ToolsCollection(object owner) { this.owner = owner; }

        public int Count { get { return tools.Count; } }
        public ToolBase this[int index] { get { return tools[index]; } }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = tools.Find(t => t.Key == key);
                if (tool == null) throw new KeyNotFoundException("Tool not found: " + key);
                return tool;
            }
        }

        public bool Exists(string key) { return tools.Exists(t => t.Key == key); }

        public void Add(ToolBase tool)
        {
            if (owner is UltraToolbarsManager) tool.Manager = (UltraToolbarsManager)owner;
            else if (owner is PopupMenuTool) tool.OwningMenu = (PopupMenuTool)owner;
            else if (owner is UltraToolbar) tool.OwningToolbar = (UltraToolbar)owner;
            tools.Add(tool);
        }

        public void AddRange(ToolBase[] newTools)
        {
            foreach (ToolBase tool in newTools) Add(tool);
        }

        /// <summary>Adds an instance of the manager's root tool of the key.</summary>
        public ToolBase AddTool(string key)
        {
            UltraToolbarsManager manager = owner as UltraToolbarsManager
                ?? (owner is PopupMenuTool ? ((PopupMenuTool)owner).FindManager() : ((UltraToolbar)owner).Manager);
            ToolBase root = manager.Tools[key];
            ToolBase tool = (ToolBase)Activator.CreateInstance(root.GetType(), key);
            Add(tool);
            return tool;
        }

        public void Remove(ToolBase tool) { tools.Remove(tool); }
        public void RemoveAt(int index) { tools.RemoveAt(index); }
        public void Clear() { tools.Clear(); }

        public IEnumerator<ToolBase> GetEnumerator() { return tools.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }
}
