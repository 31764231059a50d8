// Stand-in for Infragistics NetAdvantage UltraListView: a WinForms ListView of keyed items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle { Details, List, Icons, Tile, Thumbnails, SmallIcon }
    public enum SelectionType { Default, None, Single, Extended }

    public class UltraListViewItem : ListViewItem
    {
        private AppearanceBase appearance;

        public UltraListViewItem() { }
        public UltraListViewItem(string key) : this(key, null) { }

        public UltraListViewItem(object value, object[] subItemValues)
        {
            Value = value;
            Key = Convert.ToString(value);
            if (subItemValues != null)
            {
                foreach (object subItem in subItemValues) SubItems.Add(Convert.ToString(subItem));
            }
        }

        public string Key { get { return Name; } set { Name = value; } }

        public object Value
        {
            get { return value; }
            set { this.value = value; Text = Convert.ToString(value); }
        }
        private object value;

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }
    }

    public class UltraListViewItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView view;

        internal UltraListViewItemsCollection(UltraListView view) { this.view = view; }

        private ListView.ListViewItemCollection Items { get { return ((ListView)view).Items; } }

        public int Count { get { return Items.Count; } }
        public UltraListViewItem this[int index] { get { return (UltraListViewItem)Items[index]; } }
        public UltraListViewItem this[string key] { get { return (UltraListViewItem)Items[key]; } }

        public bool Exists(string key) { return Items.ContainsKey(key); }

        public UltraListViewItem Add(UltraListViewItem item)
        {
            view.ShowImage(item);
            Items.Add(item);
            return item;
        }

        public UltraListViewItem Add(string key, object value)
        {
            UltraListViewItem item = new UltraListViewItem(value, null);
            item.Key = key;
            return Add(item);
        }

        public void AddRange(UltraListViewItem[] items)
        {
            foreach (UltraListViewItem item in items) Add(item);
        }

        public void Remove(UltraListViewItem item) { Items.Remove(item); }
        public void Clear() { Items.Clear(); }

        public IEnumerator<UltraListViewItem> GetEnumerator()
        {
            foreach (ListViewItem item in Items) yield return (UltraListViewItem)item;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraListViewSelectedItemsCollection : IEnumerable<UltraListViewItem>
    {
        private readonly UltraListView view;

        internal UltraListViewSelectedItemsCollection(UltraListView view) { this.view = view; }

        public int Count { get { return ((ListView)view).SelectedItems.Count; } }
        public UltraListViewItem this[int index] { get { return (UltraListViewItem)((ListView)view).SelectedItems[index]; } }

        public void Add(UltraListViewItem item) { item.Selected = true; }
        public void Clear() { foreach (ListViewItem item in ((ListView)view).Items) item.Selected = false; }

        public IEnumerator<UltraListViewItem> GetEnumerator()
        {
            foreach (ListViewItem item in ((ListView)view).SelectedItems) yield return (UltraListViewItem)item;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ViewSettingsList
    {
        public bool MultiColumn { get; set; }
    }

    public class ItemSettings
    {
        public ItemSettings() { Appearance = new Appearance(); }
        public AppearanceBase Appearance { get; set; }
        public SelectionType SelectionType { get; set; }
    }

    public class UltraListView : ListView, ISupportInitialize
    {
        private UltraListViewStyle view;

        public UltraListView()
        {
            ViewSettingsList = new ViewSettingsList();
            ItemSettings = new ItemSettings();
            Appearance = new Appearance();
            HideSelection = false;
            MultiSelect = false;
            View = UltraListViewStyle.List;
        }

        public new UltraListViewItemsCollection Items { get { return new UltraListViewItemsCollection(this); } }
        public new UltraListViewSelectedItemsCollection SelectedItems { get { return new UltraListViewSelectedItemsCollection(this); } }
        public ViewSettingsList ViewSettingsList { get; private set; }
        public ItemSettings ItemSettings { get; private set; }
        public AppearanceBase Appearance { get; set; }
        public Size PreferredDropDownSize { get; set; }

        public new UltraListViewStyle View
        {
            get { return view; }
            set
            {
                view = value;
                switch (value)
                {
                    case UltraListViewStyle.Details: base.View = System.Windows.Forms.View.Details; break;
                    case UltraListViewStyle.Tile: base.View = System.Windows.Forms.View.Tile; break;
                    case UltraListViewStyle.Icons:
                    case UltraListViewStyle.Thumbnails: base.View = System.Windows.Forms.View.LargeIcon; break;
                    case UltraListViewStyle.SmallIcon: base.View = System.Windows.Forms.View.SmallIcon; break;
                    default: base.View = System.Windows.Forms.View.List; break;
                }
            }
        }

        public UltraListViewItem ActiveItem
        {
            get { return FocusedItem as UltraListViewItem; }
            set
            {
                if (value == null) return;
                value.Focused = true;
                value.Selected = true;
            }
        }

        public UltraListViewItem ItemFromPoint(Point point)
        {
            return GetItemAt(point.X, point.Y) as UltraListViewItem;
        }

        public UltraListViewItem ItemFromPoint(int x, int y)
        {
            return GetItemAt(x, y) as UltraListViewItem;
        }

        internal void ShowImage(UltraListViewItem item)
        {
            Image image = (item.Appearance.Image ?? ItemSettings.Appearance.Image) as Image;
            if (image == null) return;
            if (SmallImageList == null) SmallImageList = new ImageList();
            if (LargeImageList == null) LargeImageList = SmallImageList;
            string key = "img" + image.GetHashCode();
            if (!SmallImageList.Images.ContainsKey(key)) SmallImageList.Images.Add(key, image);
            item.ImageKey = key;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            UltraListViewItem item = ActiveItem;
            if (item == null || !item.Selected) return;
            ItemActivatingEventArgs activating = new ItemActivatingEventArgs(item);
            if (ItemActivating != null) ItemActivating(this, activating);
            if (!activating.Cancel && ItemActivated != null) ItemActivated(this, new ItemActivatedEventArgs(item));
        }

        /// <summary>A click tells where the mouse is, as Infragistics' list raises it (Mono's ListView gives empty arguments).</summary>
        protected override void OnClick(EventArgs e)
        {
            Point point = PointToClient(Cursor.Position);
            base.OnClick(e as MouseEventArgs ?? new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            UltraListViewItem item = ItemFromPoint(e.Location);
            if (item != null && ItemDoubleClick != null) ItemDoubleClick(this, new ItemDoubleClickEventArgs(item));
        }

        public event ItemActivatingEventHandler ItemActivating;
        public event ItemActivatedEventHandler ItemActivated;
        public event ItemDoubleClickEventHandler ItemDoubleClick;
    }

    public delegate void ItemActivatingEventHandler(object sender, ItemActivatingEventArgs e);
    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);
    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);

    public class ItemActivatingEventArgs : CancelEventArgs
    {
        public ItemActivatingEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; private set; }
    }

    public class ItemActivatedEventArgs : EventArgs
    {
        public ItemActivatedEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; private set; }
    }

    public class ItemDoubleClickEventArgs : EventArgs
    {
        public ItemDoubleClickEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; private set; }
    }
}
