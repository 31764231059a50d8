/*
 * Declares the contract for building and editing a menu tree. Create methods make a menu, node,
 * tab or leaf from a description, and add and remove methods attach or detach them. Tab and leaf
 * operations take the whole path of menu, node and tab. Add and remove results are returned as
 * object.
 */
namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Fornisce i membri base per la gestione dei menu.
    /// </summary>
    public interface IMenuManager
    {
        MenuTree CreateMenu(string description);
        object AddMenu(MenuTree menu);
        object RemoveMenu(MenuTree menu);

        MenuNode CreateNode(string description);
        /// <summary>
        /// AddNode takes the parent node, but RemoveNode takes the owning menu instead.
        /// </summary>
        object AddNode(MenuNode parent, MenuNode node);
        object RemoveNode(MenuTree menu, MenuNode node);

        MenuTab CreateTab(string description);
        object AddTab(MenuTree menu, MenuNode node, MenuTab tab);
        object RemoveTab(MenuTree menu, MenuNode node, MenuTab tab);


        MenuLeafElement CreateQuery(string description);
        MenuLeafElement CreateProcess(string description);
        MenuLeafElement CreateExternalCmd(string description);
        object AddLeaf(MenuTree menu, MenuNode node, MenuTab tab, MenuLeafElement leaf);
        object RemoveLeaf(MenuTree menu, MenuNode node, MenuTab tab, MenuLeafElement leaf);
        /// <summary>
        /// Linked-leaf variants take the same path arguments as AddLeaf and RemoveLeaf.
        /// </summary>
        object AddLinkedLeaf(MenuTree menu, MenuNode node, MenuTab tab, MenuLeafElement leaf);
        object RemoveLinkedLeaf(MenuTree menu, MenuNode node, MenuTab tab, MenuLeafElement leaf);
    }
}
