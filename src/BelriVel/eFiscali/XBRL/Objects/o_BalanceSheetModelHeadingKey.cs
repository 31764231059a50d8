using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.XBRL.Objects {
	/// <summary>
	/// Key Class Definition
	/// </summary>
	[Serializable]
	public class BalanceSheetModelHeadingKey : BaseBusinessKey {
		#region Constructors
		/// <summary>
		/// Default constructor  
		/// </summary>
		public BalanceSheetModelHeadingKey() : base("BalanceSheetModelHeading") {
		}

		/// <summary>
		/// Copy constructor 
		/// </summary>
		public BalanceSheetModelHeadingKey(BalanceSheetModelHeadingKey businessKey) : base(businessKey) {
		}

		/// <summary>
		/// Parameterized constructor 
		/// </summary>
		public BalanceSheetModelHeadingKey(string balanceSheetModelCode, string companyGroupCode, AlrilixInt lineNumber) : base("BalanceSheetModelHeading") {
			// The entity name passed to the base equals the first MappingField argument of the
			// business object. The index strings here are the same names the properties below read
			// and write; keep them identical, or a value set through one path is not seen through
			// the other.
			this["BalanceSheetModelCode"] = balanceSheetModelCode;
			this["CompanyGroupCode"] = companyGroupCode;
			this["LineNumber"] = lineNumber;
		}

		#endregion Constructors

		#region Business Methods

		/// <summary>
		/// Get/Set value of BalanceSheetModelHeading.BalanceSheetModelCode
		/// </summary>
		public string BalanceSheetModelCode {
			// The explicit cast assumes the indexer holds a string or null under this name. A
			// value of any other type stored here throws InvalidCastException.
			get { return (string) this["BalanceSheetModelCode"]; }
			set { this["BalanceSheetModelCode"] = value; }
		} 

		/// <summary>
		/// Get/Set value of BalanceSheetModelHeading.CompanyGroupCode
		/// </summary>
		public string CompanyGroupCode {
			get { return (string) this["CompanyGroupCode"]; }
			set { this["CompanyGroupCode"] = value; }
		} 

		/// <summary>
		/// Get/Set value of BalanceSheetModelHeading.LineNumber
		/// </summary>
		public AlrilixInt LineNumber {
			get { return (AlrilixInt) this["LineNumber"]; }
			set { this["LineNumber"] = value; }
		} 

		#endregion Business Methods
	}
}
