namespace BelriVel.eFiscali.XBRL.Objects
{
	using System;

	/// <summary>
	/// Business Key Class for the Object BalanceSheetLinkedXBRLModel.
	/// </summary>
	[System.Serializable()]
	public class BalanceSheetLinkedXBRLModelKey : BelriVel.Framework.BusinessObjects.BaseBusinessKey
	{
		#region Constructors and Destructors
		#region BalanceSheetLinkedXBRLModelKey
		/// <summary>
		/// Initializes a new instance of the <see cref="BalanceSheetLinkedXBRLModelKey">BalanceSheetLinkedXBRLModelKey</see> class.
		/// <para>This constructor create an empty business key.</para>
		/// </summary>
		public BalanceSheetLinkedXBRLModelKey() : base("BalanceSheetLinkedXBRLModel") 
		{
		}
		#endregion
		#region BalanceSheetLinkedXBRLModelKey
        /// <summary>
        /// Initializes a new instance of the <see cref="BalanceSheetLinkedXBRLModelKey">BalanceSheetLinkedXBRLModelKey</see> class.
        /// </summary>
        /// <param name="businessKey">A <see cref="BalanceSheetLinkedXBRLModelKey">BalanceSheetLinkedXBRLModelKey</see> object where we take all info to construct a new business key object.</param>
		public BalanceSheetLinkedXBRLModelKey(BalanceSheetLinkedXBRLModelKey businessKey) : base(businessKey) 
		{
		}
		#endregion
		#region BalanceSheetLinkedXBRLModelKey
		/// <summary>
		/// Initializes a new instance of the <see cref="BalanceSheetLinkedXBRLModelKey">BalanceSheetLinkedXBRLModelKey</see> class.
		/// <para>This constructors create a business key with specified values.</para>
		/// </summary>
		/// <param name="balanceSheetCodeXBRLLinked">
		/// A <see cref="string">string</see> that represents the column <b>BalanceSheetCodeXBRLLinked</b>
		/// of the DataBase table <b>BalanceSheetLinkedXBRLModel</b>.
		/// </param>
		/// <param name="balanceSheetModelCode">
		/// A <see cref="string">string</see> that represents the column <b>BalanceSheetModelCode</b>
		/// of the DataBase table <b>BalanceSheetLinkedXBRLModel</b>.
		/// </param>
		/// <param name="companyGroupCode">
		/// A <see cref="string">string</see> that represents the column <b>CompanyGroupCode</b>
		/// of the DataBase table <b>BalanceSheetLinkedXBRLModel</b>.
		/// </param>
		public BalanceSheetLinkedXBRLModelKey(string balanceSheetCodeXBRLLinked, string balanceSheetModelCode, string companyGroupCode) : base("BalanceSheetLinkedXBRLModel") 
		{
			// These three columns together make up the business key. Each indexer name must match
			// the string used by the matching property below, or the value is stored under one
			// name and read under another.
			this["BalanceSheetCodeXBRLLinked"] = balanceSheetCodeXBRLLinked;
			this["BalanceSheetModelCode"] = balanceSheetModelCode;
			this["CompanyGroupCode"] = companyGroupCode;
		}
		#endregion
		#endregion
		#region Public Properties
		#region BalanceSheetCodeXBRLLinked
		/// <summary>
		/// Gets or sets the value for the column <b>BalanceSheetCodeXBRLLinked</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="string">string</see> that represent the value for the column <b>BalanceSheetCodeXBRLLinked</b>.
		/// </value>
		public string BalanceSheetCodeXBRLLinked 
		{
			get 
			{
				// A stored value that is not a string makes this cast throw InvalidCastException.
				// A null value passes through as null.
				return ((string)(this["BalanceSheetCodeXBRLLinked"]));
			}
			set 
			{
				// Writes use the same indexer as the constructor, so a key created empty can be
				// filled one column at a time.
				this["BalanceSheetCodeXBRLLinked"] = value;
			}
		}
		#endregion
		#region BalanceSheetModelCode
		/// <summary>
		/// Gets or sets the value for the column <b>BalanceSheetModelCode</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="string">string</see> that represent the value for the column <b>BalanceSheetModelCode</b>.
		/// </value>
		public string BalanceSheetModelCode 
		{
			get 
			{
				return ((string)(this["BalanceSheetModelCode"]));
			}
			set 
			{
				this["BalanceSheetModelCode"] = value;
			}
		}
		#endregion
		#region CompanyGroupCode
		/// <summary>
		/// Gets or sets the value for the column <b>CompanyGroupCode</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="string">string</see> that represent the value for the column <b>CompanyGroupCode</b>.
		/// </value>
		public string CompanyGroupCode 
		{
			get 
			{
				return ((string)(this["CompanyGroupCode"]));
			}
			set 
			{
				this["CompanyGroupCode"] = value;
			}
		}
		#endregion
		#endregion
	}
}
