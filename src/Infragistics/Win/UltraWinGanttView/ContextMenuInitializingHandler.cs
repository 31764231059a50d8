using System;

namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Delegate definition for the ContextMenu Initializing event.
	/// </summary>
	public delegate void ContextMenuInitializingHandler(Object sender, ContextMenuInitializingEventArgs e);
}
