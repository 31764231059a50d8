namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	public delegate void TelematicVatFileReportCancelEventHandler(TelematicVatFileReportCancelEventArgs args);

	/// <summary>
	/// Alrilix report cancel event arguments class.
	/// </summary>
	public class TelematicVatFileReportCancelEventArgs : ObjectsLibrary.Elaborations.ElaborationCancelEventArgs
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public TelematicVatFileReportCancelEventArgs() 
			: base()
		{
		}
	}
}
