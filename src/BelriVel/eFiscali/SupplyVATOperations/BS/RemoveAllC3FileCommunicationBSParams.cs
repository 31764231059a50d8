/*
 * Holds the parameters for removing everything for one VAT year and company. It has two get/set
 * properties over private fields, with no checks and no defaults beyond the field types' own.
 */
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public class RemoveAllC3FileCommunicationBSParams
	{
		#region Fields

		private AlrilixInt  vatYear;
		private string  companyCode;

		#endregion

		#region Public Properties

		public AlrilixInt VATYear
		{
            get { return this.vatYear; }
            set { this.vatYear = value; }
        }

		public string CompanyCode
		{
            get { return this.companyCode; }
            set { this.companyCode = value; }
        }

		#endregion
	}
}
