using System;

namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Delegate definition for the CellDeactivating event.
	/// </summary>
	public delegate void CellDeactivatingHandler(Object sender, CellDeactivatingEventArgs e);
}
