/*
 * Exposes one parsed ASCII import row as typed values, reading fields by fixed position 0 to 7
 * through the Record property. Each getter reads record[index].Value on every access, casts it to
 * String and, for the line numbers and the balance, parses it; nothing is cached. Any failure
 * inside a getter is caught and rethrown as a plain Exception. That includes a null record, a bad
 * index, a failed cast or a failed parse. Its text comes from
 * UtilityAsciiImport.BuildMessageForDataImport, built from the record, a field label and the
 * index. Record must be assigned before any getter is read.
 */
using System;
using System.Text;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.AsciiDataImport;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    public class AccountSituationCEELocationRec : IAccountSituationCEELocationRec
    {
        /// <summary>
        /// The source writes decimals with "."; before parsing, the balance getter rewrites each
        /// "." to ",", which the parse then treats as the decimal separator.
        /// </summary>
        private const String decimalCharOri = ".";
        private const String decimalCharNew = ",";

        /// <summary>
        /// The backing field read by every getter at call time, so assigning another record rebinds
        /// all properties to that row.
        /// </summary>
        private IRecord record;
        public IRecord Record
        {
            get { return record; }
            set { record = value; }
        }

        public String AccountSituationCode
        {
            get
            {
                // The position in the record. Positions run 0 to 7 in declaration order and must
                // match the column layout of the imported rows.
                Int32 fieldIndex = 0;

                // This initial value is never returned: the cast either succeeds or the catch
                // throws.
                string accountSituationCode = "";
                try
                {
                    // A Value that is not a string throws InvalidCastException, which the catch
                    // wraps. A null Value passes the cast and is returned as null.
                    accountSituationCode = (String)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    // A label used only in the error message, so the import message names the
                    // failing column.
                    string fieldName = "Codice situazione contabile CEE";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = this.record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = fieldIndex;
                    msgParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    // The new exception carries only the built text. The caught exception reaches
                    // it solely through msgParams.ExceptionMessage, and it is not set as an inner
                    // exception.
                    Exception modEx = new Exception(message);
                    throw modEx;
                }

                return accountSituationCode;
            }
        }

        public String BalanceSheetModelCode
        {
            get
            {
                Int32 fieldIndex = 1;

                string balanceSheetModelCode = "";
                try
                {
                    balanceSheetModelCode = (String)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice modello bilancio CEE";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = this.record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = fieldIndex;
                    msgParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception modEx = new Exception(message);
                    throw modEx;
                }

                return balanceSheetModelCode;
            }
        }

        public String CompanyGroupCode
        {
            get
            {
                Int32 fieldIndex = 2;

                string companyGroupCode = "";
                try
                {
                    companyGroupCode = (String)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice gruppo aziende";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = this.record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = fieldIndex;
                    msgParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception modEx = new Exception(message);
                    throw modEx;
                }

                return companyGroupCode;
            }
        }

        /// <summary>
        /// Parses the text at position 3 as a 32-bit integer, using the current culture.
        /// </summary>
        public AlrilixInt LineNumber
        {
            get
            {
                Int32 fieldIndex = 3;

                AlrilixInt lineNumber = (AlrilixInt)0;
                try
                {
                    String lineNumberAux = (String)record[fieldIndex].Value;
                    // Int32.Parse with default integer style accepts a sign and surrounding white
                    // space, so " 12 " gives 12. "12.0", an empty string, null, or a value beyond
                    // the Int32 range throw, and the catch wraps the error.
                    lineNumber = (AlrilixInt)Int32.Parse(lineNumberAux);
                }
                catch (Exception ex)
                {
                    string fieldName = "Numero riga";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = this.record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = fieldIndex;
                    msgParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception modEx = new Exception(message);
                    throw modEx;
                }

                return lineNumber;
            }
        }

        public String BalanceSheetItemCode
        {
            get
            {
                Int32 fieldIndex = 4;

                string balanceSheetItemCode = "";
                try
                {
                    balanceSheetItemCode = (String)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice voce bilancio CEE";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = this.record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = fieldIndex;
                    msgParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception modEx = new Exception(message);
                    throw modEx;
                }

                return balanceSheetItemCode;
            }
        }

        /// <summary>
        /// A plain text field at position 5, read like the other code fields, with no trimming or
        /// validation.
        /// </summary>
        public String LocationCode
        {
            get
            {
                Int32 fieldIndex = 5;

                String locationCode = "";
                try
                {
                    locationCode = (String)record[fieldIndex].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice sede";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = this.record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = fieldIndex;
                    msgParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception modEx = new Exception(message);
                    throw modEx;
                }

                return locationCode;
            }
        }
        
        /// <summary>
        /// Position 6, parsed exactly like LineNumber; a non-integer value is reported under its
        /// own label and index.
        /// </summary>
        public AlrilixInt LocationLineNumber
        {
            get
            {
                Int32 fieldIndex = 6;

                AlrilixInt locationLineNumber = (AlrilixInt)0;
                try
                {
                    String locationLineNumberAux = (String)record[fieldIndex].Value;
                    // For example "3" becomes 3. "3,0" fails, because no decimal form is accepted
                    // here.
                    locationLineNumber = (AlrilixInt)Int32.Parse(locationLineNumberAux);
                }
                catch (Exception ex)
                {
                    string fieldName = "Progressivo di riga";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = this.record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = fieldIndex;
                    msgParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception modEx = new Exception(message);
                    throw modEx;
                }

                return locationLineNumber;
            }
        }
        
        /// <summary>
        /// The only decimal field. Its value is normalised so the result does not depend on the
        /// thread culture.
        /// </summary>
        public AlrilixDecimal LocationBalanceSheetCEEAccount
        {
            get
            {
                Int32 fieldIndex = 7;

                AlrilixDecimal locationBalanceSheetCEEAccount = (AlrilixDecimal)0;
                try
                {
                    // A null Value passes the cast, but the Replace call on the next line then
                    // throws NullReferenceException, which is wrapped like any other failure.
                    String locationBalanceSheetCEEAccountAux = (String)record[fieldIndex].Value;
                    // Every "." becomes ",". For example, "1234.56" becomes "1234,56", and text
                    // that already uses "," is left unchanged.
                    locationBalanceSheetCEEAccountAux = locationBalanceSheetCEEAccountAux.Replace(decimalCharOri, decimalCharNew);
                    // The explicit NumberFormatInfo fixes "," as the decimal separator, so
                    // "1234,56" parses to 1234.56 and "-5,5" to -5.5 on any machine. Since no "."
                    // remains after the Replace, the "." group separator is not matched in any
                    // input.
                    locationBalanceSheetCEEAccount = (AlrilixDecimal)Decimal.Parse(locationBalanceSheetCEEAccountAux, new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = decimalCharNew, NumberGroupSeparator = decimalCharOri });
                }
                catch (Exception ex)
                {
                    string fieldName = "Saldo sede";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = this.record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = fieldIndex;
                    msgParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception modEx = new Exception(message);
                    throw modEx;
                }

                // Returned only after a successful parse; a parse error never yields the initial
                // zero.
                return locationBalanceSheetCEEAccount;
            }
        }
    }
}
