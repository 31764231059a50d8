/*
 * Typed view of a per-location account situation row, carrying identifying codes, line numbers and
 * a decimal balance sheet amount for one location over a settable source record.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IAccountSituationCEELocationRec
  {
    IRecord Record { get; set; }

    string AccountSituationCode { get; }
    string BalanceSheetModelCode { get; }
    string CompanyGroupCode { get; }
    AlrilixInt LineNumber { get; }
    string BalanceSheetItemCode { get; }
    string LocationCode { get; }
    AlrilixInt LocationLineNumber { get; }
    AlrilixDecimal LocationBalanceSheetCEEAccount { get; }
  }
}
