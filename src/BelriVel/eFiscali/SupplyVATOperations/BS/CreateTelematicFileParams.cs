using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Options for producing the telematic file. Company selection and VatYear come from
    /// VatOperationsCompaniesToProcess.
    /// </summary>
    public class CreateTelematicFileParams:BS.Elaborations.VatOperationsCompaniesToProcess
    {

        #region "Private members"

        private AlrilixBool onlyVATRegNumber;

        /// <summary>
        /// Sovrascrive le forniture presenti
        /// </summary>
        private AlrilixBool overwriteSupplies;

        /// <summary>
        /// Periodo di estrazione
        /// </summary>
        private GenericMonth month;

        /// <summary>
        /// Periodo di estrazione
        /// </summary>
        private GenericQuarter quarter;

        /// <summary>
        /// Periodo di estrazione
        /// </summary>
        private GenericSemester semester;

        /// <summary>
        /// Parametri di cambio intermediario
        /// </summary>
        private ChangeIntermediaryParams changeIntermediaryParams;
        /// <summary>
        /// Holds the enum's zero value until it is set.
        /// </summary>
        private FormatType formatType;
        
        /// <summary>
        /// Backing field for CrossBorderTransactions.
        /// </summary>
        private AlrilixBool crossBorderTransactions;

        #endregion

        #region "Public methods and properties"


        /// <summary>
        /// Estrazioni operazioni transfrontaliere
        /// </summary>
        public AlrilixBool CrossBorderTransactions
        {
            get { return crossBorderTransactions; }
            set { crossBorderTransactions = value; }
        }

        /// <summary>
        /// Crea il file telematico considerando solo gli IVA/Codice Fiscale
        /// </summary>
        public AlrilixBool OnlyVATRegNumber
        {
            get { return onlyVATRegNumber; }
            set { onlyVATRegNumber = value; }
        }


        /// <summary>
        /// Sovrascrive le forniture presenti
        /// </summary>
        public AlrilixBool OverwriteSupplies
        {
            get { return overwriteSupplies; }
            set { overwriteSupplies = value; }
        }

        /// <summary>
        /// Periodo di estrazione
        /// </summary>
        public GenericMonth Month
        {
            // Month, Quarter and Semester are independent fields, and nothing here stops more than
            // one period from being set at once.
            get { return month; }
            set { month = value; }
        }

        /// <summary>
        /// Periodo di estrazione
        /// </summary>
        public GenericQuarter Quarter
        {
            get { return quarter; }
            set { quarter = value; }
        }

        /// <summary>
        /// Semestre delle forniture da estrarre
        /// </summary>
        public GenericSemester Semester
        {
            get { return semester; }
            set { semester = value; }
        }

        /// <summary>
        /// Parametri di cambio intermediario
        /// </summary>
        public ChangeIntermediaryParams ChangeIntermediaryParams
        {
            // Null unless assigned, because this class never creates a ChangeIntermediaryParams
            // itself. Readers must allow for null when no intermediary change is requested.
            get { return changeIntermediaryParams; }
            set { changeIntermediaryParams = value; }
        }

        /// <summary>
        /// Tipologia del formato da produrre
        /// </summary>
        public FormatType FormatType
        {
            get { return formatType; }
            set { formatType = value; }
        }

        #endregion
    }
}
