namespace Infragistics.Win.UltraWinGanttView
{
	/// <summary>
	/// Determines which area of the GanttView is being used for a custom context menu
	/// </summary>
	public enum ContextMenuArea
	{
		/// <summary>
		/// Indicates the Grid area of the GanttView is being initialized
		/// </summary>
		Grid,

		/// <summary>
		/// Indicates the Timeline area of the control is being initialized
		/// </summary>
		Timeline,
	}
}
