using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Summary description for CheckCustSupplGroupingReportParams.
	/// </summary>
	public class CheckCustSupplGroupingReportParams
	{
		private int vatYear;
		private List<string> companyCodes;
		private string outputFile;

		/// <summary>
		/// Costruttore di default.
		/// </summary>
		public CheckCustSupplGroupingReportParams()
		{
			// The list is created here, so CompanyCodes is never null. With no codes, nothing is
			// processed and BuildPdfReport returns false.
			companyCodes = new List<string>();
		}

		/// <summary>
		/// Anno.
		/// </summary>
		public int VATYear
		{
			get { return vatYear; }
			set { vatYear = value; }
		}

		/// <summary>
		/// Aggiunge un codice di società.
		/// </summary>
		public void AddCompanyCode(string companyCode)
		{
			companyCodes.Add(companyCode);
		}

		/// <summary>
		/// Collezione di codici di società.
		/// </summary>
		public ReadOnlyCollection<string> CompanyCodes
		{
			// A read-only view of the live list, so codes added later still appear. Duplicates are
			// kept, and each one is processed again.
			get { return companyCodes.AsReadOnly(); }
		}

		/// <summary>
		/// Niome completo del file da generare.
		/// </summary>
		public string OutputFile
		{
			get { return outputFile; }
			set { outputFile = value; }
		}
	}
}
