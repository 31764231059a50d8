namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    using System;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

    /// <summary>
    /// Rappresenta lo stato di un file telematico.
    /// </summary>
    public class TelematicFileState
    {
        /// <summary>
        /// Inizializza una nuova istanza della classe.
        /// </summary>
        /// <param name="statusCode">Il codice di stato.</param>
        public TelematicFileState(String statusCode)
        {
            // The code is stored unchecked. A null or unknown code only shows up as a null result
            // from GetVATInvoiceDataFileStatus.
            this.StatusCode = statusCode;
        }

        /// <summary>
        /// Restituisce il codice di stato.
        /// </summary>
        public String StatusCode { get; private set;}

        /// <summary>
        /// Restituisce il valore dello stato trasmissione corrispondente al codice di stato.
        /// </summary>
        /// <returns>Ritorna <c>null</c> se il codice di stato restituito dal servizio non è stato riconosciuto.</returns>
        public VATInvoiceDataFileStatus? GetVATInvoiceDataFileStatus()
        {
            // Stays null for any code not listed below, including null or a differently cased
            // code, so callers must handle an unrecognised status.
            VATInvoiceDataFileStatus? vatInvoiceDataFileStatus = null;

            // Codes are compared exactly. "W" and "KO" map to waiting and validation-error states,
            // and ES01 to ES03 map to the three SdR outcomes.
            switch(StatusCode)
            {
                case "W":
                    vatInvoiceDataFileStatus = VATInvoiceDataFileStatus.In_attesa_di_esito_da_SdR;
                    break;

                case "KO":
                    vatInvoiceDataFileStatus = VATInvoiceDataFileStatus.Errori_di_validazione_da_Agyo;
                    break;

                case "ES01":
                    vatInvoiceDataFileStatus = VATInvoiceDataFileStatus.Validato_da_SdR;
                    break;

                case "ES02":
                    vatInvoiceDataFileStatus = VATInvoiceDataFileStatus.Validato_con_segnalazioni_da_SdR;
                    break;

                case "ES03":
                    vatInvoiceDataFileStatus = VATInvoiceDataFileStatus.Scartato_da_SdR;
                    break;
            }

            return vatInvoiceDataFileStatus;
        }
    }
}
