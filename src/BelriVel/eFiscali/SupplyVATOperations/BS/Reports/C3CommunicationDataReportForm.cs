/*
 * Adds print and open flags to the parameters that drive the data-check report.
 */
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public class C3FileCommunicationReportParams : CheckC3CommunicationDataParams
    {
        public bool PrintFileOption { get; set; }
        public bool OpenFileOption { get; set; }
    }
}
