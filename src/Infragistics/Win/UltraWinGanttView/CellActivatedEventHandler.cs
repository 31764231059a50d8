using System;

namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Delegate definition for the CellActivated event.
	/// </summary>
	public delegate void CellActivatedHandler(Object sender, CellActivatedEventArgs e);
}
