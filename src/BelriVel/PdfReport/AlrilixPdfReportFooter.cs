/*
 * Prints the closing rows once, on the page where the detail finishes, either below the page
 * footer or below the detail.
 */
namespace BelriVel.PdfReport
{
    public class AlrilixPdfReportFooter : AlrilixPdfSection
    {
        public AlrilixPdfReportFooter(AlrilixPdfReport alrilixPdfReportOwner)
            : base(alrilixPdfReportOwner)
        {
            printAtPageBottom = true;
        }

        private bool printAtPageBottom;
        public bool PrintAtPageBottom
        {
            get
            {
                return printAtPageBottom;
            }
            set
            {
                printAtPageBottom = value;
            }
        }

        public override void Build()
        {
            // The page footer's Bottom is used when printing at the bottom or when the page footer
            // was not suppressed; otherwise the rows follow the detail, since the page footer may
            // have been skipped on this page.
            if (PrintAtPageBottom || !alrilixPdfReportOwner.PageFooter.SuppressOnLastPage)
            {
                Top = alrilixPdfReportOwner.PageFooter.Bottom;
            }
            else
            {
                Top = alrilixPdfReportOwner.Detail.Bottom;
            }

            
            int currentTop = Top;

            AlrilixPdfObject alrilixPdfObject = null;

            for (int i = 0; i < alrilixPdfObjects.Count; i++)
            {
                alrilixPdfObject = alrilixPdfObjects[i];
                alrilixPdfObject.Top = currentTop;
                alrilixPdfObject.Build();
                currentTop = alrilixPdfObject.Bottom;
            }

            // Bottom comes from the summed object heights rather than the last built object.
            Bottom = Top - this.Height;

        }
    }
}
