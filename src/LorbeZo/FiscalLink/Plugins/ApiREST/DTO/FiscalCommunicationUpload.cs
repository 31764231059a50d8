/*
 * Wire shapes for the upload call. The request combines identity fields from the sender with
 * communication fields from the caller, holds the file as base64 text, and is serialized to JSON.
 * The response is read back, and the translator copies IsError, Hubid, Message, SdiId and Url into
 * the public result.
 */
using Newtonsoft.Json;
using LorbeZo.FiscalLink.Serialization;

namespace LorbeZo.FiscalLink.Plugins.ApiREST.DTO
{
    /// <summary>
    /// Each field name is a JSON key the hub receives, so a rename changes the wire contract.
    /// </summary>
    class FiscalCommunicationUploadRequest
    {
        public string appName;
        public string transmitter;
        public string sender;
        public string id;
        public string fileName;
        public string base64FileContent;
        public string securityToken;
        public string codiceFiscale;
        public string codiceFiscaleFirmatario;
        public string pinFirmatario;

        /// <summary>
        /// Null members are dropped from the output, so for example a missing signatory PIN is
        /// omitted rather than sent as null.
        /// </summary>
        internal string ToJson()
        {
            return SerializerFactory<FiscalCommunicationUploadRequest>.Create(SerializerType.Json).Serialize(this);
        }

    }

    class FiscalCommunicationUploadResponse
    {
        public bool IsError { get; set; }
        public string Message { get; set; }
        public string Hubid { get; set; }
        public string SdiId { get; set; }
        public string Url { get; set; }

        static internal FiscalCommunicationUploadResponse FromJson(string json)
        {
            return SerializerFactory<FiscalCommunicationUploadResponse>.Create(SerializerType.Json).Deserialize(json);
        }
    }

    class FiscalCommunicationUploadResponseTranslator
    {
        /// <summary>
        /// IsError is copied as-is and the sender does not check it, so a 2xx reply whose body
        /// reports IsError=true still reaches the caller as a normal result, not an exception.
        /// </summary>
        static internal UploadedFiscalCommunicationResult Translate(FiscalCommunicationUploadResponse fiscalCommunicationUploadResponse)
        {
            return new UploadedFiscalCommunicationResult()
            {
                IsError = fiscalCommunicationUploadResponse.IsError
                ,HubId = fiscalCommunicationUploadResponse.Hubid
                ,Message = fiscalCommunicationUploadResponse.Message
                ,SdiId = fiscalCommunicationUploadResponse.SdiId
                ,UploadedCommunicationUrl = fiscalCommunicationUploadResponse.Url
            };
        }
    }
}
