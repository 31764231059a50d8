/*
 * Prints the page footer after the detail on each page, either anchored at the page bottom or
 * directly under the detail. Whether it prints depends on OnlyOnFirstPage, SuppressOnLastPage and
 * the detail's IsDone. IsDone is final for the page because the report builds the detail first.
 */
namespace BelriVel.PdfReport
{
    public class AlrilixPdfPageFooter : AlrilixPdfSection
    {
        private bool onlyOnFirstPage;
        private bool suppressOnLastPage;
        private bool printAtPageBottom;

        public AlrilixPdfPageFooter(AlrilixPdfReport alrilixPdfReportOwner) : base(alrilixPdfReportOwner)
        {
            onlyOnFirstPage = false;
            suppressOnLastPage = false;
            printAtPageBottom = true;
        }
        public bool OnlyOnFirstPage
        {
            get
            {
                return onlyOnFirstPage;
            }
            set
            {
                onlyOnFirstPage = value;
            }
        }

        public bool SuppressOnLastPage
        {
            get
            {
                return suppressOnLastPage;
            }
            set
            {
                suppressOnLastPage = value;
            }
        }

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
            // Printed when not limited to the first page or the report has only one page so far,
            // and when not suppressed or the detail still has rows left for later pages.
            bool OnFirstPageOrScreenDone =
                (!OnlyOnFirstPage ||
                (OnlyOnFirstPage && alrilixPdfReportOwner.NumberOfPages == 1 ))
                && (!SuppressOnLastPage || !alrilixPdfReportOwner.Detail.IsDone);

            // Stampa la liena di pagina
            if (PrintAtPageBottom)
            {
                // Anchored at the bottom, the footer's top is its own Height above the page
                // bottom, raised by the report footer's Height on the last page to leave room
                // beneath; two rows of 8 and a report footer of 8 give Top 24.
                Top = Height;

                if (alrilixPdfReportOwner.Detail.IsDone)
                {
                    Top += alrilixPdfReportOwner.ReportFooter.Height;
                }
            }
            else
            {
                // Otherwise the footer follows straight after the last detail object on this page.
                Top = alrilixPdfReportOwner.Detail.Bottom;
            }

            if (OnFirstPageOrScreenDone)
            {
                int currentTop = Top;

                for (int i = 0; i < alrilixPdfObjects.Count; i++)
                {
                    AlrilixPdfObject alrilixPdfObject = alrilixPdfObjects[i];
                    alrilixPdfObject.Top = currentTop;
                    alrilixPdfObject.Build();
                    currentTop = alrilixPdfObject.Bottom;
                }

                // Bottom changes only when the footer prints; the report footer reads it.
                Bottom = currentTop;
            }
            
        }
    }
}
