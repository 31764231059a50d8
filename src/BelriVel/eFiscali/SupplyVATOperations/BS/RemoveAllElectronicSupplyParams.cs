/*
 * Holds the company code and VAT year for a remove-all operation on electronic supplies, as plain
 * settable values with no defaults beyond their types and no checks.
 */
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class RemoveAllElectronicSupplyParams
    {
        #region class data

        private AlrilixInt vatYear;

        private string companyCode;
        
        #endregion

        #region constructors

        #endregion

        #region public Property

        public AlrilixInt VATYear
        {
            get { return this.vatYear; }
            set { this.vatYear = value; }
        }

        public string CompanyCode
        {
            get { return this.companyCode; }
            set { this.companyCode = value; }
        }

        #endregion
    }


}
