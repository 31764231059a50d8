/*
 * Holds a VAT year as an AlrilixInt and a company code as a string in plain get/set properties,
 * with no checks on either value.
 */
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class RemoveAllLocationParams
    {
        private AlrilixInt vatYear;
        public AlrilixInt VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }
        private string companyCode;
        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }
    }
}
