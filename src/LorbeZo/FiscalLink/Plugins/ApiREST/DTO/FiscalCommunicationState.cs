/*
 * Wire shapes for the state query. The request carries the application code, user id, token and
 * hub id as JSON. The response is read from JSON with the service's own field names, and the
 * translator maps it onto the public FiscalCommunicationState.
 */
using Newtonsoft.Json;
using LorbeZo.FiscalLink.Serialization;

namespace LorbeZo.FiscalLink.Plugins.ApiREST.DTO
{
    /// <summary>
    /// The public field names are the JSON keys sent to the hub, so renaming a field changes what
    /// the service receives.
    /// </summary>
    class FiscalCommunicationStateGetRequest
    {
        public string appName;
        public string id;
        public string securityToken;
        public string hubId;
        /// <summary>
        /// Null fields are left out of the JSON because the serializer ignores nulls, so an unset
        /// hubId is not sent at all rather than sent as null.
        /// </summary>
        internal string ToJson()
        {
            return SerializerFactory<FiscalCommunicationStateGetRequest>.Create(SerializerType.Json).Serialize(this);
        }

    }

    /// <summary>
    /// Newtonsoft's default binding falls back to case-insensitive name matching, so for example a
    /// "hubId" key in the body fills Hubid.
    /// </summary>
    class FiscalCommunicationStateGetResponse
    {
        public bool IsError { get; set; }
        public string Message { get; set; }
        public string Hubid { get; set; }
        public string SdiId { get; set; }
        /// <summary>
        /// Anno and Periodo are ints, so a key missing from the body leaves them at 0, not null.
        /// </summary>
        public int Anno { get; set; }
        public string CodiceFiscale { get; set; }
        public string FileName { get; set; }
        public int Periodo { get; set; }
        public string Sender { get; set; }
        public string Transmitter { get; set; }
        public string Stato { get; set; }
        public string Tipo { get; set; }

        static internal FiscalCommunicationStateGetResponse FromJson(string json)
        {
            return SerializerFactory<FiscalCommunicationStateGetResponse>.Create(SerializerType.Json).Deserialize(json);
        }
    }

    class FiscalCommunicationStateGetResponseTranslator
    {
        /// <summary>
        /// Copies field by field with no checks or conversions. A null argument throws
        /// NullReferenceException on the first member read.
        /// </summary>
        static internal FiscalCommunicationState Translate(FiscalCommunicationStateGetResponse fiscalCommunicationStateGetResponse)
        {
            FiscalCommunicationState fiscalCommunicationState = new FiscalCommunicationState()
            {
                TransmitterId = fiscalCommunicationStateGetResponse.Transmitter
                ,SenderId = fiscalCommunicationStateGetResponse.Sender
                ,HubId = fiscalCommunicationStateGetResponse.Hubid
                ,StatusName = fiscalCommunicationStateGetResponse.Stato
                ,Year = fiscalCommunicationStateGetResponse.Anno
                ,Period = fiscalCommunicationStateGetResponse.Periodo
                ,SdiId = fiscalCommunicationStateGetResponse.SdiId
                ,CompanyFiscalCode = fiscalCommunicationStateGetResponse.CodiceFiscale
                ,FileName = fiscalCommunicationStateGetResponse.FileName
                ,CommunicationFileType = fiscalCommunicationStateGetResponse.Tipo
            };

            return fiscalCommunicationState;
        }
    }

}
