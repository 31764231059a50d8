/*
 * Carries the inputs for removing customer and supplier subjects: tax year, company code and
 * source application type. Each property is a plain get/set over its backing field with no checks,
 * so null or unset values pass through unchanged.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class RemoveAllCustomerSupplierParams
    {
        private AlrilixInt vatYear;

        /// <summary>
        /// Anno di imposta
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt VATYear
        {
            get { return vatYear; }
            set
            {
                vatYear = value;
            }
        }

        private string companyCode;

        /// <summary>
        /// Codice Azienda
        /// </summary>
        public string CompanyCode
        {
            get { return companyCode; }
            set 
            { 
                companyCode = value;
            }
        }

        /// <summary>
        /// Holds the source chosen by the caller; if never set it keeps the enum's default zero
        /// value.
        /// </summary>
        private SourceApplType sourceApplicationType;

        /// <summary>
        /// Origine dalla quale si rimuovono i soggetti
        /// </summary>
        public SourceApplType SourceApplicationType
        {
            get { return sourceApplicationType; }
            set 
            { 
                sourceApplicationType = value;
            }
        }
    }
}
