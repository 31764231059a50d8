using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SupplyVATOperations.UI;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using FiscalHub;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Sending (001 AgyoConnector) of a VAT data communication the program created (VATFileComunicationBS.CreateTelematicFile,
    /// its modules from the quarter's monthly settlements of 101) and read back as the archive reads it, through the TSS.Hub
    /// stand-in, a client of the local hub stand-in (stubs/FiscalHub): the program's settings name the hub
    /// (AgyoDigitalCommServiceAddress, here the test's own hub on 127.0.0.1) and AZ01's hub account (097 seed); the file is
    /// sent, its state read back by hub id, and a file of a company with a malformed fiscal code comes back refused with the
    /// hub's message.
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
                int currentYear = GlobalParam.Instance.CurrentYear;
                GlobalParam.Instance.CurrentYear = 2024; // the year the main window selects
                try
                {
                    // the communication of AZ01's first quarter as Creazione comunicazione dati IVA creates it (101: January's and
                    // February's settlements), read back as the archive's form reads it, generated and sent as its "invio" button does
                    var creator = (VATFileComunicationBS)BusinessObjectFactory.CreateInstance(typeof(VATFileComunicationBS).FullName, connection, infoSystem);
                    var create = new CreateTelematicFileParams { VatYear = new AlrilixInt(2024), Quarter = GenericQuarter.First };
                    create.AddCompanies(new List<string> { "AZ01" });
                    var log = new ReportResultManager();
                    int supplyProgr = creator.CreateTelematicFile(create, log).Single();
                    var communication = (VATFileComunicationBS)BusinessObjectFactory.CreateInstance(typeof(VATFileComunicationBS).FullName, connection, infoSystem);
                    communication.Read(new VATFileComunicationKey(supplyProgr));
                    string modules = string.Join(",", communication.VATFileComunicationRowss.Select(r => (int)r.Month + ":" + (int)(decimal)r.PayableVATAmount + "/" + (int)(decimal)r.FinalCreditVATAmount));
                    communication.SendTelematicFile(out string[] controls, out string info, out bool errors, out bool duplicate);
                    communication.Save();
                    communication.Read(new VATFileComunicationKey(supplyProgr));
                    var connector = new AgyoConnector(connection, infoSystem);
                    string state = connector.GetTelematicFileState(communication.TaxPayerFiscalCode, communication.HubId).GetVATInvoiceDataFileStatus().ToString();
                    SendTelematicFileResult refused = connector.SendTelematicFile("IT0123_LI_00002.xml", "<Fornitura/>", "0123", null);
                    return modules + " | " + communication.FileName.StartsWith("IT01234567890_LI_") + " " + state + " | " + refused.IsOK + " " + refused.Description;
                }
                finally
                {
                    GlobalParam.Instance.CurrentYear = currentYear;
                    settings.SetAgyoDigitalCommServiceAddress(address);
                }
            }
        }

        public class ProgramCommunicationForm : MarshalByRefObject
        {
            /// <summary>A created communication opened in its form as the archive's SingleRead opens it (ShowRead of the key), its
            /// "Dati comunicazione" page's empty date editors made (their bindings push the row's null dates), then printed as
            /// Stampe > Stampa comunicazione dati IVA prints it with quarter I: the form's state, the modules grid's column the
            /// form's OnLoad lays out, and the draft print written.</summary>
            public string OpenAndPrint()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                int currentYear = GlobalParam.Instance.CurrentYear;
                GlobalParam.Instance.CurrentYear = 2024;
                try
                {
                    var creator = (VATFileComunicationBS)BusinessObjectFactory.CreateInstance(typeof(VATFileComunicationBS).FullName, connection, infoSystem);
                    var create = new CreateTelematicFileParams { VatYear = new AlrilixInt(2024), Quarter = GenericQuarter.First };
                    create.AddCompanies(new List<string> { "AZ01" });
                    int supplyProgr = creator.CreateTelematicFile(create, new ReportResultManager()).Single();
                    var form = new VATFileComunicationForm(connection, infoSystem);
                    form.ShowRead(new VATFileComunicationKey(supplyProgr));
                    foreach (string editor in new[] { "alrilixDTGenerationDate", "alrilixDTTransmissionDate" })
                    {
                        IntPtr handle = form.Controls.Find(editor, true).Single().Handle;
                    }
                    var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)form.Controls.Find("alrilixUltraGridChartVP", true).Single();
                    string opened = form.StateFormManager.CurrentState.GetType().Name + " " + grid.DisplayLayout.Bands[0].Columns["ExtraordinaryOperation"].Header.VisiblePosition;
                    form.Dispose();
                    var print = new VATFileComunicationPrintParams { VatYear = 2024, Quarter = VATQuarter.I_trimestre, OutputFile = System.IO.Path.GetTempFileName() };
                    print.AddTelematicSupply(supplyProgr, true);
                    bool printed = new VATFileComunicationPrint(connection, infoSystem).BuildPdfReport(print);
                    return opened + " " + (printed && new System.IO.FileInfo(print.OutputFile).Length > 0);
                }
                finally
                {
                    GlobalParam.Instance.CurrentYear = currentYear;
                }
            }
        }

        public class ProgramUpload : MarshalByRefObject
        {
            /// <summary>Archivi > Comunicazioni dati IVA from the program's start: 110's communication (db/schema/110) opened in its
            /// form as SingleRead opens it, "Upload su LorbeZo" clicked (its message closed): the hub id the form shows as saved, the
            /// file's generation date, and the state read back from the hub when the communication is read again.</summary>
            public string Upload(string hubAddress)
            {
                Display.Ensure();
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
                    var form = new VATFileComunicationForm(connection, infoSystem);
                    form.Show();
                    form.ShowRead(new VATFileComunicationKey(110));
                    var closer = new Timer { Interval = 500 };
                    closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) open.Close(); };
                    closer.Start();
                    form.GetType().GetMethod("btUploadToAgyo_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    closer.Dispose();
                    string shown = form.Controls.Find("alrilixTEHubId", true).Single().Text + " " + form.StateFormManager.CurrentState.GetType().Name;
                    form.Dispose();
                    var saved = (VATFileComunicationBS)BusinessObjectFactory.CreateInstance(typeof(VATFileComunicationBS).FullName, connection, infoSystem);
                    saved.Read(new VATFileComunicationKey(110));
                    return (shown == saved.HubId + " FormStateVisualization") + " " + !saved.FileGenerationDate.IsNull + " " + saved.CommunicationState;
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
        public void ACreatedCommunicationIsSentToTheHubAndItsStateReadBackAndABadOneRefused()
        {
            using (var hub = new HubServer(FreePort()))
            {
                string answer = ProgramDomain.Create<ProgramSending>().SendAndReadState(hub.BaseUrl + "v2");
                Assert.Equal("1:110/0,2:0/44 | True In_attesa_di_esito_da_SdR | False Richiesta di caricamento non valida; codiceFiscale: codice fiscale di lunghezza non valida", answer);
            }
        }

        [Fact]
        public void TheSeededCommunicationIsUploadedFromItsFormAndItsStateReadBack()
        {
            using (var hub = new HubServer(FreePort()))
            {
                Assert.Equal("True True In_attesa_di_esito_da_SdR", ProgramDomain.Create<ProgramUpload>().Upload(hub.BaseUrl + "v2"));
            }
        }

        [Fact]
        public void ACreatedCommunicationOpensUnchangedInItsFormAndPrints()
        {
            Assert.Equal("FormStateVisualization 6 True", ProgramDomain.Create<ProgramCommunicationForm>().OpenAndPrint());
        }
    }
}
