/*
 * Typed view of a balance sheet model header row. Read-only getters expose the model identity and
 * description, level and character limits, separator and negative number indicators, separate
 * formatting groups for heading and foot, several flags and a taxonomy link, all over a settable
 * source record.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IBalanceSheetModelRec
  {
    IRecord Record { get; set; }

    #region Campitestata

    string BalanceSheetModelCode { get; }
    string BalanceSheetModelDescription { get; }
    string CompanyGroupCode { get; }
    AlrilixInt MaxNumberLevelsManaged { get; }
    SeparationItemIndicator SeparationItemIndicator { get; }
    AlrilixInt MaxCharacterNumber { get; }
    AlrilixInt ElementaryLevelsNumber { get; }
    NegativeNumbersIndicator NegativeNumbersIndicator { get; }
    /// <summary>
    /// Heading and foot formatting come as parallel sets of bold, italics, underline, size,
    /// character type and alignment.
    /// </summary>
    AlrilixBool HeadingBoldLettersFlag { get; }
    AlrilixBool HeadingItalicsFlag { get; }
    AlrilixBool HeadingUnderlinedFlag { get; }
    AlrilixInt HeadingCharacterDimension { get; }
    string HeadingCharacterType { get; }
    HeadingAlignmentIndicator HeadingAlignmentIndicator { get; }
    AlrilixBool FootBoldLettersFlag { get; }
    AlrilixBool FootItalicsFlag { get; }
    AlrilixBool FootUnderlinedFlag { get; }
    AlrilixInt FootCharacterDimension { get; }
    string FootCharacterType { get; }
    FootAlignmentIndicator FootAlignmentIndicator { get; }
    AlrilixBool ComebackDescriptionFlag { get; }
    AlrilixBool BalanceSheetXBRLFlag { get; }
    AlrilixBool ComebackValueFlag { get; }
    string TaxonomyLink { get; }

    #endregion Campitestata
  }
}
