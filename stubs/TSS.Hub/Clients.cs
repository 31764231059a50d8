// Stand-in for the TeamSystem TSS.Hub clients (outside code no registry serves): only the members part 001 uses.
// The real client talks to the Agyo web services; this stand-in has no service behind it and says so on every call.
using System;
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
            return new UnavailableClient();
        }

        private sealed class UnavailableClient : IVATDataCommSenderClient
        {
            public void Authenticate(Credential credential, string applicationCode) { throw Unavailable(); }
            public VATDataCommResult SendVATDataComm(Transmitter transmitter, Sender sender, VATDataComm vatDataComm) { throw Unavailable(); }
            public VATDataCommState GetVATDataCommState(string hubId) { throw Unavailable(); }
            public void Dispose() { }

            private static Exception Unavailable()
            {
                return new NotSupportedException("The TSS Hub (Agyo) client is not available in this build.");
            }
        }
    }
}
