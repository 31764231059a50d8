/*
 * Exposes the nine fields of one CEE row record, positions 0 through 8 of the assigned IRecord, as
 * typed properties: strings, an integer, three decimal amounts and a flag that is true only for
 * "1". Amounts are read by turning every "." into "," and parsing with a fixed NumberFormatInfo
 * whose decimal separator is ",", so the result does not depend on the thread culture. The balance
 * amount must be present, while the adjustment and rounded amounts fall back to 0 when empty or
 * null. Every getter reads afresh on each access, and any failure is rethrown as a new Exception
 * with text from UtilityAsciiImport.BuildMessageForDataImport.
 */
using System;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Classe di gestione del record contenente i dati delle righe dell'area CEE
    /// </summary>
    public class AccountSituationCEERowsRec : IAccountSituationCEERowsRec 
    {
        /// <summary>
        /// The separator expected in the source text. Each amount getter replaces it with
        /// decimalCharNew before parsing.
        /// </summary>
        private const string decimalCharOri = ".";
        private const string decimalCharNew = ",";
        /// <summary>
        /// This format is shared by all instances and never changed: "," is the decimal separator
        /// and "." the group separator. Every "." has already been replaced, so "1234.56" becomes
        /// "1234,56" and parses to 1234.56. A leading minus is accepted, so "-12.5" gives -12.5.
        /// </summary>
        private static readonly System.Globalization.NumberFormatInfo decimalFormat = new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = decimalCharNew, NumberGroupSeparator = decimalCharOri };
        /// <summary>
        /// Backing store for Record, read by every getter on each access.
        /// </summary>
        private BelriVel.eFiscali.ImportSource.IRecord record;
        public BelriVel.eFiscali.ImportSource.IRecord Record
        {
            get { return record; }
            set { record = value; }
        }
        /// <summary>
        /// Position 0, cast without conversion. A null Value passes through as null.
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
                    string fieldName = "Codice situazione contabile CEE";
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
        /// Position 1. The heading and area records keep the company group code at position 2, so
        /// indices differ across the three record classes.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                int index = 1;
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
        /// Position 2. Parsed with int.Parse under the current culture, so empty, null, fractional
        /// or out-of-range text throws and is wrapped.
        /// </summary>
        public AlrilixInt LineNumber
        {
            get
            {
                int index = 2;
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
        /// Position 4, returned as read without trimming.
        /// </summary>
        public string BalanceSheetItemCode
        {
            get
            {
                int index = 4;
                string result = "";
                try
                {
                    result =(string) record[index].Value; 
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice voce bilancio CEE";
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
        /// Position 5, required. An empty string reaches decimal.Parse and throws FormatException,
        /// and a null Value throws on Replace. Both are wrapped below, unlike the two optional
        /// amounts that follow.
        /// </summary>
        public AlrilixDecimal BalanceSheetCEEAccount
        {
            get
            {
                int index = 5;
                AlrilixDecimal result = 0;
                try
                {
                    string alfa = (string) record[index].Value; 
                    // Replacing before parsing means text that already uses "," also parses:
                    // "1234,56" is left unchanged and gives 1234.56.
                    alfa = alfa.Replace(decimalCharOri, decimalCharNew);
                    result = decimal.Parse(alfa, decimalFormat);
                }
                catch (Exception ex)
                {
                    string fieldName = "Valore saldo CEE";
                    AsciiDataImport.DataImportMessageFieldParams messageFieldParams = new AsciiDataImport.DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string messageOk = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);
                    // Only the built message is kept. The parse exception is not attached as
                    // InnerException.
                    Exception exception = new Exception(messageOk);
                    throw exception;
                }
                return result;
            }
        }
        /// <summary>
        /// Position 6, optional. Null or empty text leaves the result at 0 without error. Anything
        /// else goes through the same replace-and-parse as the balance, so "15.5" gives 15.5, while
        /// "abc" throws and is wrapped.
        /// </summary>
        public AlrilixDecimal AdjustmentAmount
        {
            get
            {
                int index = 6;
                AlrilixDecimal result = 0;
                try
                {
                    string alfa = (string) record[index].Value;
                    // Whitespace-only text is not caught by this check and reaches decimal.Parse,
                    // which rejects it.
                    if (string.IsNullOrEmpty(alfa) == false)
                    {  
                       alfa = alfa.Replace(decimalCharOri, decimalCharNew);
                       result = decimal.Parse(alfa, decimalFormat);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Valore rettifica";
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
        /// Position 7. It follows the same optional rule as AdjustmentAmount, and the value is
        /// parsed as written, with no rounding applied here.
        /// </summary>
        public AlrilixDecimal BalanceSheetCEERoundedUnitAccount
        {
            get
            {
                int index = 7;
                AlrilixDecimal result = 0;
                try
                {
                    string alfa = (string) record[index].Value;
                    if (string.IsNullOrEmpty(alfa) == false)
                    {  
                       alfa = alfa.Replace(decimalCharOri, decimalCharNew);
                       result = decimal.Parse(alfa, decimalFormat);
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Valore saldo CEE all'unita' di Euro";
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
        /// Position 8. Only the exact text "1" yields true. Every other value, including null and
        /// empty, yields false, so only the indexer or the string cast can make this getter fail.
        /// </summary>
        public AlrilixBool DisplayZeroItemSkippingFlag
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
                    string fieldName = "Visualizzazione per omissione voci a zero";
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
    }  // class AccountSituationCEERowsRec 
}  // namespace BelriVel.eFiscali.Xbrl.Import.Ascii
