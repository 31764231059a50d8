/*
 * Presents one positional import record as a company master row: each property getter reads a
 * fixed field index from the wrapped IRecord, turns the text into the property's type and returns
 * it. Nothing is cached, so every access reads and converts the field again. Record must be
 * assigned before any getter that reads it, and assigning another record changes what every later
 * getter returns. Failures while reaching or converting a field are caught per property and
 * rethrown as a plain Exception, whose message UtilityAsciiImport.BuildMessageForDataImport builds
 * from the record, an Italian field label, the field index and the caught exception. Amounts go
 * through one shared NumberFormatInfo, dates through UtilityAsciiImport.ConvertInAlrilixDate, and
 * flags are compared with the literal "1".
 */
using System;
using System.Globalization;
using System.Text;

using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.Common.Import.Ascii
{
    /// <summary>
    /// Field positions run from 0 to 43, and each position is read by exactly one getter.
    /// SourceCompanyCode, SourceID and SupplierFiscalCode read no position of their own. The
    /// fieldIndex literals inside the getters are the only record of the layout in this class, so a
    /// change in column order means editing each literal and keeping it paired with the right
    /// label.
    /// </summary>
    public class CompanyMasterRec : ICompanyMasterRec
    {
        /// <summary>
        /// Separator expected in incoming amounts. Every occurrence is rewritten to decimalCharNew
        /// before parsing, so no dot reaches decimal.Parse.
        /// </summary>
        private const string decimalCharOri = ".";
        /// <summary>
        /// Replacement separator. It must stay equal to the NumberDecimalSeparator of
        /// decimalFormat, or rewritten amounts stop parsing.
        /// </summary>
        private const string decimalCharNew = ",";
        /// <summary>
        /// Static format shared by CorporationStock and CorporationStockPaid: comma as decimal
        /// separator, dot as group separator. Because dots are rewritten first, the group separator
        /// never appears in parsed text. "1234.56" becomes "1234,56" and gives 1234.56, while
        /// "1.234,56" becomes "1,234,56", has two decimal separators and fails with
        /// FormatException.
        /// </summary>
        private static readonly NumberFormatInfo decimalFormat = new NumberFormatInfo { NumberDecimalSeparator = decimalCharNew, NumberGroupSeparator = decimalCharOri };

        #region Properties

        /// <summary>
        /// Source record for all field reads, set from outside and stored in the record field. If
        /// it is unset, the Record[fieldIndex] access in a getter fails inside its try block and
        /// goes through the same error path, with a null Record in the message parameters.
        /// </summary>
        public IRecord Record
        {
            get
            {
                return record;
            }

            set
            {
                record = value;
            }
        }

        /// <summary>
        /// Field 0, parsed with int.Parse under the current culture. Null text throws
        /// ArgumentNullException, text such as "20a4" throws FormatException, and a value beyond
        /// Int32 throws OverflowException; each is caught and rethrown below. A blank field is
        /// therefore an error here, not a zero.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                int fieldIndex = 0;
                // This initial zero is never returned: either parsing succeeds and replaces it, or
                // the catch block throws.
                AlrilixInt val = 0;
                try
                {
                    // The cast expects the field value to be a string or null. Any other value
                    // type raises InvalidCastException, which is caught and reported the same way
                    // as a parse error.
                    string strVal = (string)Record[fieldIndex].Value;
                    // AlrilixInt takes a plain int by assignment, through a conversion defined on
                    // that type.
                    val = int.Parse(strVal);
                }
                catch (Exception error)
                {
                    // Label placed in the error message for this column. Each getter passes its
                    // own label and index, so the message points at the failing field.
                    string campoName = "Anno";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    // The builder receives the caught exception through ExceptionMessage. The new
                    // Exception carries only the built text; the caught exception is not set as
                    // its InnerException.
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 1, returned as raw text with no trimming or validation. A null field gives null,
        /// not string.Empty, because the cast result replaces the initializer. SourceCompanyCode
        /// returns this same value through this getter.
        /// </summary>
        public string CompanyCode
        {
            get
            {
                int fieldIndex = 1;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice azienda";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 2, raw text. As with the other plain string getters, the only failures come from
        /// reaching the field or from a value that is not a string.
        /// </summary>
        public string CompanyName
        {
            get
            {
                int fieldIndex = 2;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Descrizione azienda";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 3, raw text. No length or digit check is made here, so a malformed number is
        /// returned exactly as read.
        /// </summary>
        public string VATRegNo
        {
            get
            {
                int fieldIndex = 3;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Partita IVA";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;

            }
        }

        /// <summary>
        /// Field 4, raw text. It is read apart from ObligatedSubjectFiscalCode at field 32 and from
        /// SupplierFiscalCode, which returns null.
        /// </summary>
        public string FiscalCode
        {
            get
            {
                int fieldIndex = 4;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice fiscale";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 5, raw text, read again from Record on every access.
        /// </summary>
        public string Address
        {
            get
            {
                int fieldIndex = 5;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Indirizzo";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 6, kept as a string, so a postal code such as "01234" keeps its leading zero,
        /// which an integer conversion would drop.
        /// </summary>
        public string ZIPCode
        {
            get
            {
                int fieldIndex = 6;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "CAP";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 7, raw text. Its error label differs from the one BirthCity uses for field 16.
        /// </summary>
        public string City
        {
            get
            {
                int fieldIndex = 7;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Città";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 8, raw text.
        /// </summary>
        public string Province
        {
            get
            {
                int fieldIndex = 8;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Provincia";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 9, raw country code text, not checked against any list of codes.
        /// </summary>
        public string ISOCode
        {
            get
            {
                int fieldIndex = 9;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice ISO nazione";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 10, raw text. It is read apart from GroupAffiliationFlag at field 36; nothing here
        /// checks that the two agree.
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                int fieldIndex = 10;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice gruppo azienda";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 11, raw text.
        /// </summary>
        public string ModelCode
        {
            get
            {
                int fieldIndex = 11;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice modello azienda";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 12, parsed as an integer and cast straight to the enum. The cast accepts any
        /// Int32, so a number with no matching member is returned as it is rather than failing.
        /// Blank or null text fails in int.Parse and is reported.
        /// </summary>
        public SourceApplType SourceApplType
        {
            get
            {
                int fieldIndex = 12;
                SourceApplType val = 0;
                try
                {
                    string strVal = (string)Record[fieldIndex].Value;
                    // For example, text "3" becomes (SourceApplType)3 whether or not the enum
                    // declares that value.
                    val = (SourceApplType)int.Parse(strVal);
                }
                catch (Exception error)
                {
                    string campoName = "Tipo applicazione di provenienza";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 13, raw text.
        /// </summary>
        public string SourceApplName
        {
            get
            {
                int fieldIndex = 13;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Nome applicazione di provenienza";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Alias of CompanyCode that reads field 1 through that getter. A failure is therefore
        /// reported with the CompanyCode label and index, not a label of its own.
        /// </summary>
        public string SourceCompanyCode
        {
            get
            {
                return CompanyCode;
            }
        }

        /// <summary>
        /// Always SourceId.SpesometroSC, whatever the record holds. It never touches Record, so it
        /// returns even before Record is set.
        /// </summary>
        public SourceId SourceID
        {
            get
            {
                return SourceId.SpesometroSC;
            }
        }

        /// <summary>
        /// Field 14 as a flag. Only the exact text "1" gives true; "0", "", null, " 1" or "true"
        /// all give false and raise no error.
        /// </summary>
        public AlrilixBool PhysicalPerson
        {
            get
            {
                int fieldIndex = 14;
                AlrilixBool val = false;
                try
                {
                    // Plain string equality with no trimming, so padding around the digit makes a
                    // set flag read as false.
                    string data = (string)Record[fieldIndex].Value;
                    if (data == "1")
                        val = true;
                }
                catch (Exception error)
                {
                    string campoName = "Indicatore persona fisica";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 15, converted by UtilityAsciiImport.ConvertInAlrilixDate. Whatever that helper
        /// returns is passed through unchanged, and unlike ValidStartDate no lower bound is
        /// applied. Exceptions from the helper are wrapped like parse errors.
        /// </summary>
        public AlrilixDate BirthDate
        {
            get
            {
                int fieldIndex = 15;
                // Starts as null because AlrilixDate is a reference type here. The conversion
                // result replaces it, and a failure throws before it could be returned.
                AlrilixDate val = null;
                try
                {
                    string data = (string)Record[fieldIndex].Value;
                    val = UtilityAsciiImport.ConvertInAlrilixDate(data);
                }
                catch (Exception error)
                {
                    string campoName = "Data di nascita";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 16, raw text.
        /// </summary>
        public string BirthCity
        {
            get
            {
                int fieldIndex = 16;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Città di nascita";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 17, kept as text like ZIPCode so leading zeros survive.
        /// </summary>
        public string BirthZIPCode
        {
            get
            {
                int fieldIndex = 17;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "CAP città di nascita";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 18, raw text.
        /// </summary>
        public string BirthProvince
        {
            get
            {
                int fieldIndex = 18;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Provincia città di nascita";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 19, raw text, not checked against ISOCode or any code list.
        /// </summary>
        public string BirthISOCode
        {
            get
            {
                int fieldIndex = 19;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice ISO città di nascita";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 20, raw text. Nothing checks it against BirthCity at field 16.
        /// </summary>
        public string BirthCityCode
        {
            get
            {
                int fieldIndex = 20;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice città di nascita";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 21, mapped by comparing the parsed integer with the numeric values of Feminine and
        /// Masculine. A null field skips parsing and returns the zero value of BirthSex. An integer
        /// that matches neither member also returns zero. An empty or non-numeric string, unlike
        /// null, makes int.Parse throw and is reported as an error.
        /// </summary>
        public BirthSex BirthSex
        {
            get
            {
                int fieldIndex = 21;
                BirthSex val = 0;
                try
                {
                    string strVal = (string)Record[fieldIndex].Value;
                    // Only null is screened here. Empty text still reaches int.Parse and fails
                    // there.
                    if (strVal != null)
                    {
                        // Throws FormatException for text such as "" or "M" and OverflowException
                        // beyond Int32; both are wrapped below.
                        int data = int.Parse(strVal);
                        if (data == (int)BirthSex.Feminine)
                            val = BirthSex.Feminine;
                        else if (data == (int)BirthSex.Masculine)
                            val = BirthSex.Masculine;
                    }
                }
                catch (Exception error)
                {
                    string campoName = "Sesso";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Always null, without reading Record, so no field position is used for it in this class.
        /// </summary>
        public string SupplierFiscalCode
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Field 22, raw text. It is read for every record, whatever PhysicalPerson says; no
        /// cross-check is made.
        /// </summary>
        public string FamilyName
        {
            get
            {
                int fieldIndex = 22;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Cognome";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 23, raw text, read on its own like FamilyName.
        /// </summary>
        public string FirstName
        {
            get
            {
                int fieldIndex = 23;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Nome";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 24, a flag read the same way as PhysicalPerson: only exactly "1" is true, and any
        /// other value, including null, is false.
        /// </summary>
        public AlrilixBool LargeDistribution
        {
            get
            {
                int fieldIndex = 24;
                AlrilixBool val = false;
                try
                {
                    string data = (string)Record[fieldIndex].Value;
                    if (data == "1")
                        val = true;
                }
                catch (Exception error)
                {
                    string campoName = "Indicatore grande distribuzione";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 25: "1" maps to Month and "2" to Quarter. Every other value, including null,
        /// empty, "3" or " 2" with a space, falls back to Month. This getter never fails on the
        /// content of the field, only on reaching it or on a value that is not a string.
        /// </summary>
        public VATSettlementType VATSettlementType
        {
            get
            {
                int fieldIndex = 25;
                // Month is the default both for "1" and for every value the checks below do not
                // recognise.
                VATSettlementType val = VATSettlementType.Month;
                try
                {
                    string data = (string)Record[fieldIndex].Value;
                    if (data == "1")
                        val = VATSettlementType.Month;
                    else if (data == "2")
                        val = VATSettlementType.Quarter;
                }
                catch (Exception error)
                {
                    string campoName = "Tipo liquidazione IVA";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 26, raw text.
        /// </summary>
        public string ChamberofCommerceProvince
        {
            get
            {
                int fieldIndex = 26;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice CCIAA (provincia)";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 27 as a decimal amount. Null or empty text gives 0 rather than an error. Otherwise
        /// dots become commas and the result is parsed with decimalFormat: "50000.00" becomes
        /// "50000,00" and gives 50000.00; "10,5" is left as it is and gives 10.5; text with both a
        /// dot and a comma ends up with two decimal separators and fails.
        /// </summary>
        public AlrilixDecimal CorporationStock
        {
            get
            {
                int fieldIndex = 27;
                AlrilixDecimal val = 0;
                try
                {
                    string data = (string)Record[fieldIndex].Value;
                    // The blank check comes first, so an empty amount returns 0 and never reaches
                    // decimal.Parse.
                    if (!string.IsNullOrEmpty(data))
                    {
                        // The rewrite must come before parsing. decimalFormat takes only the comma
                        // as decimal separator and treats the dot as a group separator, so a dot
                        // left in place would be skipped as grouping and "12.5" would parse as
                        // 125.
                        data = data.Replace(decimalCharOri, decimalCharNew);
                        val = decimal.Parse(data, decimalFormat);
                    }
                }
                catch (Exception error)
                {
                    string campoName = "Capitale sociale";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 28, converted exactly as CorporationStock with the same decimalFormat. It is not
        /// compared with field 27, so a paid amount above the total is returned as read.
        /// </summary>
        public AlrilixDecimal CorporationStockPaid
        {
            get
            {
                int fieldIndex = 28;
                AlrilixDecimal val = 0;
                try
                {
                    string data = (string)Record[fieldIndex].Value;
                    if (!string.IsNullOrEmpty(data))
                    {
                        data = data.Replace(decimalCharOri, decimalCharNew);
                        val = decimal.Parse(data, decimalFormat);
                    }
                }
                catch (Exception error)
                {
                    string campoName = "Capitale sociale versato";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 29, raw text.
        /// </summary>
        public string REANumber
        {
            get
            {
                int fieldIndex = 29;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Numero REA";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 30, raw text.
        /// </summary>
        public string CoopSocietyRegistrationNumber
        {
            get
            {
                int fieldIndex = 30;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "N° iscrizione albo societa' cooperative";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 31, converted with ConvertInAlrilixDate and then raised to startValidityDate if
        /// earlier. Any converted date before that 1900-01-01 floor is replaced by the floor, and a
        /// later date passes through unchanged. The comparison uses the less-than operator of
        /// AlrilixDate, and a failure there is wrapped like a conversion error.
        /// </summary>
        public AlrilixDate ValidStartDate
        {
            get
            {
                int fieldIndex = 31;
                AlrilixDate val = null;
                try
                {
                    string data = (string)Record[fieldIndex].Value;
                    val = UtilityAsciiImport.ConvertInAlrilixDate(data);
                    // Lower clamp only. No upper limit is applied in this getter.
                    if (val < startValidityDate)
                        val = startValidityDate;
                }
                catch (Exception error)
                {
                    string campoName = "Data inizio validità";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 32, raw text. It is read apart from FiscalCode at field 4.
        /// </summary>
        public string ObligatedSubjectFiscalCode
        {
            get
            {
                int fieldIndex = 32;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice fiscale soggetto obbligatorio";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 33, raw text. It is paired with the description at field 34 only by position;
        /// nothing checks that they agree.
        /// </summary>
        public string LegalSortCode
        {
            get
            {
                int fieldIndex = 33;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice Forma giuridica";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 34, raw text.
        /// </summary>
        public string LegalSortDescription
        {
            get
            {
                int fieldIndex = 34;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Descrizione Forma giuridica";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 35, raw text, with no format check on the activity code.
        /// </summary>
        public string Ateco2007Code
        {
            get
            {
                int fieldIndex = 35;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice Ateco2007";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 36, where only "1" means true and anything else is false. The group leader fields
        /// 37 to 39 are read whether or not this flag is set.
        /// </summary>
        public AlrilixBool GroupAffiliationFlag
        {
            get
            {
                int fieldIndex = 36;
                AlrilixBool val = false;
                try
                {
                    string data = (string)Record[fieldIndex].Value;
                    if (data == "1")
                        val = true;
                }
                catch (Exception error)
                {
                    string campoName = "Flag appartenenza ad un gruppo";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 37, raw text.
        /// </summary>
        public string GroupLeaderCompanyName
        {
            get
            {
                int fieldIndex = 37;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Denominazione società capogruppo";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 38, raw text.
        /// </summary>
        public string GroupLeaderCompanyStateCode
        {
            get
            {
                int fieldIndex = 38;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Codice paese della capogruppo";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 39, raw text, read apart from the code at field 38.
        /// </summary>
        public string GroupLeaderCompanyStateDescription
        {
            get
            {
                int fieldIndex = 39;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Descrizione paese della capogruppo";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 40, a flag: only exactly "1" is true.
        /// </summary>
        public AlrilixBool LiquidationCompanyFlag
        {
            get
            {
                int fieldIndex = 40;
                AlrilixBool val = false;
                try
                {
                    string data = (string)Record[fieldIndex].Value;
                    if (data == "1")
                        val = true;
                }
                catch (Exception error)
                {
                    string campoName = "Flag Società in liquidazione";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 41, a flag: only exactly "1" is true.
        /// </summary>
        public AlrilixBool SingleShareholderCompanyFlag
        {
            get
            {
                int fieldIndex = 41;
                AlrilixBool val = false;
                try
                {
                    string data = (string)Record[fieldIndex].Value;
                    if (data == "1")
                        val = true;
                }
                catch (Exception error)
                {
                    string campoName = "Flag Società con socio unico";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 42, a flag. DirectionCoordinationCompany at field 43 is read whether or not this
        /// flag is set.
        /// </summary>
        public AlrilixBool OtherDirCoordCompanyFlag
        {
            get
            {
                int fieldIndex = 42;
                AlrilixBool val = false;
                try
                {
                    string data = (string)Record[fieldIndex].Value;
                    if (data == "1")
                        val = true;
                }
                catch (Exception error)
                {
                    string campoName = "Flag Società sottoposta all'altrui direzione e coordinamento";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        /// <summary>
        /// Field 43, the highest position this class reads, returned as raw text.
        /// </summary>
        public string DirectionCoordinationCompany
        {
            get
            {
                int fieldIndex = 43;
                string val = string.Empty;
                try
                {
                    val = (string)Record[fieldIndex].Value;
                }
                catch (Exception error)
                {
                    string campoName = "Descrizione Società/Ente esercente attività di direzione e coordinamento";
                    DataImportMessageFieldParams messageParams = new DataImportMessageFieldParams();
                    messageParams.Record = Record;
                    messageParams.FieldName = campoName;
                    messageParams.FieldIndex = fieldIndex;
                    messageParams.ExceptionMessage = error;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageParams);
                    Exception Fault = new Exception(message);
                    throw Fault;
                }
                return val;
            }
        }

        #endregion Properties

        #region Fileds

        /// <summary>
        /// Backing field for Record. It holds the only state that changes per record and is null
        /// until Record is assigned.
        /// </summary>
        private IRecord record;
        /// <summary>
        /// Floor applied by ValidStartDate. Each instance creates its own date object at
        /// construction.
        /// </summary>
        private AlrilixDate startValidityDate = new AlrilixDate(1900, 1, 1);
        private AlrilixDate endValidityDate = new AlrilixDate(3000, 12, 31);

        #endregion Fileds

    }
}
