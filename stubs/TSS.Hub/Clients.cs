// Stand-in for the TeamSystem TSS.Hub clients (outside code no registry serves): only the members part 001 uses.
// The real client talks to the Agyo web services; this stand-in is a small client of the local hub stand-in
// (stubs/FiscalHub) at the address the program's settings give (AgyoDigitalCommServiceAddress, e.g. http://127.0.0.1:8089/v2):
// Authenticate keeps the credential (refused when user or password is missing), SendVATDataComm uploads the file
// (POST <address>/flussoCompletoAdempimenti) and GetVATDataCommState reads its state by hub id (POST <address>/files/invioFileData).
// A request the hub refuses comes back as a result that is not OK (send) or as an exception (state), with the hub's message.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using TSS.Hub.Model;

namespace TSS.Hub.Clients
{
    public class ServicesAddress
    {
        public string AuthenticationServiceAddress { get; set; }
        public string VATDataCommServiceAddress { get; set; }
    }

    public interface IVATDataCommSenderClient : IDisposable
    {
        void Authenticate(Credential credential, string applicationCode);
        VATDataCommResult SendVATDataComm(Transmitter transmitter, Sender sender, VATDataComm vatDataComm);
        VATDataCommState GetVATDataCommState(string hubId);
    }

    public static class VATDataCommSenderClientFactory
    {
        public static IVATDataCommSenderClient Create(string applicationCode, string osInfo, string appVersion, string itemId, ServicesAddress servicesAddress)
        {
            return new HubClient(applicationCode, servicesAddress);
        }

        private sealed class HubClient : IVATDataCommSenderClient
        {
            private readonly string applicationCode;
            private readonly ServicesAddress servicesAddress;
            private Credential credential;

            public HubClient(string applicationCode, ServicesAddress servicesAddress)
            {
                this.applicationCode = applicationCode;
                this.servicesAddress = servicesAddress ?? new ServicesAddress();
            }

            public void Authenticate(Credential credential, string applicationCode)
            {
                if (credential == null || string.IsNullOrEmpty(credential.UserId) || string.IsNullOrEmpty(credential.Password ?? credential.Token))
                {
                    throw new UnauthorizedAccessException("Autenticazione rifiutata: utente o password mancanti");
                }
                if (string.IsNullOrEmpty(servicesAddress.AuthenticationServiceAddress))
                {
                    throw new InvalidOperationException("Indirizzo del servizio di autenticazione mancante");
                }
                this.credential = credential;
            }

            public VATDataCommResult SendVATDataComm(Transmitter transmitter, Sender sender, VATDataComm vatDataComm)
            {
                var file = vatDataComm.File ?? new Model.File { Metadata = new FileMetadata() };
                Dictionary<string, object> answer;
                int status = Post("/flussoCompletoAdempimenti", new Dictionary<string, string>
                {
                    { "appName", applicationCode }, { "id", Identity().UserId }, { "securityToken", Identity().Token ?? Identity().Password },
                    { "transmitter", transmitter == null ? null : transmitter.FiscalCode }, { "sender", sender == null ? null : sender.FiscalCode },
                    { "fileName", file.Metadata == null ? null : file.Metadata.Name },
                    { "base64FileContent", file.Content == null ? null : Convert.ToBase64String(file.Content) },
                    { "codiceFiscale", vatDataComm.CompanyFiscalCode },
                    { "codiceFiscaleFirmatario", vatDataComm.SignatoryFiscalCode }, { "pinFirmatario", vatDataComm.SignatoryPin }
                }, out answer);
                if (status != 200)
                {
                    return new VATDataCommResult { IsOK = false, Message = ErrorMessage(answer) };
                }
                return new VATDataCommResult
                {
                    IsOK = !(answer.ContainsKey("IsError") && (bool)answer["IsError"]),
                    HubId = (string)Value(answer, "Hubid"),
                    IdFile = (string)Value(answer, "SdiId"),
                    Url = (string)Value(answer, "Url"),
                    Message = (string)Value(answer, "Message")
                };
            }

            public VATDataCommState GetVATDataCommState(string hubId)
            {
                Dictionary<string, object> answer;
                int status = Post("/files/invioFileData", new Dictionary<string, string>
                {
                    { "appName", applicationCode }, { "id", Identity().UserId }, { "securityToken", Identity().Token ?? Identity().Password }, { "hubId", hubId }
                }, out answer);
                if (status != 200)
                {
                    throw new InvalidOperationException(ErrorMessage(answer));
                }
                // the hub stand-in's "CARICATO" (uploaded, no outcome yet) is the Agyo state "W" (waiting for the outcome)
                string state = (string)Value(answer, "Stato");
                return new VATDataCommState { Status = state == "CARICATO" ? "W" : state };
            }

            public void Dispose() { }

            private Credential Identity()
            {
                if (credential == null)
                {
                    throw new InvalidOperationException("Client non autenticato: chiamare Authenticate");
                }
                return credential;
            }

            private int Post(string path, Dictionary<string, string> request, out Dictionary<string, object> answer)
            {
                if (string.IsNullOrEmpty(servicesAddress.VATDataCommServiceAddress))
                {
                    throw new InvalidOperationException("Indirizzo del servizio di invio mancante");
                }
                var web = (HttpWebRequest)WebRequest.Create(servicesAddress.VATDataCommServiceAddress.TrimEnd('/') + path);
                web.Method = "POST";
                web.ContentType = "application/json; charset=utf-8";
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request));
                using (Stream stream = web.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)web.GetResponse();
                }
                catch (WebException ex)
                {
                    response = ex.Response as HttpWebResponse;
                    if (response == null)
                    {
                        throw;
                    }
                }
                using (response)
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    answer = JsonConvert.DeserializeObject<Dictionary<string, object>>(reader.ReadToEnd()) ?? new Dictionary<string, object>();
                    return (int)response.StatusCode;
                }
            }

            private static object Value(Dictionary<string, object> answer, string name)
            {
                object value;
                return answer.TryGetValue(name, out value) ? value : null;
            }

            // the hub's error body: message, then each refused field
            private static string ErrorMessage(Dictionary<string, object> answer)
            {
                var message = new StringBuilder(Convert.ToString(Value(answer, "message")));
                var subErrors = Value(answer, "subErrors") as Newtonsoft.Json.Linq.JArray;
                if (subErrors != null)
                {
                    foreach (var subError in subErrors)
                    {
                        message.Append("; " + subError["field"] + ": " + subError["message"]);
                    }
                }
                return message.ToString();
            }
        }
    }
}
