/*
 * Holds the VAT year, company code and source application type as a plain settable parameter
 * object; none of the setters validate or default their values.
 */
using BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class RemoveAllVATBalanceCustSupplParams
    {
        public AlrilixInt VATYear
        {
            get
            {
                return vatYear;
            }
            set
            {
                vatYear = value;
            }
        }
        public string CompanyCode
        {
            get
            {
                return companyCode;
            }
            set
            {
                companyCode = value;
            }
        }
        /// <summary>
        /// This property is named SourceApplicationType, while the row and key classes name the
        /// same enum type's property SourceApplType.
        /// </summary>
        public SourceApplType SourceApplicationType
        {
            get
            {
                return sourceApplicationType;
            }
            set
            {
                sourceApplicationType = value;
            }
        }

        private AlrilixInt vatYear;
        private string companyCode;
        private SourceApplType sourceApplicationType;
    }

}
