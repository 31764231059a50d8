namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Identifies an area of the GanttView control
	/// </summary>
	internal enum ControlArea
	{
		/// <summary>
		/// The area could not be determined
		/// </summary>
		Undefined = 0,

		/// <summary>
		/// A row of the grid
		/// </summary>
		GridRow = 1,

		/// <summary>
		/// A row selector of the grid
		/// </summary>
		GridRowSelector = 2,

		/// <summary>
		/// The data area of the grid
		/// </summary>
		GridDataArea = 3,

		/// <summary>
		/// The column header area of the grid
		/// </summary>
		GridColumnHeaderArea = 4,

		/// <summary>
		/// The column chooser area of the grid
		/// </summary>
		GridColumnChooserArea = 5,

		/// <summary>
		/// The task area of the timeline
		/// </summary>
		ChartTaskArea = 6,

		/// <summary>
		/// The column header area of the timeline
		/// </summary>
		ChartColumnHeaderArea = 7,

		/// <summary>
		/// A scroll bar
		/// </summary>
		ScrollBar = 8,
	}
}
