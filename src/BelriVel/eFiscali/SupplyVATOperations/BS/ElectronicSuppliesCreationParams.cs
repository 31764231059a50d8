/*
 * Extends the companies-to-process parameters with the data needed to create electronic supplies:
 * a supply type, a period bounded by two dates, an intermediary and commitment details. It is a
 * plain holder with no constructor logic, so every added field starts at its type default until
 * set.
 */
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class ElectronicSuppliesCreationParams : eFiscali.SupplyVATOperations.BS.Elaborations.VatOperationsCompaniesToProcess
    {
        #region class data

        private ElectronicSupplyType electronicSupplyType;

        private AlrilixDate initialPeriodDate;	// min
        private AlrilixDate finalPeriodDate;		// max

        private string intermediaryCode;

        /// <summary>
        /// Non-nullable here, so an unset value is the enum's zero value, whereas
        /// ElectronicSupply.CommitmentType can hold null.
        /// </summary>
        private CommitmentType commitmentKind;

        private AlrilixDate commitmentDate;


        #endregion

        #region constructors

        #endregion

        #region public Property

        public ElectronicSupplyType ElectronicSupplyType
        {
            get { return this.electronicSupplyType; }
            set { this.electronicSupplyType = value; }
        }

        /// <summary>
        /// No check ties FinalPeriodDate to InitialPeriodDate, so keeping the two in order is left
        /// to the caller.
        /// </summary>
        public AlrilixDate FinalPeriodDate
        {
            get { return this.finalPeriodDate; }
            set { this.finalPeriodDate = value; }
        }

        public AlrilixDate InitialPeriodDate
        {
            get { return this.initialPeriodDate; }
            set { this.initialPeriodDate = value; }
        }

        public string IntermediaryCode
        {
            get { return this.intermediaryCode; }
            set { this.intermediaryCode = value; }
        }

        public CommitmentType CommitmentKind
        {
            get { return this.commitmentKind; }
            set { this.commitmentKind = value; }
        }

        public AlrilixDate CommitmentDate
        {
            get { return this.commitmentDate; }
            set { this.commitmentDate = value; }
        }

        #endregion
    }
}
