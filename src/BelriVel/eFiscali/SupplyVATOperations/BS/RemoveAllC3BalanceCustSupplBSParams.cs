/*
 * Holds the VAT year and company code passed to a removal method, and both properties just store
 * and return their private fields without checks.
 */
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class RemoveAllC3BalanceCustSupplBSParams
    {
        // Campi privati
        private AlrilixInt vatYear;
        private string companyCode;

        // Propriet&agrave; pubbliche
        public AlrilixInt VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }
        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }
    }
}
