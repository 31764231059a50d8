/*
 * Defines a composite business key named "AccountSituationCEERows" with four string codes and an
 * AlrilixInt line number. The base key holds the values in string-indexed slots. The full
 * constructor fills all five slots, and each typed property reads and writes the slot with the
 * same name, so the slot names in the constructor and in the properties must stay identical.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;


namespace BelriVel.eFiscali.XBRL.Objects
{
  [Serializable()]
  public class AccountSituationCEERowsKey : BaseBusinessKey
  {

    public AccountSituationCEERowsKey() : base("AccountSituationCEERows") { }
    public AccountSituationCEERowsKey(AccountSituationCEERowsKey businessKey) : base(businessKey) { }
    public AccountSituationCEERowsKey(string accountSituationCode,
                                      string balanceSheetModelCode,
                                      string companyCode,
                                      string companyGroupCode,
                                      AlrilixInt lineNumber)
      :
          base("AccountSituationCEERows")
    {
      this["AccountSituationCode"] = accountSituationCode;
      this["BalanceSheetModelCode"] = balanceSheetModelCode;
      this["CompanyCode"] = companyCode;
      this["CompanyGroupCode"] = companyGroupCode;
      this["LineNumber"] = lineNumber;
    }
    public string AccountSituationCode { get {return (string)this["AccountSituationCode"];} set {this["AccountSituationCode"]=value;} }
    public string BalanceSheetModelCode { get {return (string)this["BalanceSheetModelCode"];} set {this["BalanceSheetModelCode"]=value;} }
    public string CompanyCode { get {return (string)this["CompanyCode"];} set {this["CompanyCode"]=value;} }
    public string CompanyGroupCode { get {return (string)this["CompanyGroupCode"];} set {this["CompanyGroupCode"]=value;} }
    /// <summary>
    /// Reading casts the stored object back to AlrilixInt, so a slot set to any other type through
    /// the indexer fails only when this property is read.
    /// </summary>
    public AlrilixInt LineNumber { get {return (AlrilixInt)this["LineNumber"];} set {this["LineNumber"]=value;} }
    }
}
