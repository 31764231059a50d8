/*
 * Extends RemoveAllCompanyGroupDataElabParams with a VAT year, stored as a plain int through a
 * get/set property with no range check.
 */
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Services
{
    public class RemoveAllVatOperationsGroupDataElabParams : RemoveAllCompanyGroupDataElabParams
    {
        private int vatYear;
        public int VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }
    }
}
