namespace BelriVel.eFiscali.XBRL.Objects
{
	using System;
	using BelriVel.Framework.Messages;
	using BelriVel.Framework.BaseTypes;

	/// <summary>
	/// Business Key Class for the Object BalanceSheetModelLevels.
	/// </summary>
	[System.Serializable()]
	public class BalanceSheetModelLevelsKey : BelriVel.Framework.BusinessObjects.BaseBusinessKey
	{
		#region Constructors and Destructors
		#region BalanceSheetModelLevelsKey
		/// <summary>
		/// Initializes a new instance of the <see cref="BalanceSheetModelLevelsKey">BalanceSheetModelLevelsKey</see> class.
		/// <para>This constructor create an empty business key.</para>
		/// </summary>
		public BalanceSheetModelLevelsKey() : base("BalanceSheetModelLevels") 
		{
		}
		#endregion
		#region BalanceSheetModelLevelsKey
        /// <summary>
        /// Initializes a new instance of the <see cref="BalanceSheetModelLevelsKey">BalanceSheetModelLevelsKey</see> class.
        /// </summary>
        /// <param name="businessKey">A <see cref="BalanceSheetModelLevelsKey">BalanceSheetModelLevelsKey</see> object where we take all info to construct a new business key object.</param>
		public BalanceSheetModelLevelsKey(BalanceSheetModelLevelsKey businessKey) : base(businessKey) 
		{
		}
		#endregion
		#region BalanceSheetModelLevelsKey
		/// <summary>
		/// Initializes a new instance of the <see cref="BalanceSheetModelLevelsKey">BalanceSheetModelLevelsKey</see> class.
		/// <para>This constructors create a business key with specified values.</para>
		/// </summary>
		/// <param name="balanceSheetModelCode">
		/// A <see cref="string">string</see> that represents the column <b>BalanceSheetModelCode</b>
		/// of the DataBase table <b>BalanceSheetModelLevels</b>.
		/// </param>
		/// <param name="companyGroupCode">
		/// A <see cref="string">string</see> that represents the column <b>CompanyGroupCode</b>
		/// of the DataBase table <b>BalanceSheetModelLevels</b>.
		/// </param>
		/// <param name="levelNumber">
		/// A <see cref="AlrilixInt">AlrilixInt</see> that represents the column <b>LevelNumber</b>
		/// of the DataBase table <b>BalanceSheetModelLevels</b>.
		/// </param>
		public BalanceSheetModelLevelsKey(string balanceSheetModelCode, string companyGroupCode, AlrilixInt levelNumber) : base("BalanceSheetModelLevels") 
		{
			// These three columns together make up the business key. LevelNumber is stored as an
			// AlrilixInt, which is the type the LevelNumber getter casts back to.
			this["BalanceSheetModelCode"] = balanceSheetModelCode;
			this["CompanyGroupCode"] = companyGroupCode;
			this["LevelNumber"] = levelNumber;
		}
		#endregion
		#endregion
		#region Public Properties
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
				// A stored value that is not a string makes this cast throw InvalidCastException.
				// A null value passes through as null.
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
		#region LevelNumber
		/// <summary>
		/// Gets or sets the value for the column <b>LevelNumber</b>. 
		/// </summary>
		/// <value>
		/// The <see cref="AlrilixInt">AlrilixInt</see> that represent the value for the column <b>LevelNumber</b>.
		/// </value>
		public AlrilixInt LevelNumber 
		{
			get 
			{
				// Unboxing needs the exact type. If a plain int was stored under "LevelNumber",
				// for example 3, this cast throws InvalidCastException even if AlrilixInt can be
				// converted from int.
				return ((AlrilixInt)(this["LevelNumber"]));
			}
			set 
			{
				// Assign an AlrilixInt here, not a raw number, so that the getter's cast succeeds.
				this["LevelNumber"] = value;
			}
		}
		#endregion
		#endregion
	}
}
