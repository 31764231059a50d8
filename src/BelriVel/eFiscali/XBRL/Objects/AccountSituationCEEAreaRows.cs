/*
 * Defines a composite business key named "AccountSituationCEEArea" with five string parts:
 * situation, area, balance-sheet model, company and company group codes. The base key holds the
 * values in string-indexed slots. The full constructor fills every slot, and the properties get
 * and set the slots by the same names.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;


namespace BelriVel.eFiscali.XBRL.Objects
{
  [Serializable()]
  public class AccountSituationCEEAreaKey : BaseBusinessKey
  {

    /// <summary>
    /// Only the key name goes to the base here, so the five slots stay unset until a property or
    /// the indexer assigns them.
    /// </summary>
    public AccountSituationCEEAreaKey() : base("AccountSituationCEEArea") { }
    public AccountSituationCEEAreaKey(AccountSituationCEEAreaKey businessKey) : base(businessKey) { }
    public AccountSituationCEEAreaKey(string accountSituationCode,
                                      string areaCode,
                                      string balanceSheetModelCode,
                                      string companyCode,
                                      string companyGroupCode)
      :
          base("AccountSituationCEEArea")
    {
      this["AccountSituationCode"] = accountSituationCode;
      this["AreaCode"] = areaCode;
      this["BalanceSheetModelCode"] = balanceSheetModelCode;
      this["CompanyCode"] = companyCode;
      this["CompanyGroupCode"] = companyGroupCode;
    }
    public string AccountSituationCode { get {return (string)this["AccountSituationCode"];} set {this["AccountSituationCode"]=value;} }
    public string AreaCode { get {return (string)this["AreaCode"];} set {this["AreaCode"]=value;} }
    public string BalanceSheetModelCode { get {return (string)this["BalanceSheetModelCode"];} set {this["BalanceSheetModelCode"]=value;} }
    public string CompanyCode { get {return (string)this["CompanyCode"];} set {this["CompanyCode"]=value;} }
    public string CompanyGroupCode { get {return (string)this["CompanyGroupCode"];} set {this["CompanyGroupCode"]=value;} }
    }
}
