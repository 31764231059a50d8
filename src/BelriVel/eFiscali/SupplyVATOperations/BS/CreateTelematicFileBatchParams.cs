
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class CreateTelematicFileBatchParams
    {

        #region "Private members"

        /// <summary>
        /// Parametri eleborazione di generazione dei fornitori/clienti telematici
        /// </summary>
        private CreateLinkVATCodesParams createLinkVatCodesParams;

        /// <summary>
        /// Parametri eleborazione di generazione dei fornitori/clienti telematici
        /// </summary>
        private CreateCustSupplBalancesParameters createCustSupplBalancesParameters;

        /// <summary>
        /// Parametri di creazione del file telematico
        /// </summary>
        private CreateTelematicFileParams createTelematicFileParams;

        /// <summary>
        /// Parametri di cambio intermediario
        /// </summary>
        private ChangeIntermediaryParams changeIntermediaryParams;

        /// <summary>
        /// Parametri di esportazione forniture telematiche
        /// </summary>
        private ExportTelematicFileParams exportTelematicFileParams;

        #endregion
        #region "Public methods and properties"

        /// <summary>
        /// Parametri eleborazione di generazione dei fornitori/clienti telematici
        /// </summary>
        public CreateLinkVATCodesParams CreateLinkVatCodesParams
        {
            get { return createLinkVatCodesParams; }
            set { createLinkVatCodesParams = value; }
        }

        /// <summary>
        /// Parametri eleborazione di generazione dei fornitori/clienti telematici
        /// </summary>
        public CreateCustSupplBalancesParameters CreateCustSupplBalancesParameters
        {
            get { return createCustSupplBalancesParameters; }
            set { createCustSupplBalancesParameters = value; }
        }

        /// <summary>
        /// Parametri di creazione del file telematico
        /// </summary>
        public CreateTelematicFileParams CreateTelematicFileParams
        {
            get { return createTelematicFileParams; }
            set { createTelematicFileParams = value; }
        }

        /// <summary>
        /// Parametri di cambio intermediario
        /// </summary>
        public ChangeIntermediaryParams ChangeIntermediaryParams
        {
            get { return changeIntermediaryParams; }
            set { changeIntermediaryParams = value; }
        }

        /// <summary>
        /// Parametri di esportazione forniture telematiche
        /// </summary>
        public ExportTelematicFileParams ExportTelematicFileParams
        {
            get { return exportTelematicFileParams; }
            set { exportTelematicFileParams = value; }
        }
        #endregion
    }
}
