namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Summary description for CheckTelematicVATFileParams.
	/// </summary>
	public class CheckTelematicVATFileParams
		: Elaborations.VatFileSuppliesToPrecess
	{
		/// <summary>
		/// Other selection settings come from the base class. This class adds only the output file
		/// and the two flags.
		/// </summary>
		private string outputFile;

		/// <summary>
		/// Both flags are false until they are set.
		/// </summary>
		private bool checkCustomers;
		private bool checkSuppliers;

		/// <summary>
		/// Nome completo del file da generare.
		/// </summary>
		public string OutputFile
		{
			get { return outputFile; }
			set { outputFile = value; }
		}

		/// <summary>
		/// Indica se controllare i clienti.
		/// </summary>
		public bool CheckCustomers
		{
			get { return checkCustomers; }
			set { checkCustomers = value; }
		}

		/// <summary>
		/// Indica se controllare i fornitori.
		/// </summary>
		public bool CheckSuppliers
		{
			get { return checkSuppliers; }
			set { checkSuppliers = value; }
		}
	}
}
