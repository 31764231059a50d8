using System;
using System.Net;
using System.Net.Sockets;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using FiscalHub;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Sending (001 AgyoConnector, as VATInvoiceDataBS sends the invoice data) through the TSS.Hub stand-in, a client of the
    /// local hub stand-in (stubs/FiscalHub): the program's settings name the hub (AgyoDigitalCommServiceAddress, here the
    /// test's own hub on 127.0.0.1) and AZ01's hub account (097 seed); the file is sent, its state read back by hub id, and a
    /// file of a company with a malformed fiscal code comes back refused with the hub's message.
    /// </summary>
    public class VATDataSendingTests
    {
        public class ProgramSending : MarshalByRefObject
        {
            public string SendAndReadState(string hubAddress)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var settings = new ApplicationConfigurations(connection, infoSystem);
                string address = settings.GetAgyoDigitalCommServiceAddress();
                settings.SetAgyoDigitalCommServiceAddress(hubAddress);
                try
                {
                    var connector = new AgyoConnector(connection, infoSystem);
                    SendTelematicFileResult sent = connector.SendTelematicFile("IT01234567890_DF_00001.xml",
                        "<DatiFattura><DTE><CedentePrestatoreDTE/></DTE><Anno>2024</Anno></DatiFattura>", "01234567890", null);
                    string state = sent.IsOK ? connector.GetTelematicFileState("01234567890", sent.HubId).GetVATInvoiceDataFileStatus().ToString() : sent.Description;
                    SendTelematicFileResult refused = connector.SendTelematicFile("IT0123_DF_00002.xml", "<DatiFattura/>", "0123", null);
                    return state + " | " + refused.IsOK + " " + refused.Description;
                }
                finally
                {
                    settings.SetAgyoDigitalCommServiceAddress(address);
                }
            }
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void AFileIsSentToTheHubAndItsStateReadBackAndABadOneRefused()
        {
            using (var hub = new HubServer(FreePort()))
            {
                string answer = ProgramDomain.Create<ProgramSending>().SendAndReadState(hub.BaseUrl + "v2");
                Assert.Equal("In_attesa_di_esito_da_SdR | False Richiesta di caricamento non valida; codiceFiscale: codice fiscale di lunghezza non valida", answer);
            }
        }
    }
}
