// Stand-in for Infragistics NetAdvantage UltraDockManager: each dock area is a panel docked on the host's side,
// showing its panes' controls as tabs (the designer's own docking windows are plain panels).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum DockedSide { Left, Right, Top, Bottom }
    public enum ChildPaneStyle { Default, HorizontalSplit, VerticalSplit, TabGroup, SlidingGroup }
    public enum PaneDoubleClickAction { Default, NoAction, ToggleDockedState, ToggleMaximize }
    public enum CaptionGrabHandleStyle { Default, None, Standard, Office2003 }

    public class PaneSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean AllowDockAsTab { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowDragging { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowMaximize { get; set; }
        public DefaultableBoolean AllowMinimize { get; set; }
        public DefaultableBoolean AllowPin { get; set; }
        public DefaultableBoolean AllowResize { get; set; }
        public DefaultableBoolean ShowCaption { get; set; }
        public DefaultableBoolean CanDisplayAsMdiChild { get; set; }
        public PaneDoubleClickAction DoubleClickAction { get; set; }
        public CaptionGrabHandleStyle GrabHandleStyle { get; set; }
        public UIElementBorderStyle BorderStylePane { get; set; }
        public UIElementBorderStyle BorderStyleCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        private string text;

        protected DockablePaneBase()
        {
            Settings = new PaneSettings();
            Pinned = true;
        }

        public string Key { get; set; }
        public PaneSettings Settings { get; private set; }
        public Size Size { get; set; }
        public Size FlyoutSize { get; set; }
        public Size MaximumSize { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public bool Maximized { get; set; }
        public bool Pinned { get; set; }
        public string TextTab { get; set; }
        public DockAreaPane Parent { get; internal set; }
        internal UltraDockManager Manager { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; if (Parent != null) Parent.Refresh(); }
        }

        public void Pin() { Pinned = true; }

        /// <summary>Shows the pane's tab in its dock area.</summary>
        public void Show()
        {
            DockableControlPane controlPane = this as DockableControlPane;
            if (controlPane == null || controlPane.Control == null) return;
            TabPage page = controlPane.Control.Parent as TabPage;
            TabControl tabs = page == null ? null : page.Parent as TabControl;
            if (tabs != null) tabs.SelectedTab = page;
        }
        public void Unpin() { Pinned = false; }

        /// <summary>Moves the pane into the manager's dock area of the side.</summary>
        public void Dock(DockedSide side)
        {
            if (Manager == null) return;
            DockedLocation location = side == DockedSide.Left ? DockedLocation.DockedLeft : side == DockedSide.Right ? DockedLocation.DockedRight
                : side == DockedSide.Top ? DockedLocation.DockedTop : DockedLocation.DockedBottom;
            if (Parent != null) Parent.Panes.Remove(this);
            Manager.AreaAt(location).Panes.Add(this);
        }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane() { }
        public DockableControlPane(string key, Control control) { Key = key; Control = control; }
        public DockableControlPane(string key, string text, Control control) : this(key, control) { Text = text; }
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockedParentId, int dockedIndex) { Key = id.ToString(); }

        public Control Control { get; set; }
    }

    public class DockablePanesCollection : IEnumerable<DockablePaneBase>
    {
        private readonly DockAreaPane owner;
        private readonly List<DockablePaneBase> panes = new List<DockablePaneBase>();

        internal DockablePanesCollection(DockAreaPane owner) { this.owner = owner; }

        public int Count { get { return panes.Count; } }
        public DockablePaneBase this[int index] { get { return panes[index]; } }
        public DockablePaneBase this[string key] { get { return panes.Find(p => p.Key == key); } }

        public void Add(DockablePaneBase pane)
        {
            pane.Parent = owner;
            pane.Manager = pane.Manager ?? owner.Manager;
            panes.Add(pane);
            owner.Refresh();
        }

        public void AddRange(DockablePaneBase[] newPanes)
        {
            foreach (DockablePaneBase pane in newPanes) Add(pane);
        }

        public void Remove(DockablePaneBase pane)
        {
            if (panes.Remove(pane)) pane.Parent = null;
            owner.Refresh();
        }

        public void Remove(string key)
        {
            DockablePaneBase pane = this[key];
            if (pane != null) Remove(pane);
        }

        public IEnumerator<DockablePaneBase> GetEnumerator() { return panes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A group of panes docked on a side of the host.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        private WindowDockingArea area;

        public DockAreaPane(DockedLocation location)
        {
            DockedLocation = location;
            Panes = new DockablePanesCollection(this);
            Size = new Size(200, 200);
        }

        public DockAreaPane(DockedLocation location, Guid id) : this(location) { Key = id.ToString(); }

        public DockedLocation DockedLocation { get; private set; }
        public DockablePanesCollection Panes { get; private set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }

        /// <summary>Shows the panes whose controls the designer did not already place, as tabs of a panel on the host's side.</summary>
        internal void Refresh()
        {
            Control host = Manager == null ? null : Manager.HostControl;
            if (host == null || Manager.Initializing) return;
            List<DockableControlPane> shown = new List<DockableControlPane>();
            foreach (DockablePaneBase pane in Panes)
            {
                DockableControlPane controlPane = pane as DockableControlPane;
                if (controlPane != null && controlPane.Control != null && (controlPane.Control.Parent == null || controlPane.Control.Parent is TabPage)) shown.Add(controlPane);
                // the designer's docking window of the pane: laid on the side like the panel below
                else if (controlPane != null && controlPane.Control != null && controlPane.Control.Parent is DockableWindow && controlPane.Control.Parent.Parent is WindowDockingArea)
                {
                    controlPane.Control.Dock = DockStyle.Fill;
                    controlPane.Control.Parent.Dock = DockStyle.Fill;
                    PlaceOnSide(controlPane.Control.Parent.Parent);
                }
            }
            if (area == null)
            {
                if (shown.Count == 0) return;
                area = new WindowDockingArea { Owner = Manager };
                PlaceOnSide(area);
                host.Controls.Add(area);
            }
            TabControl tabs = area.Controls.Count > 0 ? area.Controls[0] as TabControl : null;
            if (tabs == null)
            {
                tabs = new TabControl { Dock = DockStyle.Fill };
                area.Controls.Add(tabs);
            }
            tabs.TabPages.Clear();
            foreach (DockableControlPane pane in shown)
            {
                TabPage page = new TabPage(pane.TextTab ?? pane.Text);
                pane.Control.Dock = DockStyle.Fill;
                page.Controls.Add(pane.Control);
                tabs.TabPages.Add(page);
            }
            area.Visible = shown.Count > 0;
        }

        private void PlaceOnSide(Control dockingArea)
        {
            switch (DockedLocation)
            {
                case DockedLocation.DockedRight: dockingArea.Dock = DockStyle.Right; dockingArea.Width = Size.Width; break;
                case DockedLocation.DockedTop: dockingArea.Dock = DockStyle.Top; dockingArea.Height = Size.Height; break;
                case DockedLocation.DockedBottom: dockingArea.Dock = DockStyle.Bottom; dockingArea.Height = Size.Height; break;
                default: dockingArea.Dock = DockStyle.Left; dockingArea.Width = Size.Width; break;
            }
        }
    }

    public class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        private readonly UltraDockManager manager;
        private readonly List<DockAreaPane> areas = new List<DockAreaPane>();

        internal DockAreasCollection(UltraDockManager manager) { this.manager = manager; }

        public int Count { get { return areas.Count; } }
        public DockAreaPane this[int index] { get { return areas[index]; } }

        public void Add(DockAreaPane area)
        {
            area.Manager = manager;
            foreach (DockablePaneBase pane in area.Panes) pane.Manager = manager;
            areas.Add(area);
            area.Refresh();
        }

        public void AddRange(DockAreaPane[] newAreas)
        {
            foreach (DockAreaPane area in newAreas) Add(area);
        }

        public IEnumerator<DockAreaPane> GetEnumerator() { return areas.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>All the control panes of the manager, wherever they are docked.</summary>
    public class ControlPanesCollection : IEnumerable<DockableControlPane>
    {
        private readonly UltraDockManager manager;

        internal ControlPanesCollection(UltraDockManager manager) { this.manager = manager; }

        private List<DockableControlPane> All()
        {
            List<DockableControlPane> panes = new List<DockableControlPane>(manager.Floating);
            panes.RemoveAll(p => p.Parent != null);
            foreach (DockAreaPane area in manager.DockAreas)
            {
                foreach (DockablePaneBase pane in area.Panes)
                {
                    if (pane is DockableControlPane) panes.Add((DockableControlPane)pane);
                }
            }
            return panes;
        }

        public int Count { get { return All().Count; } }
        public DockableControlPane this[int index] { get { return All()[index]; } }
        public DockableControlPane this[string key] { get { return All().Find(p => p.Key == key); } }
        public DockableControlPane this[Control control] { get { return All().Find(p => p.Control == control); } }

        public int IndexOf(string key) { return All().FindIndex(p => p.Key == key); }

        public DockableControlPane Add(string key, string text, Control control)
        {
            DockableControlPane pane = new DockableControlPane(key, text, control);
            pane.Manager = manager;
            manager.Floating.Add(pane);
            return pane;
        }

        public void Remove(Control control)
        {
            DockableControlPane pane = this[control];
            if (pane == null) return;
            manager.Floating.Remove(pane);
            if (pane.Parent != null) pane.Parent.Panes.Remove(pane);
            if (control.Parent is TabPage) control.Parent.Controls.Remove(control);
        }

        public IEnumerator<DockableControlPane> GetEnumerator() { return All().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private Control hostControl;

        public UltraDockManager()
        {
            DockAreas = new DockAreasCollection(this);
            ControlPanes = new ControlPanesCollection(this);
            Floating = new List<DockableControlPane>();
        }

        public UltraDockManager(IContainer container) : this() { container.Add(this); }

        public DockAreasCollection DockAreas { get; private set; }
        public ControlPanesCollection ControlPanes { get; private set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowDisabledButtons { get; set; }
        public int AutoHideDelay { get; set; }
        internal List<DockableControlPane> Floating { get; private set; }
        internal bool Initializing { get; private set; }

        public Control HostControl
        {
            get { return hostControl; }
            set { hostControl = value; RefreshAreas(); }
        }

        internal DockAreaPane AreaAt(DockedLocation location)
        {
            foreach (DockAreaPane area in DockAreas)
            {
                if (area.DockedLocation == location) return area;
            }
            DockAreaPane added = new DockAreaPane(location);
            DockAreas.Add(added);
            return added;
        }

        private void RefreshAreas()
        {
            foreach (DockAreaPane area in DockAreas) area.Refresh();
        }

        public void BeginInit() { Initializing = true; }
        /// <summary>Every pane is shown docked: the designer's areas for unpinned panes and their flyout stay hidden.</summary>
        public void EndInit()
        {
            Initializing = false;
            if (hostControl != null)
            {
                foreach (Control control in hostControl.Controls)
                {
                    if ((control is UnpinnedTabArea && ((UnpinnedTabArea)control).Owner == this) || (control is AutoHideControl && ((AutoHideControl)control).Owner == this)) control.Visible = false;
                }
            }
            RefreshAreas();
        }
    }

    /// <summary>The panel on a side of the host that holds docked panes.</summary>
    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Panel
    {
        public UltraDockManager Owner { get; set; }
    }
}
