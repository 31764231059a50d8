// Stand-in for Infragistics NetAdvantage UltraTabControl: a TabControl whose pages are the UltraTabs' pages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Flat, PropertyPage, Wizard, Excel, VisualStudio, VisualStudio2005, WindowsXPCommand, ButtonAreaFlat, Office2007Ribbon }

    public class UltraTabPageControl : TabPage
    {
        public UltraTab Tab { get; internal set; }
        public UltraTabControl TabControl { get { return Tab == null ? null : Tab.TabControl; } }
    }

    /// <summary>The page whose controls show on every tab; it is not a tab of its own.</summary>
    public class UltraTabSharedControlsPage : TabPage
    {
    }

    public class UltraTab
    {
        private string text;
        private bool visible = true;
        private UltraTabPageControl tabPage;

        public UltraTab() { Appearance = new Appearance(); }
        public UltraTab(string key, string text) : this() { Key = key; Text = text; }

        public string Key { get; set; }
        public object Tag { get; set; }
        public string ForceApplyResources { get; set; }
        public AppearanceBase Appearance { get; set; }
        public int Index { get { return TabControl == null ? -1 : TabControl.Tabs.IndexOf(this); } }
        public UltraTabControl TabControl { get; internal set; }
        public bool Enabled { get; set; }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set { tabPage = value; if (value != null) { value.Tab = this; value.Text = text; } }
        }

        public string Text
        {
            get { return text; }
            set { text = value; if (tabPage != null) tabPage.Text = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (TabControl != null) TabControl.ArrangePages(); }
        }

        public bool Selected
        {
            get { return TabControl != null && TabControl.SelectedTab == this; }
            set { if (value && TabControl != null) TabControl.SelectedTab = this; }
        }

        public bool Active
        {
            get { return Selected; }
            set { Selected = value; }
        }

        public void Dispose()
        {
            if (tabPage != null) tabPage.Dispose();
        }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly UltraTabControl owner;
        private readonly List<UltraTab> tabs = new List<UltraTab>();

        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public int Count { get { return tabs.Count; } }
        public UltraTab this[int index] { get { return tabs[index]; } }

        public UltraTab this[string key]
        {
            get
            {
                UltraTab tab = tabs.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)); // Infragistics' keys ignore case
                if (tab == null) throw new KeyNotFoundException("Tab not found: " + key);
                return tab;
            }
        }

        public bool Exists(string key) { return tabs.Exists(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public int IndexOf(UltraTab tab) { return tabs.IndexOf(tab); }
        public bool Contains(UltraTab tab) { return tabs.Contains(tab); }
        public bool Contains(string key) { return Exists(key); }

        public UltraTab Add(string key)
        {
            return Add(key, key);
        }

        public void AddRange(UltraTab[] newTabs)
        {
            foreach (UltraTab tab in newTabs) Insert(tab);
            owner.ArrangePages();
        }

        public UltraTab Add(string key, string text)
        {
            UltraTab tab = new UltraTab(key, text);
            tab.TabPage = new UltraTabPageControl();
            owner.Controls.Add(tab.TabPage);
            Insert(tab);
            owner.ArrangePages();
            return tab;
        }

        public void Remove(UltraTab tab)
        {
            tabs.Remove(tab);
            owner.ArrangePages();
        }

        public void Clear()
        {
            tabs.Clear();
            owner.ArrangePages();
        }

        private void Insert(UltraTab tab)
        {
            tab.TabControl = owner;
            tabs.Add(tab);
        }

        public IEnumerator<UltraTab> GetEnumerator() { return tabs.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class TabPageMargins
    {
        public bool ForceSerialization { get; set; }
    }

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        private readonly UltraTabsCollection tabs;
        private UltraTab previousTab;
        private bool arranging;

        public UltraTabControl()
        {
            tabs = new UltraTabsCollection(this);
            Appearance = new Appearance();
            ClientAreaAppearance = new Appearance();
            TabPageMargins = new TabPageMargins();
        }

        public UltraTabsCollection Tabs { get { return tabs; } }

        /// <summary>The tabs in the order they show, hidden ones too (the notes' form hides its third tab through it and shows it again).</summary>
        public IList<UltraTab> VisibleTabs
        {
            get
            {
                List<UltraTab> visible = new List<UltraTab>();
                foreach (UltraTab tab in tabs) visible.Add(tab);
                return visible.AsReadOnly();
            }
        }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public new AppearanceBase Appearance { get; set; }
        public AppearanceBase ClientAreaAppearance { get; set; }
        public TabPageMargins TabPageMargins { get; private set; }
        public UltraTabControlStyle Style { get; set; }
        public Infragistics.Win.UltraWinTabs.TabOrientation TabOrientation { get; set; }

        public new UltraTab SelectedTab
        {
            get
            {
                UltraTabPageControl page = base.SelectedTab as UltraTabPageControl;
                return page == null ? null : page.Tab;
            }
            set
            {
                if (value != null && value.TabPage != null && TabPages.Contains(value.TabPage)) base.SelectedTab = value.TabPage;
            }
        }

        public UltraTab ActiveTab
        {
            get { return SelectedTab; }
            set { SelectedTab = value; }
        }

        public UltraTab TabFromPoint(Point point)
        {
            for (int i = 0; i < TabCount; i++)
            {
                UltraTabPageControl page = TabPages[i] as UltraTabPageControl;
                if (page != null && GetTabRect(i).Contains(point)) return page.Tab;
            }
            return null;
        }

        /// <summary>Shows as tab pages the pages of the visible tabs, in the tabs' order.</summary>
        internal void ArrangePages()
        {
            arranging = true;
            try
            {
                UltraTab selected = SelectedTab;
                SuspendLayout();
                TabPages.Clear();
                foreach (UltraTab tab in tabs)
                {
                    if (tab.Visible && tab.TabPage != null) TabPages.Add(tab.TabPage);
                }
                if (selected != null && selected.Visible) SelectedTab = selected;
                ResumeLayout();
            }
            finally
            {
                arranging = false;
            }
            previousTab = SelectedTab;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabSharedControlsPage && !arranging) RemoveSharedPage(e.Control);
        }

        private void RemoveSharedPage(Control page)
        {
            if (TabPages.Contains((TabPage)page)) TabPages.Remove((TabPage)page);
        }

        protected override Control.ControlCollection CreateControlsInstance() { return new PagesCollection(this); }

        /// <summary>The shared page, kept out of the tab pages, takes no place among them (designer code sets its index).</summary>
        private class PagesCollection : TabControl.ControlCollection
        {
            public PagesCollection(UltraTabControl owner) : base(owner) { }

            public override void SetChildIndex(Control child, int newIndex)
            {
                if (child is UltraTabSharedControlsPage && !Contains(child)) return;
                base.SetChildIndex(child, newIndex);
            }
        }

        /// <summary>Mono's TabControl asks for its selected page on Enter before it mends the selected index of a page just taken
        /// out (ArrangePages taking out the page of the focused control moves the focus here): no page then, no Enter.</summary>
        protected override void OnEnter(EventArgs e)
        {
            if (SelectedIndex < TabCount) base.OnEnter(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (arranging) return;
            UltraTab current = SelectedTab;
            OnSelectedTabChanged(new SelectedTabChangedEventArgs(previousTab, current));
            OnActiveTabChanged(new ActiveTabChangedEventArgs(current, previousTab));
            previousTab = current;
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event ActiveTabChangedEventHandler ActiveTabChanged;

        protected virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e) { if (SelectedTabChanged != null) SelectedTabChanged(this, e); }
        protected virtual void OnActiveTabChanged(ActiveTabChangedEventArgs e) { if (ActiveTabChanged != null) ActiveTabChanged(this, e); }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; private set; }
        public UltraTab Tab { get; private set; }
    }

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab tab, UltraTab previousActiveTab) { Tab = tab; PreviousActiveTab = previousActiveTab; }
        public UltraTab Tab { get; private set; }
        public UltraTab PreviousActiveTab { get; private set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
}
