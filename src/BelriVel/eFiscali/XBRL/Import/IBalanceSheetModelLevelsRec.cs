/*
 * Typed view of one level of a balance sheet model: level number, description and type, character
 * count, text formatting and a page jump flag, keyed by model and company group over a settable
 * source record.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IBalanceSheetModelLevelsRec
  {
    IRecord Record { get; set; }

    #region CampiTestata

    string BalanceSheetModelCode { get; }
    AlrilixInt LevelNumber { get; }
    string CompanyGroupCode { get; }
    string LevelDescription { get; }
    LevelTypeIndicator LevelTypeIndicator { get; }
    AlrilixInt CharacterNumber { get; }
    AlrilixBool BoldLettersFlag { get; }
    AlrilixBool ItalicsFlag { get; }
    AlrilixBool UnderlinedFlag { get; }
    AlrilixInt CharacterDimension { get; }
    string CharacterType { get; }
    AlrilixBool PageJumpFlag { get; }

    #endregion CampiTestata
  }
}
