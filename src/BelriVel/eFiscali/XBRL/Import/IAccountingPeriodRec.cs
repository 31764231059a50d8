/*
 * Typed view of an accounting period row for an activity: period and fiscal period numbers,
 * accounting type and condition, start, end and balance sheet ratification dates, over a settable
 * source record.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IAccountingPeriodRec
  {
    IRecord Record { get; set; }

    string ActivityCode { get; }
    AlrilixInt AccountingPeriod { get; }
    AccountingTypeIndicator AccountingTypeIndicator { get; }
    AlrilixDate AccountingPeriodStartDate { get; }
    AlrilixDate AccountingPeriodFinalDate { get; }
    AccountingPeriodCondition AccountingPeriodCondition { get; }
    AlrilixInt FiscalPeriod { get; }
    AlrilixDate BalanceSheetRatificationDate { get; }
  }
}
