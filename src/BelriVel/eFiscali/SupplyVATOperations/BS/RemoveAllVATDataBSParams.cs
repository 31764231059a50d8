using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Parameters for removing VAT data of one company and year within a period. The setters do no
	/// validation, so null, range and period-order checks are left to the caller.
	/// </summary>
	public class RemoveAllVATDataBSParams
	{
		private AlrilixInt vatYear;
		private string companyCode;
		private AlrilixDate beginningDatePeriod;
		private AlrilixDate endDatePeriod;
		private bool deleteOnlyImportedDoc;
		
		#region Properties
		
		/// <summary>
		///		Anno di rilevazione della Liquidazione
		/// </summary>
		public AlrilixInt VATYear
		{
			get { return this.vatYear; }
			set { this.vatYear = value; }
		}
		
		/// <summary>
		///		Codice Azienda per liquidazione anno corrente
		/// </summary>
		public string CompanyCode
		{
			get { return this.companyCode; }
			set { this.companyCode = value; }
		}
		
		/// <summary>
		/// Data finale del periodo di registrazione
		/// </summary>
		public AlrilixDate EndDatePeriod
		{
			get { return this.endDatePeriod; }
			set { this.endDatePeriod = value; }
		}
		
		/// <summary>
		/// Data iniziale del periodo di registrazione
		/// </summary>
		public AlrilixDate BeginningDatePeriod
		{
			get { return this.beginningDatePeriod; }
			set { this.beginningDatePeriod = value; }
		}
		/// <summary>
		/// Stays false until set, since it is a plain bool field.
		/// </summary>
		public bool DeleteOnlyImportedDoc
        {
			get { return this.deleteOnlyImportedDoc; }
			set { this.deleteOnlyImportedDoc = value; }
		}
		#endregion


	}
}
