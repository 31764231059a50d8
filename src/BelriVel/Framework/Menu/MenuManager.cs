/*
 * Builds and edits menu trees: it creates menus, nodes, tabs and leaf elements, and attaches or
 * detaches them according to each parent's IsEditable flag. Nodes and tabs added under a
 * non-editable parent are marked custom. Removing a non-custom child of a non-editable node only
 * hides it, so the built-in structure is kept. Most Add and Remove methods return the container
 * that changed as an object, while RemoveMenu returns a MenuTreeDeleted copy. Registered menus are
 * held in a dictionary keyed by Identity.
 */
using BelriVel.Framework.QueryBuilder;

using System.Collections.Generic;

using BelriVel.Framework.Menu;

namespace BelriVel.Framework.Menu
{
    public class MenuManager : IMenuManager
    {
        private Dictionary<System.Guid, MenuTree> menuList;

        public MenuManager()
        {
            menuList = new Dictionary<System.Guid, MenuTree>();
        }

        public MenuTree CreateMenu(string description)
        {
            MenuTree menu = new MenuTree(new MenuNode(description));
            menu.Descriptions.Value = description;

            return menu;
        }

        public object AddMenu(MenuTree menu)
        {
            // If a menu with the same Identity is already registered, the existing entry is kept
            // and the passed menu is still returned.
            if (!menuList.ContainsKey(menu.Identity))
            {
                menuList.Add(menu.Identity, menu);
            }

            return menu;
        }

        public object RemoveMenu(MenuTree menu)
        {
            if (menuList.ContainsKey(menu.Identity))
            {
                menuList.Remove(menu.Identity);
            }

            // Returned even when the menu was not registered, so callers always receive a copy
            // marked as deleted.
            return new MenuTreeDeleted(menu);
        }

        public MenuNode CreateNode(string description)
        {
            return new MenuNode(description);
        }

        public object AddNode(MenuNode parent, MenuNode node)
        {
            if (parent != null)
            {
                if (!parent.IsEditable)
                {
                    node.IsCustom = true;
                }

                // Re-adding a node that is already among the children unhides it instead of adding
                // it twice. This undoes the hiding done by RemoveNode.
                if (!parent.Childs.Contains(node))
                {
                    parent.AddChild(node);
                }
                else
                {
                    node.IsHidden = false;
                }
            }

            return node;
        }

        public object RemoveNode(MenuTree menu, MenuNode node)
        {
            MenuNode parent = node.Parent;

            if (parent != null)
            {
                // For example, removing a built-in node from a non-editable parent sets IsHidden,
                // while a node added there later, which is marked IsCustom, is actually removed.
                if (parent.IsEditable || node.IsCustom)
                {
                    parent.RemoveChild(node);
                }
                else
                {
                    node.IsHidden = true;
                }
            }

            // Returns null when the node has no parent, and nothing is changed.
            return parent;
        }

        public MenuTab CreateTab(string description)
        {
            return new MenuTab(description);
        }

        public object AddTab(MenuTree menu, MenuNode node, MenuTab tab)
        {
            if (!node.IsEditable)
            {
                tab.IsCustom = true;
            }

            if (!node.Tabs.Contains(tab))
            {
                node.Tabs.Add(tab);
            }

            return node;
        }

        public object RemoveTab(MenuTree menu, MenuNode node, MenuTab tab)
        {
            node.Tabs.Remove(tab);

            return node;
        }

        public MenuLeafElement CreateQuery(string description)
        {
            MenuLeafElement leaf = new MenuLeafElement(new Query(), null);
            leaf.Descriptions.Value = description;

            return leaf;
        }

        public MenuLeafElement CreateProcess(string description)
        {
            // A process leaf uses the same Query content as CreateQuery but adds ProcessLeafData
            // in place of null.
            MenuLeafElement leaf = new MenuLeafElement(new Query(), new ProcessLeafData());
            leaf.Descriptions.Value = description;

            return leaf;
        }

        public MenuLeafElement CreateExternalCmd(string description)
        {
            MenuLeafElement leaf = new MenuLeafElement(new ExternalCmd(), new ExternalCmdLeafData());
            leaf.Descriptions.Value = description;

            return leaf;
        }

        public object AddLeaf(MenuTree menu, MenuNode node, MenuTab tab, MenuLeafElement leaf)
        {
            // Duplicates are detected by leaf Identity.
            if (!tab.ContainsLeaf(leaf.Identity))
            {
                tab.Add(leaf);
            }

            return tab;
        }

        public object RemoveLeaf(MenuTree menu, MenuNode node, MenuTab tab, MenuLeafElement leaf)
        {
            tab.Remove(leaf.Identity);

            return tab;
        }

        public object AddLinkedLeaf(MenuTree menu, MenuNode node, MenuTab tab, MenuLeafElement leaf)
        {
            tab.AddLink(leaf);

            return tab;
        }

        public object RemoveLinkedLeaf(MenuTree menu, MenuNode node, MenuTab tab, MenuLeafElement leaf)
        {
            tab.RemoveLink(leaf);

            return tab;
        }
    }
}
