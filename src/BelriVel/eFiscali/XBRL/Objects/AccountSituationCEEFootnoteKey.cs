using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using System;
using System.Xml.Serialization;

namespace BelriVel.eFiscali.XBRL.Objects
{
	///
	///The business key class of the "XBRL.AccountSituationCEEFootnote" object.
	///
	[Serializable]
	public class AccountSituationCEEFootnoteKey : BaseBusinessKey
	{
		#region contructors
		///
		///Instance a new AccountSituationCEEFootnote Business Key.
		///
		public AccountSituationCEEFootnoteKey() : base("AccountSituationCEEFootnote") { }

		///
		///Instance a new AccountSituationCEEFootnote Business Key.
		///
		public AccountSituationCEEFootnoteKey(AccountSituationCEEFootnoteKey businessKey) : base(businessKey) { }

		///
		///Instance a new AccountSituationCEEFootnote Business Key.
		///
		///AccountSituationCode.
		///CompanyGroupCode.
		///CompanyCode.
		///BalanceSheetModelCode.
		///LineNumber.
		public AccountSituationCEEFootnoteKey(
			string accountSituationCode,
			string companyGroupCode,
			string companyCode,
			string balanceSheetModelCode,
			AlrilixInt lineNumber) : base("AccountSituationCEEFootnote")
		{
			// The names used here must match the ones in the property accessors below exactly; a
			// different spelling would write an entry the properties never read.
			this["AccountSituationCode"] = accountSituationCode;
			this["CompanyGroupCode"] = companyGroupCode;
			this["CompanyCode"] = companyCode;
			this["BalanceSheetModelCode"] = balanceSheetModelCode;
			// LineNumber must be stored as an AlrilixInt, because its getter casts back to that
			// type.
			this["LineNumber"] = lineNumber;
		}

		///
		///Get, set the AccountSituationCode of the "AccountSituationCEEFootnote" object.
		///
		public string AccountSituationCode
		{
			// The value comes back as object; anything other than a string stored under this name
			// throws InvalidCastException here, while a stored null is returned as null.
			get { return (string)this["AccountSituationCode"]; }
			set { this["AccountSituationCode"] = value; }
		}

		///
		///Get, set the CompanyGroupCode of the "AccountSituationCEEFootnote" object.
		///
		public string CompanyGroupCode
		{
			get { return (string)this["CompanyGroupCode"]; }
			set { this["CompanyGroupCode"] = value; }
		}

		///
		///Get, set the CompanyCode of the "AccountSituationCEEFootnote" object.
		///
		public string CompanyCode
		{
			get { return (string)this["CompanyCode"]; }
			set { this["CompanyCode"] = value; }
		}

		///
		///Get, set the BalanceSheetModelCode of the "AccountSituationCEEFootnote" object.
		///
		public string BalanceSheetModelCode
		{
			get { return (string)this["BalanceSheetModelCode"]; }
			set { this["BalanceSheetModelCode"] = value; }
		}

		///
		///Get, set the LineNumber of the "AccountSituationCEEFootnote" object.
		///
		public AlrilixInt LineNumber
		{
			get { return (AlrilixInt)this["LineNumber"]; }
			set { this["LineNumber"] = value; }
		}
		#endregion
	}
}
