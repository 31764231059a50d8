/*
 * Exposes a ProcessLinker to a bound view. It adds menu leaves as items and selects them, removes
 * items by id, and saves the whole linker through a ProcessLinkerManager. That manager is built
 * from the linker's connection, info system and form id. Selection changes are announced through
 * PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.BasePresentations
{
    public class ProcessLinkerController : INotifyPropertyChanged
    {
        private readonly ProcessLinkerManager manager;
        private int selectedIndex;

        public ProcessLinker ProcessLinker { get; private set; }

        internal void AddProcessItem(MenuLeafElement menuLeafElement)
        {
            // Adding a leaf that is already present returns the existing item, so the selection
            // simply moves to it.
            var item = menuLeafElement != null ? ProcessLinkerItems.Add(menuLeafElement) : null;

            if (item != null)
                SelectedIndex = ProcessLinkerItems.IndexOf(item);
        }

        public ProcessLinkerController(ProcessLinker linker)
        {
            manager = new ProcessLinkerManager(linker.ConnectionInstance, linker.InfoSystemInstance, linker.FormId);
            ProcessLinker = linker;
            // Raised before any handler can subscribe, so this only sets the initial value.
            SelectedIndex = 0;
        }

        public ProcessLinkerItemCollection ProcessLinkerItems
        {
            get { return ProcessLinker.Items; }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                // PropertyChanged is raised on every set, even when the index has not changed.
                selectedIndex = value;
                RaisePropertyChanged("SelectedIndex");
            }
        }

        public List<MenuLeafElement> LeafList
        {
            get { return ProcessLinker.LeafList; } 
        }

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        public void Save()
        {
            manager.Save(ProcessLinker);
        }

        public void Delete(string id)
        {
            if (!string.IsNullOrEmpty(id))
                ProcessLinker.Items.RemoveAll(p => p.Id == id);
        }

    }
}
