using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.DocumentExport;

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
	/// <summary>
	/// Enumeration used to specify document output formats.
	/// </summary>
	public  enum GridExportFileFormat
	{
		/// <summary>
		/// Specifies a PDF document format.
		/// </summary>
		PDF,

		/// <summary>
		/// Specifies a XPS document format.
		/// </summary>
		XPS
	}
}
