// Stand-in for CrystalDecisions.Windows.Forms: the report viewer control. With no report engine it shows the
// report's name, parameter values and data as one page of text.
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox page = new TextBox();
        private object reportSource;
        private int currentPageNumber;

        public CrystalReportViewer()
        {
            page.Multiline = true;
            page.ReadOnly = true;
            page.ScrollBars = ScrollBars.Both;
            page.WordWrap = false;
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
        }

        /// <summary>The report shown: a <see cref="ReportDocument"/> or the name of a report file.</summary>
        public object ReportSource
        {
            get
            {
                return reportSource;
            }
            set
            {
                reportSource = value;
                var report = value as ReportDocument;
                if (report == null && value is string)
                {
                    report = new ReportDocument();
                    report.Load((string)value);
                }
                page.Text = report == null ? string.Empty : report.Describe().Replace("\r\n", "\n").Replace("\n", "\r\n");
                currentPageNumber = report == null ? 0 : 1;
            }
        }

        public int ActiveViewIndex { get; set; }

        public bool DisplayStatusBar { get; set; }

        public int GetCurrentPageNumber()
        {
            return currentPageNumber;
        }

        // the whole report is one page
        public void ShowFirstPage()
        {
        }

        public void ShowPreviousPage()
        {
        }

        public void ShowNextPage()
        {
        }

        public void ShowLastPage()
        {
        }

        /// <summary>Saves the page shown to a text file the user chooses.</summary>
        public void ExportReport()
        {
            if (reportSource == null)
            {
                return;
            }
            using (var dialog = new SaveFileDialog { Filter = "Text (*.txt)|*.txt", FileName = "report.txt" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    File.WriteAllText(dialog.FileName, page.Text);
                }
            }
        }
    }
}
