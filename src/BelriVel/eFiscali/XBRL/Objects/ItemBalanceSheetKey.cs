using System;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// Description of ItemBalanceSheetKey.
	/// </summary>
	[Serializable]
	public class ItemBalanceSheetKey : BaseBusinessKey
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public ItemBalanceSheetKey() : base("ItemBalanceSheet")
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="businessKey">Value of business key.</param>
		public ItemBalanceSheetKey(ItemBalanceSheetKey businessKey) : base(businessKey)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="balanceSheetItemCode">Value of business key.</param>
		/// <param name="balanceSheetModelCode">Value of business key.</param>
		/// <param name="companyGroupCode">Value of business key.</param>
		public ItemBalanceSheetKey(string balanceSheetItemCode, string balanceSheetModelCode, string companyGroupCode) : base("ItemBalanceSheet")
		{
			// These indexer names must equal the strings read by the properties below. The key is
			// created under "ItemBalanceSheet", the same name used by the MappingField attributes.
			this["BalanceSheetItemCode"] = balanceSheetItemCode;
			this["BalanceSheetModelCode"] = balanceSheetModelCode;
			this["CompanyGroupCode"] = companyGroupCode;
		}
		#endregion Constructors

		/// <summary>
		/// Business Key Field - Gets and Sets the value of BalanceSheetItemCode.
		/// </summary>
		public string BalanceSheetItemCode
		{
			// The cast throws InvalidCastException if a non-string value was stored under this
			// name. A null value comes back as null.
			get { return (string)this["BalanceSheetItemCode"]; }
			set { this["BalanceSheetItemCode"] = value; }
		}
		
		/// <summary>
		/// Business Key Field - Gets and Sets the value of BalanceSheetModelCode.
		/// </summary>
		public string BalanceSheetModelCode
		{
			get { return (string)this["BalanceSheetModelCode"]; }
			set { this["BalanceSheetModelCode"] = value; }
		}
		
		/// <summary>
		/// Business Key Field - Gets and Sets the value of CompanyGroupCode.
		/// </summary>
		public string CompanyGroupCode
		{
			get { return (string)this["CompanyGroupCode"]; }
			set { this["CompanyGroupCode"] = value; }
		}
	}
}
