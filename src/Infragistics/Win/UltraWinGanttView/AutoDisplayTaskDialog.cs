using System;

namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Determines when the control automatically invokes the default task dialog.
	/// </summary>
	[Flags]
	public enum AutoDisplayTaskDialog
	{
		/// <summary>
		/// Never automatcally invoke the task dialog.
		/// </summary>
		No = 0,
		/// <summary>
		/// Automatically display the task dialog when the user double-clicks on the row selector of the grid.
		/// </summary>
		GridRowSelector = 1,
		/// <summary>
		/// Automatically display the task dialog when the user double-clicks on empty area of the grid.
		/// </summary>
		GridEmptyArea = 2,
		/// <summary>
		/// Automatically display the task dialog when the user double-clicks anywhere in the grid.
		/// </summary>
		GridArea = GridRowSelector | GridEmptyArea,
		/// <summary>
		/// Automatically display the task dialog when the user double click on the timeline area.
		/// </summary>
		ChartArea = 4,
		/// <summary>
		/// Automatically display the task dialog when the user double clicks either on the grid or the timeline area.
		/// </summary>
		GridAreaOrChartArea = GridArea | ChartArea
	}
}
