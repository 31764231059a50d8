/*
 * Holds the input for removing VAT invoice data: a year, a company code and an optional reference
 * period. Each value sits in a private field behind a plain get/set property, with no checks or
 * defaults.
 */
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using System.Linq.Expressions;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class RemoveAllVATInvoiceDataBSParams 
    {
        private AlrilixInt vatYear;
        private string companyCode;
        private VATInvoiceDataPeriod? referencePeriod;

        public AlrilixInt VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }

        /// <summary>
        /// CodFis sede legale dell'azienda o, in mancanza, CodFis di un qualsiasi punto vendita
        /// </summary>
        public string CompanyCode    // Codice azienda/punto vendita
        {
            get { return companyCode; }
            set { companyCode = value; }
        }

        /// <summary>
        /// This is nullable, so callers can leave the period unset. Nothing here substitutes a
        /// value for null.
        /// </summary>
        public VATInvoiceDataPeriod? ReferencePeriod
        {
            get { return referencePeriod; }
            set { referencePeriod = value; }
        }
    }
}
