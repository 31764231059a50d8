namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
    /// <summary>
	/// Represents id codes for properties that can be set or obtained for this object
    /// </summary>
    public enum PropertyIds
    {
        /// <summary>
        /// Id for the AutoSize Property
        /// </summary>
		AutoSize = 1,

        /// <summary>
        /// Id for the FileBuffer Property
        /// </summary>
		FileBuffer,

        /// <summary>
        /// Id for the ImageCompressorType Property
        /// </summary>
		ImageCompressorType,

        /// <summary>
        /// Id for the ImageTransparentMapColor Property
        /// </summary>
		ImageTransparentMapColor,

        /// <summary>
        /// Id for the Margins Property
        /// </summary>
		Margins,

        /// <summary>
        /// Id for the TargetPaperOrientation Property
        /// </summary>
		TargetPaperOrientation,

        /// <summary>
        /// Id for the TargetPaperSize Property
        /// </summary>
		TargetPaperSize,

        /// <summary>
        /// Id for the UseFileBuffer Property
        /// </summary>
        UseFileBuffer
    }
}
