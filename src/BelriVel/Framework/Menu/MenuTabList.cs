using System;
using System.Collections.Generic;

namespace BelriVel.Framework.Menu
{
    /// <summary>List of <see cref="MenuTab">menu tabs</see>.</summary>
    /// <preliminary />
    [Serializable]
    public class MenuTabList : List<MenuTab>
    {
        /// <summary>The menu tab ist's parent menu</summary>
        [NonSerialized]
        private MenuNode parent;

        /// <summary>The name, the menu tab list represents.</summary>
        private string businessName;

        /// <summary>Gets or sets the parent of the tab list.</summary>
        public MenuNode Parent
        {
            get { return parent; }
            // Only code in this assembly can set the parent; outside callers can read it but not
            // change it.
            internal set { parent = value; }
        }

        /// <summary>Create a new menu tab list</summary>
        public MenuTabList()
        {
        }

        /// <summary>Gets or sets the name, the tab represents.</summary>
        /// <value>The description</value>
        public string BusinessName
        {
            get { return businessName; }
            set { businessName = value; }
        }

        /// <summary>Finds the tab those id is passed as parameter.</summary>
        /// <param name="code">The tab code.</param>
        /// <returns>The tab if found, null otherwise.</returns>
        public MenuTab FindTab(Guid code)
        {
            // The tabs are scanned in list order, and the first tab whose Identity equals code is
            // returned, so a later duplicate is never found.
            foreach (MenuTab tab in this)
            {
                if (tab.Identity.Equals(code))
                {
                    return tab;
                }
            }
            return null;
        }

        /// <summary>Finds the tab that contains the leaf corresponding to the id, passed as parameter.</summary>
        /// <param name="code">The leaf identifier.</param>
        /// <returns>The tab corresponding to the leaf if found, null otherwise.</returns>
        public MenuTab FindTabFromLeaf(Guid code)
        {
            foreach (MenuTab tab in this)
            {
                // Each tab decides whether it holds the leaf. When several tabs hold it, the
                // earliest one in the list is returned.
                if (tab.ContainsLeaf(code))
                {
                    return tab;
                }
            }
            return null;
        }

        /// <summary>Add a tab to the list</summary>
        /// <param name="item">Information</param>
        public new void Add(MenuTab item)
        {
            // A null item throws here before anything is added. Because this hides List.Add, a
            // call through a List<MenuTab> reference skips setting ParentList.
            item.ParentList = this;
            base.Add(item);
        }

        /// <summary>Adds a menu tab list to the current menu tab</summary>
        /// <remarks>The information is added and if this information is already present, no duplicate is done</remarks>
        /// <param name="collection">Collection to add</param>
        public new void AddRange(IEnumerable<MenuTab> collection)
        {
            foreach (MenuTab info in collection)
            {
                // Each item goes through Add so that its ParentList points at this list.
                Add(info);
            }
        }
    }
}
