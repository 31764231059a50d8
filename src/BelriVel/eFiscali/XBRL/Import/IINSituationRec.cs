/*
 * Typed view of a row keyed by company group, company, balance sheet model, account situation and
 * dictionary, carrying one tag with its name, context, structure and value, a date range, a
 * formula type and a forced-value flag.
 */
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import
{
  public interface IINSituationRec
  {
    IRecord Record { get; set; }

    #region CampiTestata

    string CompanyGroupCode { get; }
    string CompanyCode { get; }
    string BalanceSheetModelCode { get; }
    string AccountSituationCode { get; }
    string DictionaryType { get; }
    string DictionaryCode { get; }
    AlrilixInt INRowDetailProgr { get; } //Progressivo del prospetto 
    string TagName { get; }
    INStructureTagContext TagContext { get; }
    string StructureCode { get; }
    string TagValue { get; }
    AlrilixDate StartDate { get; }
    AlrilixDate FinalDate { get; }
    FormulaType FormulaType { get; }
    AlrilixBool ForcedValue { get; }

    #endregion CampiTestata
  }
}
