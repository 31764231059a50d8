/*
 * Sends fiscal communications to a REST hub and queries their state. Both constructors funnel into
 * Initialize, which stores the user identity and item id and builds a single RestClient on the
 * base URL. Each public operation builds a POST whose JSON body carries the identity's application
 * code, user id and token. It logs the request, executes it and logs the response. On 200, 201 or
 * 202 the body is deserialized and translated into a public type; on any other status an exception
 * is built from the response, logged and thrown.
 */
using RestSharp;
using System;
using LorbeZo.Diagnostic;
using LorbeZo.FiscalLink.Plugins.ApiREST.DTO;
using LorbeZo.Security;

namespace LorbeZo.FiscalLink.Plugins.ApiREST
{
    public class FiscalCommunicationSender : IFiscalCommunicationSender
    {
        /// <summary>
        /// Supplies the appName, id and securityToken fields placed in every request body.
        /// </summary>
        private UserIdentity userIdentity;
        private string itemId;
        /// <summary>
        /// Built once in Initialize and reused by both operations; each request's resource path is
        /// appended to its base URL.
        /// </summary>
        private RestClient clientFiscalCommunication;

        public FiscalCommunicationSender(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            this.Initialize(userIdentity, itemId, GetBaseEndpoint(targetEnvironmnetType));
        }
        /// <summary>
        /// Only Test selects the test host. Production and any other value, such as a default 0
        /// that the enum does not name, select the production host.
        /// </summary>
        private string GetBaseEndpoint(TargetEnvironmnetType targetEnvironmnetType)
        {
            string BaseEndpointTest = "https://fiscal-hub-test.example/v2";
            string BaseEndpointProduction = "https://fiscal-hub.example/v2";
            if (targetEnvironmnetType == TargetEnvironmnetType.Test)
            {
                return BaseEndpointTest;
            }
            else
            {
                return BaseEndpointProduction;
            }
        }

        public FiscalCommunicationSender(UserIdentity userIdentity, string itemId, string baseEndpointFiscalCommunication)
        {
            this.Initialize(userIdentity, itemId, baseEndpointFiscalCommunication);
        }

        /// <summary>
        /// Both constructors end here; the endpoint string is handed to RestClient unchanged.
        /// </summary>
        private void Initialize(UserIdentity userIdentity, string itemId, string baseEndpointFiscalCommunication)
        {
            this.userIdentity = userIdentity;
            this.itemId = itemId;
            this.clientFiscalCommunication = new RestClient(baseEndpointFiscalCommunication);
        }

        /// <summary>
        /// Explicit interface implementation, so it can be called only through an
        /// IFiscalCommunicationSender reference, such as the one the factory returns.
        /// </summary>
        UploadedFiscalCommunicationResult IFiscalCommunicationSender.UploadFiscalCommunication(FiscalCommunication fiscalCommunication)
        {
            RestRequest request = CreateFiscalCommunicationUploadRestRequest(fiscalCommunication);

            // The request is logged before Execute, so it is recorded even when no usable response
            // comes back.
            RestSharpLogger.WriteRequest(this.clientFiscalCommunication, request);
            IRestResponse response = clientFiscalCommunication.Execute(request);
            RestSharpLogger.WriteResponse(response);

            // Only 200, 201 and 202 count as success; 204, redirects and everything else take the
            // error path.
            if (IsResponseOk(response))
            {
                FiscalCommunicationUploadResponse getBudgetResponse = FiscalCommunicationUploadResponse.FromJson(response.Content);
                return FiscalCommunicationUploadResponseTranslator.Translate(getBudgetResponse);
            }
            else
            {
                // The exception is logged before it is thrown, so the failure is recorded even if
                // the caller catches and ignores it.
                Exception exception = Error.GetExeption(response);
                Logger.Instance.WriteError(exception);
                throw exception;
            }
        }

        RestRequest CreateFiscalCommunicationUploadRestRequest(FiscalCommunication fiscalCommunication)
        {
            // The upload is a POST to flussoCompletoAdempimenti, with the whole communication in
            // the JSON body.
            RestRequest request = new RestRequest("/flussoCompletoAdempimenti", Method.POST);
            AddHeaderParameters(request, "application/json");

            // FileContent is base64-encoded here, so bytes {1,2,3} become "AQID". A null
            // FileContent makes Convert.ToBase64String throw ArgumentNullException before anything
            // is sent.
            FiscalCommunicationUploadRequest fiscalCommunicationUploadRequest = new FiscalCommunicationUploadRequest()
            {
                appName = this.userIdentity.ApplicationIdentity.ApplicationCode
                ,transmitter = fiscalCommunication.TransmitterId
                ,sender = fiscalCommunication.SenderId
                ,id = this.userIdentity.UserId
                ,fileName = fiscalCommunication.FileName
                ,base64FileContent = Convert.ToBase64String(fiscalCommunication.FileContent)
                ,securityToken = this.userIdentity.Token
                ,codiceFiscale = fiscalCommunication.CompanyFiscalCode
                ,codiceFiscaleFirmatario = fiscalCommunication.SignatoryFiscalCode
                ,pinFirmatario = fiscalCommunication.SignatoryPin
            };

            // For a RequestBody parameter, the first argument is the content type, so the JSON
            // string is sent as application/json.
            request.AddParameter("application/json", fiscalCommunicationUploadRequest.ToJson(), ParameterType.RequestBody);

            return request;
        }

        /// <summary>
        /// Follows the same build, log, execute, log, then translate-or-throw sequence as the
        /// upload.
        /// </summary>
        FiscalCommunicationState IFiscalCommunicationSender.GetFiscalCommunicationState(string hubId)
        {
            RestRequest request = CreateFiscalCommunicationStateRestRequest(hubId);

            RestSharpLogger.WriteRequest(this.clientFiscalCommunication, request);
            IRestResponse response = clientFiscalCommunication.Execute(request);
            RestSharpLogger.WriteResponse(response);

            if (IsResponseOk(response))
            {
                FiscalCommunicationStateGetResponse getBudgetResponse = FiscalCommunicationStateGetResponse.FromJson(response.Content);
                return FiscalCommunicationStateGetResponseTranslator.Translate(getBudgetResponse);
            }
            else
            {
                Exception exception = Error.GetExeption(response);
                Logger.Instance.WriteError(exception);
                throw exception;
            }
        }

        RestRequest CreateFiscalCommunicationStateRestRequest(string hubId)
        {
            // The state lookup is also a POST, to files/invioFileData, with the hub id in the JSON
            // body rather than in the URL.
            RestRequest request = new RestRequest("/files/invioFileData", Method.POST);
            AddHeaderParameters(request, "application/json");

            FiscalCommunicationStateGetRequest fiscalCommunicationStateGetRequest = new FiscalCommunicationStateGetRequest()
            {
                appName = this.userIdentity.ApplicationIdentity.ApplicationCode
                ,id = this.userIdentity.UserId
                ,securityToken = this.userIdentity.Token
                ,hubId = hubId
            };

            request.AddParameter("application/json", fiscalCommunicationStateGetRequest.ToJson(), ParameterType.RequestBody);

            return request;
        }

        /// <summary>
        /// Adds Accept plus a header named exactly ContentType whose value has "; charset=UTF8"
        /// appended, for example "application/json; charset=UTF8". The body's own content type
        /// comes separately from AddParameter.
        /// </summary>
        void AddHeaderParameters(RestRequest request, string acceptFormat)
        {
            request.AddHeader("Accept", acceptFormat);
            request.AddHeader("ContentType", acceptFormat + "; charset=UTF8");
        }

        /// <summary>
        /// When no HTTP status is received, for example after a network failure, the status is not
        /// one of these three, so Error.GetExeption falls back to the transport exception.
        /// </summary>
        bool IsResponseOk(IRestResponse response)
        {
            return response.StatusCode == System.Net.HttpStatusCode.OK ||
                    response.StatusCode == System.Net.HttpStatusCode.Accepted ||
                    response.StatusCode == System.Net.HttpStatusCode.Created;
        }
    }
}
