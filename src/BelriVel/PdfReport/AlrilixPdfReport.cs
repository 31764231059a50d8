/*
 * Drives report generation with sharpPDF, owning the document, the five sections and the list of
 * pages already made. Callers fill the sections, then Save adds pages until the detail reports
 * IsDone. Each page builds, in order, the report header (first page only), the current page
 * header, the next slice of detail, the page footer and, on the last page, the report footer; each
 * of these reads the Bottom or state of the one before. Page numbers are stamped on every page at
 * the end, and a sharpPDF writing error is rethrown as WritingException.
 */
using System.Collections.Generic;
using sharpPDF;
using sharpPDF.Enumerators;
using sharpPDF.Exceptions;

namespace BelriVel.PdfReport
{
    /// <summary>
    /// Aliases share the numeric value of a cs member, so the alignment switch in AlrilixPdfField
    /// treats them alike.
    /// </summary>
    public enum AlignmentType
    {
        csLeft,
        csRight,
        csCenter,
        // other names callers give to the alignments
        Left = csLeft,
        Right = csRight,
        RIGHT = csRight,
        Center = csCenter,
        Centered = csCenter,
        Middle = csCenter
    }

    public enum PaperOrientation
    {
        Portrait = 1,
        Landscape = 2
    }

    /// <summary>
    /// Values are cast by number to sharpPDF's predefinedFont when text is drawn, so an alias
    /// prints exactly like the member it equals.
    /// </summary>
    public enum FontType
    {
        csHelvetica = 1,
        csHelveticaBold = 2,
        csHelveticaOblique = 3,
        csHelvetivaBoldOblique = 4,
        csCourier = 5,
        csCourierBold = 6 ,
        csCourierOblique = 7,
        csCourierBoldOblique = 8,
        csTimes = 9,
        csTimesBold = 10,
        csTimesOblique = 11,
        csTimesBoldOblique = 12,
        // other names callers give to the fonts (the reports are in Courier: plain and bold)
        Normal = csCourier,
        Courier = csCourier,
        Bold = csCourierBold,
        CourierB = csCourierBold,
        CourierBold = csCourierBold,
        Medium = csCourierBold,
        HIGHLIGHT = csCourierBold,
        S_Small = csCourierBold,
        CourierBoldOblique = csCourierBoldOblique,
        HelveticaBold = csHelveticaBold,
        HelveticaAndHalfSpacing = csHelvetica,
        TimesItalic = csTimesOblique
    }

    public class AlrilixPdfReport
    {
        /// <summary>
        /// Page numbers are drawn this far below the page height.
        /// </summary>
        public const short PageNumberSize = 10;
        public const short DefaultFontSize = 8;

        private sharpPDF.pdfDocument doc;
        private string outputFile;
        private pdfPage currentPage;

        private AlrilixPdfReportHeader reportHeader;
        private PageHeaders pageHeaders;
        private AlrilixPdfDetail details;
        private AlrilixPdfPageFooter pageFooter;
        private AlrilixPdfReportFooter reportFooter;

        /// <summary>
        /// Index into pageHeaders of the header built on the next page; the detail changes it
        /// through stored switches and page breaks.
        /// </summary>
        private int currentPageHeaderIndex;
        
        private AlrilixPdfFont alrilixPdfFont;
        public AlrilixPdfFont Font
        {
            get
            {
                return alrilixPdfFont;
            }
        }

        private int height;
        public int Height
        {
            get
            {
                return height;
            }
        }
        
        private int width;
        public int Width
        {
            get
            {
                return width;
            }
        }

        private List<pdfPage> pages;
        private PaperOrientation paperOrientation;

        private int lineCharacterNumber;
        public int LineCharacterNumber
        {
            get
            {
                return lineCharacterNumber;
            }
        }

        public PageHeaders PageHeaders
        {
            get
            {
                return pageHeaders;
            }
        }

        internal sharpPDF.pdfPage CurrentPage
        {
            get
            {
                return currentPage;
            }
        }

        public AlrilixPdfReportHeader ReportHeader
        {
            get
            {
                return reportHeader;
            }
        }

        public AlrilixPdfPageHeader PageHeader
        {
            get
            {
                return pageHeaders[0];
            }
        }

        public AlrilixPdfDetail Detail
        {
            get
            {
                return details;
            }
        }

        public AlrilixPdfPageFooter PageFooter
        {
            get
            {
                return pageFooter;
            }
        }

        public AlrilixPdfReportFooter ReportFooter
        {
            get
            {
                return reportFooter;
            }
        }

        public int NumberOfPages
        {
            get
            {
                return pages.Count;
            }
        }


        public AlrilixPdfReport() : this(PaperOrientation.Portrait)
        { 
        }

        /// <summary>
        /// Portrait passes height 848 and width 593; landscape swaps them.
        /// </summary>
        public AlrilixPdfReport(PaperOrientation paperOrientation)
        {
            this.ShowPageNumber = true;
            this.paperOrientation = paperOrientation;

            if (paperOrientation == PaperOrientation.Portrait)
            {
                Init(848, 593);
            }
            else
            {
                Init(593, 848);
            }
        }
        
        /// <summary>
        /// ShowPageNumber keeps its default false here, unlike in the orientation constructors.
        /// </summary>
        public AlrilixPdfReport(int height, int width)
        {
            Init(height, width);
        }

        private void Init(int height, int width)
        {
            this.height = height;
            this.width = width;

            doc = new pdfDocument(string.Empty, string.Empty);

            alrilixPdfFont = new AlrilixPdfFont();
            alrilixPdfFont.FontSize = DefaultFontSize;
            alrilixPdfFont.FontType = FontType.csCourier;

            reportHeader = new AlrilixPdfReportHeader(this);
            reportHeader.Top = this.Height;

            pageHeaders = new PageHeaders();
            AlrilixPdfPageHeader pageHeader = new AlrilixPdfPageHeader(this);

            // The default header sits at index 0, which the PageHeader property returns.
            pageHeaders.AddPageHeader(pageHeader);
            currentPageHeaderIndex = 0;

            pageFooter = new AlrilixPdfPageFooter(this);

            details = new AlrilixPdfDetail(this);
            reportFooter = new AlrilixPdfReportFooter(this);

            pages = new List<sharpPDF.pdfPage>();

            // The report header and later page headers measure from this Top: page height 848
            // gives 834.
            ReportHeader.Top = this.Height - 14;

            ReportHeader.Font.FontType = FontType.csCourierBold;
            ReportHeader.Font.FontSize = 8;
            PageHeader.Font.FontType = FontType.csCourierBold;
            PageHeader.Font.FontSize = 8;
            Detail.Font.FontType = FontType.csCourier;
            Detail.Font.FontSize = 8;
            PageFooter.Font.FontType = FontType.csCourierBold;
            PageFooter.Font.FontSize = 8;
            ReportFooter.Font.FontType = FontType.csCourierBold;
            ReportFooter.Font.FontSize = 8;

            // Integer division: width 593 and CharSize 5 give 118 + 5 = 123; landscape width 848
            // gives 174.
            lineCharacterNumber = this.Width / this.Font.CharSize + this.Font.CharSize;
        }

        /// <summary>
        /// The new header is not registered; pass it to PageHeaders.AddPageHeader and use the
        /// returned index with the detail's SetCurrentPageHeader or AddNewPageAfter.
        /// </summary>
        public AlrilixPdfPageHeader NewPageHeader()
        {
            AlrilixPdfPageHeader pageHeader = new AlrilixPdfPageHeader(this);
            pageHeader.Font.FontSize = 8;
            pageHeader.Font.FontType = FontType.csCourierBold;

            return pageHeader;
        }

        public bool ShowPageNumber
        {
            get; set;
        }

        /// <summary>
        /// Salva il documento sul disco
        /// </summary>
        /// <exception cref="BelriVel.PdfReport.Exceptions.WritingException">file di destinazione in uso</exception>
        /// <param name="outputFile"></param>
        public void Save(string outputFile)
        {
            this.outputFile = outputFile;
            // At least one page is made even for an empty detail; each further page continues
            // where the previous detail Build stopped.
            AddNewPage();

            while (!details.IsDone)
            {
                AddNewPage();
            }

            // Inserimento del numero di pagina
            if (ShowPageNumber)
            {
                // Drawn 80 units left of the right edge, after all pages exist so the total is
                // known.
                AddPageNumber(Width - 80, Height - PageNumberSize);
            }

            try
            {
                doc.createPDF(outputFile);
            }
            catch (pdfWritingErrorException ex)
            {
                // Alzo un'eccezione dalla libreria PdfReport, così questa non avrà alcuna dipendenze con Sharp PDF
                throw new BelriVel.PdfReport.Exceptions.WritingException(ex);
            }
        }

        private void AddPageNumber(int x, int y)
        {
            string pageNumber = string.Empty;

            for(int i = 0; i < pages.Count; i++)
            {
                pageNumber = "Pag. " + (i + 1).ToString() + "/" + pages.Count.ToString();
                pageNumber = pageNumber.PadLeft(14);
                // currentPage is left pointing at the last page afterward.
                currentPage = pages[i];
                currentPage.addText(pageNumber, x, y, predefinedFont.csCourierBold, 8);
            }
        }

        public int CurrentPageHeaderIndex
        {
            get
            {
                return this.currentPageHeaderIndex;
            }
            set
            {
                currentPageHeaderIndex = value;
            }
        }
        
        private void AddNewPage()
        {
            // The page joins the list before building, so NumberOfPages already counts it.
            currentPage = doc.addPage(this.Height, this.Width);
            pages.Add(currentPage);

            if (NumberOfPages == 1)
            {
                reportHeader.Build();
            }

            // Uses the index left by the previous page's detail build, so a header switch takes
            // effect on the page after the one where it was reached.
            pageHeaders[currentPageHeaderIndex].Build();
            details.Build();
            pageFooter.Build();

            // Only the page on which the detail finishes gets the report footer.
            if (details.IsDone)
            {
                reportFooter.Build();
            }
        }

    }
}
