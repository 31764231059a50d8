/*
 * Exposes one positional record of a company master import as typed properties, one getter per
 * column from index 0 to 43. Each getter reads record[idx].Value, casts it to string, converts it
 * to a date, enum, flag or decimal where needed, and returns it. Nothing is cached, so every read
 * goes back to the record. The only shared state is that record reference and a static number
 * format, and Record must be assigned before any getter runs. Any failure inside a getter is
 * rethrown as a new Exception whose message UtilityAsciiImport.BuildMessageForDataImport builds
 * from the record, a field label, the index and the caught exception.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.Common.Import.Ascii
{
    /// <summary>
    /// Holds no parsed state of its own: each column position is a literal inside its getter.
    /// Inserting a column in the import layout means shifting every later idx by hand, up to the
    /// last one at 43. Three members read no column at all: SourceCompanyCode, SourceID and
    /// SupplierFiscalCode.
    /// </summary>
    public class CompanyMasterHistoricalRec : ICompanyMasterHistoricalRec
    {
        /// <summary>
        /// Decimal mark expected in the import text for money fields; every occurrence is swapped
        /// for decimalCharNew before parsing.
        /// </summary>
        private const string decimalCharOri = ".";
        /// <summary>
        /// Replacement mark, matching the NumberDecimalSeparator of decimalFormat so that the
        /// swapped text parses.
        /// </summary>
        private const string decimalCharNew = ",";
        /// <summary>
        /// Shared, read-only parse format with a comma as decimal separator and a dot as group
        /// separator. The money getters turn every dot into a comma before parsing, so no group
        /// separator is left in the text. "1234.56" becomes "1234,56" and parses to 1234.56, and
        /// "1000,50" parses to 1000.50 unchanged. "1.000,50" becomes "1,000,50", which holds two
        /// decimal marks, so the parse fails and reaches the getter's catch.
        /// </summary>
        private static readonly System.Globalization.NumberFormatInfo decimalFormat = new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = decimalCharNew, NumberGroupSeparator = decimalCharOri };

        /// <summary>
        /// Single source of every value below. Getters read it on each access, so assigning another
        /// record changes all results at once without building a new object.
        /// </summary>
        private IRecord record;
        /// <summary>
        /// Must be set before any other property is read. With a null record, the indexer call
        /// inside each try block fails and comes back as the wrapped import exception rather than a
        /// bare NullReferenceException.
        /// </summary>
        public IRecord Record
        {
            set { record = value; }
            get { return record; }
        }

        /// <summary>
        /// Lower bound for the start of validity; ValidStartDate raises any earlier parsed date to
        /// this value.
        /// </summary>
        private AlrilixDate startValidityDate = new AlrilixDate(1900, 01, 01);
        /// <summary>
        /// Reads column 0, converts it through UtilityAsciiImport.ConvertInAlrilixDate and clamps
        /// it from below. Any date earlier than startValidityDate is replaced by startValidityDate,
        /// later dates pass through unchanged, and no upper bound is applied.
        /// </summary>
        public AlrilixDate ValidStartDate
        {
            get
            {
                // The index is kept in a local so that the catch block reports the same position
                // the try block read.
                int idx = 0;
                AlrilixDate myDate = null;
                try
                {
                    // The cast assumes the cell holds text. A non-string value throws
                    // InvalidCastException here and is reported the same way as a bad date.
                    string strDate = (string)record[idx].Value;
                    // Any exception raised by the converter on empty or malformed text is caught
                    // below and rewrapped with this field's label and index.
                    myDate = UtilityAsciiImport.ConvertInAlrilixDate(strDate);
                    // The comparison relies on the < operator of AlrilixDate. The clamp happens
                    // inside the try, so an exception from the comparison is reported under this
                    // field too.
                    if (myDate < startValidityDate)
                        myDate = startValidityDate;
                }
                catch (Exception e)
                {
                    // Every getter's catch has this same shape: a label naming the column, the
                    // record, the index and the caught exception go into
                    // DataImportMessageFieldParams, and the built message becomes a new Exception.
                    // The caught exception reaches the new one only through the message, since no
                    // inner exception is passed to the constructor.
                    string fieldName = "Data inizio validità";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    // Callers receive a plain Exception whatever the original type was, so they
                    // cannot tell a cast failure from a parse failure by exception type.
                    Exception ex = new Exception(exceptionMsg);
                    // Throwing the new object starts its stack trace in this getter, not at the
                    // failing conversion.
                    throw ex;
                }
                return myDate;
            }
        }

        /// <summary>
        /// Reads column 1 as raw text with no trimming or validation. A null cell yields null,
        /// because casting null to string succeeds. SourceCompanyCode reads its value through this
        /// getter.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                int idx = 1;
                // The initial empty string is overwritten by the cast on success and never
                // returned on failure, since the catch always throws. An empty result therefore
                // means the cell itself was empty.
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice azienda";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 2 as raw text, with the same null and empty behaviour as CompanyCode.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                int idx = 2;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice gruppo azienda";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        private AlrilixDate endValidityDate = new AlrilixDate(3000, 12, 31);
        /// <summary>
        /// Reads column 3 and converts it the same way as ValidStartDate, but returns the result as
        /// parsed, with no clamping at either end. Whatever the converter returns is passed on
        /// unchanged.
        /// </summary>
        public AlrilixDate ValidFinalDate
        {
            get
            {
                int idx = 3;
                // Only the converter's result or an exception leaves the try block, so this null
                // matters only if the converter itself returns null.
                AlrilixDate myDate = null;
                try
                {
                    string strDate = (string)record[idx].Value;
                    myDate = UtilityAsciiImport.ConvertInAlrilixDate(strDate);
                }
                catch (Exception e)
                {
                    string fieldName = "Data fine validità";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return myDate;
            }
        }

        /// <summary>
        /// Reads column 4 as raw text; the value is not checked against any other column.
        /// </summary>
        public string CompanyName
        {
            get
            {
                int idx = 4;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Descrizione azienda";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 5 as raw text. No format or check-digit validation happens here, and
        /// surrounding spaces are kept.
        /// </summary>
        public string VATRegNo
        {
            get
            {
                int idx = 5;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Partita IVA";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 6 as raw text with no validation. It is a separate column from
        /// ObligatedSubjectFiscalCode at 32, and SupplierFiscalCode never reads either one.
        /// </summary>
        public string FiscalCode
        {
            get
            {
                int idx = 6;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice fiscale";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 7 as raw text.
        /// </summary>
        public string Address
        {
            get
            {
                int idx = 7;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Indirizzo";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 8 as text rather than a number, so leading zeros in the cell are preserved.
        /// </summary>
        public string ZIPCode
        {
            get
            {
                int idx = 8;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "CAP";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 9 as raw text. The birth place columns 17 to 21 are read separately and do
        /// not fall back to this one.
        /// </summary>
        public string City
        {
            get
            {
                int idx = 9;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Città";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 10 as raw text, with no length or code check.
        /// </summary>
        public string Province
        {
            get
            {
                int idx = 10;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Provincia";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 11 as raw text; no lookup against a country list is made here.
        /// </summary>
        public string ISOCode
        {
            get
            {
                int idx = 11;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice ISO nazione";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 12 as raw text.
        /// </summary>
        public string ModelCode
        {
            get
            {
                int idx = 12;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice modello azienda";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 13, parses it with Int32.Parse and casts the number to the enum without
        /// checking membership. "3" becomes (SourceApplType)3 whether or not such a member exists.
        /// An empty cell throws FormatException and a null cell throws ArgumentNullException, and
        /// both are wrapped below.
        /// </summary>
        public SourceApplType SourceApplType
        {
            get
            {
                int idx = 13;
                // Needed only for definite assignment: every path either overwrites it or throws,
                // so 0 is never returned for a bad cell.
                SourceApplType val = 0;
                try
                {
                    string strVal = (string)record[idx].Value;
                    val = (SourceApplType)System.Int32.Parse(strVal);
                }
                catch (Exception e)
                {
                    string fieldName = "Tipo applicazione di provenienza";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 14 as raw text. It is read independently of SourceApplType, so the two may
        /// disagree.
        /// </summary>
        public string SourceApplName
        {
            get
            {
                int idx = 14;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Nome applicazione di provenienza";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Delegates to CompanyCode, so it reads column 1, and any failure is labelled with the
        /// company code field's label and index 1.
        /// </summary>
        public string SourceCompanyCode
        {
            get { return CompanyCode; }
        }

        /// <summary>
        /// Returns SourceId.LocalArchives for every instance without touching the record, so it
        /// succeeds even when Record is null.
        /// </summary>
        public SourceId SourceID
        {
            get { return SourceId.LocalArchives; }
        }

        /// <summary>
        /// Column 15 flag: only the exact text "1" gives true. "0", "", null, " 1" and "true" all
        /// give false without an error, so the catch is reached only by a failure reading or
        /// casting the cell.
        /// </summary>
        public AlrilixBool PhysicalPerson
        {
            get
            {
                int idx = 15;
                AlrilixBool val = false;
                try
                {
                    string strVal = (string)record[idx].Value;
                    if (strVal == "1")
                        val = true;
                }
                catch (Exception e)
                {
                    string fieldName = "Indicatore persona fisica";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 16 through the same date converter. Unlike ValidStartDate, no lower bound
        /// is applied.
        /// </summary>
        public AlrilixDate BirthDate
        {
            get
            {
                int idx = 16;
                AlrilixDate myDate = null;
                try
                {
                    string strDate = (string)record[idx].Value;
                    myDate = UtilityAsciiImport.ConvertInAlrilixDate(strDate);
                }
                catch (Exception e)
                {
                    string fieldName = "Data di nascita";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return myDate;

            }
        }

        /// <summary>
        /// Reads column 17 as raw text.
        /// </summary>
        public string BirthCity
        {
            get
            {
                int idx = 17;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Città di nascita";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 18 as text, so leading zeros are kept, as in ZIPCode.
        /// </summary>
        public string BirthZIPCode
        {
            get
            {
                int idx = 18;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "CAP città di nascita";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 19 as raw text.
        /// </summary>
        public string BirthProvince
        {
            get
            {
                int idx = 19;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Provincia città di nascita";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 20 as raw text.
        /// </summary>
        public string BirthISOCode
        {
            get
            {
                int idx = 20;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice ISO città di nascita";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 21 as raw text; it is not cross-checked against BirthCity.
        /// </summary>
        public string BirthCityCode
        {
            get
            {
                int idx = 21;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice città di nascita";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 22 and converts it with Convert.ToInt32. "1" gives Man and "2" gives Woman,
        /// while any other integer, such as "0" or "9", leaves NotDetermined. Text that is empty or
        /// non-numeric, such as "M", throws FormatException and is wrapped below.
        /// </summary>
        public BirthSex BirthSex
        {
            get
            {
                int idx = 22;
                // Starting value returned for a null cell and for any integer outside the two
                // switch cases.
                BirthSex val = BirthSex.NotDetermined;
                try
                {
                    string strVal = (string)record[idx].Value;
                    // A null cell skips the conversion entirely and keeps NotDetermined.
                    if (strVal != null)
                    {
                        int iVal = System.Convert.ToInt32(strVal);
                        switch (iVal)
                        {
                            case 1:
                                val = BirthSex.Man;
                                break;
                            case 2:
                                val = BirthSex.Woman;
                                break;
                        }
                    }
                }
                catch (Exception e)
                {
                    string fieldName = "Sesso";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Backed by no column: it returns null for every instance and never touches the record.
        /// </summary>
        public string SupplierFiscalCode
        {
            get { return null; }
        }

        /// <summary>
        /// Reads column 23 as raw text, independently of CompanyName and whether or not
        /// PhysicalPerson is set.
        /// </summary>
        public string FamilyName
        {
            get
            {
                int idx = 23;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Cognome";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 24 as raw text; no combined full name is built.
        /// </summary>
        public string FirstName
        {
            get
            {
                int idx = 24;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Nome";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Column 25 flag, decoded like PhysicalPerson: only the exact text "1" gives true, and
        /// every other string gives false.
        /// </summary>
        public AlrilixBool LargeDistribution
        {
            get
            {
                int idx = 25;
                AlrilixBool val = false;
                try
                {
                    string strVal = (string)record[idx].Value;
                    if (strVal == "1")
                        val = true;
                }
                catch (Exception e)
                {
                    string fieldName = "Indicatore grande distribuzione";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 26: "1" gives Monthly and "2" gives Quarterly. Any other text, including
        /// null, "" and "3", matches no case and returns the default Monthly, so a malformed cell
        /// here is never reported.
        /// </summary>
        public VATSettlementType VATSettlementType
        {
            get
            {
                int idx = 26;
                // Default returned for every unmatched value, which makes an explicit "1" and a
                // bad cell indistinguishable to callers.
                VATSettlementType val = VATSettlementType.Monthly;
                try
                {
                    string strVal = (string)record[idx].Value;
                    switch (strVal)
                    {
                        case "1":
                            val = VATSettlementType.Monthly;
                            break;
                        case "2":
                            val = VATSettlementType.Quarterly;
                            break;
                    }
                }
                catch (Exception e)
                {
                    string fieldName = "Tipo liquidazione IVA";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 27 as raw text.
        /// </summary>
        public string ChamberofCommerceProvince
        {
            get
            {
                int idx = 27;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice CCIAA (provincia)";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 28 as a decimal. A null or empty cell gives 0 without parsing, and
        /// "50000.00" becomes "50000,00" and parses to 50000.00 through decimalFormat.
        /// </summary>
        public AlrilixDecimal CorporationStock
        {
            get
            {
                int idx = 28;
                // Zero is the result for an empty or null cell. A cell that is not empty and fails
                // to parse throws instead of falling back to zero.
                AlrilixDecimal val = 0;
                try
                {
                    string strVal = (string)record[idx].Value;
                    // This guard is what lets an empty or null cell pass as zero. Without it,
                    // Replace on null would throw and Parse on "" would throw, turning blanks into
                    // errors.
                    if (!string.IsNullOrEmpty(strVal))
                    {
                        // The dot-to-comma swap must come before Parse: decimalFormat treats a dot
                        // as a group separator, so "12.5" parsed directly would not yield 12.5.
                        strVal = strVal.Replace(decimalCharOri, decimalCharNew);
                        val = System.Decimal.Parse(strVal, decimalFormat);
                    }
                }
                catch (Exception e)
                {
                    string fieldName = "Capitale sociale";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 29 with the same empty-as-zero rule and dot-to-comma swap as
        /// CorporationStock. The two amounts are parsed independently, and nothing compares the
        /// paid amount with the total.
        /// </summary>
        public AlrilixDecimal CorporationStockPaid
        {
            get
            {
                int idx = 29;
                AlrilixDecimal val = 0;
                try
                {
                    string strVal = (string)record[idx].Value;
                    if (!string.IsNullOrEmpty(strVal))
                    {
                        strVal = strVal.Replace(decimalCharOri, decimalCharNew);
                        val = System.Decimal.Parse(strVal, decimalFormat);
                    }
                }
                catch (Exception e)
                {
                    string fieldName = "Capitale sociale versato";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 30 as raw text, kept as a string, so leading zeros and any letters survive.
        /// </summary>
        public string REANumber
        {
            get
            {
                int idx = 30;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Numero REA";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 31 as raw text.
        /// </summary>
        public string CoopSocietyRegistrationNumber
        {
            get
            {
                int idx = 31;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "N° iscrizione albo societa' cooperative";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 32 as raw text, separately from FiscalCode at column 6.
        /// </summary>
        public string ObligatedSubjectFiscalCode
        {
            get
            {
                int idx = 32;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice fiscale soggetto obbligatorio";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 33 as raw text; it is not checked against the description in column 34.
        /// </summary>
        public string LegalSortCode
        {
            get
            {
                int idx = 33;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice Forma giuridica";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 34 as raw text, paired with LegalSortCode by position only.
        /// </summary>
        public string LegalSortDescription
        {
            get
            {
                int idx = 34;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Descrizione Forma giuridica";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 35 as raw text with no format check.
        /// </summary>
        public string Ateco2007Code
        {
            get
            {
                int idx = 35;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice Ateco2007";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Column 36 flag: "1" gives true and everything else gives false. The three group leader
        /// columns that follow are read whatever this flag holds.
        /// </summary>
        public AlrilixBool GroupAffiliationFlag
        {
            get
            {
                int idx = 36;
                AlrilixBool val = false;
                try
                {
                    string strVal = (string)record[idx].Value;
                    if (strVal == "1")
                        val = true;
                }
                catch (Exception e)
                {
                    string fieldName = "Flag appartenenza ad un gruppo";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 37 as raw text; it is returned even when GroupAffiliationFlag is false.
        /// </summary>
        public string GroupLeaderCompanyName
        {
            get
            {
                int idx = 37;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Denominazione società capogruppo";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 38 as raw text.
        /// </summary>
        public string GroupLeaderCompanyStateCode
        {
            get
            {
                int idx = 38;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Codice paese della capogruppo";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 39 as raw text, paired with column 38 by position only.
        /// </summary>
        public string GroupLeaderCompanyStateDescription
        {
            get
            {
                int idx = 39;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Descrizione paese della capogruppo";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Column 40 flag with the same exact-"1" rule as the other flags.
        /// </summary>
        public AlrilixBool LiquidationCompanyFlag
        {
            get
            {
                int idx = 40;
                AlrilixBool val = false;
                try
                {
                    string strVal = (string)record[idx].Value;
                    if (strVal == "1")
                        val = true;
                }
                catch (Exception e)
                {
                    string fieldName = "Flag Società in liquidazione";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Column 41 flag; "1" gives true, and null, blank or any other text gives false.
        /// </summary>
        public AlrilixBool SingleShareholderCompanyFlag
        {
            get
            {
                int idx = 41;
                AlrilixBool val = false;
                try
                {
                    string strVal = (string)record[idx].Value;
                    if (strVal == "1")
                        val = true;
                }
                catch (Exception e)
                {
                    string fieldName = "Flag Società con socio unico";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Column 42 flag. DirectionCoordinationCompany at column 43 is read whether or not this
        /// flag is set.
        /// </summary>
        public AlrilixBool OtherDirCoordCompanyFlag
        {
            get
            {
                int idx = 42;
                AlrilixBool val = false;
                try
                {
                    string strVal = (string)record[idx].Value;
                    if (strVal == "1")
                        val = true;
                }
                catch (Exception e)
                {
                    string fieldName = "Flag Società sottoposta all'altrui direzione e coordinamento";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }

        /// <summary>
        /// Reads column 43, the highest index any getter uses. A record with fewer columns fails
        /// here and in the other later getters in whatever way the indexer fails, and each failure
        /// is wrapped like the rest.
        /// </summary>
        public string DirectionCoordinationCompany
        {
            get
            {
                int idx = 43;
                string val = string.Empty;
                try
                {
                    val = (string)record[idx].Value;
                }
                catch (Exception e)
                {
                    string fieldName = "Descrizione Società/Ente esercente attività di direzione e coordinamento";
                    DataImportMessageFieldParams msgParams = new DataImportMessageFieldParams();
                    msgParams.Record = record;
                    msgParams.FieldName = fieldName;
                    msgParams.FieldIndex = idx;
                    msgParams.ExceptionMessage = e;
                    string exceptionMsg = UtilityAsciiImport.BuildMessageForDataImport(msgParams);
                    Exception ex = new Exception(exceptionMsg);
                    throw ex;
                }
                return val;
            }
        }
    }
}
