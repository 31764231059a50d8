/*
 * Prints the current page header near the top of each page; the detail starts at its Bottom.
 */
namespace BelriVel.PdfReport
{
    public class AlrilixPdfPageHeader : AlrilixPdfSection
    {
        private bool suppressOnFirstPage;
        public bool SuppressOnFirstPage
        {
            get
            {
                return suppressOnFirstPage;
            }
            set
            {
                suppressOnFirstPage = value;
            }
        }

        public AlrilixPdfPageHeader(AlrilixPdfReport alrilixPdfReportOwner) : base (alrilixPdfReportOwner)
        {

        }

        public override void Build()
        {
            // The page is added before headers are built, so the count is 1 on the first page.
            // There the header sits under the report header; later pages start 10 below the report
            // header's Top, where that header's first row would be, so Top 834 gives 824.
            if (alrilixPdfReportOwner.NumberOfPages <= 1)
            { 
                Top = alrilixPdfReportOwner.ReportHeader.Bottom;
            }
            else
            {
                Top = alrilixPdfReportOwner.ReportHeader.Top;
                Top -= 10;
            }

            int currentTop = Top;

            if (alrilixPdfReportOwner.NumberOfPages > 1 || !SuppressOnFirstPage)
            {
                AlrilixPdfObject alrilixPdfObject = null;

                for (int i = 0; i < alrilixPdfObjects.Count; i++)
                {
                    alrilixPdfObject = alrilixPdfObjects[i];
                    alrilixPdfObject.Top = currentTop;
                    alrilixPdfObject.Build();
                    currentTop = alrilixPdfObject.Bottom;
                }
            }

            // When suppressed, Bottom equals Top, so the detail starts right below the report
            // header.
            Bottom = currentTop;
        }
    }
}
