/*
 * Reads one accounting-reason row of an ASCII import by position. The caller assigns an IRecord
 * through Record, and each property getter then fetches a fixed field index, casts its value to
 * string and turns it into an int, enum, flag or text. Nothing is cached, so every property access
 * reads and parses the record again. On failure a getter throws a new Exception whose text comes
 * from UtilityAsciiImport.BuildMessageForDataImport, built from the field's label, its index and
 * the caught exception. Some flags fall back to other fields when empty, and three fields are read
 * only for VATYear 2017 or later.
 */
using System;
using System.Text;

using BelriVel.eFiscali.ImportSource;

using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.AsciiDataImport;

using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    /// <summary>
    /// Typed view over a single import record. One instance can serve several rows by assigning a
    /// new Record between reads, because the getters read only the current record.
    /// </summary>
    public class AccountingRsnStdRec : IAccountingRsnRec
    {
        #region Campi
        /// <summary>
        /// The row being read. It must be set before any getter runs, because each getter indexes
        /// it without a null check.
        /// </summary>
        private IRecord record;
        private DataImportParams dataImportParams;
        #endregion

        #region Costruttori
        /// <summary>
        /// Stores only the import parameters. The record is not supplied here, so Record has to be
        /// assigned separately before any field is read.
        /// </summary>
        public AccountingRsnStdRec(DataImportParams dataImportParams)
        {
            this.dataImportParams = dataImportParams;
        }
        #endregion

        #region Proprietà
        /// <summary>
        /// Replacing the record changes what every getter returns on its next call, since none of
        /// them keep a parsed copy.
        /// </summary>
        public IRecord Record
        {
            get { return record; }
            set { record = value; }
        }

        /// <summary>
        /// Field 0, the year. InVATData, VATDocumentType and ChargeabilityTax call this getter
        /// outside their own try blocks, so a bad year makes them fail with this field's message.
        /// </summary>
        public AlrilixInt VATYear
        {
            get
            {
                int index = 0;
                AlrilixInt vatYear = (AlrilixInt)0;
                string data = String.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // Int32.Parse rejects null, empty, non-numeric and out-of-range text. For
                    // example "2018" yields 2018, while "" or "20x8" ends up in the catch block.
                    vatYear = (AlrilixInt)Int32.Parse(data);
                }
                catch (Exception ex)
                {
                    string fieldName = "Anno";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    // The caught exception goes only to the message builder. The exception thrown
                    // below is built from the message text alone, so callers see the composed
                    // message rather than the original exception type.
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    // Every getter in this class ends its catch block in this same way, changing
                    // only the label and the index.
                    throw e;
                }
                return vatYear;
            }
        }

        public string CompanyGroupCode
        {
            get
            {
                // Index 1. No property of this class reads index 2, so the reason code comes from
                // index 3.
                int index = 1;
                string cmpGroupCode = string.Empty;
                try
                {
                    // The value is returned as it is, with no trimming or empty check. Only a
                    // missing index or a non-string value leads to the catch.
                    cmpGroupCode = (string)record[index].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice gruppo azienda";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return cmpGroupCode;
            }
        }

        public string ReasonCode
        {
            get
            {
                int index = 3;
                string reasonCode = string.Empty;
                try
                {
                    reasonCode = (string)record[index].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Codice causale contabile";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return reasonCode;
            }
        }

        public string ReasonName
        {
            get
            {
                // Index 4. Like ReasonCode, it is returned without trimming or checks.
                int index = 4;
                string reasonName = string.Empty;
                try
                {
                    reasonName = (string)record[index].Value;
                }
                catch (Exception ex)
                {
                    string fieldName = "Descrizione causale contabile";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return reasonName;
            }
        }

        public ValueOperation ValueOperation
        {
            get
            {
                int index = 5;
                ValueOperation valueOperation = ValueOperation.None;
                string data = String.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // The parsed number is cast straight to the enum without checking that it is a
                    // defined member, so an unknown code such as 9 comes back as
                    // (ValueOperation)9. An empty field throws instead of giving None, which is
                    // only the default before parsing.
                    valueOperation = (ValueOperation)Int32.Parse(data);
                }
                catch (Exception ex)
                {
                    string fieldName = "Tipo operazione su importi";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return valueOperation;
            }
        }

        public CounterOperation CounterOperation
        {
            get
            {
                int index = 6;
                CounterOperation counterOperation = CounterOperation.None;
                string data = String.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // Same rules as ValueOperation: any integer passes as a CounterOperation, and
                    // empty text fails in Int32.Parse.
                    counterOperation = (CounterOperation)Int32.Parse(data);
                }
                catch (Exception ex)
                {
                    string fieldName = "Tipo operazione su contatori";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return counterOperation;
            }
        }

        public AlrilixBool InVATAttachment
        {
            get
            {
                int index = 7;
                AlrilixBool inVATAttachment = false;
                string data = String.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // Only the exact text "1" gives true. "0", empty, null, "true" or " 1" all
                    // leave the default false without raising an error.
                    if (data == "1")
                        inVATAttachment = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Considera in elenchi cli/for";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return inVATAttachment;
            }
        }

        public AlrilixBool InConsideration
        {
            get
            {
                int index = 8;
                AlrilixBool inConsideration = false;
                string data = String.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // Same exact-"1" rule as InVATAttachment, applied to index 8.
                    if (data == "1")
                        inConsideration = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Considera su corrispettivi";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return inConsideration;
            }
        }

        public AlrilixBool SelfInvoice
        {
            get
            {
                int index = 9;
                AlrilixBool selfInvoice = false;
                string data = String.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // Same exact-"1" rule; an empty value simply means false here.
                    if (data == "1")
                        selfInvoice = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Autofattura";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return selfInvoice;
            }
        }

        public AlrilixBool ReverseCharge
        {
            get
            {
                int index = 10;
                AlrilixBool reverseCharge = false;
                string data = String.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // Exactly "1" gives true. Unlike VariationNote below, an empty value here has
                    // no fallback.
                    if (data == "1")
                        reverseCharge = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Reverse Charge";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return reverseCharge;
            }
        }

        public AlrilixBool VariationNote
        {
            get
            {
                int index = 11;
                AlrilixBool variationNote = false;
                string data = String.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // "1" gives true. A null or empty field takes its answer from ValueOperation
                    // and is true only for ValueOperation.Reverse. Any other text, such as "0",
                    // gives false without consulting field 5. Because ValueOperation is read
                    // inside this try, a bad field 5 is caught here and rethrown under this
                    // field's label and index 11. Example: field 11 empty and field 5 holding the
                    // code of Reverse gives true.
                    if (data == "1")
                        variationNote = true;
                    else if (string.IsNullOrEmpty(data))
                        if (this.ValueOperation == ValueOperation.Reverse)
                            variationNote = true;
                }
                catch (Exception ex)
                {
                    string fieldName = "Nota di variazione";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return variationNote;
            }
        }

        public AlrilixBool InBlackList
        {
            get
            {
                int index = 12;
                AlrilixBool inBlackList = false;
                string data = String.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // A null or empty value falls back to InVATAttachment (field 7), so a blank
                    // index 12 with field 7 set to "1" yields true. An explicit "0" yields false
                    // whatever field 7 holds. A failure while reading field 7 is rethrown under
                    // this field's label.
                    if (data == "1")
                        inBlackList = true;
                    else if (string.IsNullOrEmpty(data))
                        inBlackList = InVATAttachment;
                }
                catch (Exception ex)
                {
                    string fieldName = "Considera in Black List";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return inBlackList;
            }
        }

        public AlrilixBool InC3
        {
            get
            {
                int index = 13;
                AlrilixBool inC3 = false;
                string data = string.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // Same fallback to InVATAttachment as InBlackList, applied to index 13.
                    if (data == "1")
                        inC3 = true;
                    else if (string.IsNullOrEmpty(data))
                        inC3 = InVATAttachment;
                }
                catch (Exception ex)
                {
                    string fieldName = "Considera in Comunicazione 3000 euro";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return inC3;
            }
        }

        public AlrilixBool InVATData
        {
            get
            {
                // Unlike the other flags, this one defaults to true. For years before 2017 it
                // returns true without touching index 14, so records of those years are never
                // indexed that far by this getter.
                AlrilixBool inVATData = true;
                // l'azienda non gestisce tale dato
                if (this.VATYear < 2017)
                    return inVATData;

                int index = 14;
                string data = string.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // Only the exact text "0" switches it off; empty, null or "1" keep true.
                    // Example: year 2018 with index 14 empty gives true.
                    if (data == "0") inVATData = false;
                }
                catch (Exception ex)
                {
                    string fieldName = "Considera in Comunicazione Dati fatture";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return inVATData;
            }
        }

        public VATInvoiceDataDocumentType VATDocumentType
        {
            get
            {
                // Returns None for years before 2017 without reading index 15. VATYear is
                // evaluated outside the try, so its own labelled exception reaches the caller
                // without being wrapped again here.
                VATInvoiceDataDocumentType documentType = VATInvoiceDataDocumentType.None;

                // l'azienda non gestisce tale dato
                if (this.VATYear < 2017)
                    return documentType;

                int index = 15;
                string data = string.Empty;
                try
                {
                    data = (string)record[index].Value;
                    // A null value keeps None, but an empty string is not null and goes to
                    // int.Parse, which throws, so an empty column fails the read. Parsed numbers
                    // are cast to the enum without a check for defined values.
                    if (data != null)
                        documentType = (VATInvoiceDataDocumentType)(int.Parse(data));
                }
                catch (Exception ex)
                {
                    string fieldName = "Tipo documento";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return documentType;
            }
        }

        public ChargeabilityTaxType ChargeabilityTax
        {
            get
            {
                // Same year gate and parsing rules as VATDocumentType, applied to index 16: a null
                // value gives None, while empty text throws.
                ChargeabilityTaxType chargeabilityTax = ChargeabilityTaxType.None;

                // l'azienda non gestisce tale dato
                if (this.VATYear < 2017)
                    return chargeabilityTax;

                int index = 16;
                string data = string.Empty;
                try
                {
                    data = (string)record[index].Value;
                    if (data != null)
                        chargeabilityTax = (ChargeabilityTaxType)(int.Parse(data));
                }
                catch (Exception ex)
                {
                    string fieldName = "Esigibilità IVA";
                    DataImportMessageFieldParams messageFieldParams = new DataImportMessageFieldParams();
                    messageFieldParams.Record = record;
                    messageFieldParams.FieldName = fieldName;
                    messageFieldParams.FieldIndex = index;
                    messageFieldParams.ExceptionMessage = ex;
                    string message = UtilityAsciiImport.BuildMessageForDataImport(messageFieldParams);

                    // Eccezione
                    Exception e = new Exception(message);
                    throw e;
                }
                return chargeabilityTax;
            }
        }
        #endregion
    }
}
