using System;

namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Determines if and when the control should automatically display a default context menu.
	/// </summary>
	[Flags]
	public enum AutoDisplayDefaultContextMenu
	{
		/// <summary>
		/// No automatic display of the default context menu.
		/// </summary>
		No = 0,
		/// <summary>
		/// Only when user right-clicks the grid area.
		/// </summary>
		GridArea = 1,
		/// <summary>
		/// Only when the user right-clicks the timeline area.
		/// </summary>
		ChartArea = 2,
		/// <summary>
		/// When user right-clicks the grid or the timeline area.
		/// </summary>
		GridAreaOrChartArea = GridArea | ChartArea
	}
}
