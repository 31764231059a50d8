/*
 * Contract for forms raising ToolbarItemClicked events carrying ToolbarItemsEventArgs.
 */
namespace BelriVel.Framework.CommonControls
{
    using System;

    public interface IFormEvents
    {
        event EventHandler<ToolbarItemsEventArgs> ToolbarItemClicked;
    }
}
