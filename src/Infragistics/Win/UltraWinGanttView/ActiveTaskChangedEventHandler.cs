using System;

namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Delegate definition for the ActiveTaskChanged event.
	/// </summary>
	public delegate void ActiveTaskChangedHandler(Object sender, ActiveTaskChangedEventArgs e);
}
