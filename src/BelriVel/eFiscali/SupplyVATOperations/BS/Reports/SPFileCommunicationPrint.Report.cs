using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.PdfReport;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    // Stampa delle comunicazioni polivalenti (spesometro): costruzione del report sulle forniture scelte
    public partial class SPFileCommunicationPrint
    {
        private const string ReportTitle = "Stampa comunicazione polivalente (Spesometro)";

        private SPFileCommunicationPrintParams reportParams;
        private Connection connection;
        private InfoSystem infoSystem;
        private SPFileCommunicationBS business;

        public SPFileCommunicationPrint(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            this.business = (SPFileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, connection, infoSystem, null);
        }

        public bool BuildPdfReport(SPFileCommunicationPrintParams reportParams)
        {
            bool printed = false;

            this.reportParams = reportParams;

            this.alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Landscape);
            SPFileHeadKey key = new SPFileHeadKey();

            BuildTitle();

            foreach (int supplyProgr in this.reportParams.TelematicSupplies)
            {
                try
                {
                    key.SupplyProgr = supplyProgr;
                    this.business.Read(key);

                    if (null != this.business.CurrentKey)
                    {
                        Build(this.business);
                    }
                }
                catch
                {
                }
            }

            BuidPageFooter();

            if (0 < this.alrilixPdfReport.Detail.ObjectsCount)
            {
                this.alrilixPdfReport.Save(this.reportParams.OutputFile);
                printed = true;
            }

            return printed;
        }

        private void BuildTitle()
        {
            AddLine(this.alrilixPdfReport.PageHeader);
            AddTextCentered(this.alrilixPdfReport.PageHeader, ReportTitle);
            AddLine(this.alrilixPdfReport.PageHeader);
        }
    }
}
