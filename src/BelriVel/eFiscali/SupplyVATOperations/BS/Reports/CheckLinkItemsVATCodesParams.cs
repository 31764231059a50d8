namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Summary description for CheckLinkItemsVATCodesParams
	/// </summary>
	public class CheckLinkItemsVATCodesParams
	{
		private int vatYear;
		private string outputFile;
		/// <summary>
		/// Selects both the title suffix and the link lookup. If never set, it keeps the enum's
		/// default value.
		/// </summary>
		private Enumerations.ElectronicSupplyType electronicSupplyType;

		/// <summary>
		/// Anno.
		/// </summary>
		public int VATYear
		{
			get { return vatYear; }
			set { vatYear = value; }
		}

		/// <summary>
		/// Niome completo del file da generare.
		/// </summary>
		public string OutputFile
		{
			get { return outputFile; }
			set { outputFile = value; }
		}

		/// <summary>
		/// Indica la cessione telematica da elaborare.
		/// </summary>
		public Enumerations.ElectronicSupplyType ElectronicSupplyType
		{
			get { return electronicSupplyType; }
			set { electronicSupplyType = value; }
		}
	}
}
