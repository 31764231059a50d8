/*
 * Typed view mapping a balance sheet item within a model to its item code in a linked XBRL balance
 * sheet, over a settable source record.
 */
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IItemBalanceSheetXBRLLinkedRec
  {
    IRecord Record { get; set; }

    #region CampiTestata

    string BalanceSheetModelCode { get; }
    string CompanyGroupCode { get; }
    string BalanceSheetItemCode { get; }
    string BalanceSheetCodeXBRLLinked { get; }
    string BalanceSheetItemCodeXBRLLinked { get; }

    #endregion CampiTestata
  }
}
