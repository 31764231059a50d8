using System;

namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Delegate definition for the CellActivating event.
	/// </summary>
	public delegate void CellActivatingHandler(Object sender, CellActivatingEventArgs e);
}
