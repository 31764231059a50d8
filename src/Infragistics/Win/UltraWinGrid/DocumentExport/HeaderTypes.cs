using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
	/// <summary>
	/// Enumeration used for filter and compression functions, you may need to specify the header type.
	/// </summary>
	public  enum HeaderTypes
	{
		/// <summary>
		/// Table band header.
		/// </summary>
		BandHeader,

		/// <summary>
		/// Table group header.
		/// </summary>
		GroupHeader,

		/// <summary>
		/// Table column header.
		/// </summary>
		ColumnHeader
	}
}
