using System;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.XBRL.Objects
{
	/// <summary>
	/// Classe AccountSituationCEEKey
	/// </summary>
	[System.SerializableAttribute()]
	public class AccountSituationCEEKey : BelriVel.Framework.BusinessObjects.BaseBusinessKey
   {
      #region "Constructors"

      /// <summary>
      /// Empty key bound to the "AccountSituationCEE" entity; the four codes are filled in later
      /// through the properties.
      /// </summary>
      public AccountSituationCEEKey() : base("AccountSituationCEE") {}

		/// <summary>
		/// Builds the key from an existing key of the same type.
		/// </summary>
		public AccountSituationCEEKey(AccountSituationCEEKey businessKey) : base(businessKey) {}

		/// <summary>
		/// Costruttore della chiave del documento
		/// </summary>
		public AccountSituationCEEKey(string companyCode, string companyGroupCode, string balanceSheetModelCode, string accountSituationCode) : base("AccountSituationCEE")
		{
			// Parameters run company, group, model, situation, which is not the order used in the
			// row selection clauses, so callers must follow this signature.
			this["CompanyCode"] = companyCode;
			this["CompanyGroupCode"] = companyGroupCode;
			this["BalanceSheetModelCode"] = balanceSheetModelCode;
			this["AccountSituationCode"] = accountSituationCode;
		}

      #endregion

		/// <summary>
		/// Proprietà relativa al codice del campo Codice Azienda nella Tabella Testata.
		/// </summary>
		public string CompanyCode
		{
            // A null entry comes back as null, while a non-string value stored under this name
            // throws InvalidCastException.
            get {return (string) this["CompanyCode"];}
			set {this["CompanyCode"] = value;}
		}
		/// <summary>
		/// Proprietà relativa al codice del campo Codice Gruppo Aziende nella Tabella Testata.
		/// </summary>
		public string CompanyGroupCode
		{
            get {return (string) this["CompanyGroupCode"];}
			set {this["CompanyGroupCode"] = value;}
		}
		/// <summary>
		/// Proprietà relativa al codice del campo Codice Modello Bilancio nella Tabella Testata.
		/// </summary>
		public string BalanceSheetModelCode
		{
            get {return (string) this["BalanceSheetModelCode"];}
			set {this["BalanceSheetModelCode"] = value;}
		}
		/// <summary>
		/// Proprietà relativa al codice del campo Codice Situazione Contabile nella Tabella Testata.
		/// </summary>
		public string AccountSituationCode
		{
            get { return (string)this["AccountSituationCode"]; }
            set { this["AccountSituationCode"] = value; }
		}
	}
}
