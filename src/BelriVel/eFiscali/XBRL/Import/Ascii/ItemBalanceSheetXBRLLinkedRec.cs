/*
 * Presents one imported text record as a balance-sheet item linked to an XBRL item, through five
 * text properties read from positions 0 to 4. Positions 0 to 2 are read with the same code, labels
 * and positions as the first three fields of ItemBalanceSheetRec. Positions 3 and 4 hold the
 * linked XBRL model code and item code. Each access reads the record held in Record again, so
 * Record must be set first. Any failure is rethrown as a plain Exception whose message is built by
 * UtilityAsciiImport.BuildMessageForDataImport.
 */
using System;
using System.Text;

using BelriVel.eFiscali;
using BelriVel.eFiscali.XBRL;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.AsciiDataImport;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
  /// <summary>
  /// The properties are independent and read-only. The only way to change what they return is to
  /// assign a different record.
  /// </summary>
  public class ItemBalanceSheetXBRLLinkedRec: IItemBalanceSheetXBRLLinkedRec
  {
    /// <summary>
    /// This is the only state. A getter used while it is null fails inside its try block, and the
    /// failure is wrapped like any other.
    /// </summary>
    private IRecord _record;

    #region IItemBalanceSheetXBRLLinkedRec implementation

    /// <summary>
    /// Record
    /// </summary>
    public IRecord Record
    {
      get { return _record; }
      // The setter stores any value, including null, without checks.
      set { _record = value; }
    }


    public string BalanceSheetModelCode
    {
      get
      {
        int fieldIndex = 0;
        string balanceSheetModelCode  = String.Empty;
        try
        {
          // A null value at position 0 is returned as null. A non-string value raises
          // InvalidCastException, which is wrapped.
          balanceSheetModelCode = (string)_record[fieldIndex].Value;
        }
        catch (Exception exc)
        {
          string fieldName = "codice modello bilancio CEE";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record         = _record;
          messageFieldParams.FieldName      = fieldName;
          messageFieldParams.FieldIndex     = fieldIndex;
          messageFieldParams.ExceptionMessage  = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          // Only the built message survives. The caught exception is passed to the message builder
          // but is not attached as an inner exception.
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return balanceSheetModelCode;
      }
    }

    public string CompanyGroupCode
    {
      get
      {
        int fieldIndex = 1;
        string companyGroupCode = String.Empty;
        try
        {
          companyGroupCode = (string)_record[fieldIndex].Value;
        }
        catch (Exception exc)
        {
          string fieldName = "Codice gruppo azienda";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return companyGroupCode;
      }
    }

    public string BalanceSheetItemCode
    {
      get
      {
        int fieldIndex = 2;
        string balanceSheetItemCode = String.Empty;
        try
        {
          balanceSheetItemCode = (string)_record[fieldIndex].Value;
        }
        catch (Exception exc)
        {
          string fieldName = "Codice voce bilancio CEE";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return balanceSheetItemCode;
      }
    }

    /// <summary>
    /// Position 3 is returned as raw text. Nothing here checks it against the model code at
    /// position 0.
    /// </summary>
    public string BalanceSheetCodeXBRLLinked
    {
      get
      {
        int fieldIndex = 3;
        string balanceSheetCodeXBRLLinked = String.Empty;
        try
        {
          balanceSheetCodeXBRLLinked = (string)_record[fieldIndex].Value;
        }
        catch (Exception exc)
        {
          string fieldName = "Codice modello bilancio XBRL associato";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return balanceSheetCodeXBRLLinked;
      }
    }

    /// <summary>
    /// Position 4 is returned as raw text. It pairs with position 3 but is read independently, so
    /// either one can be empty or null without an error.
    /// </summary>
    public string BalanceSheetItemCodeXBRLLinked
    {
      get
      {
        int fieldIndex = 4;
        string balanceSheetItemCodeXBRLLinked = String.Empty;
        try
        {
          balanceSheetItemCodeXBRLLinked = (string)_record[fieldIndex].Value;
        }
        catch (Exception exc)
        {
          string fieldName = "codice voce bilancio XBRL associata";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return balanceSheetItemCodeXBRLLinked;
      }
    }

    #endregion

  }
}
