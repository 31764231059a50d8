using Infragistics.Win.UltraWinGrid.DocumentExport;

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
	/// <summary>
	/// Enumeration used to specify image types for compressing a document.
	/// </summary>
	public  enum ImageCompressorType
	{
		/// <summary>
		/// Uses the Flate algorithm for compression (ZIP).
		/// </summary>
		Flate, 

		/// <summary>
		/// Uses the JPEG image compression file algorithm.
		/// </summary>
		JPEG
	}
}
