namespace BelriVel.Framework.UserInterfaces
{
	/// <summary>
	/// Zone del context menu.
	/// </summary>
	public enum ContextMenuId
	{
		/// <summary>
		/// Values start at zero and follow in order, so PreferredPanelContextMenu is 3.
		/// </summary>
		TreeViewContextMenu = 0,
		LeafTabContextMenu,
		ExecutorTabContextMenu,
		PreferredPanelContextMenu
	};
}
