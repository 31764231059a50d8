/*
 * Sends an XML file to a remote VAT data communication service and later reads back its processing
 * state. Each public call builds a fresh ApplicationConfigurations from the stored connection and
 * system info and reads both service addresses from it. It then creates a disposable client for
 * the taxpayer and authenticates with the configured user id and decoded password before making
 * its single service call. The nested helper classes read required settings and throw a plain
 * Exception with an Italian message when one is empty, so a missing setting stops the call before
 * anything is sent.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    using System;
    using System.Text;
    using TSS.Hub.Clients;
    using TSS.Hub.Model;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.EncodeWr;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.eFiscali.Configurations;
    using BelriVel.eFiscali.ObjectsLibrary;

    /// <summary>
    /// Strumento di integrazione programmatica con i servizi web di Agyo per l'invio dei file di trasmissione dati fattura.
    /// </summary>
    public class AgyoConnector
    {
        #region Inizializzazione

        /// <summary>
        /// The same code goes to the client factory and to Authenticate, so both calls identify the
        /// application in the same way.
        /// </summary>
        private const String ApplicationCode = "TS040";

        /// <summary>
        /// Kept only to build a new ApplicationConfigurations on every call, so each send or state
        /// query reads the settings as they stand at that moment.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;

        public AgyoConnector(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        #endregion

        /// <summary>
        /// Encodes fileContent as UTF-8 XML, sends it and maps the response into a
        /// SendTelematicFileResult. A rejection by the service comes back through IsOK and
        /// Description rather than as an exception.
        /// </summary>
        public SendTelematicFileResult SendTelematicFile(String fileName, String fileContent, String taxPayerFiscalCode, String intermediaryFiscalCode)
        {
            ApplicationConfigurations applicationConfigurations = new ApplicationConfigurations(connection, infoSystem);
            var serviceEndpoints = ServiceEndpoints.Create(applicationConfigurations);

            // The using block disposes the client even when authentication or sending throws.
            // Errors from missing endpoint settings are raised earlier, before any client exists.
            using (var vatDataCommSenderClient = CreateVATDataCommSenderClient(taxPayerFiscalCode, serviceEndpoints.EndpointAuthentication, serviceEndpoints.EndpointVATDataComm))
            {
                // The signatory is read before the credential, so a missing PIN is reported ahead
                // of any missing credential setting.
                var signatory = Signatory.Create(applicationConfigurations);

                VATDataComm vatDataComm = new VATDataComm
                {
                    File = new TSS.Hub.Model.File() { Metadata = new FileMetadata() { Name = fileName, Type = FileType.Xml }, Content = Encoding.UTF8.GetBytes(fileContent) },
                    CompanyFiscalCode = taxPayerFiscalCode,
                    SignatoryFiscalCode = signatory.SignatoryFiscalCode,
                    SignatoryPin = signatory.SignatoryPin
                };

                var credential = Credential.Create(applicationConfigurations);
                // Authentication has to happen before SendVATDataComm on the same client instance.
                // The third Credential argument is passed as null.
                vatDataCommSenderClient.Authenticate(new TSS.Hub.Model.Credential(credential.UserId, credential.Password, null), ApplicationCode);

                // The transmitter falls back to the taxpayer when no intermediary is given. With
                // an empty intermediary, both transmitter and sender are the taxpayer's code. With
                // an intermediary, only the transmitter changes and the sender stays the taxpayer.
                var res = vatDataCommSenderClient.SendVATDataComm(new Transmitter(String.IsNullOrEmpty(intermediaryFiscalCode) ? taxPayerFiscalCode : intermediaryFiscalCode), new Sender(taxPayerFiscalCode), vatDataComm);

                var sendTelematicFileResult = new SendTelematicFileResult();

                // A null or empty IdFile leaves the result's IdFile null. Longer ids are cut to
                // their first 20 characters: a 25-character id keeps characters 0 to 19, while an
                // id of exactly 20 is copied unchanged.
                if(!String.IsNullOrEmpty(res.IdFile))
                {
                    if (res.IdFile.Length > 20)
                    {
                        sendTelematicFileResult.IdFile = res.IdFile.Substring(0, 20);
                    }
                    else
                    {
                        sendTelematicFileResult.IdFile = res.IdFile;
                    }
                }
                sendTelematicFileResult.HubId = res.HubId;
                sendTelematicFileResult.HubLink = res.Url;
                // The transmission date comes from the local clock when the response arrives, not
                // from the service.
                sendTelematicFileResult.TransmissionDate = DateTime.Now;
                // The service message is stored as Description, which
                // SendTelematicFileResult.IsDuplicateFile compares against a fixed text.
                sendTelematicFileResult.Description = res.Message;
                sendTelematicFileResult.IsOK = res.IsOK;

                return sendTelematicFileResult;
            }
        }

        /// <summary>
        /// Both callers pass the taxpayer fiscal code as itemId. The local OS info and application
        /// version are also handed to the factory together with the two endpoint addresses.
        /// </summary>
        private IVATDataCommSenderClient CreateVATDataCommSenderClient(String itemId, String endpointAuthentication, String endpointVATDataComm)
        {
            String osInfo = BelriVel.eFiscali.ObjectsLibrary.UserAgent.GetOSInfo();
            String appVersion = BelriVel.eFiscali.ObjectsLibrary.UserAgent.GetApplicationVersion();
            return VATDataCommSenderClientFactory.Create(ApplicationCode, osInfo, appVersion, itemId, new ServicesAddress() { AuthenticationServiceAddress = endpointAuthentication, VATDataCommServiceAddress = endpointVATDataComm });
        }

        /// <summary>
        /// hubId is the HubId returned by an earlier send. No signatory is needed here. The raw
        /// status string is wrapped unchanged, and TelematicFileState.GetVATInvoiceDataFileStatus
        /// maps it to an enum value, or null when the code is unknown.
        /// </summary>
        public TelematicFileState GetTelematicFileState(String taxPayerFiscalCode, String hubId)
        {
            ApplicationConfigurations applicationConfigurations = new ApplicationConfigurations(connection, infoSystem);
            var serviceEndpoints = ServiceEndpoints.Create(applicationConfigurations);

            using (var vatDataCommSenderClient = CreateVATDataCommSenderClient(taxPayerFiscalCode, serviceEndpoints.EndpointAuthentication, serviceEndpoints.EndpointVATDataComm))
            {
				var credential = Credential.Create(applicationConfigurations);
                vatDataCommSenderClient.Authenticate(new TSS.Hub.Model.Credential(credential.UserId, credential.Password, null), ApplicationCode);
                var res = vatDataCommSenderClient.GetVATDataCommState(hubId);
                var fileState = new TelematicFileState(res.Status);
                return fileState;
            }
        }

        #region Private members

        /// <summary>
        /// The send-service address is checked first, so when both addresses are missing the error
        /// names the send service.
        /// </summary>
        private class ServiceEndpoints
        {
            public String EndpointAuthentication { get; private set; }

            public String EndpointVATDataComm { get; private set; }

            internal static ServiceEndpoints Create(ApplicationConfigurations applicationConfigurations)
            {
                ServiceEndpoints serviceEndpoints = new ServiceEndpoints();

                serviceEndpoints.EndpointVATDataComm = applicationConfigurations.GetAgyoDigitalCommServiceAddress();
                if (String.IsNullOrEmpty(serviceEndpoints.EndpointVATDataComm))
                {
                    throw new Exception("Attenzione! non è stato indicato nei Parametri comunicazioni trimestrali l'indirizzo del servizio web di invio file di LorbeZo");
                }

                serviceEndpoints.EndpointAuthentication = applicationConfigurations.GetAgyoAuthenticationServiceAddress();
                if (String.IsNullOrEmpty(serviceEndpoints.EndpointAuthentication))
                {
                    throw new Exception("Attenzione! non è stato indicato nei Parametri comunicazioni trimestrali l'indirizzo del servizio web di autenticazione di LorbeZo");
                }

                return serviceEndpoints;
            }
        }

        /// <summary>
        /// The user id is checked before the password. The stored password is passed to Decode with
        /// the user id as its second argument, and the decoded value is what Authenticate receives.
        /// </summary>
        private class Credential
        {
            public String UserId { get; private set; }

            public String Password { get; private set; }

            internal static Credential Create(ApplicationConfigurations applicationConfigurations)
            {
                Credential credential = new Credential();

                credential.UserId = applicationConfigurations.GetAgyoUserId();
                if (String.IsNullOrEmpty(credential.UserId))
                {
                    throw new Exception("Attenzione! non è stato indicato nei Parametri comunicazioni trimestrali il codice utente per l'autenticazione su LorbeZo");
                }

                EncoderEngine encoderEngine = new EncoderEngine();

                credential.Password = applicationConfigurations.GetAgyoUserPwd();
                if (String.IsNullOrEmpty(credential.Password))
                {
                    throw new Exception("Attenzione! non è stata indicata nei Parametri comunicazioni trimestrali la password per l'autenticazione su LorbeZo");
                }

                // Both arguments have already passed the empty checks above, so Decode never gets
                // a null or empty password or user id from this path.
                credential.Password = encoderEngine.Decode(credential.Password, credential.UserId);

                return credential;
            }
        }

        /// <summary>
        /// The signatory fiscal code is not checked and may reach the request as null or empty. The
        /// PIN is required and is decoded with the configured user id as its second argument.
        /// </summary>
        private class Signatory
        {
            public String SignatoryFiscalCode { get; private set;}

            public String SignatoryPin { get; private set; }

            internal static Signatory Create(ApplicationConfigurations applicationConfigurations)
            {
                Signatory signatory = new Signatory();

                signatory.SignatoryFiscalCode = applicationConfigurations.GetAgyoSignatoryFiscalCode();

                signatory.SignatoryPin = applicationConfigurations.GetAgyoSignatoryPIN();
                if (String.IsNullOrEmpty(signatory.SignatoryPin))
                {
                    throw new Exception("Attenzione! non è stato indicato nei Parametri comunicazioni trimestrali il PIN per la firma del file xml");
                }

                // With an empty user id the PIN cannot be decoded and a decoding error is thrown.
                // Because the signatory is read first in SendTelematicFile, that error appears
                // instead of the credential's missing-user-id message.
                String userId = applicationConfigurations.GetAgyoUserId();
                if (!String.IsNullOrEmpty(userId))
                {
                    EncoderEngine encoderEngine = new EncoderEngine();
                    signatory.SignatoryPin = encoderEngine.Decode(signatory.SignatoryPin, userId);
                }
                else
                {
                    throw new Exception("Attenzione! non è stato possibile decodificare il PIN per la firma del file xml");
                }

                    return signatory;
            }
        }

        #endregion
    }
}
