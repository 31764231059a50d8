namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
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
