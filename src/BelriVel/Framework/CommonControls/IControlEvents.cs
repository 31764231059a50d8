/*
 * Contract for controls raising a ToolbarRefresh event carrying ToolbarItemsEventArgs.
 */
namespace BelriVel.Framework.CommonControls
{
    using System;

    public interface IControlEvents
    {
        event EventHandler<ToolbarItemsEventArgs> ToolbarRefresh;
    }
}
