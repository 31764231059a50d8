/*
 * Presents one raw ASCII import row as typed consideration-row values. Each property reads one
 * field of the wrapped IRecord by its fixed index, casts its Value to String and turns it into the
 * target type through UtilityAsciiImport, an explicit conversion or an enum parse. Nothing is
 * cached: every get reads the current record again. Record must therefore be assigned before any
 * other property is read, and one instance can serve a whole file by reassigning Record for each
 * row.
 */
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.BaseTypes;
using System;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class ConsiderationRowStdRec : IConsiderationRowRec
    {
        #region Fields
        /// <summary>
        /// Current source row that every getter indexes into; reading any field property while this
        /// is null throws a null reference exception.
        /// </summary>
        private IRecord record;
        #endregion

        #region Properties
        public IRecord Record
        {
            set
            {
                this.record = value;
            }
            get
            {
                return this.record;
            }
        }

        public AlrilixInt VATYear
        {
            get
            {
                // Field 0 holds the year as text and is turned into AlrilixInt through its
                // explicit conversion from String.
                return (AlrilixInt)(String)this.record[0].Value; 
            }
        }

        public String CompanyCode
        {
            get
            {
                return (String)this.record[1].Value;
            }
        }

        public AlrilixDateTime RecordingDate
        {
            get
            {
                return UtilityAsciiImport.ConvertInAlrilixDateTime((String)this.record[2].Value);
            }
        }


        public String RecordingNumber
        {
            get
            {
                return (String)this.record[3].Value;
            }
        }

        public String SourceApplName
        {
            get
            {
                // The ASCII layout carries no source application name, so this is null for every
                // row.
                return null;
            }
        }

        public String LocationCode
        {
            get
            {
                String res = (String)this.record[4].Value;
                // An empty or missing field 4 falls back to the location code "Unica", so callers
                // never receive an empty location.
                if (String.IsNullOrEmpty(res)) res = "Unica";
                return res;
            }
        }

        public String VATCode
        {
            get
            {
                // The VAT code sits in field 13, out of order with its neighbours; fields 10 to 12
                // hold the party type, party code and register id.
                return (String)this.record[13].Value;
            }
        }

        public String ReasonCode
        {
            get
            {
                return (String)this.record[5].Value;
            }
        }


        public SharedObjects.Enumerations.CustSupplType CustSupplType
        {
            get
            {
                SharedObjects.Enumerations.CustSupplType res;
                String value = (String)this.record[10].Value;
                // Field 10 holds the enum's numeric value as text, for example "1" gives the
                // CustSupplType member with value 1. int.Parse throws on empty or non-numeric
                // text, so a blank field makes this getter fail.
                res = (SharedObjects.Enumerations.CustSupplType)int.Parse(value);
                return res;
            }
        }

        public String CustSupplCode
        {
            get
            {
                return (String)this.record[11].Value;
            }
        }

        public AlrilixDateTime VATDate
        {
            get
            {
                return UtilityAsciiImport.ConvertInAlrilixDateTime((String)this.record[6].Value);
            }
        }

        public AlrilixDateTime DocumentDate
        {
            get
            {
                return UtilityAsciiImport.ConvertInAlrilixDateTime((String)this.record[7].Value);
            }
        }

        public String DocumentNumber
        {
            get
            {
                return (String)this.record[8].Value;
            }
        }

        public String ProtocolNumber
        {
            get
            {
                return (String)this.record[9].Value;
            }
        }

        public String VATRegisterId
        {
            get
            {
                return (String)this.record[12].Value;
            }
        }

        public AlrilixDecimal VATTaxable
        {
            get
            {
                // Taxable and tax amounts in fields 14 and 15 are parsed from text by the shared
                // ASCII decimal converter.
                AlrilixDecimal res = UtilityAsciiImport.ConvertInAlrilixDecimal((String)this.record[14].Value);
                return res;
            }
        }

        public AlrilixDecimal VATAmount
        {
            get
            {
                AlrilixDecimal res = UtilityAsciiImport.ConvertInAlrilixDecimal((String)this.record[15].Value);
                return res;
            }
        }

        public AlrilixBool PreviousYearsChange
        {
            get
            {
                // Starts from the AlrilixBool built from a null string, which is the value
                // returned when field 16 is empty; only non-empty text goes through
                // ConvertInAlrilixBool.
                AlrilixBool res = (AlrilixBool)(String)null;
                String value = (String)this.record[16].Value;
                if (!String.IsNullOrEmpty(value))
                {
                    res = UtilityAsciiImport.ConvertInAlrilixBool(value);
                }
                return res;
            }
        }

        public AlrilixDecimal NonDeductVATPerc
        {
            get
            {
                return UtilityAsciiImport.ConvertInAlrilixDecimal((String)this.record[17].Value);
            }
        }

        public SharedObjects.Enumerations.DebitCredit ConsiderationRowDebitCredit
        {
            get
            {
                SharedObjects.Enumerations.DebitCredit res;
                String value = (String)this.record[18].Value;
                // Same numeric-text parse as CustSupplType, applied to field 18; an empty or
                // non-numeric value throws.
                res = (SharedObjects.Enumerations.DebitCredit)int.Parse(value);
                return res;
            }
        }

        public String SalePoint
        {
            get
            {
                return (String)this.record[19].Value;
            }
        }

        #endregion
    }
}
