using System.Data;
using BelriVel.ReportingServices.DataSources;
using Xunit;

namespace eFiscali.Tests
{
    public class ReportSourceTests
    {
        // a report's data source, as the report classes derive it
        class InvoiceReportSource : AdoReportSource
        {
            public InvoiceReportSource() : base("Invoices")
            {
                ReportParameters = new ReportParameters("Parameters");
                ReportHeader = new ReportHeader("Header");
                PageHeader = new PageHeader("PageHeader");
                Details = new Details("Details");
                PageFooter = new PageFooter("PageFooter");
                ReportFooter = new ReportFooter("Footer");
            }
        }

        [Fact]
        public void SectionsFillTheReportDataSetAndNullsBecomeDbNull()
        {
            var source = new InvoiceReportSource();
            source.Details.AddColumn("Number", typeof(int));
            source.Details.AddColumn("Customer", typeof(string));
            source.Details.AddNewRow(1, "ROSSI");
            IRow row = source.Details.AddNewRow();
            row["Number"] = 2;
            row["Customer"] = null;

            DataTable details = source.GetSectionDataTable("Details");
            Assert.Equal(6, source.GetDataSet().Tables.Count);
            Assert.Equal(2, details.Rows.Count);
            Assert.Equal("ROSSI", details.Rows[0]["Customer"]);
            Assert.Equal(System.DBNull.Value, details.Rows[1]["Customer"]);
            Assert.Null(source.Details[1]["Customer"]);

            source.Clear();
            Assert.Empty(details.Rows);
        }
    }
}
