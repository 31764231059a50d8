/*
 * Presents one imported text record as the typed fields of a balance-sheet item. Each property
 * reads one fixed position, from 0 to 21, out of the record held in Record and returns it as text,
 * an enum value, a "1"-only flag or an integer. Nothing is cached: every access reads the record
 * again, so Record must be set before any getter is used, and reassigning it lets the same
 * instance serve the next record. Any failure while reading or converting a field is caught and
 * rethrown as a plain Exception. Its message comes from
 * UtilityAsciiImport.BuildMessageForDataImport, given the record, a field label, the position and
 * the caught exception.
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
  /// The properties are independent of each other. Reading one has no effect on another, so callers
  /// may read them in any order and any number of times.
  /// </summary>
  public class ItemBalanceSheetRec: IItemBalanceSheetRec
  {
    /// <summary>
    /// This is the only state. Every getter dereferences it inside its try block, so reading before
    /// Record is assigned raises a NullReferenceException, which the getter's catch block wraps
    /// like any other failure.
    /// </summary>
    private ImportSource.IRecord _record;

    #region IItemBalanceSheetRec implementation

    /// <summary>
    /// Record
    /// </summary>
    public IRecord Record
    {
      get { return _record; }
      // The setter accepts any value, including null, without checking it. Validation happens only
      // when a getter reads a position.
      set { _record = value; }
    }


    /// <summary>
    /// Text getters cast the value at their position straight to string. A null value passes the
    /// cast and is returned as null, replacing the String.Empty initializer. A non-string value
    /// raises InvalidCastException, which is wrapped.
    /// </summary>
    public string BalanceSheetModelCode
    {
      get
      {
        // The same position is used for the read and, on failure, for the error message, so the
        // two cannot disagree.
        int fieldIndex = 0;
        string balanceSheetModelCode  = String.Empty;
        try
        {
          balanceSheetModelCode = (string)_record[fieldIndex].Value;
        }
        catch (Exception exc)
        {
          string fieldName = "codice modello bilancio CEE";
          // The message parameters are built only on the failure path. They carry the whole
          // record, a readable field label, the position and the caught exception, so the message
          // can point at the offending field.
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record         = _record;
          messageFieldParams.FieldName      = fieldName;
          messageFieldParams.FieldIndex     = fieldIndex;
          messageFieldParams.ExceptionMessage  = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          // The new exception carries only the built message. The caught exception's type and
          // stack are not attached as an inner exception, so callers see a plain Exception
          // whatever went wrong.
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return balanceSheetModelCode;
      }
    }

    /// <summary>
    /// Position 1, returned as text with the same null and cast rules as position 0.
    /// </summary>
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

    /// <summary>
    /// Position 2, read as raw text, with no trimming and no format check.
    /// </summary>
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
    /// Position 3, free text taken as is. An empty field gives an empty string, not an error.
    /// </summary>
    public string BalanceSheetItemDescription
    {
      get
      {
        int fieldIndex = 3;
        string balanceSheetItemDescription = String.Empty;
        try
        {
          balanceSheetItemDescription = (string)_record[fieldIndex].Value;
        }
        catch (Exception exc)
        {
          string fieldName = "Descrizione voce bilancio CEE";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return balanceSheetItemDescription;
      }
    }

    /// <summary>
    /// Position 4 is returned as text. Nothing here checks it against the item code at position 2
    /// or against any other record.
    /// </summary>
    public string ParentItemCode
    {
      get
      {
        int fieldIndex = 4;
        string parentItemCode = String.Empty;
        try
        {
          parentItemCode = (string)_record[fieldIndex].Value;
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
        return parentItemCode;
      }
    }

    /// <summary>
    /// Position 5, returned as text without interpretation.
    /// </summary>
    public string PrintingInitItem
    {
      get
      {
        int fieldIndex = 5;
        string printingInitItem = String.Empty;
        try
        {
          printingInitItem = (string)_record[fieldIndex].Value;
        }
        catch (Exception exc)
        {
          string fieldName = "Sigla voce per stampa";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return printingInitItem;
      }
    }

    /// <summary>
    /// Position 6 is parsed with int.Parse and cast to SectionType. For example, "2" gives
    /// (SectionType)2, and " 2" also works because int.Parse allows surrounding whitespace. Null
    /// raises ArgumentNullException and "" or "A" raises FormatException; both are wrapped. The
    /// enum cast does not check that the number is defined, so "99" is returned as an undefined
    /// SectionType value.
    /// </summary>
    public SectionType SectionType
    {
      get
      {
        int fieldIndex = 6;
        // This initializer never reaches the caller: a parsed value replaces it on success, and
        // the catch block always throws.
        SectionType sectionType = SectionType.Description;
        try
        {
          string fieldValue = (string)_record[fieldIndex].Value;
          sectionType = (SectionType)int.Parse(fieldValue);
        }
        catch (Exception exc)
        {
          string fieldName = "Tipologia sezione";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return sectionType;
      }
    }

    /// <summary>
    /// Position 7 is true only when the text is exactly "1". "0", "", " 1", "true" and null all
    /// give false without raising an error, so only a failed cast or record access leads to the
    /// wrapped exception.
    /// </summary>
    public AlrilixBool ElementaryItemFlag
    {
      get
      {
        int fieldIndex = 7;
        AlrilixBool elementaryItemFlag = false;
        try
        {
          string elementaryItemFlagString  = (string)_record[fieldIndex].Value;
          // The comparison is ordinal and exact. A null string compares unequal, so the false
          // default stands.
          if (elementaryItemFlagString == "1")
            elementaryItemFlag = true;
        }
        catch (Exception exc)
        {
          string fieldName = "Flag voce elementare";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return elementaryItemFlag;
      }
    }

    /// <summary>
    /// Position 8, using the same exact-"1" rule as the other flags.
    /// </summary>
    public AlrilixBool DescriptiveItemFlag
    {
      get
      {
        int fieldIndex = 8;
        AlrilixBool descriptiveItemFlag = false;
        try
        {
          string descriptiveItemFlagString = (string)_record[fieldIndex].Value;
          if (descriptiveItemFlagString == "1")
            descriptiveItemFlag = true;
        }
        catch (Exception exc)
        {
          string fieldName = "Flag voce descrittiva";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return descriptiveItemFlag;
      }
    }

    /// <summary>
    /// Position 9, with the same flag rule: anything other than "1" reads as false.
    /// </summary>
    public AlrilixBool PrintingDescriptionFlag
    {
      get
      {
        int fieldIndex = 9;
        AlrilixBool printingDescriptionFlag = false;
        try
        {
          string printingDescriptionFlagString = (string)_record[fieldIndex].Value;
          if (printingDescriptionFlagString == "1")
            printingDescriptionFlag = true;
        }
        catch (Exception exc)
        {
          string fieldName = "Flag stampa descrizione";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return printingDescriptionFlag;
      }
    }

    /// <summary>
    /// Position 10 is parsed like the section type. For example, "1" gives
    /// (PrintingValueIndicator)1, and an unparsable or null field is wrapped as an error.
    /// </summary>
    public PrintingValueIndicator PrintingValueIndicator
    {
      get
      {
        int fieldIndex = 10;
        // The PrintingNotRequired initializer is never returned on failure because the catch block
        // always throws. It is only overwritten on success.
        PrintingValueIndicator printingValueIndicator = PrintingValueIndicator.PrintingNotRequired;
        try
        {
          string fieldValue = (string)_record[fieldIndex].Value;
          printingValueIndicator = (PrintingValueIndicator)int.Parse(fieldValue);
        }
        catch (Exception exc)
        {
          string fieldName = "Stampa valore";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        
        return printingValueIndicator;
      }
    }

    /// <summary>
    /// Position 11, using the exact-"1" flag rule. Its value is not tied to the formula text at
    /// position 12.
    /// </summary>
    public AlrilixBool FormulaFlag
    {
      get
      {
        int fieldIndex = 11;
        AlrilixBool formulaFlag = false;
        try
        {
          string formulaFlagString = (string)_record[fieldIndex].Value;
          if (formulaFlagString == "1")
            formulaFlag = true;
        }
        catch (Exception exc)
        {
          string fieldName = "Flag formula";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return formulaFlag;
      }
    }

    /// <summary>
    /// Position 12 is returned as raw text and is not parsed or evaluated here. It is read even
    /// when the formula flag is false.
    /// </summary>
    public string FormulaField
    {
      get
      {
        int fieldIndex = 12;
        string formulaField = String.Empty;
        try
        {
          formulaField = (string)_record[fieldIndex].Value;
        }
        catch (Exception exc)
        {
          string fieldName = "Campo formula";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return formulaField;
      }
    }

    /// <summary>
    /// Position 13 is parsed to an int and cast without a range check, the same way as the other
    /// indicator fields.
    /// </summary>
    public PrintingTotalIndicator PrintingTotalIndicator
    {
      get
      {
        int fieldIndex = 13;
        // The PrintTotalLastLevelOnly initializer is never returned for a bad field, because every
        // failure is rethrown.
        PrintingTotalIndicator printingTotalIndicator = PrintingTotalIndicator.PrintTotalLastLevelOnly;
        try
        {
          string fieldValue = (string)_record[fieldIndex].Value;
          printingTotalIndicator = (PrintingTotalIndicator)int.Parse(fieldValue);
        }
        catch (Exception exc)
        {
          string fieldName = "Indicatore stampa riga totale";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        
        return printingTotalIndicator;
      }
    }

    /// <summary>
    /// Position 14 stays text. Unlike the indicator fields, it is not converted to a number or an
    /// enum.
    /// </summary>
    public string CharacterType
    {
      get
      {
        int fieldIndex = 14;
        string characterType = String.Empty;
        try
        {
          characterType = (string)_record[fieldIndex].Value;
        }
        catch (Exception exc)
        {
          string fieldName = "Tipo carattere";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return characterType;
      }
    }

    /// <summary>
    /// Position 15, using the exact-"1" flag rule.
    /// </summary>
    public AlrilixBool BoldLettersFlag
    {
      get
      {
        int fieldIndex = 15;
        AlrilixBool boldLettersFlag = false;
        try
        {
          string boldLettersFlagString = (string)_record[fieldIndex].Value;
          if (boldLettersFlagString == "1")
            boldLettersFlag = true;
        }
        catch (Exception exc)
        {
          string fieldName = "Flag grassetto";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return boldLettersFlag;
      }
    }

    /// <summary>
    /// Position 16, using the exact-"1" flag rule.
    /// </summary>
    public AlrilixBool ItalicsFlag
    {
      get
      {
        int fieldIndex = 16;
        AlrilixBool italicsFlag = false;
        try
        {
          string italicsFlagString = (string)_record[fieldIndex].Value;
          if (italicsFlagString == "1")
            italicsFlag = true;
        }
        catch (Exception exc)
        {
          string fieldName = "Flag corsivo";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return italicsFlag;
      }
    }

    /// <summary>
    /// Position 17, using the exact-"1" flag rule.
    /// </summary>
    public AlrilixBool UnderlinedFlag
    {
      get
      {
        int fieldIndex = 17;
        AlrilixBool underlinedFlag = false;
        try
        {
          string underlinedFlagString = (string)_record[fieldIndex].Value;
          if (underlinedFlagString == "1")
            underlinedFlag = true;
        }
        catch (Exception exc)
        {
          string fieldName = "Flag sottolineato";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return underlinedFlag;
      }
    }

    /// <summary>
    /// Position 18 is parsed and cast to AlignmentIndicator. For example, "0" gives
    /// (AlignmentIndicator)0, and any integer is accepted as it stands.
    /// </summary>
    public AlignmentIndicator AlignmentIndicator
    {
      get
      {
        int fieldIndex = 18;
        AlignmentIndicator alignmentIndicator = AlignmentIndicator.AlignCenter;
        try
        {
          string fieldValue = (string)_record[fieldIndex].Value;
          alignmentIndicator = (AlignmentIndicator)int.Parse(fieldValue);
        }
        catch (Exception exc)
        {
          string fieldName = "Indicatore allineamento";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        
        return alignmentIndicator;
      }
    }

    /// <summary>
    /// Position 19 is the only numeric field where a null value gives 0 instead of an error. An
    /// empty string still reaches int.Parse and raises FormatException. For example, "10" gives 10
    /// and null gives 0.
    /// </summary>
    public AlrilixInt CharacterDimension
    {
      get
      {
        int fieldIndex = 19;
        AlrilixInt characterDimension = 0;
        try
        {
          string fieldValue = (string)_record[fieldIndex].Value;
          // The null check covers only null. Whitespace-only or empty text is still parsed and
          // fails.
          if (fieldValue != null)
          {
            characterDimension = (AlrilixInt)int.Parse(fieldValue);
          }
          else
            characterDimension = 0;
        }
        catch (Exception exc)
        {
          string fieldName = "Dimensione carattere";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        
        return characterDimension;
      }
    }

    /// <summary>
    /// Position 20 has no null case. int.Parse(null) raises ArgumentNullException, which is
    /// wrapped, so a missing value is an error here, unlike at position 19. For example, "3" gives
    /// 3.
    /// </summary>
    public AlrilixInt LevelNumber
    {
      get
      {
        int fieldIndex = 20;
        AlrilixInt levelNumber = 0;
        try
        {
          string fieldValue = (string)_record[fieldIndex].Value;
          levelNumber = (AlrilixInt)int.Parse(fieldValue);
        }
        catch (Exception exc)
        {
          string fieldName = "Numero livello";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return levelNumber;
      }
    }

    /// <summary>
    /// Position 21 is the last one read, so reading every property touches positions 0 to 21. It
    /// uses the exact-"1" flag rule.
    /// </summary>
    public AlrilixBool SignXBRLInstanceChangeFlag
    {
      get
      {
        int fieldIndex = 21;
        AlrilixBool signXBRLInstanceChangeFlag = false;
        try
        {
          string signXBRLInstanceChangeFlagString = (string)_record[fieldIndex].Value;
          if (signXBRLInstanceChangeFlagString == "1")
            signXBRLInstanceChangeFlag = true;
        }
        catch (Exception exc)
        {
          string fieldName = "Flag inverti segno istanza XBRL";
          DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
          messageFieldParams.Record = _record;
          messageFieldParams.FieldName = fieldName;
          messageFieldParams.FieldIndex = fieldIndex;
          messageFieldParams.ExceptionMessage = exc;
          string errorMessage = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
          Exception DataImportException = new Exception(errorMessage);
          throw DataImportException;
        }
        return signXBRLInstanceChangeFlag;
      }
    }

    #endregion

  }
}
