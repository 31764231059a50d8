/*
 * Carries a company group code, a VAT year and an optional electronic supply type; when unset, the
 * int year stays 0 and the nullable supply type stays null.
 */
using System;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;


namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public class RemoveAllVATAttachmentItemParams
	{
		string companyGroupCode;
		public string CompanyGroupCode
		{
			get { return companyGroupCode; }
			set { companyGroupCode = value; }
		}

		int vatYear;
		public int VATYear
		{
			get { return vatYear; }
			set { vatYear = value; }
		}
		public System.Nullable<ElectronicSupplyType> ElectronicSupplyType { get; set; }
	}
}
