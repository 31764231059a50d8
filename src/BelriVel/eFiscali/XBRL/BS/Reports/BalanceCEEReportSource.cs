/*
 * Assembles the balance report's data source. The constructor builds the parameters, the four
 * header and footer sections and the detail rows, and registers each of them in the matching slot
 * of the base class. One BalanceCEEHeadersDefinition instance is handed to all four header and
 * footer sections. The typed read-only properties return those same objects, which a caller fills
 * before the PDF report reads them back.
 */
using BelriVel.ReportingServices.DataSources;

namespace BelriVel.eFiscali.XBRL.BS.Reports
{
    public class BalanceCEEReportSource : AdoReportSource
    {
        private BalanceCEEParameters balanceCEEParameters;
        private BalanceCEEReportHeader balanceCEEReportHeader;
        private BalanceCEEPageHeader balanceCEEPageHeader;
        private BalanceCEERows balanceCEERows;
        private BalanceCEEPageFooter balanceCEEPageFooter;
        private BalanceCEEReportFooter balanceCEEReportFooter;
        public BalanceCEEReportSource() : base ("BalanceCee")
        {
            // A single definition supplies the columns for the report header, page header, page
            // footer and report footer alike.
            BalanceCEEHeadersDefinition headersDefinition = new BalanceCEEHeadersDefinition();

            this.balanceCEEParameters = new BalanceCEEParameters();
            this.balanceCEEReportHeader = new BalanceCEEReportHeader(headersDefinition);
            this.balanceCEEPageHeader = new BalanceCEEPageHeader(headersDefinition);
            this.balanceCEERows = new BalanceCEERows();
            this.balanceCEEPageFooter = new BalanceCEEPageFooter(headersDefinition);
            this.balanceCEEReportFooter = new BalanceCEEReportFooter(headersDefinition);


            // Assigning the same instances held in the fields keeps the base class slots and the
            // typed properties pointing to one set of objects.
            this.ReportParameters = balanceCEEParameters;
            this.ReportHeader = balanceCEEReportHeader;
            this.PageHeader = balanceCEEPageHeader;
            this.Details = balanceCEERows;
            this.PageFooter = balanceCEEPageFooter;
            this.ReportFooter = balanceCEEReportFooter;
        }

        public BalanceCEEReportHeader BalanceCEEReportHeader
        {
            get { return this.balanceCEEReportHeader; }
        }

        public BalanceCEEPageHeader BalanceCEEPageHeader
        {
            get { return this.balanceCEEPageHeader; }
        }

        public BalanceCEERows BalanceCEERows
        {
            get { return this.balanceCEERows; }
        }

        public BalanceCEEParameters BalanceCEEParameters
        {
            get { return this.balanceCEEParameters; }
        }

        public BalanceCEEPageFooter BalanceCEEPageFooter
        {
            get { return this.balanceCEEPageFooter; }
        }

        public BalanceCEEReportFooter BalanceCEEReportFooter
        {
            get { return this.balanceCEEReportFooter; }
        }
    }
}
