/*
 * Reads one consideration row from a positional ASCII record, mapping fixed field indexes to the
 * typed values that the shared importer copies into the business object. Field 7, the VAT register
 * type, drives several properties. It picks the register prefix, and for cash receipts it replaces
 * the VAT code, takes the taxable amount from field 17 and zeroes the tax. Record must be assigned
 * before any getter runs, because every getter indexes it directly. The importer reuses one
 * instance and swaps Record for each row.
 */
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class ConsiderationRowTrgsRec: IConsiderationRowRec
    {
        #region IConsiderationRowRec Membri di

        /// <summary>
        /// Set by the import loop for each row; until it is assigned, every getter that reads a
        /// field fails.
        /// </summary>
        private IRecord record;

        public IRecord Record
        {
            get { return record; }
            set { record = value; }
        }

        /// <summary>
        /// This layout carries no year or company code. The importer fills both from the company it
        /// has read, not from these getters.
        /// </summary>
        public AlrilixInt VATYear
        {
            get { return null; }
        }

        public string CompanyCode
        {
            get { return null; }
        }

        public AlrilixDateTime RecordingDate
        {
            // Field 0 goes through the shared converter. VATDate falls back to this value when its
            // own field is blank.
            get { return UtilityAsciiImport.ConvertInAlrilixDateTime((string)record[0].Value); }
        }

        public string RecordingNumber
        {
            get {return (string)record[1].Value;}
        }

        public string SourceApplName
        {
            get { return null; }
        }

        public string LocationCode
        {
            // Every row gets the same fixed location code.
            get { return "Unica"; }
        }

        public string VATCode
        {
            get 
            {
                //Correzione di compatibilità 27/06/2017
                string vatCode = (string)record[19].Value;
                // Cash-receipt rows ignore field 19 and use the fixed code "00000". A non-numeric
                // field 7 makes int.Parse throw, and the import loop logs that as a failed record.
                if (int.Parse((string)record[7].Value) == (int)VATRegisterIdType.VAT_REGISTER_CASH_RECEIPTS)
                {
                    vatCode = "00000";
                }
                return vatCode;
            }
        }

        public string ReasonCode
        {
            get { return (string)record[13].Value; }
        }

        public CustSupplType CustSupplType
        {
            get 
            {

                CustSupplType result;

                // An empty or non-positive field 4 maps to NONE. Any positive number is cast to
                // the enum without a range check, so an unknown value passes through as a plain
                // number.
                if (string.IsNullOrEmpty((string)record[4].Value) || int.Parse((string)record[4].Value) <= (int)0)
                {
                    result = CustSupplType.NONE;
                }
                else
                {
                    string tipoSoggt = (string)record[4].Value;
                    result = (CustSupplType)int.Parse(tipoSoggt);

                }
                return result;
            }
        }

        public string CustSupplCode
        {
            get 
            {
                string result = (string)record[5].Value;
                // Returns null whenever the code is empty or the type would be NONE, so the code
                // and the type stay consistent with each other.
                if (string.IsNullOrEmpty(result) || string.IsNullOrEmpty((string)record[4].Value) || int.Parse((string)record[4].Value) <= (int)0)
                {
                    result = null;
                }
                return result;
            }
        }

        public AlrilixDateTime VATDate
        {
            get 
            {
                AlrilixDateTime result = null;

                string dataIva = (string)record[42].Value;
                // An empty or "0" field means there is no separate VAT date, so the recording date
                // is used. The result also decides the period filter in the base ValidateRecord.
                if (string.IsNullOrEmpty(dataIva) || dataIva == "0")
                {
                    result = RecordingDate;
                }
                else
                {
                    result = UtilityAsciiImport.ConvertInAlrilixDateTime(dataIva);
                }
                return result;
            }
        }

        public AlrilixDateTime DocumentDate
        {
            get 
            {
                return UtilityAsciiImport.ConvertInAlrilixDateTime((string)record[10].Value);
            }
        }

        public string DocumentNumber
        {
            get 
            {
                string result = string.Empty;
                string suffixDocNumber = string.Empty;

                result = (string)record[12].Value;
                suffixDocNumber = (string)record[11].Value;

                // Field 12 is the number and field 11 an optional suffix joined with a slash. For
                // example, "123" and "B" give "123/B", while an empty suffix leaves "123".
                if (!string.IsNullOrEmpty(suffixDocNumber))
                {
                    result = result + "/" + suffixDocNumber;
                }
                
              
                return result;
            }
        }

        public string ProtocolNumber
        {
            get { return (string)record[9].Value; }
        }

        public string VATRegisterId
        {
            get
            {
                string result = string.Empty;


                // The register type chooses a prefix for the register code in field 8, so
                // VAT_REGISTER_IN_AND_OUT with "2" gives "VEN-2". Any other type adds no prefix
                // and returns field 8 alone.
                switch (int.Parse((string)record[7].Value))
                {
                    case (int)VATRegisterIdType.VAT_REGISTER_IN_AND_OUT: result = "VEN-"; break;
                    case (int)VATRegisterIdType.VAT_REGISTER_IN_NOT_PURCHASE: result = "ACQ-"; break;
                    case (int)VATRegisterIdType.VAT_REGISTER_IN_AND_OUT_CORRECTION: result = "CORSCO-"; break;
                    case (int)VATRegisterIdType.VAT_REGISTER_CASH_RECEIPTS: result = "CORVEN-"; break;
                }

                result += (string)record[8].Value;
                return result;
            }
        }

        public AlrilixDecimal VATTaxable
        {
            get
            {
                AlrilixDecimal result;
                // For cash receipts the taxable amount comes from field 17, the field that holds
                // the tax on other rows. Other register types read field 18.
                if (int.Parse((string)record[7].Value) == (int)VATRegisterIdType.VAT_REGISTER_CASH_RECEIPTS)
                {
                    result = UtilityAsciiImport.ConvertInAlrilixDecimal((string)record[17].Value);
                }
                else
                {
                    result = UtilityAsciiImport.ConvertInAlrilixDecimal((string)record[18].Value);
                }
                return result;
            }

        }

        public AlrilixDecimal VATAmount
        {
            get
            {
                // This pairs with VATTaxable: on a cash-receipt row, field 17 appears only as the
                // taxable amount and the tax is reported as zero.
                AlrilixDecimal result = UtilityAsciiImport.ConvertInAlrilixDecimal((string)record[17].Value);
                //per il CORVEN = VAT_REGISTER_CASH_RECEIPTS (04) il campo può contenere qualcosa, l'imposta è azzerata
                if (int.Parse((string)record[7].Value) == (int)VATRegisterIdType.VAT_REGISTER_CASH_RECEIPTS) 
                {
                    result = 0m;
                }
                return result;
            }
        }


        /// <summary>
        /// This layout has no previous-years flag and no non-deductible percentage, so fixed values
        /// are returned.
        /// </summary>
        public AlrilixBool PreviousYearsChange
        {
            get
            {
                return false;
            }
        }

        public AlrilixDecimal NonDeductVATPerc
        {
            get { return 0m; }
        }
        public DebitCredit ConsiderationRowDebitCredit
        {
            get 
            {
                DebitCredit result;
                // Field 2 is parsed and cast straight to DebitCredit with no range check, so a
                // number outside the enum is kept as it is.
                string rowType = (string)record[2].Value;
                result = (DebitCredit)int.Parse(rowType);
                return result;
            }
        }

        public string SalePoint
        {
            get { return null; }
        }

        #endregion

    }
}
