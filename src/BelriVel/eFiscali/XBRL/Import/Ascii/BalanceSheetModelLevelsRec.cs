#region header

/*********************************************************************

File:     BalanceSheetModelLevelsRec.cs

Desc:     Rappresenta un record di import dei livelli del modello di manovra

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
    /// Reads one level record of the import by fixed field position, twelve fields from index 0 to
    /// 11, with each getter converting its field from the shared Record on every call. Record must
    /// be set first, and nothing is cached, so assigning a new record changes every result. Text
    /// fields are returned as stored, numbers go through Int32.Parse, LevelTypeIndicator is parsed
    /// and cast straight to its enum, and the four flags are true only for the exact text "1". Any
    /// failure is rethrown as a plain Exception whose message
    /// UtilityAsciiImport.BuildMessageForDataImport builds from the record, field label and index.
    /// </summary>
    public class BalanceSheetModelLevelsRec : IBalanceSheetModelLevelsRec
    {
        #region private data

        /// <summary>
        /// Null until Record is set. Any getter read before that fails inside its try block and is
        /// reported with that field's label and index.
        /// </summary>
        IRecord record = null;

        #endregion

        #region public properties

        /// <summary>
        /// The single source for all twelve getters. Every property reads through it at call time,
        /// so values always reflect the record currently assigned.
        /// </summary>
        public IRecord Record
        {
            get
            {
                return this.record;
            }
            set
            {
                // Stored without checks. A record that is short or holds non-text values is only
                // detected when the affected property is read.
                this.record = value;
            }
        }

        public string BalanceSheetModelCode
        {
            get
            {
                // Serves both the read and the error report, so the position in the message always
                // matches the one that was read.
                Int32 fieldIndex = 0;

                String result = String.Empty;

                try
                {
                    // A null Value casts to null and is returned as null, not String.Empty. A
                    // non-string Value throws InvalidCastException into the catch.
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    // Appears only in the error message; it is not used to find the field.
                    string fieldName = "Codice modello bilancio CEE";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    // The caught exception is passed to the message builder. The new Exception
                    // below carries only the built text and no inner exception.
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    throw ErrorEx;
                }

                return result;
            }
        }

        public AlrilixInt LevelNumber
        {
            get
            {
                Int32 fieldIndex = 1;

                // Never returned as such: the try block either replaces it or throws.
                AlrilixInt result = 0;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Int32.Parse takes leading and trailing whitespace and a sign, so " 3" gives
                    // 3. A null, "3a" or a value past the Int32 range throws and is wrapped again
                    // with the level number label.
                    result = Int32.Parse(str);
                }
                catch (Exception exc)
                {
                    string fieldName = "Numero livello";

                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = this.record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = fieldIndex;
                    dataImportMessageFieldParams.ExceptionMessage = exc;

                    String errMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception ErrorEx = new Exception(errMessage);

                    // Because this throw happens inside a getter, even reading LevelNumber for
                    // display or logging can raise this Exception.
                    throw ErrorEx;
                }

                return result;
            }
        }

        public string CompanyGroupCode
        {
            get
            {
                // The group code is at index 2 here, after the level number, as in
                // BalanceSheetModelHeadingRec. In BalanceSheetLinkedXBRLModelRec it is at index 1.
                Int32 fieldIndex = 2;

                String result = String.Empty;

                try
                {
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

        public string LevelDescription
        {
            get
            {
                Int32 fieldIndex = 3;

                String result = String.Empty;

                try
                {
                    // Index 3 is returned as stored, with no trimming.
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Descrizione livello";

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

        public LevelTypeIndicator LevelTypeIndicator
        {
            get
            {
                Int32 fieldIndex = 4;

                // Placeholder only: a failed parse throws rather than falling back to the enum
                // default.
                LevelTypeIndicator result = default(LevelTypeIndicator);

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Unlike HeadingTypeIndicator in BalanceSheetModelHeadingRec, no codes are
                    // swapped here, so "0" gives (LevelTypeIndicator)0. The cast does not check
                    // that the value is defined, so "9" returns (LevelTypeIndicator)9 without
                    // error.
                    result = (LevelTypeIndicator)Int32.Parse(str);
                }
                catch (Exception exc)
                {
                    string fieldName = "Indicatore tipo livello";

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

        public AlrilixInt CharacterNumber
        {
            get
            {
                Int32 fieldIndex = 5;

                AlrilixInt result = 0;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Index 5 is parsed like LevelNumber. There is no range check, so "0" or "-1"
                    // is returned as is.
                    result = Int32.Parse(str);
                }
                catch (Exception exc)
                {
                    string fieldName = "Numero caratteri";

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

        public AlrilixBool BoldLettersFlag
        {
            get
            {
                Int32 fieldIndex = 6;

                // Starts false, so any value other than exactly "1" leaves it false.
                AlrilixBool result = false;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // This is an exact comparison: "1" yields true, while "0", "", null, " 1" or
                    // "true" yield false without error. Bad text in this field never reaches the
                    // catch; only a failure to read or cast the Value does.
                    if (str == "1")
                        result = true;
                }
                catch (Exception exc)
                {
                    // Names index 6 in the message if the read fails; it does not affect which
                    // position is read.
                    string fieldName = "Flag grassetto";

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

        public AlrilixBool ItalicsFlag
        {
            get
            {
                Int32 fieldIndex = 7;

                AlrilixBool result = false;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Index 7 follows the same rule as BoldLettersFlag: anything other than
                    // exactly "1" reads as false.
                    if (str == "1")
                        result = true;
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag corsivo";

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

        public AlrilixBool UnderlinedFlag
        {
            get
            {
                Int32 fieldIndex = 8;

                AlrilixBool result = false;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Index 8 follows the same rule, so an unexpected code is read as false rather
                    // than reported.
                    if (str == "1")
                        result = true;
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag sottolineato";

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

        public AlrilixInt CharacterDimension
        {
            get
            {
                Int32 fieldIndex = 9;

                AlrilixInt result = 0;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Index 9 is parsed as an int with no range check. A text such as "10.5" is
                    // not an integer, so it throws FormatException and is wrapped under the
                    // character dimension label.
                    result = Int32.Parse(str);
                }
                catch (Exception exc)
                {
                    string fieldName = "Dimensione carattere";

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

        public String CharacterType
        {
            get
            {
                Int32 fieldIndex = 10;

                String result = String.Empty;

                try
                {
                    // Index 10 is returned as raw text and not parsed, unlike the numeric
                    // CharacterDimension before it; a null Value stays null.
                    result = (String)this.record[fieldIndex].Value;
                }
                catch (Exception exc)
                {
                    string fieldName = "Tipo carattere";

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

        public AlrilixBool PageJumpFlag
        {
            get
            {
                Int32 fieldIndex = 11;

                AlrilixBool result = false;

                try
                {
                    String str = (String)this.record[fieldIndex].Value;
                    // Index 11, the last field read, is true only for exactly "1" and false for
                    // any other text, including null.
                    if (str == "1")
                        result = true;
                }
                catch (Exception exc)
                {
                    string fieldName = "Flag salto pagina";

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
