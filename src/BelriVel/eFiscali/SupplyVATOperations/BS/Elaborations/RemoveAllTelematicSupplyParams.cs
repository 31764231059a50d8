/*
 * Carries the inputs for a remove-all operation on telematic supplies as a plain property bag with
 * no validation or behaviour. It holds a year, an optional month or quarter, three identifying
 * codes, a creation type and a flag for preserved files. Callers fill the properties after
 * construction; the constructor only fixes the defaults for the flag and the two period fields.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations
{
    public class RemoveAllTelematicSupplyParams
    {

        #region class data

        private bool includePreservedFile;

        private AlrilixInt supplyYear;
        /// <summary>
        /// Month and quarter are held independently; nothing here stops both being set at once or
        /// checks either against the supply year.
        /// </summary>
        private GenericMonth referenceMonth;
        private GenericQuarter referenceQuarter;

        private string vatRegNo;
        private string fiscalCode;
        private string companyCode;

        private VATFileCreationType creationType;

        #endregion

        #region constructors

        /// <summary>
        /// Only the flag and the two period fields get explicit defaults; the three codes stay
        /// null, and SupplyYear and CreationType keep their type defaults until assigned.
        /// </summary>
        public RemoveAllTelematicSupplyParams()
        {
            this.includePreservedFile = false;
            this.referenceMonth = GenericMonth.None;
            this.referenceQuarter = GenericQuarter.None;
        }

        #endregion

        #region public Property

        public string VatRegNo
        {
            get { return this.vatRegNo; }
            set { this.vatRegNo = value; }
        }

        public string FiscalCode
        {
            get { return this.fiscalCode; }
            set { this.fiscalCode = value; }
        }

        public string CompanyCode
        {
            get { return this.companyCode; }
            set { this.companyCode = value; }
        }

        public VATFileCreationType CreationType
        {
            get { return this.creationType; }
            set { this.creationType = value; }
        }

        public AlrilixInt SupplyYear
        {
            get { return this.supplyYear; }
            set { this.supplyYear = value; }
        }

        public GenericMonth ReferenceMonth
        {
            get { return this.referenceMonth; }
            set { this.referenceMonth = value; }
        }

        public GenericQuarter ReferenceQuarter
        {
            get { return this.referenceQuarter; }
            set { this.referenceQuarter = value; }
        }

        public bool IncludePreservedFile
        {
            get { return this.includePreservedFile; }
            set { this.includePreservedFile = value; }
        }

        #endregion


    }
}
