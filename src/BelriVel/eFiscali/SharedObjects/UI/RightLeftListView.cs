#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;

#endregion

namespace BelriVel.eFiscali.SharedObjects.UI
{
    /// <summary>
    /// A user control that containt a two list "Lists" and 4 button that manage addition and remotion of elements from left to right and reverse.
    /// </summary>
    public partial class RightLeftListView : UserControl
    {
        // Constructors --------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public RightLeftListView()
        {
            InitializeComponent();
        }

        // Private methods -----------------------------------------------------

        private void AddToList(UltraListView listView, List<UltraListViewItem> items)
        {
            foreach (UltraListViewItem item in items)
            {
                AddToList(listView, item);
            }
        }

        private void AddToRightList(UltraListViewItem item)
        {
            AddToList(ultraListViewRight, item);
        }

        private void AddToList(UltraListView listView, UltraListViewItem item)
        {
            // Keys are unique per list: an item whose key is already present is dropped silently,
            // and the caller is not told.
            if (!listView.Items.Exists(item.Key))
            {
                listView.Items.Add(item);
            }
        }

        private void AddToLeftList(UltraListViewItem item)
        {
            AddToList(ultraListViewLeft, item);
        }

        private void MoveAll(UltraListView listFrom, UltraListView listTo)
        {
            List<UltraListViewItem> tempItems = new List<UltraListViewItem>();

            // The items are copied out first so that the source collection is not changed while it
            // is being enumerated; it is cleared only after the loop.
            foreach (UltraListViewItem listViewItem in listFrom.Items)
            {
                tempItems.Add(listViewItem);
            }

            listFrom.Items.Clear();

            // An item whose key is already in the destination is skipped by AddToList, so it ends
            // up in neither list after the move.
            AddToList(listTo, tempItems);
        }

        private Collection<string> GetAllKeys(UltraListView listView)
        {
            // A new collection is built on each call, in list order, so changing it does not
            // change the list.
            Collection<string> keys = new Collection<string>();

            foreach (UltraListViewItem item in listView.Items)
            {
                keys.Add(item.Key);
            }

            return keys;
        }

        private object GetValueFromList(UltraListView listView, string key)
        {
            object value = null;

            // Null is returned both for a missing key and for an item whose Value is null; use
            // ExistInRightList or ExistInLeftList to tell them apart.
            if (listView.Items.Exists(key))
            {
                UltraListViewItem foundItem = listView.Items[key];
                value = foundItem.Value;
            }

            return value;
        }

        // Event handlers ------------------------------------------------------

        private void uBMoveAllFromLeftToRight_Click(object sender, EventArgs e)
        {
            MoveAllFromLeftToRight();
        }

        private void uBMoveSelectedFromRightToLeft_Click(object sender, EventArgs e)
        {
            MoveAllSelectedFromRightToLeft();
        }

        private void uBMoveAllFromRightToLeft_Click(object sender, EventArgs e)
        {
            MoveAllFromRightToLeft();
        }

        private void uBMoveSelectedFromLeftToRight_Click(object sender, EventArgs e)
        {
            MoveAllSelectedFromLeftToRight();
        }

        private void RemoveAllFromList(UltraListView listView, List<UltraListViewItem> items)
        {
            foreach (UltraListViewItem item in items)
            {
                // Existence is checked by key, but the removal passes the item instance itself.
                if (listView.Items.Exists(item.Key))
                {
                    listView.Items.Remove(item);
                }
            }
        }

        private void RemoveAllFromList(List<UltraListViewItem> items)
        {
            foreach (UltraListViewItem item in items)
            {
                RemoveFromLeftList(item.Key);
            }
        }

        // Props -----------------------------------------------------------
        
        /// <summary>
        /// Event used to notify clients that the inner lists are changed
        /// </summary>
        public event ChangedEventHandler ChangedLists;

        /// <summary>
        /// Returns a boolean indicating whether the key is present in the right list
        /// </summary>
        /// <param name="key">The element key</param>
        public bool ExistInRightList(string key)
        {
            return ultraListViewRight.Items.Exists(key);
        }

        /// <summary>
        /// Returns a boolean indicating whether the key is present in the left list
        /// </summary>
        /// <param name="key">The element key</param>
        public bool ExistInLeftList(string key)
        {
            return ultraListViewLeft.Items.Exists(key);
        }

        /// <summary>
        /// Remove all elements from left list
        /// </summary>
        public void RemoveAllLeftList()
        {
            ultraListViewLeft.Items.Clear();
            // The event is raised even if the list was already empty.
            RaiseChangedEvent();
        }

        /// <summary>
        /// Remove all elements from right list
        /// </summary>
        public void RemoveAllRightList()
        {
            ultraListViewRight.Items.Clear();
            RaiseChangedEvent();
        }

        /// <summary>
        /// Add item to right list
        /// </summary>
        /// <param name="key">The id that uniquely identify an element of right list</param>
        /// <param name="value">The element</param>
        public void AddToRightList(string key, object value)
        {
            UltraListViewItem item = new UltraListViewItem(key);
            item.Value = value;
            AddToRightList(item);
            // The event is raised even when the key already existed and nothing was added.
            RaiseChangedEvent();
        }

        /// <summary>
        /// Add item to left list
        /// </summary>
        /// <param name="key">The id that uniquely identify an element of left list</param>
        /// <param name="value">The element</param>
        public void AddToLeftList(string key, object value)
        {
            UltraListViewItem item = new UltraListViewItem(key);
            item.Value = value;
            AddToLeftList(item);
            // The event is raised even when the key already existed and nothing was added.
            RaiseChangedEvent();
        }

        /// <summary>
        /// Remove item from left list
        /// </summary>
        /// <param name="key">The id that uniquely identify an element of left list</param>
        public void RemoveFromLeftList(string key)
        {
            UltraListViewItem item = new UltraListViewItem(key);

            if (ultraListViewLeft.Items.Exists(item.Key))
            {
                ultraListViewLeft.Items.Remove(ultraListViewLeft.Items[item.Key]);
            }
            // The event is raised whether or not the key was found.
            RaiseChangedEvent();
        }

        /// <summary>
        /// Remove item from right list
        /// </summary>
        /// <param name="key">The id that uniquely identify an element of right list</param>
        public void RemoveFromRightList(string key)
        {
            UltraListViewItem item = new UltraListViewItem(key);

            if (ultraListViewRight.Items.Exists(item.Key))
            {
                ultraListViewRight.Items.Remove(ultraListViewRight.Items[item.Key]);
            }
            // The event is raised whether or not the key was found.
            RaiseChangedEvent();
        }

        /// <summary>
        /// Move all element from left to right
        /// </summary>
        public void MoveAllFromLeftToRight()
        {
            MoveAll(ultraListViewLeft, ultraListViewRight);
            RaiseChangedEvent();
        }

        private void RaiseChangedEvent()
        {
            // The event is null when no client has subscribed; it carries no arguments, so
            // handlers must query the lists themselves.
            if (this.ChangedLists != null)
            {
                this.ChangedLists();
            }
        }

        /// <summary>
        /// Move all element from right to left
        /// </summary>
        public void MoveAllFromRightToLeft()
        {
            MoveAll(ultraListViewRight, ultraListViewLeft);
            RaiseChangedEvent();
        }

        /// <summary>
        /// Move all selected element from left to right
        /// </summary>
        public void MoveAllSelectedFromLeftToRight()
        {
            List<UltraListViewItem> tempItems = new List<UltraListViewItem>();

            // The selection is copied before removal because removing items from the left list
            // changes what SelectedItems enumerates.
            foreach (UltraListViewItem selectedListViewItem in ultraListViewLeft.SelectedItems)
            {
                tempItems.Add(selectedListViewItem);
            }

            // Items are taken out of the source before they are added to the destination; as in
            // MoveAll, an item whose key already exists on the right is lost.
            RemoveAllFromList(ultraListViewLeft, tempItems);
            AddToList(ultraListViewRight, tempItems);
            RaiseChangedEvent();
        }

        /// <summary>
        /// Move all selected element from right to left
        /// </summary>
        public void MoveAllSelectedFromRightToLeft()
        {
            List<UltraListViewItem> tempItems = new List<UltraListViewItem>();

            // The selection is copied before removal because removing items from the right list
            // changes what SelectedItems enumerates.
            foreach (UltraListViewItem selectedListViewItem in ultraListViewRight.SelectedItems)
            {
                tempItems.Add(selectedListViewItem);
            }

            RemoveAllFromList(ultraListViewRight, tempItems);
            AddToList(ultraListViewLeft, tempItems);
            RaiseChangedEvent();
        }

        /// <summary>
        /// Get all keys that compose left list
        /// </summary>
        public Collection<string> GetAllLeftKeys()
        {
            return GetAllKeys(ultraListViewLeft);
        }

        /// <summary>
        /// Get all keys that compose right list
        /// </summary>
        public Collection<string> GetAllRightKeys()
        {
            return GetAllKeys(ultraListViewRight);
        }

        /// <summary>
        /// Get a value of a list element by its key
        /// </summary>
        /// <param name="key">The element key</param>
        public object GetValueFromRightList(string key)
        {
            return GetValueFromList(ultraListViewRight, key);
        }

        /// <summary>
        /// Get a value of a list element by its key
        /// </summary>
        /// <param name="key">The element key</param>
        public object GetValueFromLeftList(string key)
        {
            return GetValueFromList(ultraListViewLeft, key);
        }

        /// <summary>
        /// Fires when a list view item has been activated.
        /// </summary>
        /// <param name="sender">The object that originated the event.</param>
        /// <param name="e">An Infragistics.Win.UltraWinListView.ItemActivatedEventArgs that contains the event data.</param>
        private void ultraListViewLeft_ItemActivated(object sender, ItemActivatedEventArgs e)
        {
        }

        private void ultraListViewLeft_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click moves the whole current selection, not only the item under the
            // pointer.
            MoveAllSelectedFromLeftToRight();
        }

        private void ultraListViewRight_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click moves the whole current selection, not only the item under the
            // pointer.
            MoveAllSelectedFromRightToLeft();
        }
    }
}
