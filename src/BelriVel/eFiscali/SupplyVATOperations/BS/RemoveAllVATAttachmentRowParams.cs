using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// funzionalità di rimozione automatica delle righe degli allegati Iva
    /// </summary>
    public class RemoveAllVATAttachmentRowParams
    {
        /// <summary>
        /// Plain holder with no validation: an unset CompanyCode stays null, SourceApplicationType
        /// keeps the enum's zero value and OnlyImportedData is false unless a caller sets it.
        /// </summary>
        private AlrilixInt vatYear;
        private string companyCode;
        private SourceApplType sourceApplicationType;
        private AlrilixDate cleanDate;

        /// <summary>
        /// Anno IVA
        /// </summary>
        public AlrilixInt VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }

        /// <summary>
        /// Codice ditta di competenza
        /// </summary>
        public string CompanyCode
        {
            get { return companyCode; }
            set { companyCode = value; }
        }

        /// <summary>
        /// Tipo di applicazione
        /// </summary>
        public SourceApplType SourceApplicationType
        {
            get { return sourceApplicationType; }
            set { sourceApplicationType = value; }
        }
        /// <summary>
        /// Data antecedente o uguale alla quale pulire tutti gli allegati Iva contenenti IVA con data registrazione antecedente
        /// </summary>
        public AlrilixDate CleanDate
        {
            get { return cleanDate; }
            set { cleanDate = value; }
        }

        /// <summary>
        /// Indica se eliminare le sole righe degli allegati Iva che contengono importi IVA importati - Parametro opzionale, di default è <c>false</c>
        /// </summary>
        public bool OnlyImportedData { get; set; }

    }
}
