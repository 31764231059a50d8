using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using FiscalHub;
using LorbeZo.FiscalLink;
using LorbeZo.Security;
using Xunit;

namespace eFiscali.Tests
{
    public class FiscalLinkTests
    {
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static UserIdentity Identity(string token)
        {
            return new UserIdentity
            {
                UserId = "utente01",
                Token = token,
                ApplicationIdentity = new LorbeZo.Security.ApplicationIdentity { ApplicationCode = "EFISCALI" }
            };
        }

        private static FiscalCommunication Communication()
        {
            return new FiscalCommunication
            {
                TransmitterId = "01234567890",
                SenderId = "01234567890",
                CompanyFiscalCode = "01234567890",
                FileName = "IT01234567890_LI_00001.xml",
                FileContent = Encoding.UTF8.GetBytes(
                    "<Comunicazione><Frontespizio><AnnoImposta>2026</AnnoImposta></Frontespizio>" +
                    "<DatiContabili><Modulo><Trimestre>3</Trimestre></Modulo></DatiContabili></Comunicazione>"),
                SignatoryFiscalCode = "RSSMRA80A01H501U",
                SignatoryPin = "12345678"
            };
        }

        [Fact]
        public void UploadedCommunicationGetsAHubIdAndItsStateIsReadBackByIt()
        {
            using (var hub = new HubServer(FreePort()))
            {
                IFiscalCommunicationSender sender = FiscalCommunicationSenderFactory.Create(Identity("token-1"), "item-1", hub.BaseUrl + "v2");

                UploadedFiscalCommunicationResult result = sender.UploadFiscalCommunication(Communication());

                Assert.False(result.IsError);
                Assert.False(string.IsNullOrEmpty(result.HubId));
                Assert.Equal(hub.BaseUrl + "v2/files/" + result.HubId, result.UploadedCommunicationUrl);

                FiscalCommunicationState state = sender.GetFiscalCommunicationState(result.HubId);

                Assert.Equal(result.HubId, state.HubId);
                Assert.Equal("IT01234567890_LI_00001.xml", state.FileName);
                Assert.Equal("01234567890", state.CompanyFiscalCode);
                Assert.Equal("01234567890", state.TransmitterId);
                Assert.Equal("LI", state.CommunicationFileType);
                Assert.Equal(2026, state.Year);
                Assert.Equal(3, state.Period);
                Assert.Equal("CARICATO", state.StatusName);
            }
        }

        [Fact]
        public void RefusedRequestsEndInTheExceptionBuiltFromTheHubsError()
        {
            using (var hub = new HubServer(FreePort()))
            {
                // no security token, and a fiscal code of the wrong length
                IFiscalCommunicationSender sender = FiscalCommunicationSenderFactory.Create(Identity(null), "item-1", hub.BaseUrl + "v2");
                FiscalCommunication communication = Communication();
                communication.CompanyFiscalCode = "0123";

                Exception exception = Assert.Throws<Exception>(() => sender.UploadFiscalCommunication(communication));

                string[] lines = exception.Message.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(new[]
                {
                    "VALIDATION_ERROR - Richiesta di caricamento non valida",
                    "securityToken -  - campo obbligatorio",
                    "codiceFiscale - 0123 - codice fiscale di lunghezza non valida"
                }, lines);

                IFiscalCommunicationSender identified = FiscalCommunicationSenderFactory.Create(Identity("token-1"), "item-1", hub.BaseUrl + "v2");
                exception = Assert.Throws<Exception>(() => identified.GetFiscalCommunicationState("sconosciuto"));
                Assert.StartsWith("NOT_FOUND - Nessun file caricato con hubId sconosciuto", exception.Message);
            }
        }
    }
}
