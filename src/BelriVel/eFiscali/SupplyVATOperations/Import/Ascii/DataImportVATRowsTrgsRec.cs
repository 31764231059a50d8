/*
 * Maps one imported IRecord, assigned through Record, onto the VAT attachment row interfaces by
 * reading fixed field positions, casting each value to string and parsing it into a date, number,
 * enum or code. Most getters wrap any failure the same way: they pass the record, a field label,
 * the index and the caught exception to UtilityAsciiImport.BuildMessageForDataImport and throw a
 * new Exception carrying that text. Several getters derive from others: VATDate and DocumentDate
 * fall back to RecordingDate, DocumentNumber prefers VATReceivedNumber and otherwise joins
 * DocSerial, and VATRegisterId combines RegisterType with RegisterNumber. Nothing is cached, so
 * every access re-reads the record, and Record must be set before any field getter runs. A group
 * of members return constants without reading the record.
 */
using System;
using System.Text;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.AsciiDataImport;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class VATAttachmentRowTrgsRec : IVATAttachmentRowRec, IVATRowsTrgsRec
    {
        /// <summary>
        /// Backing store for Record, indexed by every field getter on each access. While it is
        /// null, the field getters fail inside their try blocks and report a field error instead of
        /// a value.
        /// </summary>
        private IRecord _record;
        public IRecord Record
        { 
            get { return _record; }
            set { _record = value; }
        }

        /// <summary>
        /// Always null; this getter does not read the record.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                return null;
            }
        }

        public string CompanyCode
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Reads field 0 and converts it with ConvertInAlrilixDate. VATDate and DocumentDate call
        /// this getter as their fallback, so a bad field 0 can also surface through those two
        /// properties.
        /// </summary>
        public AlrilixDate RecordingDate
        {
            get
            {
                // The same index is used both to read the value and to report it in the error, so
                // the two stay in step if the position ever changes.
                int i = 0;
                AlrilixDate vDate = null;
                try
                {
                    // A null value passes the string cast unchanged, while a non-string value
                    // makes the cast throw, and that exception is reported like a conversion
                    // failure.
                    vDate = UtilityAsciiImport.ConvertInAlrilixDate((string)_record[i].Value);
                }
                catch (Exception ex)
                {
                    string campoNameError = "Data registrazione";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    // The caught exception is passed only to the message builder and is not
                    // attached as InnerException, so callers see the built text alone.
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return vDate;
            }
        }

        /// <summary>
        /// Returns field 1 as it is, with no trimming and no empty check, so a null value comes
        /// back as null.
        /// </summary>
        public string RecordingNumber
        {
            get
            {
                int i = 1;

                string numero = string.Empty;
                try
                {
                    numero = (string)_record[i].Value;
                }
                catch (Exception ex)
                {
                    string campoNameError = "Numero registrazione";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return numero;
            }
        }

        /// <summary>
        /// Always null; no record field is read.
        /// </summary>
        public string SourceApplName
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Fixed value that is the same for every record.
        /// </summary>
        public string LocationCode
        {
            get
            {
                return "Unica";
            }
        }
        /// <summary>
        /// Returns field 19 as raw text, with no trimming and no validation.
        /// </summary>
        public string VATCode
        {
            get
            {
                int i = 19;

                string aliquota = string.Empty;
                try
                {
                    aliquota = (string)_record[i].Value;
                }
                catch (Exception ex)
                {
                    string campoNameError = "Numero registrazione";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return aliquota;

            }
        }
        /// <summary>
        /// Returns field 13 as raw text.
        /// </summary>
        public string ReasonCode
        {
            get
            {
                int i = 13;

                string causale = string.Empty;
                try
                {
                    causale = (string)_record[i].Value;
                }
                catch (Exception ex)
                {
                    string campoNameError = "Causale contabile";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return causale;
            }
        }

        /// <summary>
        /// Parses field 4 as an int and casts it to CustSupplType. The cast does not check that the
        /// number is a defined member, so "9" yields (CustSupplType)9. A null or empty field makes
        /// int.Parse throw, so unlike BLCustSupplType a missing indicator is reported as an error.
        /// </summary>
        public CustSupplType CustSupplType
        {
            get
            {
                int i = 4;

                CustSupplType custSupplType = CustSupplType.Nessuno;
                try
                {
                    int indicatore = int.Parse((string)_record[i].Value);
                    custSupplType = (CustSupplType)indicatore;
                }
                catch (Exception ex)
                {
                    string campoNameError = "Indicatore tipo cli/for";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return custSupplType;

            }
        }
        /// <summary>
        /// Field 5 is the customer or supplier code.
        /// </summary>
        public string CustSupplCode
        {
            get
            {
                int i = 5;

                string custSupplCode = string.Empty;
                try
                {
                    // A null, empty or non-positive code becomes null, so "0" or "-3" return null.
                    // A positive code is returned as the original text, so "00012" stays "00012".
                    // A non-numeric code such as "AB1" makes int.Parse throw and is reported as a
                    // field error.
                    custSupplCode = (string)_record[i].Value;
                    
                    //NON viene MAI caricato il cliente principale
                    if (string.IsNullOrEmpty(custSupplCode) || int.Parse(custSupplCode) <= 0)
                    {
                        custSupplCode = null;                        
                    }
                }
                catch (Exception ex)
                {
                    string campoNameError = "Codice cli/for";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return custSupplCode;
            }
        }

        /// <summary>
        /// Field 57 is optional. A null value leaves Nessuno, but an empty string is not null and
        /// reaches int.Parse, which throws and is reported. Any other number is cast to the enum
        /// without checking that it is defined.
        /// </summary>
        public CustSupplType BLCustSupplType
        {
            get
            {
                int i = 57;
                CustSupplType bLCustSupplType = CustSupplType.Nessuno; ;
                try
                {
                    if (_record[i].Value != null)
                    {
                        int indicatorebl = int.Parse((string)_record[i].Value);
                        bLCustSupplType = (CustSupplType)indicatorebl;
                    }
                }
                catch (Exception ex)
                {
                    string campoNameError = "Indicatore tipo cli/for per Black list";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return bLCustSupplType;
            }
        }
        /// <summary>
        /// Field 58 follows the same rules as CustSupplCode, with one difference: a null value is
        /// never examined, so the getter returns string.Empty. An empty string or a value such as
        /// "0" returns null.
        /// </summary>
        public string BLCustSupplCode
        {
            get
            {
                int i = 58;
                string bLcustSupplCode = string.Empty; 
                try
                {
                    if (_record[i].Value != null)
                    {
                        bLcustSupplCode = (string)_record[i].Value;

                        //NON viene MAI caricato il cliente principale
                        if (string.IsNullOrEmpty(bLcustSupplCode) || int.Parse(bLcustSupplCode) <= 0)
                        {
                            bLcustSupplCode = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    string campoNameError = "Codice cli/for per Black list";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return bLcustSupplCode;
            }
        }

        /// <summary>
        /// Reads OriginalValue of field 60, not Value. The match is exact and case-sensitive, so
        /// "i", "" or two spaces give false. There is no try block here, so a bad index or a
        /// non-string value throws directly instead of producing a built field message.
        /// </summary>
        public bool HaveC3UsageType
        {
            get
            {
                int i = 60;
                if (_record[i].OriginalValue != null)
                {
                    string c3UsageType = (string)_record[i].OriginalValue;
                    //"I", "E" o " " altrimenti è come se non ci fosse
                    if (c3UsageType == "I" || c3UsageType == "E" || c3UsageType == " ")
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Reads Value of field 60. Only "I" and "E" map to a type; anything else, including the
        /// single space that HaveC3UsageType accepts, stays Nessuno.
        /// </summary>
        public C3UsageType C3UsageType
        {
            get
            {
                int i = 60;

                string v;

                C3UsageType c3UsageType = C3UsageType.Nessuno;
                try
                {
                    if (_record[i].Value != null)
                    {
                        v = (string)_record[i].Value;
                        if (v == "I")
                        {
                            c3UsageType = C3UsageType.Importazione;
                        }
                        else if (v == "E")
                        {
                            c3UsageType = C3UsageType.Esportazione;
                        }
                    }
                }
                catch (Exception ex)
                {
                    string campoNameError = "Indicatore trattamento Comunicazione 3000 euro";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return c3UsageType;
            }
        }

        /// <summary>
        /// Field 42. An empty value or "0" falls back to RecordingDate. If field 0 is then bad,
        /// RecordingDate's built exception is caught here and wrapped a second time under this
        /// label and index 42.
        /// </summary>
        public AlrilixDate VATDate
        {
            get
            {
                int i = 42;
                AlrilixDate competenza = null;
                try
                {
                    // The "0" check compares the whole string, so a value such as "00" is not
                    // treated as empty and goes to the date converter.
                    string v = (string)_record[i].Value;
                    if (string.IsNullOrEmpty(v) || v == "0")
                    {
                        competenza = RecordingDate;
                    }
                    else
                    {
                        competenza = UtilityAsciiImport.ConvertInAlrilixDate(v);
                    }
                }
                catch (Exception ex)
                {
                    string campoNameError = "Data competenza";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return competenza;
            }
        }

        /// <summary>
        /// Field 10, with the same fallback as VATDate: an empty value or "0" gives RecordingDate,
        /// and any error inside RecordingDate is wrapped again under this label.
        /// </summary>
        public AlrilixDate DocumentDate
        {
            get
            {
                int i = 10;
                AlrilixDate vDate = null;
                try
                {
                    string v = (string)_record[i].Value;
                    if (string.IsNullOrEmpty(v) || v == "0")
                    {
                        vDate = RecordingDate;
                    }
                    else
                    {
                        vDate = UtilityAsciiImport.ConvertInAlrilixDate(v);
                    }
                }
                catch (Exception ex)
                {
                    string campoNameError = "Data documento";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return vDate;
            }
        }

        /// <summary>
        /// Chooses the document number in a fixed order. A non-empty VATReceivedNumber (field 66,
        /// trimmed) wins outright. Otherwise field 12 is used, with "/" and DocSerial appended when
        /// the serial is non-empty, so "125" with serial "A" gives "125/A". A null field 12 with
        /// serial "A" gives "/A", because C# treats null as empty when concatenating. Any failure
        /// in DocSerial is reported under this property's label and index 12.
        /// </summary>
        public string DocumentNumber
        {
            get
            {
                int i = 12;
                string documentNumber = string.Empty;
                try
                {   
                    // VATReceivedNumber swallows its own errors and returns empty, so this call
                    // cannot throw and at worst sends the code to field 12.
                    string protocol = this.VATReceivedNumber;
                    if (!string.IsNullOrEmpty(protocol))
                    {
                        documentNumber = protocol;
                    }
                    else
                    {
                        documentNumber = (string)_record[i].Value;
                        //Serie di documento
                        string serieDocumento = this.DocSerial;
                        if (!string.IsNullOrEmpty(serieDocumento))
                        {
                            documentNumber = documentNumber + "/" + serieDocumento;
                        }                        
                    }
                }
                catch (Exception ex)
                {
                    string campoNameError = "Numero documento";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                // Applied after the try block, so it covers both branches. In practice it only
                // fires when field 12 is null or empty and there is no serial, giving "0".
                if (string.IsNullOrEmpty(documentNumber))
                {
                    documentNumber = "0";
                }
                return documentNumber;
            }
        }

        /// <summary>
        /// Returns field 9 as raw text. DocumentNumber does not read this field; it takes its
        /// number from field 66 instead.
        /// </summary>
        public string ProtocolNumber
        {
            get
            {
                int i = 9;

                string documentNumber = string.Empty;
                try
                {
                    documentNumber = (string)_record[i].Value;
                }
                catch (Exception ex)
                {
                    string campoNameError = "Numero protocollo";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return documentNumber;
            }
        }

        /// <summary>
        /// Builds the register id from a prefix chosen by RegisterType and then RegisterNumber: a
        /// type equal to Acquisti with number 3 gives "ACQ-3". A type outside the five cases adds
        /// no prefix, so the result is just "3". There is no try block here; errors arrive already
        /// wrapped by RegisterType or RegisterNumber.
        /// </summary>
        public string VATRegisterId
        {
            get
            {
                string vATRegisterId = string.Empty;
                int i = this.RegisterType;
                switch (i)
                {
                    case (int)VATRegisterType.Vendite: vATRegisterId = "VEN-"; break;
                    case (int)VATRegisterType.Acquisti: vATRegisterId = "ACQ-"; break;
                    case (int)VATRegisterType.CorrispettiviScorporo: vATRegisterId = "CORSCO-"; break;
                    case (int)VATRegisterType.Corrispettivi: vATRegisterId = "CORVEN-"; break;
                    case (int)VATRegisterType.Sospesa: vATRegisterId = "SOSP-"; break;
                }
                vATRegisterId = vATRegisterId + RegisterNumber.ToString();
                return vATRegisterId;
            }
        }
        /// <summary>
        /// Field 18 is passed to ConvertInAlrilixDecimal even when it is null or empty, whereas
        /// VATAmount skips the converter for those values.
        /// </summary>
        public AlrilixDecimal VATTaxable
        {
            get
            {
                int i = 18;
                AlrilixDecimal imponibile = 0;
                try
                {
                    string v = (string)_record[i].Value;
                    imponibile = UtilityAsciiImport.ConvertInAlrilixDecimal(v);
                }
                catch (Exception ex)
                {
                    string campoNameError = "Imponibile";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return imponibile;
            }
        }
        /// <summary>
        /// Field 17. A null or empty value skips conversion and returns 0.
        /// </summary>
        public AlrilixDecimal VATAmount
        {
            get
            {
                int i = 17;
                AlrilixDecimal imposta = 0;
                try
                {
                    string v = (string)_record[i].Value;
                    if (!string.IsNullOrEmpty(v))
                    {
                        imposta = UtilityAsciiImport.ConvertInAlrilixDecimal(v);
                    }
                }
                catch (Exception ex)
                {
                    string campoNameError = "Imposta";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return imposta;
            }
        }
        /// <summary>
        /// Always false; no record field is read.
        /// </summary>
        public AlrilixBool PreviousYearsChange
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Always 0; no record field is read.
        /// </summary>
        public AlrilixDecimal NonDeductVATPerc
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Always null; no record field is read.
        /// </summary>
        public AlrilixDate VariationNoteRefDate
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Returns field 14 as raw text.
        /// </summary>
        public string ReasonType
        {
            get
            {

                int i = 14;
                string reasonType = string.Empty;
                try
                {
                    reasonType = (string)_record[i].Value;
                }
                catch (Exception ex)
                {
                    string campoNameError = "Tipo causale";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return reasonType;

            }
        }
        /// <summary>
        /// Parses field 8 with int.Parse, which accepts surrounding whitespace and a sign, so " 12
        /// " gives 12. Null, empty or non-numeric text is reported as a field error. VATRegisterId
        /// appends this value.
        /// </summary>
        public int RegisterNumber
        {
            get
            {
                int i = 8;
                int registerNumber = 0;
                try
                {
                    string v = (string)_record[i].Value;
                    registerNumber = int.Parse(v);
                }
                catch (Exception ex)
                {
                    string campoNameError = "Numero registro";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return registerNumber;
            }
        }
        /// <summary>
        /// Parses field 7. VATRegisterId compares the result with the VATRegisterType values to
        /// choose its prefix.
        /// </summary>
        public int RegisterType
        {
            get
            {                
                int i = 7;
                int tipoRegistro = 0;
                try
                {
                    string v = (string)_record[i].Value;
                    tipoRegistro = int.Parse(v);
                }
                catch (Exception ex)
                {
                    string campoNameError = "Tipo registro";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return tipoRegistro;
            }
        }
        /// <summary>
        /// Parses field 2 and returns the number as it is, with no range check, so "5" yields 5.
        /// </summary>
        public int VATRowSign
        {
            get
            {
                int i = 2;
                int vatRowSign = 0;
                try
                {
                    vatRowSign = int.Parse((string)_record[i].Value);
                }
                catch (Exception ex)
                {
                    string campoNameError = "Indicatore DARE/AVERE";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return vatRowSign;

            }
        }

        /// <summary>
        /// Returns field 11 as raw text. DocumentNumber appends it after "/" when it is non-empty.
        /// </summary>
        public string DocSerial
        {
            get
            {
                int i = 11;
                string serieDocumento = string.Empty;
                try
                {
                    serieDocumento = (string)_record[i].Value;
                }
                catch (Exception ex)
                {
                    string campoNameError = "Serie documento";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return serieDocumento;
            }
        }

        /// <summary>
        /// Field 66, trimmed. Every exception is swallowed, including a null value (Trim on null)
        /// or a missing index, and the getter then returns string.Empty. This lets DocumentNumber
        /// fall back to field 12.
        /// </summary>
        public string VATReceivedNumber
        {
            get
            {
                int i = 66;

                string v = string.Empty;
                try
                {
                    v = ((string)_record[i].Value).Trim();
                }
                catch (Exception)
                {
                }
                return v;
            }
        }

        /// <summary>
        /// This member and the five after it return fixed defaults without reading the record: each
        /// Have flag is false and each type is Nessuno.
        /// </summary>
        public OperationType OperationType
        {
            get { return OperationType.Nessuno; }
        }
        public ReverseChargeType ReverseChargeType
        {
            get { return ReverseChargeType.Nessuno; }
        }
        public bool HaveVATSubjectType
        {
            get { return false; }
        }
        public VATSubjectType VATSubjectType 
        {
            get { return VATSubjectType.Nessuno; }
        }
        public bool HaveReceiptPaymentType
        {
            get { return false; }
        }
        public ReceiptPaymentType ReceiptPaymentType 
        {
            get { return ReceiptPaymentType.Nessuno; }
        }


        /// <summary>
        /// True whenever OriginalValue of field 62 is non-null, even if it is an empty string.
        /// There is no try block, so index errors throw directly.
        /// </summary>
        public bool HaveGroupingCode
        {
            get
            {
                int i = 62;
                if (_record[i].OriginalValue != null)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Reads Value of field 62, whereas HaveGroupingCode checks OriginalValue of the same
        /// field.
        /// </summary>
        public string GroupingCode
        {
            get
            {
                int i = 62;

                string codiceRaggruppamento = string.Empty;
                try
                {
                    codiceRaggruppamento = (string)_record[i].Value;
                }
                catch (Exception ex)
                {
                    string campoNameError = "Codice raggruppmaneto";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return codiceRaggruppamento;
            }
        }

        /// <summary>
        /// True whenever OriginalValue of field 63 is non-null, without checking that it parses as
        /// a number.
        /// </summary>
        public bool HavePaymentType
        {
            get
            {
                int i = 63;
                if (_record[i].OriginalValue != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Field 63. A null Value leaves Nessuno. An empty string reaches int.Parse and is reported
        /// as an error. Any other number is cast to PaymentType without checking that it is
        /// defined.
        /// </summary>
        public PaymentType PaymentType
        {
            get
            {
                int i = 63;
                string v;
                PaymentType paymentType = PaymentType.Nessuno;
                try
                {
                    if (_record[i].Value != null)
                    {
                        v = (string)_record[i].Value;
                        paymentType = (PaymentType)int.Parse(v);
                    }
                }
                catch (Exception ex)
                {
                    string campoNameError = "Indicatore Modalità di pagamento";
                    DataImportMessageFieldParams dataImportMessageFieldParams = new DataImportMessageFieldParams();

                    dataImportMessageFieldParams.Record = _record;
                    dataImportMessageFieldParams.FieldName = campoNameError;
                    dataImportMessageFieldParams.FieldIndex = i;
                    dataImportMessageFieldParams.ExceptionMessage = ex;
                    string error = UtilityAsciiImport.BuildMessageForDataImport(dataImportMessageFieldParams);
                    Exception exception = new Exception(error);
                    throw exception;
                }
                return paymentType;
            }
        }
    }
}
