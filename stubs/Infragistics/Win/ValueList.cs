// Stand-in for Infragistics NetAdvantage (Infragistics.Win): value lists that map data values to display texts.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win
{
    public enum ValueListSortStyle { None, Ascending, Descending }

    public interface IValueList
    {
        string GetText(object dataValue, ref int index);
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) : this(dataValue, null) { }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            this.displayText = displayText;
        }

        private string displayText;

        public object DataValue { get; set; }
        public object Tag { get; set; }
        public AppearanceBase Appearance { get; set; }

        /// <summary>The data source row the item stands for, when the list is data bound.</summary>
        public object ListObject { get; set; }
        public string ForceApplyResources { get; set; }

        public string DisplayText
        {
            get { return displayText ?? Convert.ToString(DataValue); }
            set { displayText = value; }
        }

        public override string ToString() { return DisplayText; }
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>, IList
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        /// <summary>Raised after the items change, so that the control showing them can refresh.</summary>
        internal event EventHandler Changed;

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        public int Count { get { return items.Count; } }
        public ValueListItem this[int index] { get { return items[index]; } }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(new ValueListItem(dataValue));
        }

        public ValueListItem Add(ValueListItem item)
        {
            items.Add(item);
            OnChanged();
            return item;
        }

        public void AddRange(ValueListItem[] newItems)
        {
            items.AddRange(newItems);
            OnChanged();
        }

        public void Insert(int index, ValueListItem item)
        {
            items.Insert(index, item);
            OnChanged();
        }

        public void Remove(ValueListItem item)
        {
            items.Remove(item);
            OnChanged();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            OnChanged();
        }

        public void Clear()
        {
            items.Clear();
            OnChanged();
        }

        public int IndexOf(ValueListItem item) { return items.IndexOf(item); }
        public bool Contains(ValueListItem item) { return items.Contains(item); }

        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        object IList.this[int index] { get { return items[index]; } set { items[index] = (ValueListItem)value; OnChanged(); } }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        int IList.Add(object value) { Add(value as ValueListItem ?? new ValueListItem(value)); return items.Count - 1; }
        bool IList.Contains(object value) { return items.Contains(value as ValueListItem); }
        int IList.IndexOf(object value) { return items.IndexOf(value as ValueListItem); }
        void IList.Insert(int index, object value) { Insert(index, (ValueListItem)value); }
        void IList.Remove(object value) { Remove(value as ValueListItem); }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
    }

    public class ValueList : IValueList
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();

        public ValueList() { }
        public ValueList(int contextID) { }

        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get { return items; } }
        public int SelectedIndex { get; set; }
        public System.Drawing.Size PreferredDropDownSize { get; set; }

        public ValueListItem SelectedItem
        {
            get { return SelectedIndex >= 0 && SelectedIndex < items.Count ? items[SelectedIndex] : null; }
        }

        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem item in items)
            {
                if (Equals(item.DataValue, dataValue)) return item;
            }
            return null;
        }

        public string GetText(object dataValue, ref int index)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (Equals(items[i].DataValue, dataValue) || (dataValue != null && items[i].DataValue != null && dataValue.ToString() == items[i].DataValue.ToString()))
                {
                    index = i;
                    return items[i].DisplayText;
                }
            }
            index = -1;
            return null;
        }
    }

    public class ValueListsCollection : IEnumerable<ValueList>
    {
        private readonly List<ValueList> lists = new List<ValueList>();

        public int Count { get { return lists.Count; } }
        public ValueList this[int index] { get { return lists[index]; } }
        public ValueList this[string key] { get { return lists.Find(l => l.Key == key); } }

        public bool Exists(string key) { return lists.Exists(l => l.Key == key); }

        public ValueList Add(string key)
        {
            ValueList list = new ValueList { Key = key };
            lists.Add(list);
            return list;
        }

        public IEnumerator<ValueList> GetEnumerator() { return lists.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
