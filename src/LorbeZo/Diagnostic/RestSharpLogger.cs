using RestSharp;

namespace LorbeZo.Diagnostic
{
    /// <summary>
    /// Log delle chiamate REST: metodo e indirizzo della richiesta (senza il corpo, che porta token e PIN), esito della risposta
    /// </summary>
    public static class RestSharpLogger
    {
        public static void WriteRequest(IRestClient client, IRestRequest request)
        {
            Logger.Instance.WriteInfo("REST request: " + request.Method + " " + client.BuildUri(request));
        }

        public static void WriteResponse(IRestResponse response)
        {
            Logger.Instance.WriteInfo("REST response: " + (int)response.StatusCode + " " + response.StatusDescription +
                " " + response.ResponseUri + " (" + response.ContentLength + " bytes)");
        }
    }
}
