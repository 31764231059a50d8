/*
 * Exposes the thirteen fields of one CEE heading record, positions 0 through 12 of the assigned
 * IRecord, as typed properties. The kinds are plain strings, integers from int.Parse, flags that
 * are true only for the text "1", and two enumerations cast from parsed integers. Every getter
 * reads and converts its position afresh on each access, so Record must be assigned first and
 * nothing is cached. The heading-type getter swaps the codes "0" and "1" before converting. Any
 * failure, whether from the indexer, the string cast or parsing, is caught and rethrown as a new
 * Exception whose text UtilityAsciiImport.BuildMessageForDataImport builds from the record, a
 * field label and the position.
 */
using System;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Classe di gestione del record contenente i dati delle intestazioni dell'area CEE
    /// </summary>
    public class AccountSituationCEEHeadingRec : IAccountSituationCEEHeadingRec 
    {
        /// <summary>
        /// Backing store for Record. Every getter reads through it, and nothing here checks it for
        /// null before the first access.
        /// </summary>
        private BelriVel.eFiscali.ImportSource.IRecord record;
        public BelriVel.eFiscali.ImportSource.IRecord Record
        {
            get { return record; }
            set { record = value; }
        }
        /// <summary>
        /// Position 0, cast to string without conversion. A null Value is returned as null rather
        /// than reported.
        /// </summary>
        public string AccountSituationCode
        {
            get
            {
                int index = 0;
                string result = "";
                try
                {
                    result =(string) record[index].Value; 
                }
                catch (Exception ex)
                {
                    // The label only names the field in the error message. It has no effect on
                    // what is read.
                    string fieldName = "Codice situazione contabile CEE";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    // The caught exception goes only into the message parameters, not into
                    // InnerException, so callers see just the built text.
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 1. int.Parse uses the current culture with integer style, so surrounding spaces
        /// and a leading sign are accepted (" 12" gives 12). An empty or null value, a fraction
        /// such as "1.0", or a number outside the int range throws and is wrapped below.
        /// </summary>
        public AlrilixInt LineNumber
        {
            get
            {
                int index = 1;
                // The initial 0 is never returned on failure: either parsing overwrites it or the
                // catch throws.
                AlrilixInt result = 0;
                try
                {
                    string alfa = (string) record[index].Value; 
                    result = int.Parse(alfa);
                }
                catch (Exception ex)
                {
                    string fieldName = "Numero riga";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 2. In the rows record this position holds the line number instead, so indices
        /// differ between the record classes.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                int index = 2;
                string result = "";
                try
                {
                    result =(string) record[index].Value; 
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice gruppo aziende";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 3, returned as read.
        /// </summary>
        public string BalanceSheetModelCode
        {
            get
            {
                int index = 3;
                string result = "";
                try
                {
                    result =(string) record[index].Value; 
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice modello bilancio CEE";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 4. The raw code is remapped before parsing: "0" becomes 1 and "1" becomes 0,
        /// while any other numeric text passes through, so "2" gives 2. The cast from int to the
        /// enum does not check that the value is defined. An unknown number therefore yields an
        /// undefined enum value instead of an exception, and only non-numeric or null text fails.
        /// </summary>
        public HeadingTypeIndicator HeadingTypeIndicator
        {
            get
            {
                int index = 4;
                HeadingTypeIndicator result = 0;
                try
                {
                    string alfa = (string) record[index].Value;
                    // The swap matches the exact text only. " 0" with a leading space is not
                    // swapped, so int.Parse turns it into 0, whereas "0" ends up as 1.
                    if (alfa == "0")
                        alfa = "1";
                    else if (alfa == "1")
                        alfa = "0";
                    result = (HeadingTypeIndicator)int.Parse(alfa);
                }
                catch (Exception ex)
                {
                    string fieldName = "Indicatore tipo intestazione";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 5, parsed the same way as LineNumber, with the same whitespace, sign and
        /// overflow behaviour.
        /// </summary>
        public AlrilixInt HeadingLineNumber
        {
            get
            {
                int index = 5;
                AlrilixInt result = 0;
                try
                {
                    string alfa = (string) record[index].Value; 
                    result = int.Parse(alfa);
                }
                catch (Exception ex)
                {
                    string fieldName = "Numero riga intestazione";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 6, returned as read. A null Value passes through as null.
        /// </summary>
        public string LineDescription
        {
            get
            {
                int index = 6;
                string result = "";
                try
                {
                    result =(string) record[index].Value; 
                }
                catch (Exception ex)
                {
                    string fieldName = "Descrizione riga";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 7. Only the exact text "1" yields true. "0", an empty string, a null Value, "
        /// 1" or "true" all yield false without error, so this getter fails only when the indexer
        /// or the string cast does.
        /// </summary>
        public AlrilixBool BoldLettersFlag
        {
            get
            {
                int index = 7;
                AlrilixBool result = false;
                try
                {
                    string alfa = (string) record[index].Value;
                    if (alfa == "1")
                        result = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Flag grassetto";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 8. It follows the same rule as BoldLettersFlag: anything but the exact text "1"
        /// is false.
        /// </summary>
        public AlrilixBool UnderlinedFlag
        {
            get
            {
                int index = 8;
                AlrilixBool result = false;
                try
                {
                    string alfa = (string) record[index].Value; 
                    if (alfa == "1")
                        result = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Flag sottolineato";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 9. It follows the same rule as the other two flags.
        /// </summary>
        public AlrilixBool ItalicsFlag
        {
            get
            {
                int index = 9;
                AlrilixBool result = false;
                try
                {
                    string alfa = (string) record[index].Value; 
                    if (alfa == "1")
                        result = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Flag corsivo";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 10, returned as read. It is not validated against any list of values.
        /// </summary>
        public string CharacterType
        {
            get
            {
                int index = 10;
                string result = "";
                try
                {
                    result =(string) record[index].Value; 
                }
                catch (Exception ex)
                {
                    string fieldName = "Tipo carattere";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 11, parsed with int.Parse like the other integer fields. Empty text is an error
        /// here, not 0.
        /// </summary>
        public AlrilixInt CharacterDimension
        {
            get
            {
                int index = 11;
                AlrilixInt result = 0;
                try
                {
                    string alfa = (string) record[index].Value; 
                    result = int.Parse(alfa);
                }
                catch (Exception ex)
                {
                    string fieldName = "Dimensione carattere";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 12, parsed with int.Parse and cast to FootAlignmentIndicator without the 0/1
        /// swap used for the heading type. As there, an undefined number gives an undefined enum
        /// value rather than an error.
        /// </summary>
        public FootAlignmentIndicator AlignmentIndicator
        {
            get
            {
                int index = 12;
                FootAlignmentIndicator result = 0;
                try
                {
                    string alfa = (string) record[index].Value; 
                    result = (FootAlignmentIndicator)int.Parse(alfa);
                }
                catch (Exception ex)
                {
                    string fieldName = "Indicatore allineamento";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
    }  // class AccountSituationCEEHeadingRec 
}  // namespace BelriVel.eFiscali.Xbrl.Import.Ascii
