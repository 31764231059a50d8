/*
 * Exposes one imported ASCII row of a CEE account-situation record as twenty typed values, each
 * read by position from the wrapped IRecord at indices 0 to 19. A caller assigns Record first and
 * then reads the properties. Nothing is cached: every getter re-reads and re-converts the current
 * row's field on each call, and assigning a new Record switches all of them at once. Text fields
 * are returned as cast, field 5 is parsed to an integer, fields 6 and 7 go through
 * UtilityAsciiImport.ConvertInAlrilixDate, and four flags map "1" to true. A failed read is
 * rethrown as a new Exception whose message is composed from the record, a field label and the
 * index.
 */
using System;
using System.Text;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Record Situazioni contabili CEE
    /// </summary>
    public class AccountSituationCEERec: IAccountSituationCEERec
    {

        #region IRecordCollate Members

        /// <summary>
        /// The row being interpreted. It is null until Record is set. Each getter dereferences it
        /// inside its try block, so reading a property before assignment goes to that getter's
        /// catch block with a null record.
        /// </summary>
        private IRecord record;     

        /// <summary>
        /// A plain get/set with no validation. One instance can be pointed at row after row,
        /// because no getter keeps anything from an earlier row.
        /// </summary>
        public IRecord Record {
            get
            {
                return record;
            }
	        set
	        {
                record = value;
	        }		 		 
        }

        #endregion

        #region IAccountSituationCEERec Members

        /// <summary>
        /// Field 0, returned as the raw string. If the stored Value is null, the cast succeeds and
        /// the property returns null, not the empty string the local starts with.
        /// </summary>
        public string AccountSituationCode
        {
            get
            {
                int index       = 0;
                string value    = "";
                try
                {
                    // The cast throws InvalidCastException when Value is not a string. That
                    // exception, and anything the indexer throws for this position, lands in the
                    // catch below.
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    // This Italian caption is passed, with the index and the caught exception, to
                    // BuildMessageForDataImport to build the error text. Editing it changes only
                    // the message, not which column is read.
                    string fieldName = "Codice situazione contabile CEE";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    // Everything the caller learns about the failure comes through this composed
                    // text.
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    // The new Exception is built from the message alone. The caught exception is
                    // not set as InnerException, so its type and stack trace do not travel with
                    // it.
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                // Reached only when the try block completed, so the empty-string starting value
                // has always been replaced by the cast result here.
                return value;
            }
        }

        /// <summary>
        /// Field 1, read the same way as field 0, with its own label for the error text.
        /// </summary>
        public string BalanceSheetModelCode
        {
            get
            {
                // The index constants in the getters are the only record of the column layout.
                // Inserting a column in the source means renumbering this getter and every later
                // one.
                int index = 1;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice modello bilancio CEE";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 2, returned as the raw string. A null Value yields null.
        /// </summary>
        public string ActivityCode
        {
            get
            {
                int index = 2;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    // Labels may contain accented characters, as this one does. They are passed
                    // unchanged to the message builder.
                    string fieldName = "Codice attività";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 3, returned as the raw string with no trimming. Padding in the source text is
        /// kept.
        /// </summary>
        public string LocationCode
        {
            get
            {
                int index = 3;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice sede";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 4, the last plain text column before the converted ones.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                int index = 4;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice gruppo aziende";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 5, parsed to an integer. Null or empty text leaves the value built from a null
        /// string. Otherwise Int32.Parse runs: " 7 " gives 7, since surrounding whitespace and a
        /// leading sign are accepted. "7a" throws FormatException and "99999999999" throws
        /// OverflowException, and the catch wraps both.
        /// </summary>
        public AlrilixInt AccountingPeriod
        {
            get
            {
                int index = 5;
                // The starting value for the null-or-empty case. What it holds is decided by
                // AlrilixInt's explicit conversion from string.
                AlrilixInt value = (AlrilixInt)((string)null);
                try
                {
                    // This is the same cast the text fields use, so a non-string Value fails here,
                    // before any parsing.
                    string valueStr = (string)record[index].Value;
                    // Whitespace-only text passes this test. For example, "   " is neither null
                    // nor empty, so it reaches Int32.Parse and fails with FormatException.
                    if (!String.IsNullOrEmpty(valueStr))
                        value = Int32.Parse(valueStr);
                }
                catch (Exception e)
                {
                    // The Int32.Parse exceptions and cast failures above all leave through this
                    // label with index 5.
                    string fieldName = "Esercizio";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 6, converted by UtilityAsciiImport.ConvertInAlrilixDate. The accepted text format
        /// and the handling of null or empty input are decided by that helper. Anything it throws
        /// is wrapped here with this getter's label.
        /// </summary>
        public AlrilixDate StartDate
        {
            get
            {
                int index = 6;
                // This starting value is never returned by itself. When the try block completes it
                // has been replaced by the converter's result, and any failure leaves through the
                // throw.
                AlrilixDate value = (AlrilixDate)(string)null;
                try
                {
                    string strValue = (string)record[index].Value;
                    // There is no null or empty check before the call, unlike the integer field.
                    // Blank input is passed straight to the converter.
                    value = UtilityAsciiImport.ConvertInAlrilixDate(strValue);
                }
                catch (Exception e)
                {
                    string fieldName = "Data inizio";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 7, converted exactly like StartDate. Nothing here compares it with StartDate, so
        /// an end before the start is returned as read.
        /// </summary>
        public AlrilixDate FinalDate
        {
            get
            {
                int index = 7;
                AlrilixDate value = (AlrilixDate)(string)null;
                try
                {
                    // The cast happens before conversion, so a non-string Value is reported under
                    // this getter's label even if the text would have been a valid date.
                    string strValue = (string)record[index].Value;
                    value = UtilityAsciiImport.ConvertInAlrilixDate(strValue);
                }
                catch (Exception e)
                {
                    string fieldName = "Data fine";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException; 
                }
                return value;
            }
        }

        /// <summary>
        /// Field 8, returned as the raw string. A null Value yields null.
        /// </summary>
        public string AccountSituationDescription
        {
            get
            {
                int index = 8;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Descrizione situazione contabile CEE";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 9, returned as the raw string. Nothing here looks up or checks the code it refers
        /// to.
        /// </summary>
        public string PreviousAccountSituationCode
        {
            get
            {
                int index = 9;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice situazione contabile CEE precedente";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 10. Only the exact text "1" gives true. "0", "", null, " 1" and "Y" all give false
        /// without error, so a malformed flag reads as false. Only a failed index read or a
        /// non-string Value reaches the catch.
        /// </summary>
        public AlrilixBool DefinitiveSituationFlag
        {
            get
            {
                int index = 10;
                // This false is the result for every value except exactly "1".
                AlrilixBool value = (AlrilixBool)false;
                try
                {
                    string valueStr = (string)record[index].Value;
                    // This is ordinal string equality, so padding matters: "1 " gives false.
                    if (valueStr == "1")
                        value = true;
                }
                catch (Exception e)
                {
                    string fieldName = "Flag situazione definitiva";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

       /// <summary>
       /// Field 11, decoded with the same "1"-only rule as field 10.
       /// </summary>
       public AlrilixBool DefinitiveHeadingFlag
        {
            get
            {
                int index = 11;
                AlrilixBool value = (AlrilixBool)false;
                try
                {
                    // A null Value casts to null, which is not equal to "1", so the flag stays
                    // false.
                    string valueStr = (string)record[index].Value;
                    if (valueStr == "1")
                        value = true;
                }
                catch (Exception e)
                {
                    string fieldName = "Flag intestazione definitiva";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

       /// <summary>
       /// Field 12, decoded with the same "1"-only rule.
       /// </summary>
       public AlrilixBool TrueIncomeTaxReturnFlag
        {
            get
            {
                int index = 12;
                AlrilixBool value = (AlrilixBool)false;
                try
                {
                    string valueStr = (string)record[index].Value;
                    if (valueStr == "1")
                        value = true;
                }
                catch (Exception e)
                {
                    string fieldName = "Flag situazione valida per dichiarazione dei redditi";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

       /// <summary>
       /// Field 13, decoded with the same rule. The four flags are independent, and none is checked
       /// against the others.
       /// </summary>
       public AlrilixBool TrueBasilea2Flag
        {
            get
            {
                int index = 13;
                AlrilixBool value = (AlrilixBool)false;
                try
                {
                    string valueStr = (string)record[index].Value;
                    if (valueStr == "1")
                        value = true;
                }
                catch (Exception e)
                {
                    string fieldName = "Flag situazione valida per Basilea2";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 14, returned as the raw string.
        /// </summary>
        public string XBRLAccountSituationCode
        {
            get
            {
                int index = 14;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice situazione contabile schema XBRL";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 15, returned as the raw string.
        /// </summary>
        public string XBRLAccountSituationDescription
        {
            get
            {
                int index = 15;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Descrizione situazione contabile schema XBRL";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 16, returned as the raw string.
        /// </summary>
        public string PreviousXBRLAccountSituationCode
        {
            get
            {
                int index = 16;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice situazione contabile schema XBRL precedente";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 17. Its error label is worded differently from the property name, so error text
        /// for this column shows that caption.
        /// </summary>
        public string PreviousXBRLAccountSituationDescription
        {
            get
            {
                int index = 17;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Situazione contabile schema XBRL precedente";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 18, returned as the raw string. Nothing here checks that the model code exists.
        /// </summary>
        public string BalanceSheetCodeXBRLLinked
        {
            get
            {
                int index = 18;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice modello bilancio XBRL associato";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                return value;
            }
        }

        /// <summary>
        /// Field 19, the last column this class reads. Any later columns in the row are never
        /// accessed here.
        /// </summary>
        public string Note
        {
            get
            {
                int index = 19;
                string value = "";
                try
                {
                    value = (string)record[index].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Note";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();
                    dataImportMessageFieldParams.Record = record;
                    dataImportMessageFieldParams.FieldName = fieldName;
                    dataImportMessageFieldParams.FieldIndex = index;
                    dataImportMessageFieldParams.ExceptionMessage = e;
                    String excMessage = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception newException = new Exception(excMessage);
                    throw newException;
                }
                // As in every getter, the value is returned only after a successful read.
                return value;
            }
        }

        #endregion
        
    }
}
