/*
 * Typed view of a balance sheet model heading row: model, line and company group identifiers,
 * heading type and line, and the table, field, label, size, repetition and compression settings of
 * one heading position.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IBalanceSheetModelHeadingRec
  {
    IRecord Record { get; set; }

    #region Campitestata

    string BalanceSheetModelCode { get; }
    AlrilixInt LineNumber { get; }
    string CompanyGroupCode { get; }
    HeadingTypeIndicator HeadingTypeIndicator { get; }
    AlrilixInt HeadingLineNumber { get; }
    AlrilixInt PositionNumber { get; }
    string TableCode { get; }
    string FieldCode { get; }
    string FieldLabel { get; }
    AlrilixInt FieldCharacterNumber { get; }
    AlrilixInt RepetitionNumber { get; }
    AlrilixBool CompressionFlag { get; }

    #endregion Campitestata
  }
}
