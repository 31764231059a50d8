// Stand-in for PDF4NET's PDFDocument: an existing PDF opened to fill its form and save it, through PDFsharp.
using O2S.Components.PDF4NET.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace O2S.Components.PDF4NET
{
    public enum PDFPageSize
    {
        csA4
    }

    public enum PDFPageOrientation
    {
        csPortrait
    }

    public class PDFDocument
    {
        private readonly PdfDocument document;

        public PDFDocument(string fileName)
        {
            sharpPDF.StandardFontResolver.Install();
            document = PdfReader.Open(fileName, PdfDocumentOpenMode.Modify);
            Form = new PDFForm(document);
        }

        public PDFForm Form { get; private set; }

        // size and orientation of pages added to the document
        public PDFPageSize PageSize { get; set; }

        public PDFPageOrientation PageOrientation { get; set; }

        public void Save(string fileName)
        {
            document.Save(fileName);
        }
    }
}
