// Stand-in for sharpPDF's pdfDocument: collects pages and writes them as a real PDF through PDFsharp.
using System;
using System.Collections.Generic;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using sharpPDF.Exceptions;

namespace sharpPDF
{
    public class pdfDocument
    {
        private readonly string title;
        private readonly string author;
        private readonly List<pdfPage> pages = new List<pdfPage>();

        public pdfDocument(string title, string author)
        {
            this.title = title;
            this.author = author;
        }

        public pdfPage addPage(int height, int width)
        {
            pdfPage page = new pdfPage(height, width);
            pages.Add(page);
            return page;
        }

        public void createPDF(string outFile)
        {
            PdfDocument document = new PdfDocument();
            document.Info.Title = title ?? string.Empty;
            document.Info.Author = author ?? string.Empty;

            foreach (pdfPage page in pages)
            {
                PdfPage pdfPage = document.AddPage();
                pdfPage.Width = XUnit.FromPoint(page.width);
                pdfPage.Height = XUnit.FromPoint(page.height);
                using (XGraphics gfx = XGraphics.FromPdfPage(pdfPage))
                {
                    page.Draw(gfx);
                }
            }

            try
            {
                document.Save(outFile);
            }
            catch (Exception ex)
            {
                throw new pdfWritingErrorException("Error writing the PDF file " + outFile, ex);
            }
        }
    }
}
