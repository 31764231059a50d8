using System.Windows.Forms;
using BelriVel.ReportingServices.PlugInInterfaces;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace BelriVel.eFiscali.CrPlugIn
{
    /// <summary>
    /// Visualizzatore delle stampe in Crystal Report: una finestra col visualizzatore del report.
    /// </summary>
    public class CrReportViewer : IReportViewer
    {
        public void Show(string reportFileName)
        {
            ReportDocument report = new ReportDocument();
            report.Load(reportFileName);
            Show(report);
        }

        public void Show(object reportSource)
        {
            Form form = new Form();
            CrystalReportViewer viewer = new CrystalReportViewer();
            viewer.Dock = DockStyle.Fill;
            viewer.ReportSource = reportSource;
            form.Controls.Add(viewer);
            form.Text = reportSource is ReportDocument ? ((ReportDocument)reportSource).Name : "Report";
            form.Size = new System.Drawing.Size(800, 600);
            form.Show();
        }
    }
}
