// Stand-in for the fiscal hub's REST API as the FiscalLink plug-in uses it (LorbeZo.FiscalLink.Plugins.ApiREST):
//   POST <base>/flussoCompletoAdempimenti  a fiscal communication file upload -> its hub id
//   POST <base>/files/invioFileData        the state of an uploaded file, by hub id
//   GET  <base>/files/<hub id>             the uploaded file's link (the upload's Url): its state
// Uploads are kept in memory. A refused request gets a 4xx answer with the error body the plug-in's DTO.Error reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace FiscalHub
{
    public class HubServer : IDisposable
    {
        private const string UploadPath = "/flussoCompletoAdempimenti";
        private const string StatePath = "/files/invioFileData";

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, StateResponse> uploads = new Dictionary<string, StateResponse>();
        private readonly Thread thread;

        public HubServer(int port)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "FiscalHub" };
            thread.Start();
        }

        public string BaseUrl { get; private set; }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // listener closed
                }
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Reply(context.Response, 500, NewError("INTERNAL_ERROR", ex.Message, null));
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            if (context.Request.HttpMethod == "GET" && path.LastIndexOf("/files/") >= 0)
            {
                Link(path.Substring(path.LastIndexOf("/files/") + "/files/".Length), context.Response);
                return;
            }
            if (context.Request.HttpMethod != "POST" || !(path.EndsWith(UploadPath) || path.EndsWith(StatePath)))
            {
                Reply(context.Response, 404, NewError("NOT_FOUND", "Risorsa non trovata: " + context.Request.HttpMethod + " " + path, null));
                return;
            }

            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            if (path.EndsWith(UploadPath))
            {
                UploadRequest request;
                if (TryRead(body, context.Response, out request))
                {
                    string baseUrl = context.Request.Url.GetLeftPart(UriPartial.Authority) + path.Substring(0, path.Length - UploadPath.Length);
                    Upload(request, baseUrl, context.Response);
                }
            }
            else
            {
                StateRequest request;
                if (TryRead(body, context.Response, out request))
                {
                    State(request, context.Response);
                }
            }
        }

        private void Upload(UploadRequest request, string baseUrl, HttpListenerResponse response)
        {
            List<SubError> subErrors = new List<SubError>();
            CheckIdentity(request.appName, request.id, request.securityToken, subErrors);
            Require("codiceFiscale", request.codiceFiscale, subErrors);
            Require("fileName", request.fileName, subErrors);
            byte[] content = null;
            if (Require("base64FileContent", request.base64FileContent, subErrors))
            {
                try
                {
                    content = Convert.FromBase64String(request.base64FileContent);
                }
                catch (FormatException)
                {
                    subErrors.Add(new SubError { field = "base64FileContent", rejectedValue = request.base64FileContent, message = "contenuto non in base64" });
                }
            }
            if (!string.IsNullOrEmpty(request.codiceFiscale) && request.codiceFiscale.Length != 11 && request.codiceFiscale.Length != 16)
            {
                subErrors.Add(new SubError { field = "codiceFiscale", rejectedValue = request.codiceFiscale, message = "codice fiscale di lunghezza non valida" });
            }
            if (subErrors.Count > 0)
            {
                Reply(response, 400, NewError("VALIDATION_ERROR", "Richiesta di caricamento non valida", subErrors));
                return;
            }

            StateResponse state = new StateResponse
            {
                Hubid = Guid.NewGuid().ToString("N"),
                CodiceFiscale = request.codiceFiscale,
                FileName = request.fileName,
                Sender = request.sender,
                Transmitter = request.transmitter,
                Stato = "CARICATO",
                Tipo = FileType(request.fileName)
            };
            ReadPeriod(content, state);
            lock (uploads)
            {
                uploads.Add(state.Hubid, state);
            }

            Reply(response, 200, new UploadResponse
            {
                IsError = false,
                Message = "File " + request.fileName + " caricato",
                Hubid = state.Hubid,
                Url = baseUrl + "/files/" + state.Hubid
            });
        }

        private void State(StateRequest request, HttpListenerResponse response)
        {
            List<SubError> subErrors = new List<SubError>();
            CheckIdentity(request.appName, request.id, request.securityToken, subErrors);
            Require("hubId", request.hubId, subErrors);
            if (subErrors.Count > 0)
            {
                Reply(response, 400, NewError("VALIDATION_ERROR", "Richiesta di stato non valida", subErrors));
                return;
            }
            Link(request.hubId, response);
        }

        private void Link(string hubId, HttpListenerResponse response)
        {
            StateResponse state;
            lock (uploads)
            {
                uploads.TryGetValue(hubId, out state);
            }
            if (state == null)
            {
                Reply(response, 404, NewError("NOT_FOUND", "Nessun file caricato con hubId " + hubId, null));
                return;
            }
            Reply(response, 200, state);
        }

        private static void CheckIdentity(string appName, string id, string securityToken, List<SubError> subErrors)
        {
            Require("appName", appName, subErrors);
            Require("id", id, subErrors);
            Require("securityToken", securityToken, subErrors);
        }

        private static bool Require(string field, string value, List<SubError> subErrors)
        {
            if (string.IsNullOrEmpty(value))
            {
                subErrors.Add(new SubError { field = field, rejectedValue = value, message = "campo obbligatorio" });
                return false;
            }
            return true;
        }

        // file names of the telematic filings: IT<codice fiscale>_<tipo>_<progressivo>.xml
        private static string FileType(string fileName)
        {
            string[] parts = Path.GetFileNameWithoutExtension(fileName).Split('_');
            return parts.Length == 3 ? parts[1] : null;
        }

        // year and period (month or quarter) as the XML of the communication gives them
        private static void ReadPeriod(byte[] content, StateResponse state)
        {
            try
            {
                List<XElement> elements = XDocument.Load(new MemoryStream(content)).Descendants().ToList();
                XElement year = elements.FirstOrDefault(e => e.Name.LocalName == "Anno" || e.Name.LocalName == "AnnoImposta");
                XElement period = elements.FirstOrDefault(e => e.Name.LocalName == "Trimestre" || e.Name.LocalName == "Mese");
                int value;
                if (year != null && int.TryParse(year.Value, out value)) state.Anno = value;
                if (period != null && int.TryParse(period.Value, out value)) state.Periodo = value;
            }
            catch (Exception)
            {
                // not XML: no year or period
            }
        }

        private static bool TryRead<T>(string body, HttpListenerResponse response, out T request) where T : class
        {
            request = null;
            try
            {
                request = JsonConvert.DeserializeObject<T>(body);
            }
            catch (JsonException ex)
            {
                Reply(response, 400, NewError("BAD_REQUEST", "JSON non valido: " + ex.Message, null));
                return false;
            }
            if (request == null)
            {
                Reply(response, 400, NewError("BAD_REQUEST", "Richiesta vuota", null));
                return false;
            }
            return true;
        }

        private static Error NewError(string code, string message, List<SubError> subErrors)
        {
            return new Error { code = code, message = message, timestamp = DateTime.UtcNow.ToString("o"), subErrors = subErrors };
        }

        private static void Reply(HttpListenerResponse response, int statusCode, object body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            response.StatusCode = statusCode;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        // the hub's side of the plug-in's DTOs
        private class UploadRequest
        {
            public string appName, transmitter, sender, id, fileName, base64FileContent, securityToken, codiceFiscale, codiceFiscaleFirmatario, pinFirmatario;
        }

        private class UploadResponse
        {
            public bool IsError { get; set; }
            public string Message { get; set; }
            public string Hubid { get; set; }
            public string SdiId { get; set; }
            public string Url { get; set; }
        }

        private class StateRequest
        {
            public string appName, id, securityToken, hubId;
        }

        private class StateResponse
        {
            public bool IsError { get; set; }
            public string Message { get; set; }
            public string Hubid { get; set; }
            public string SdiId { get; set; }
            public int Anno { get; set; }
            public string CodiceFiscale { get; set; }
            public string FileName { get; set; }
            public int Periodo { get; set; }
            public string Sender { get; set; }
            public string Transmitter { get; set; }
            public string Stato { get; set; }
            public string Tipo { get; set; }
        }

        private class SubError
        {
            public string field, rejectedValue, message;
        }

        private class Error
        {
            public string code, message, timestamp;
            public List<SubError> subErrors;
        }
    }
}
