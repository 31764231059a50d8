using System;
using System.IO;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.XBRL.BS.Reports;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The CEE balance print (037 BalanceCEEReportForm's work): 004 BalanceCEEReport builds the seeded situation of AZ01 (095: model
    /// CEE16, situation 00001 with its three rows, the code as FillSituationCode fills it), then BalanceCEEpdfReport writes the PDF and BalanceCEECrReport
    /// hands it to the Crystal plug-in BelriVel.eFiscali.CrPlugIn.dll with the report definition Reports/BalanceCee.rpt.
    /// </summary>
    public class BalanceCEEPrintTests
    {
        public class ProgramPrint : MarshalByRefObject
        {
            public string Print(string pdfFile)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var parameters = new BalanceCEEReportParameters { PrintAmountsRoundedUnit = true };
                parameters.CurrentSituationCEEKey = new AccountSituationCEEKey { CompanyCode = "AZ01", CompanyGroupCode = "GRP01", BalanceSheetModelCode = "CEE16", AccountSituationCode = "00001" };
                var messages = new ReportResultManager();
                BalanceCEEReportResult result = new BalanceCEEReport(connection, infoSystem).Build(parameters, messages);

                new BalanceCEEpdfReport((BalanceCEEReportSource)result.ReportDataSource, pdfFile).Render();
                var report = (ReportDocument)new BalanceCEECrReport(result.ReportDataSource, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports", "BalanceCee.rpt")).Render().RenderedDocument;
                return messages.ThereAreErrors + " " + report.Name + " " + report.Database.Tables.Count + " " + report.DataSource.Tables["BalanceCEERows"].Rows.Count;
            }
        }

        [Fact]
        public void TheSeededSituationIsPrintedToPdfAndThroughTheCrystalPlugIn()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "cee-" + Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                Assert.Equal("False BalanceCee 6 3", ProgramDomain.Create<ProgramPrint>().Print(pdf));
                Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4));
            }
            finally
            {
                File.Delete(pdf);
            }
        }
    }
}
