/*
 * Typed view of an account situation heading row: a settable source record, identifying codes and
 * line numbers, and read-only text formatting values such as bold, underline, italics, character
 * type, size and alignment.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IAccountSituationCEEHeadingRec
  {
    IRecord Record { get; set; }

    string AccountSituationCode { get; }
    AlrilixInt LineNumber { get; }
    string CompanyGroupCode { get; }
    string BalanceSheetModelCode { get; }
    HeadingTypeIndicator HeadingTypeIndicator { get; }
    AlrilixInt HeadingLineNumber { get; }
    string LineDescription { get; }
    AlrilixBool BoldLettersFlag { get; }
    AlrilixBool UnderlinedFlag { get; }
    AlrilixBool ItalicsFlag { get; }
    string CharacterType { get; }
    AlrilixInt CharacterDimension { get; }
    FootAlignmentIndicator AlignmentIndicator { get; }
  }
}
