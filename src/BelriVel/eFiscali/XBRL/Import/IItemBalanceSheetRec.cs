/*
 * Typed view of a balance sheet item row over a settable source record. It exposes item identity
 * and description within a model and company group, the parent item, section type, printing and
 * formula settings, text formatting, the level number and a flag on XBRL instance sign change.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IItemBalanceSheetRec
  {
    IRecord Record { get; set; }

    #region CampiTestata

    string BalanceSheetModelCode { get; }
    string CompanyGroupCode { get; }
    string BalanceSheetItemCode { get; }
    string BalanceSheetItemDescription { get; }
    string ParentItemCode { get; }
    string PrintingInitItem { get; }
    SectionType SectionType { get; }
    AlrilixBool ElementaryItemFlag { get; }
    AlrilixBool DescriptiveItemFlag { get; }
    AlrilixBool PrintingDescriptionFlag { get; }
    PrintingValueIndicator PrintingValueIndicator { get; }
    AlrilixBool FormulaFlag { get; }
    string FormulaField { get; }
    PrintingTotalIndicator PrintingTotalIndicator { get; }
    string CharacterType { get; }
    AlrilixBool BoldLettersFlag { get; }
    AlrilixBool ItalicsFlag { get; }
    AlrilixBool UnderlinedFlag { get; }
    AlignmentIndicator AlignmentIndicator { get; }
    AlrilixInt CharacterDimension { get; }
    AlrilixInt LevelNumber { get; }
    AlrilixBool SignXBRLInstanceChangeFlag { get; }

    #endregion CampiTestata
  }
}
