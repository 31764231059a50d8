#region header

/*********************************************************************

File:     BalanceSheetModelHeadingRec.cs

Desc:     Rappresenta un record di import dell'intestazione del modello di manovra

Date:     2011-07-29
*********************************************************************/

#endregion

#region namespaces

using System;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.ImportSource;

#endregion

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Reads one heading record of the import by fixed field position, twelve fields from index 0
    /// to 11, converting each to a string, a number, an enum or a flag. Record must be assigned
    /// first; all getters share it and nothing is cached, so each read re-parses the current
    /// record. Numbers go through Int32.Parse, HeadingTypeIndicator swaps the codes 0 and 1 before
    /// parsing, and CompressionFlag is true only for the exact text "1". Any failure while reading
    /// or converting a field is rethrown as a plain Exception whose message
    /// UtilityAsciiImport.BuildMessageForDataImport builds from the record, the field label and its
    /// index.
    /// </summary>
    public class BalanceSheetModelHeadingRec : IBalanceSheetModelHeadingRec
    {
        #region private data

        /// <summary>
        /// Null until Record is set. Reading any property before that throws inside its try block
        /// and surfaces as the built import message.
        /// </summary>
        IRecord record = null;

        #endregion

        #region public properties

        public IRecord Record
        {
            get
            {
                return this.record;
            }
            set
            {
                // Stored without checks, so a short or malformed record is only found field by
                // field, when a property reads the bad position.
                this.record = value;
            }
        }
        
        public string BalanceSheetModelCode
        {
            get
            {
                // Used both to read the field and to report its position on failure, so the two
                // always agree. Moving a field means changing only this number.
                Int32 fieldIndex = 0;

                String result = String.Empty;

                try
                {
                    // A null Value gives a null result. A Value of another type throws
                    // InvalidCastException, which the catch wraps again.
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    // Shown in the import error so the failing field can be identified; it is not
                    // used to find the field.
                    string fieldName = "Codice modello bilancio CEE";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    // The original exception is handed to the message builder. The Exception
                    // thrown below carries only the resulting text and no inner exception.
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public AlrilixInt LineNumber
        {
            get
            {
                Int32 fieldIndex = 1;

                // This starting value is never returned: the try block either replaces it or
                // throws.
                AlrilixInt result = 0;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Int32.Parse accepts surrounding whitespace and a sign, so " 12" gives 12 and
                    // "-3" gives -3. A null throws ArgumentNullException, "12a" throws
                    // FormatException and "99999999999" throws OverflowException, and all of them
                    // are wrapped below. The int then converts to AlrilixInt on assignment.
                    result = Int32.Parse(str);
                }
                catch (Exception exc)
                {
                    string fieldName = "Numero riga";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    // Because this throw happens inside a property getter, even reading LineNumber
                    // for display or logging can raise it.
                    throw ErrorEx;
                }

                return result;
            }
        }

        public string CompanyGroupCode
        {
            get
            {
                // Index 2 here, after the line number. In BalanceSheetLinkedXBRLModelRec the same
                // group code sits at index 1.
                Int32 fieldIndex = 2;

                String result = String.Empty;

                try
                {
                    // Read as a raw string, like BalanceSheetModelCode; a null Value passes
                    // through as null.
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Codice gruppo aziende";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public HeadingTypeIndicator HeadingTypeIndicator
        {
            get
            {
                Int32 fieldIndex = 3;

                // Only a placeholder: the try block either assigns a parsed value or throws, so
                // Increasing is never a fallback for bad text.
                HeadingTypeIndicator result = HeadingTypeIndicator.Increasing;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // The codes "0" and "1" are swapped before parsing, so "0" yields
                    // (HeadingTypeIndicator)1 and "1" yields (HeadingTypeIndicator)0. Any other
                    // text, such as "2", is parsed unchanged. The comparison is exact, so " 0" is
                    // not swapped, and Int32.Parse then reads it as 0.
                    if (str == "0")
                        str = "1";
                    else if (str == "1")
                        str = "0";

                    // Casting an int to an enum does not check that the value is defined, so "7"
                    // returns (HeadingTypeIndicator)7 without error. Only non-numeric, null or
                    // overflowing text reaches the catch.
                    result = (HeadingTypeIndicator)Int32.Parse(str);
                }
                catch (Exception exc)
                {
                    string fieldName = "Indicatore tipo intestazione";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public AlrilixInt HeadingLineNumber
        {
            get
            {
                Int32 fieldIndex = 4;

                AlrilixInt result = 0;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Index 4 is parsed like LineNumber: whitespace and a sign are accepted, and
                    // non-numeric text is reported under this field's own label.
                    result = Int32.Parse(str);
                }
                catch (Exception exc)
                {
                    string fieldName = "Numero di riga intestazione";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public AlrilixInt PositionNumber
        {
            get
            {
                Int32 fieldIndex = 5;

                AlrilixInt result = 0;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Index 5 follows the same parsing and failure path. No range is checked, so a
                    // negative text such as "-1" is returned as -1.
                    result = Int32.Parse(str);
                }
                catch (Exception exc)
                {
                    string fieldName = "Numero posizione";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public string TableCode
        {
            get
            {
                Int32 fieldIndex = 6;

                String result = String.Empty;

                try
                {
                    // Index 6 is returned exactly as stored. Nothing here trims it, so any padding
                    // in the source value stays in the code.
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Codice tabella";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public string FieldCode
        {
            get
            {
                // Index 7 holds the field name and index 8 its label. Both are returned as raw
                // strings, and a null Value stays null.
                Int32 fieldIndex = 7;

                String result = String.Empty;

                try
                {
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Nome campo";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public string FieldLabel
        {
            get
            {
                Int32 fieldIndex = 8;

                String result = String.Empty;

                try
                {
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Label campo";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public AlrilixInt FieldCharacterNumber
        {
            get
            {
                Int32 fieldIndex = 9;

                AlrilixInt result = 0;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Index 9 is parsed as an int with no check that the count is positive, so "0"
                    // or "-5" passes through unchanged.
                    result = Int32.Parse(str);
                }
                catch (Exception exc)
                {
                    string fieldName = "Numero caratteri campo";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public AlrilixInt RepetitionNumber
        {
            get
            {
                Int32 fieldIndex = 10;

                AlrilixInt result = 0;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Index 10 follows the same rules: any integer text is accepted, so a zero
                    // count comes back as 0 and is not rejected.
                    result = Int32.Parse(str);
                }
                catch (Exception exc)
                {
                    string fieldName = "Numero ripetizioni";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public AlrilixBool CompressionFlag
        {
            get
            {
                Int32 fieldIndex = 11;

                // Stays false unless the text is exactly "1".
                AlrilixBool result = false;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // This is an exact comparison: "1" gives true, while "0", "", null, " 1" or
                    // "true" all give false without error. For this field, only a failure to read
                    // or cast the Value reaches the catch, never unexpected content.
                    if (str == "1")
                        result = true;
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag compattamento";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        #endregion
    }
}
