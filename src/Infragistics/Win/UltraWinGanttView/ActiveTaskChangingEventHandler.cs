using System;

namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Delegate definition for the ActiveTaskChanging event.
	/// </summary>
	public delegate void ActiveTaskChangingHandler(Object sender, ActiveTaskChangingEventArgs e);
}
