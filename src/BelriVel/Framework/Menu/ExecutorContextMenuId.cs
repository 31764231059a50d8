/*
 * Enum with one member, ExecutorContextMenu, identifying that context menu.
 */
namespace BelriVel.Framework.Menu
{
    public enum ExecutorContextMenuId
    {
        ExecutorContextMenu
    }
}
