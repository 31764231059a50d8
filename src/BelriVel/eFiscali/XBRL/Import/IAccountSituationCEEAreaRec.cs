/*
 * Typed view linking an account situation to an area, keyed with company group and balance sheet
 * model.
 */
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IAccountSituationCEEAreaRec
  {
    IRecord Record { get; set; }

    string AccountSituationCode { get; }
    string AreaCode { get; }
    string CompanyGroupCode { get; }
    string BalanceSheetModelCode { get; }
  }
}
