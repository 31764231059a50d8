using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.DocumentExport;

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
	/// <summary>
	/// Enumeration used to specify automatic resizing operations to be performed by the UltraGridExcelExport or UltraGridDocumentExport component.
	/// </summary>
	public  enum AutoSize
	{
		/// <summary>
		/// Do not start automatic resizing.
		/// </summary>
		None = 0,

		/// <summary>
		/// Automatically resize the columns so they fit the width.
		/// </summary>
		SizeColumnsToContent = 1,

		/// <summary>
		/// Automatically resize the rows to display the contents of the cells.
		/// </summary>
		SizeRowsToContent = 2,

		/// <summary>
		/// Automatically resize both the rows and columns to fit the contents.
		/// </summary>
		SizeColumnsAndRowsToContent = 3
	}
}
