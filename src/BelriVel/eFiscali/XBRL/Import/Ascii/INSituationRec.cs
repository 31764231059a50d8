/*
 * Exposes the positional fields of an imported ASCII record, at indexes 0 to 14, as typed
 * properties, and reads each field from Record every time its getter runs. Record must be assigned
 * before any property is read, since every getter indexes it directly. Each getter wraps its read
 * and conversion in try/catch. On failure it builds a message with
 * UtilityAsciiImport.BuildMessageForDataImport from the record, an Italian field label and the
 * index, then throws a new plain Exception carrying that text. DictionaryCode depends on
 * StructureCode, through GetstructureYear, to decide whether a three-character year prefix must be
 * stripped.
 */
using System;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.Xbrl.Import.Ascii
{
    public class INSituationRec : IINSituationRec
    {

        /// <summary>
        /// Backing store for every property below; the setter does no checks, and nothing is
        /// cached, so assigning another record changes what all getters return.
        /// </summary>
        private IRecord record;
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
        /// Per generare il prefisso anno da anteporre ai codici NI prima del 31-12-2017
        /// 
        /// </summary>
        /// <returns></returns>
        private string GetstructureYear()
        {
            // Builds the prefix from the first four characters of StructureCode: for "2016XY" it
            // returns "16_", while a code starting with "2014" yields an empty string. A
            // StructureCode shorter than four characters or null makes this throw. That exception,
            // or the already wrapped one from StructureCode itself, surfaces inside
            // DictionaryCode's catch and is reported as a "Codice dizionario" error.
            if (StructureCode.Substring(0,4) != "2014") return StructureCode.Substring(2, 2) + "_";
            return String.Empty;
        }


        /// <summary>
        /// Gruppo aziende
        /// </summary>
        public string CompanyGroupCode
        {
            get
            {
                // key is the zero-based field position read from the record and is also passed as
                // FieldIndex, so the error message points at the same column the getter reads.
                int key = 0;
                string value = "";
                try
                {
                    // The cast throws InvalidCastException when the stored value is not a string;
                    // a null value passes through and is returned as null.
                    value = (string)this.record[key].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Gruppo aziende";
                    // The parameter object gathers the record, label, index and caught exception
                    // so the message builder can describe which field of which record failed.
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;                    
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    // The caught exception reaches the new one only through the text built from
                    // param.ExceptionMessage; it is not attached as InnerException, so callers see
                    // just the message.
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Azienda
        /// </summary>
        public string CompanyCode
        {
            get
            {
                int key = 1;
                string value = "";
                try
                {
                    // Same pattern as CompanyGroupCode, for field index 1.
                    value = (string)this.record[key].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Azienda";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Modello bilancio
        /// </summary>
        public string BalanceSheetModelCode
        {
            get
            {
                int key = 2;
                string value = "";
                try
                {
                    // Field index 2, returned as raw text with no trimming or conversion.
                    value = (string)this.record[key].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Modello bilancio";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Situazione contabile
        /// </summary>
        public string AccountSituationCode
        {
            get
            {
                int key = 3;
                string value = "";
                try
                {
                    // Field index 3, returned as raw text.
                    value = (string)this.record[key].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Situazione contabile";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Tipo dizionario 
        /// N = NI
        /// E = ALRILIX
        /// </summary>
        public string DictionaryType
        {
            get
            {
                int key = 4;
                string value = "";
                try
                {
                    // Field index 4 is returned unchecked, so any letter, not only the N or E
                    // listed above, reaches the caller.
                    value = (string)this.record[key].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Tipo dizionario";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Codice dizionario
        /// </summary>
        public string DictionaryCode
        {
            get
            {
                int key = 5;
                string value = "";
                try
                {
                    //1. Acquisisce il codice tupla
                    value = (string)this.record[key].Value;

                    //2. Codici NI Pre 31-12-2017. Toglie prefisso anno
                    if (!string.IsNullOrEmpty(value) && value.Length > 3)
                    {
                        // Values longer than three characters are cut to a five-character code,
                        // after removing the year prefix when it matches. Example: StructureCode
                        // "2016AB" gives "16_", so "16_A1234X" becomes "A1234", and "A1234XYZ"
                        // without prefix also becomes "A1234". For a structure starting with
                        // "2014" the prefix is empty, so this comparison never matches and the
                        // first five characters are always kept. Null, empty or three-character
                        // values skip the block and are returned unchanged.
                        if (value.Substring(0, 3) == GetstructureYear())
                        {
                            // Substring(3, 5) needs at least eight characters; a shorter prefixed
                            // value throws and is reported as a "Codice dizionario" error.
                            value = value.Substring(3, 5);
                        }
                        else
                        {
                            // Substring(0, 5) needs at least five characters, so a four-character
                            // value throws here and goes through the catch block.
                            value = value.Substring(0, 5);
                        }
                    }
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice dizionario";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Prog. Dettaglio Riga Situazione NI
        /// </summary>
        public AlrilixInt INRowDetailProgr
        {
            get
            {
                int key = 6;
                AlrilixInt value = 0;
                try
                {
                    string txtvalue = (string)this.record[key].Value;
                    // int.Parse throws on null, blank, non-numeric or out-of-range text, so unlike
                    // TagContext and FormulaType this field has no silent default and any bad
                    // value becomes a wrapped error. The result is converted to AlrilixInt on
                    // assignment.
                    value = (int)int.Parse(txtvalue);
                }
                catch (Exception ex)
                {
                    string fieldName = "Prog. Dettaglio Riga Situazione NI";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Nome del Tag
        /// </summary>
        public string TagName
        {
            get
            {
                int key = 7;
                string value = "";
                try
                {
                    // Field index 7; note the error label "Nome tag" differs from the summary
                    // text.
                    value = (string)this.record[key].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Nome tag";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Contesto
        /// 0 = Default
        /// 1 = Corrente
        /// 2 = Precedente
        /// </summary>
        public INStructureTagContext TagContext
        {
            get
            {
                int key = 8;
                // The initial 0 is what the getter returns when the text does not parse, which the
                // summary lists as Default.
                INStructureTagContext value = 0;
                try
                {
                    int valueNumbered;
                    // TryParse returns false for null, empty or non-numeric text, which leaves
                    // value at 0 without raising an error. Casting an int to the enum never fails,
                    // so an unlisted number such as "7" comes back as (INStructureTagContext)7.
                    // Only a failed index or string cast reaches the catch block.
                    if (int.TryParse((string)this.record[key].Value, out valueNumbered))
                        value = (INStructureTagContext)valueNumbered;
                }
                catch (Exception ex)
                {
                    string fieldName = "Contesto";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Struttura NI di riferimento
        /// </summary>
        public string StructureCode
        {
            get
            {
                int key = 9;
                string value = "";
                try
                {
                    // Field index 9. GetstructureYear reads this value, so a failure here surfaces
                    // both directly and through DictionaryCode.
                    value = (string)this.record[key].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Struttura NI di riferimento";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Valore associato al tag.
        /// </summary>
        public string TagValue
        {
            get
            {
                int key = 10;
                string value = "";
                try
                {
                    // A null value is returned as null; otherwise the literal markers "<lf>" and
                    // "<cr>" become real line-feed and carriage-return characters, and TrimEnd
                    // then strips trailing whitespace, including breaks just produced. Example:
                    // "a<cr><lf>b<lf>" yields "a\r\nb". The field is read from the record up to
                    // three times in this expression.
                    value = (string)this.record[key].Value != null ? ((string)this.record[key].Value).Replace("<lf>", "\n").Replace("<cr>", "\r").TrimEnd() : (string)this.record[key].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Valore tag";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Data di inizio
        /// </summary>
        public AlrilixDate StartDate
        {
            get
            {
                int key = 11;
                AlrilixDate value = null;
                try
                {
                    string dateString = (string)this.record[key].Value;
                    // Parsing of the date text is delegated entirely to ConvertInAlrilixDate;
                    // whatever it returns for empty input is passed on, and any exception it
                    // throws is reported as "Data inizio" at index 11.
                    value = UtilityAsciiImport.ConvertInAlrilixDate(dateString);
                }
                catch (Exception ex)
                {
                    string fieldName = "Data inizio";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Data di fine
        /// </summary>
        public AlrilixDate FinalDate
        {
            get
            {
                int key = 12;
                AlrilixDate value = null;
                try
                {
                    string dateString = (string)this.record[key].Value;
                    // Same conversion as StartDate, applied to field index 12; a failure is
                    // labelled "Data fine".
                    value = UtilityAsciiImport.ConvertInAlrilixDate(dateString);
                }
                catch (Exception ex)
                {
                    string fieldName = "Data fine";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Tipo formula
        /// </summary>
        public FormulaType FormulaType
        {
            get
            {
                int key = 13;
                FormulaType value = 0;
                try
                {
                    int valueNumbered;
                    // As with TagContext, text that does not parse leaves FormulaType at 0 rather
                    // than raising an error, and any parsed number is cast even if the enum does
                    // not define it.
                    if (int.TryParse((string)this.record[key].Value, out valueNumbered))
                        value = (FormulaType)valueNumbered;
                }
                catch (Exception ex)
                {
                    string fieldName = "Tipo formula";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }

        /// <summary>
        /// Valore forzato
        /// 0 = Normale
        /// 1 = Forzato
        /// </summary>
        public AlrilixBool ForcedValue
        {
            get
            {
                int key = 14;
                AlrilixBool value = false;
                try
                {
                    string incomeString = (string)this.record[key].Value;
                    // Only the exact string "1" gives true; "0", null, empty, " 1" or any other
                    // text give false, so this getter fails only when the field cannot be read or
                    // cast to string.
                    if (incomeString == "1")
                        value = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Valore forzato";
                    DataImportMessageFieldParams param = new DataImportMessageFieldParams();
                    param.Record = this.record;
                    param.FieldName = fieldName;
                    param.FieldIndex = key;
                    param.ExceptionMessage = ex;
                    string msg = UtilityAsciiImport.BuildMessageForDataImport(param);
                    Exception exc = new Exception(msg);
                    throw exc;
                }
                return value;
            }
        }
    }
}
