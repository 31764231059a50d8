using System;
using System.IO;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The "modello" formats of Stampa comunicazione dati IVA and Stampa comunicazione spesometro fill the model pages of
    /// 033 GlobalParam's report folders (Reports/Liqiva, Reports/Com3000, shipped beside the program) as their forms call them,
    /// on AZ02's seeded supply 90 of 2024: the merged PDF read back by pdftotext has the fiscal code the head page sets.
    /// </summary>
    public class VATModelPagesTests
    {
        public class ProgramModels : MarshalByRefObject
        {
            public string Print(string kind, string file)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                string models = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, kind == "Liqiva" ? GlobalParam.Instance.VATFileReportPath : GlobalParam.Instance.Com3000ReportPath);
                if (kind == "Liqiva")
                {
                    var vat = new VATFileComunicationReportParams { VatYear = 2024, OutputFile = file, ReportFileName_Page1 = Path.Combine(models, "Liq_iva_pag1.pdf"),
                        ReportFileName_Page2 = Path.Combine(models, "Liq_iva_pag2.pdf"), ReportFileName_Page3 = Path.Combine(models, "Liq_iva_pag3.pdf") };
                    vat.AddTelematicSupply(90, true);
                    new VATFileComunicationReport(connection, infoSystem).BuildPdfReport(vat, new BelriVel.eFiscali.Messages.ReportResultManager());
                }
                else
                {
                    var sp = new SPFileCommunicationReportParams { VatYear = 2024, OutputFile = file };
                    foreach (var property in typeof(SPFileCommunicationReportParams).GetProperties()) // ReportFileName_Page0 ... _Page14
                        if (property.Name.StartsWith("ReportFileName_Page"))
                            property.SetValue(sp, Path.Combine(models, "comunicazione_spesometro_pag" + property.Name.Substring(19) + ".pdf"));
                    sp.AddTelematicSupply(90, true);
                    new SPFileCommunicationReport(connection, infoSystem).BuildPdfReport(sp, new BelriVel.eFiscali.Messages.ReportResultManager());
                    file = sp.OutFileList[0];
                }
                var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                return pdftotext.StandardOutput.ReadToEnd();
            }
        }

        [Theory]
        [InlineData("Liqiva")]
        [InlineData("Com3000")]
        public void TheModelFormatFillsItsPagesWithTheSupply(string kind)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            string text = ProgramDomain.Create<ProgramModels>().Print(kind, file);
            Assert.Contains("02345678901", System.Text.RegularExpressions.Regex.Replace(text, @"\s", "")); // the company's fiscal code, spaced out in its boxes
            foreach (string written in Directory.GetFiles(Path.GetTempPath(), Path.GetFileNameWithoutExtension(file) + "*"))
                File.Delete(written);
        }
    }
}
