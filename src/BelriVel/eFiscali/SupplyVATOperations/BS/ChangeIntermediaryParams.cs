/*
 * Holds the intermediary settings for a telematic supply: an intermediary code, a commitment type
 * and a commitment date. Each is a plain get/set pair over a private field, with no checks and no
 * link between the three values.
 */
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Derives from VatFileSuppliesToPrecess, so it also carries what that base defines.
    /// CreateTelematicFileParams and CreateTelematicFileBatchParams each hold an instance by
    /// reference.
    /// </summary>
    public class ChangeIntermediaryParams : VatFileSuppliesToPrecess
    {
        #region Private fields

        /// <summary>
        /// Codice intermediario
        /// </summary>
        private string intermediaryCode;

        /// <summary>
        /// Impegno alla trasmissione
        /// </summary>
        private CommitmentType commitmentType;

        /// <summary>
        /// Data impegno
        /// </summary>
        private AlrilixDate commitmentDate;

        #endregion

        #region Public methods and properties

        /// <summary>
        /// Codice intermediario
        /// </summary>
        public string IntermediaryCode
        {
            // Returns null until it is set; the value is neither trimmed nor validated.
            get { return intermediaryCode; }
            set { intermediaryCode = value; }
        }

        /// <summary>
        /// Data impegno
        /// </summary>
        public AlrilixDate CommitmentDate
        {
            get { return commitmentDate; }
            set { commitmentDate = value; }
        }

        /// <summary>
        /// Impegno alla trasmissione
        /// </summary>
        public CommitmentType CommitmentType
        {
            get { return commitmentType; }
            set { commitmentType = value; }
        }

        #endregion
    }
}
