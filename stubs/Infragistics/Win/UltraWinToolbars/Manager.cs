// Stand-in for Infragistics NetAdvantage UltraToolbarsManager: builds a ToolStrip (a MenuStrip for the main
// menu bar) per toolbar into the dock area of its side, and raises ToolClick with the clicked tool.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbar
    {
        private readonly ToolsCollection tools;
        private bool visible = true;

        public UltraToolbar(string key)
        {
            Key = key;
            tools = new ToolsCollection(this);
            Settings = new ToolbarSettings();
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public bool ShowInToolbarList { get; set; }
        public ToolbarSettings Settings { get; private set; }

        public bool IsMainMenuBar
        {
            get { return isMainMenuBar; }
            set { isMainMenuBar = value; if (Manager != null) Manager.Build(); }
        }
        private bool isMainMenuBar;
        public Size FloatingSize { get; set; }
        public ToolsCollection Tools { get { return tools; } }
        public ToolsCollection NonInheritedTools { get { return tools; } }
        internal UltraToolbarsManager Manager { get; set; }
        internal ToolStrip Strip { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Strip != null) Strip.Visible = value; }
        }
    }

    public class ToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();

        internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return toolbars.Count; } }
        public UltraToolbar this[int index] { get { return toolbars[index]; } }

        public UltraToolbar this[string key]
        {
            get
            {
                UltraToolbar toolbar = toolbars.Find(t => t.Key == key);
                if (toolbar == null) throw new KeyNotFoundException("Toolbar not found: " + key);
                return toolbar;
            }
        }

        public bool Exists(string key) { return toolbars.Exists(t => t.Key == key); }

        public void AddRange(UltraToolbar[] newToolbars)
        {
            foreach (UltraToolbar toolbar in newToolbars) Add(toolbar);
        }

        public void Add(UltraToolbar toolbar)
        {
            toolbar.Manager = manager;
            toolbars.Add(toolbar);
        }

        public IEnumerator<UltraToolbar> GetEnumerator() { return toolbars.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ToolbarSettings
    {
        public bool ForceSerialization { get; set; }
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
    }

    public delegate void BeforeShortcutKeyProcessedEventHandler(object sender, BeforeShortcutKeyProcessedEventArgs e);

    public class BeforeShortcutKeyProcessedEventArgs : CancelEventArgs
    {
        public BeforeShortcutKeyProcessedEventArgs(ToolBase tool, Shortcut shortcut) { Tool = tool; Shortcut = shortcut; }
        public ToolBase Tool { get; private set; }
        public Shortcut Shortcut { get; private set; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly ToolsCollection tools;
        private readonly ToolbarsCollection toolbars;
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private int updating;
        private bool initializing;
        private bool enabled = true;

        public UltraToolbarsManager()
        {
            tools = new ToolsCollection(this);
            toolbars = new ToolbarsCollection(this);
            ToolbarSettings = new ToolbarSettings();
            MenuSettings = new ToolbarSettings();
        }

        public UltraToolbarsManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public ToolsCollection Tools { get { return tools; } }
        public ToolbarsCollection Toolbars { get { return toolbars; } }
        public ToolbarSettings ToolbarSettings { get; private set; }
        public ToolbarSettings MenuSettings { get; private set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public bool LockToolbars { get; set; }
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public bool ShowShortcutsInToolTips { get; set; }
        public ImageList ImageListSmall { get; set; }
        public bool Visible { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (UltraToolbar toolbar in toolbars)
                {
                    if (toolbar.Strip != null) toolbar.Strip.Enabled = value;
                }
            }
        }

        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged;
        public event BeforeShortcutKeyProcessedEventHandler BeforeShortcutKeyProcessed;

        /// <summary>Whether the tool's shortcut key may work (a BeforeShortcutKeyProcessed handler may cancel it).</summary>
        internal bool ShortcutAllowed(ToolBase tool, Shortcut shortcut)
        {
            if (BeforeShortcutKeyProcessed == null) return true;
            BeforeShortcutKeyProcessedEventArgs args = new BeforeShortcutKeyProcessedEventArgs(tool, shortcut);
            BeforeShortcutKeyProcessed(this, args);
            return !args.Cancel;
        }

        protected virtual void OnToolClick(ToolClickEventArgs e) { if (ToolClick != null) ToolClick(this, e); }
        protected virtual void OnToolValueChanged(ToolEventArgs e) { if (ToolValueChanged != null) ToolValueChanged(this, e); }

        internal void RaiseToolClick(ToolBase tool) { OnToolClick(new ToolClickEventArgs(tool)); }
        internal void RaiseToolValueChanged(ToolBase tool) { OnToolValueChanged(new ToolEventArgs(tool)); }

        internal void AddDockArea(UltraToolbarsDockArea area)
        {
            if (!dockAreas.Contains(area)) dockAreas.Add(area);
            Build();
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Build(); } }

        /// <summary>Shows the menu of the key as the control's context menu.</summary>
        public void SetContextMenuUltra(Component target, string menuKey)
        {
            Control control = target as Control;
            if (control == null) return;
            PopupMenuTool menu = menuKey == null ? null : tools[menuKey] as PopupMenuTool;
            control.ContextMenuStrip = menu == null ? null : menu.CreateContextMenu();
        }

        /// <summary>Puts a strip per toolbar into the dock area of the toolbar's side.</summary>
        internal void Build()
        {
            if (initializing || updating > 0) return;
            foreach (UltraToolbarsDockArea area in dockAreas)
            {
                area.SuspendLayout();
                foreach (Control old in new ArrayList(area.Controls)) { area.Controls.Remove(old); old.Dispose(); }
                List<UltraToolbar> onArea = new List<UltraToolbar>();
                foreach (UltraToolbar toolbar in toolbars)
                {
                    if (toolbar.DockedPosition == area.DockedPosition) onArea.Add(toolbar);
                }
                onArea.Sort((a, b) => a.DockedRow != b.DockedRow ? a.DockedRow.CompareTo(b.DockedRow) : a.DockedColumn.CompareTo(b.DockedColumn));
                // docked controls stack from the last added: add the last row first
                for (int i = onArea.Count - 1; i >= 0; i--)
                {
                    UltraToolbar toolbar = onArea[i];
                    ToolStrip strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                    strip.Text = toolbar.Text;
                    strip.Visible = toolbar.Visible;
                    strip.Enabled = enabled;
                    strip.GripStyle = LockToolbars ? ToolStripGripStyle.Hidden : ToolStripGripStyle.Visible;
                    if (area.DockedPosition == DockedPosition.Left || area.DockedPosition == DockedPosition.Right)
                    {
                        strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                        strip.Dock = DockStyle.Left;
                    }
                    else
                    {
                        strip.Dock = DockStyle.Top;
                    }
                    foreach (ToolBase tool in toolbar.Tools)
                    {
                        if (tool.InstanceProps.IsFirstInGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                        strip.Items.Add(tool.CreateItem(toolbar.IsMainMenuBar));
                    }
                    toolbar.Strip = strip;
                    area.Controls.Add(strip);
                }
                area.ResumeLayout(true);
            }
        }
    }

    /// <summary>The strip of a form's side where the manager puts its toolbars.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public UltraToolbarsDockArea()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Dock = DockStyle.Top;
        }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                switch (value)
                {
                    case DockedPosition.Bottom: Dock = DockStyle.Bottom; break;
                    case DockedPosition.Left: Dock = DockStyle.Left; break;
                    case DockedPosition.Right: Dock = DockStyle.Right; break;
                    default: Dock = DockStyle.Top; break;
                }
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                if (value != null) value.AddDockArea(this);
            }
        }
    }
}
