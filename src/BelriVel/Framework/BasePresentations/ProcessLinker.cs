/*
 * Holds a form's list of linked processes, each built from a menu leaf looked up through a
 * LeafManager created on first use. The LeafManager is built from the connection and info system.
 * The full leaf list is fetched once and cached. AddItem turns a leaf identity into an entry in
 * Items, and Items skips identities it already holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.BasePresentations
{
    public class ProcessLinker
    {
        #region Fields

        private LeafManager leafManager;
        private readonly ProcessLinkerItemCollection items;
        private List<MenuLeafElement> leafList;

        #endregion

        #region Expose

        [Bindable(false)]
        [Browsable(false)]
        internal Connection ConnectionInstance { get; set; }

        [Bindable(false)]
        [Browsable(false)]
        internal InfoSystem InfoSystemInstance { get; set; }

        #endregion

        private LeafManager LeafManager
        {
            // Created lazily, so a linker can be built without touching menu data until leaves are
            // actually needed.
            get { return leafManager ?? (leafManager = new LeafManager(ConnectionInstance, InfoSystemInstance)); }
        }

        public ProcessLinker(Connection connection, InfoSystem infoSystem, string formId)
        {
            ConnectionInstance = connection;
            InfoSystemInstance = infoSystem;
            FormId = formId;
            items = new ProcessLinkerItemCollection(infoSystem.WorkingCulture);
        }

        public string FormId { get; set; }

        public List<MenuLeafElement> LeafList
        {
            get { return leafList ?? (leafList = LeafManager.GetLeaves(MenuLeafDataTypes.None)); }
        }

        public ProcessLinkerItemCollection Items
        {
            get { return items; }
        }

        public ProcessLinkerItem AddItem(Guid id)
        {
            var leaf = LeafManager.GetLeaf(id);
            // Returns null when no leaf matches the id, so callers must check the result before
            // using it.
            return leaf != null ? Items.Add(leaf) : null;
        }
    }
}
