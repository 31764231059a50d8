/*
 * Typed view of an account situation detail row: identifying codes and line number over a settable
 * source record, three decimal amounts, and a flag about skipping zero items in display.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IAccountSituationCEERowsRec
  {
    IRecord Record { get; set; }

    string AccountSituationCode { get; }
    string CompanyGroupCode { get; }
    AlrilixInt LineNumber { get; }
    string BalanceSheetModelCode { get; }
    string BalanceSheetItemCode { get; }
    AlrilixDecimal BalanceSheetCEEAccount { get; }
    AlrilixDecimal AdjustmentAmount { get; }
    AlrilixDecimal BalanceSheetCEERoundedUnitAccount { get; }
    AlrilixBool DisplayZeroItemSkippingFlag { get; }
  }
}
