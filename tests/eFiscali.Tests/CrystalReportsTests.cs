using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.CrystalReportsPlugIn;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace eFiscali.Tests
{
    public class CrystalReportsTests
    {
        // the report file, in the definition the Crystal Reports stand-in reads
        static string WriteReport(string definition)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rpt");
            File.WriteAllText(file, "<Report>" + definition + "</Report>");
            return file;
        }

        [Fact]
        public void PrepareReportLoadsTheFileSetsTheKnownParametersAndTheData()
        {
            string file = WriteReport("<ParameterField Name=\"PrintParameters\"/><Table Name=\"Invoices\" ServerName=\"srv\" DatabaseName=\"efiscali\" UserID=\"sa\"/>");
            var data = new DataSet();
            var parameters = new List<LayoutParameter> { new LayoutParameter("PrintParameters", true), new LayoutParameter("Other", 1) };

            ReportDocument report = ReportManager.PrepareReport(file, data, parameters, null, null);

            Assert.Same(data, report.DataSource);
            Assert.Equal(true, ((CrystalDecisions.Shared.ParameterDiscreteValue)report.ParameterFields["PrintParameters"].CurrentValues[0]).Value);
            Assert.Null(report.ParameterFields["Other"]);
            Assert.Single(report.ParameterFields);
        }

        [Fact]
        public void AMissingReportFileGivesAnErrorNamingTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rpt");
            var ex = Assert.Throws<Exception>(() => ReportManager.PrepareReport(file, new DataSet(), new List<LayoutParameter>(), null, null));
            Assert.StartsWith(file + ":", ex.Message);
        }

        // a connection manager as the program specialises it: takes the tables it recognises
        class RecordingConnectionManager : ReportConnectionManager
        {
            public readonly List<string> Applied = new List<string>();

            protected override bool ConnectionVerificationReport(Table tableReport)
            {
                return tableReport.Name != "Local";
            }

            protected override bool UpdateReportConnectionInfo(Table tableReport, Connection connection, InfoSystem infoSystem)
            {
                Applied.Add(tableReport.Name);
                return true;
            }
        }

        [Fact]
        public void ConnectionsGoToTheRecognisedTablesOfTheReportAndItsSubreports()
        {
            var report = new ReportDocument();
            report.Load(WriteReport("<Table Name=\"Invoices\" ServerName=\"srv\"/><Table Name=\"Local\" ServerName=\"srv\"/>" +
                "<Subreport Name=\"Rows\"><Table Name=\"InvoiceRows\" ServerName=\"srv\"/></Subreport>"));
            var manager = new RecordingConnectionManager();

            manager.ApplyConnections(report, null, null);

            Assert.Equal(new[] { "Invoices", "InvoiceRows" }, manager.Applied);
        }
    }
}
