/*
 * Typed view of the link between a balance sheet model and an XBRL balance sheet code, over a
 * settable source record.
 */
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IBalanceSheetLinkedXBRLModelRec
  {
    IRecord Record { get; set; }

    #region CampiTestata

    string BalanceSheetModelCode { get; }
    string CompanyGroupCode { get; }
    string BalanceSheetCodeXBRLLinked { get; }

    #endregion CampiTestata
  }
}
