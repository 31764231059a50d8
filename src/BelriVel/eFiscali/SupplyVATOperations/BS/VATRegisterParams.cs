/*
 * Carries a VAT year and a company code as a plain settable pair, with no validation or defaults
 * beyond the field types.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    using BelriVel.Framework.BaseTypes;
    
    public class RemoveAllCompanyParams
    {
        /// <summary>
        /// Both values stay at their type's default until a caller assigns them.
        /// </summary>
        private AlrilixInt vatYear;
        private string companyCode;
        public AlrilixInt VATYear
        {
            get {
                return this.vatYear;
            }
            set {
                this.vatYear = value;
            }
        }

        public string CompanyCode
        {
            get {
                return this.companyCode;
            }
            set {
                this.companyCode = value;
            }
        }
    }
}
