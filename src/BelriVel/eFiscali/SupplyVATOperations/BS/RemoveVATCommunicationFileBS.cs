using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class RemoveAllVATFileCommunicationBSParams
    {
        private AlrilixInt vatYear;
        /// <summary>
        /// VAT year.
        /// </summary>
        public AlrilixInt VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }
        private string companyCode;
        /// <summary>
        /// Company code.
        /// </summary>
        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }
        private GenericQuarter referenceQuarter;
        /// <summary>
        /// Quarter of liquidation.
        /// </summary>
        public GenericQuarter ReferenceQuarter
        {
            get { return referenceQuarter; }
            set { referenceQuarter = value; }
        }
        private bool referenceQuarterIndicated;
        /// <summary>
        /// True if beetwen input parameter there is liquidation quarter.
        /// </summary>
        public bool ReferenceQuarterIndicated
        {
            get { return referenceQuarterIndicated; }
            set { referenceQuarterIndicated = value; }
        }
        private bool existsTransimttedFiles;
        /// <summary>
        /// True if exists files transmitted to revenue agency.
        /// </summary>
        public bool ExistsTransimttedFiles
        {
            get { return existsTransimttedFiles; }
            set { existsTransimttedFiles = value; }
        }
    }
}
