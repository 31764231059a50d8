using System;
using System.IO;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Stampa ricevuta fornitura (3000 euro) (035 ObligationFileReturnReport3000Form): the intermediary's commitment for the year's
    /// spesometro communications of the companies chosen (001 ObligationFileReturnReport, its 3000 euro branch).
    /// </summary>
    public class VATObligationFileReturn3000Tests
    {
        public class ProgramReceipt : MarshalByRefObject
        {
            /// <summary>The print as its form runs it for AZ02 in 2024 (db/schema/126: supply 90 prepared by INT01): the PDF's text.</summary>
            public string Print(string file)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var receipt = new ObligationFileReturnReportParams { VatYear = 2024, OutputFile = file,
                    ElectronicSupplyType = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType.EuroThreeThousandQuarterly };
                receipt.Companies.Add("AZ02");
                if (!new ObligationFileReturnReport(connection, infoSystem).BuildPdfReport(receipt))
                    return "Nessun dato da stampare";
                var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                return pdftotext.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void StampaRicevutaFornitura3000PrintsTheIntermediarysCommitmentForTheSpesometro()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            string text = ProgramDomain.Create<ProgramReceipt>().Print(file);
            Assert.Contains("3000", text);
            Assert.Contains("RSSMRA80A01H501U", text);
            Assert.Contains("Seconda azienda di prova", text);
            File.Delete(file);
        }
    }
}
