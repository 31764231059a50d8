/*
 * Typed view of an account situation header row. A settable source record backs read-only getters
 * for identifying codes, accounting period and date range, description, the previous situation
 * code, several flags, and XBRL codes and descriptions for both the current and the previous
 * situation.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IAccountSituationCEERec
  {
    IRecord Record { get; set; }

    #region CampiTestata

    string AccountSituationCode { get; }
    string BalanceSheetModelCode { get; }
    string ActivityCode { get; }
    string LocationCode { get; }
    string CompanyGroupCode { get; }
    AlrilixInt AccountingPeriod { get; }
    AlrilixDate StartDate { get; }
    AlrilixDate FinalDate { get; }
    string AccountSituationDescription { get; }
    string PreviousAccountSituationCode { get; }
    AlrilixBool DefinitiveSituationFlag { get; }
    AlrilixBool DefinitiveHeadingFlag { get; }
    AlrilixBool TrueIncomeTaxReturnFlag { get; }
    AlrilixBool TrueBasilea2Flag { get; }

    string XBRLAccountSituationCode { get; }
    string XBRLAccountSituationDescription { get; }
    string PreviousXBRLAccountSituationCode { get; }
    string PreviousXBRLAccountSituationDescription { get; }

    string BalanceSheetCodeXBRLLinked { get; }

    string Note { get; }

    #endregion CampiTestata
  }
}
