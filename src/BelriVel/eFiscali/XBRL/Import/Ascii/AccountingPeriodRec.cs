// per gestire Esercizi Contabili
using System;
using System.Text;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    /// <summary>
    /// Typed, read-only view over one imported ASCII row of an accounting period, read by position:
    /// 0 activity code, 1 period, 2 type indicator, 3 start date, 4 final date, 5 condition, 6
    /// fiscal period, 7 balance sheet ratification date. Nothing is cached: each getter reads and
    /// converts its field again from the current Record, so one instance can serve many rows by
    /// reassigning Record.
    /// </summary>
    public class AccountingPeriodRec : IAccountingPeriodRec
    {
        #region Fields

        /// <summary>
        /// Current row; it must be set before any property is read, otherwise the null access
        /// inside each getter's try block is wrapped and thrown like any other field failure.
        /// </summary>
        private ImportSource.IRecord record;

        #endregion

        #region Properties

        /// <summary>
        /// Assigning a new record at once changes what every other property returns, since none
        /// keeps an earlier value.
        /// </summary>
        public ImportSource.IRecord Record 
        {
            get
            {
                return this.record;
            }
            set
            {
                this.record = value;
            }
        }

        public string ActivityCode
        {
            get
            {
                const int INDEX_FIELD = 0;
                // The empty default is never returned after a failure, because the catch always
                // throws; a field whose Value is null comes back as null from the string cast.
                string returnValue = "";

                try
                {
                    // An out-of-range index or a Value that is not a string fails here and is
                    // handled by the catch below.
                    returnValue = (string)this.record[INDEX_FIELD].Value;
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Codice attivita";

                    // Every failure becomes a new plain Exception whose message
                    // BuildMessageForDataImport builds from the record, a readable field name and
                    // its position, so the log can point to the column and row; the original
                    // exception is passed only as a parameter, not kept as InnerException.
                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        public AlrilixInt AccountingPeriod
        {
            get
            {
                const int INDEX_FIELD = 1;
                // Placeholder for definite assignment only; every failure path throws instead of
                // returning 0.
                AlrilixInt returnValue = 0;

                try
                {
                    string field = (string)this.record[INDEX_FIELD].Value;
                    // The text goes through int.Parse and then converts to AlrilixInt, so "2023"
                    // gives 2023; null, empty or non-numeric text throws and is reported as
                    // "Esercizio".
                    returnValue = int.Parse(field);
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Esercizio";

                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        public AccountingTypeIndicator AccountingTypeIndicator
        {
            get
            {
                const int INDEX_FIELD = 2;
                // Stazionaria is only the initial assignment; a parse failure throws instead of
                // falling back to it.
                AccountingTypeIndicator returnValue = AccountingTypeIndicator.Stazionaria;

                try
                {
                    string field = (string)this.record[INDEX_FIELD].Value;
                    // The field holds the enum's numeric value, so "1" becomes the member whose
                    // value is 1; the cast does not reject a number with no matching member, so
                    // only null or non-numeric text fails here.
                    returnValue = (AccountingTypeIndicator)int.Parse(field);
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Indicatore tipo attività";

                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        public AlrilixDate AccountingPeriodStartDate
        {
            get
            {
                const int INDEX_FIELD = 3;
                AlrilixDate returnValue = null;

                try
                {
                    string field = (string)this.record[INDEX_FIELD].Value;
                    // Date text is converted by ConvertInAlrilixDate; any exception it raises is
                    // reported under "Data inizio esercizio".
                    returnValue = AsciiDataImport.UtilityAsciiImport.ConvertInAlrilixDate(field);
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Data inizio esercizio";

                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        public AlrilixDate AccountingPeriodFinalDate
        {
            get
            {
                const int INDEX_FIELD = 4;
                AlrilixDate returnValue = null;

                try
                {
                    string field = (string)this.record[INDEX_FIELD].Value;
                    // Same conversion as the start date but from position 4; nothing here compares
                    // the two dates.
                    returnValue = AsciiDataImport.UtilityAsciiImport.ConvertInAlrilixDate(field);
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Data fine esercizio";

                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        public AccountingPeriodCondition AccountingPeriodCondition
        {
            get
            {
                const int INDEX_FIELD = 5;
                // Aperto is never returned on error, because the catch rethrows.
                AccountingPeriodCondition returnValue = AccountingPeriodCondition.Aperto;

                try
                {
                    string field = (string)this.record[INDEX_FIELD].Value;
                    // Numeric code cast to AccountingPeriodCondition, by the same rule as the type
                    // indicator at position 2.
                    returnValue = (AccountingPeriodCondition)int.Parse(field);
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Indicatore stato esercizio";

                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        public AlrilixInt FiscalPeriod
        {
            get
            {
                const int INDEX_FIELD = 6;
                AlrilixInt returnValue = 0;

                try
                {
                    string field = (string)this.record[INDEX_FIELD].Value;
                    // Parsed like the accounting period at position 1, so "2023" here also yields
                    // 2023.
                    returnValue = int.Parse(field);
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Periodo imposta";

                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        public AlrilixDate BalanceSheetRatificationDate
        {
            get
            {
                const int INDEX_FIELD = 7;
                AlrilixDate returnValue = null;

                try
                {
                    string field = (string)this.record[INDEX_FIELD].Value;
                    // Last field read, at position 7, converted by the same date helper as
                    // positions 3 and 4.
                    returnValue = AsciiDataImport.UtilityAsciiImport.ConvertInAlrilixDate(field);
                }
                catch (Exception ex)
                {
                    const string FIELD_NAME = "Data approvazione bilancio";

                    AsciiDataImport.DataImportMessageFieldParams param = new AsciiDataImport.DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = FIELD_NAME;
                    param.FieldIndex = INDEX_FIELD;
                    param.ExceptionMessage = ex;

                    string message = AsciiDataImport.UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception esaex = new Exception(message);
                    throw esaex;
                }

                return returnValue;
            }
        }

        #endregion
    }
}
