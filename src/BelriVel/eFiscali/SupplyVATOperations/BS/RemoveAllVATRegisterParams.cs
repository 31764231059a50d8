/*
 * Holds three values, a VAT year, a company code and a source application type, as plain get/set
 * pairs over private fields; nothing is validated or defaulted, so a caller may leave any of them
 * unset.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    #region RemoveAllVATRegisterParams
    public class RemoveAllVATRegisterParams
    {
        private AlrilixInt vatYear;
		private string companyCode;
        private SourceApplType sourceApplicationType;

        public AlrilixInt VATYear { get { return vatYear; } set { vatYear = value; } }
        public string CompanyCode { get { return companyCode; } set { companyCode = value; } }
        public SourceApplType SourceApplicationType { get { return sourceApplicationType; } set { sourceApplicationType = value; } }
    }
    #endregion
}
