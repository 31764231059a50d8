// Stand-in for PDF4NET's PDFFile: merges PDF files page by page through PDFsharp.
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace O2S.Components.PDF4NET.PDFFile
{
    public class PDFFile
    {
        // the PDF4NET licence serial number (the stand-in only keeps it)
        public static string SerialNumber { get; set; }

        public static void MergeFiles(string outputFile, string[] inputFiles)
        {
            using (PdfDocument output = new PdfDocument())
            {
                foreach (string inputFile in inputFiles)
                {
                    using (PdfDocument input = PdfReader.Open(inputFile, PdfDocumentOpenMode.Import))
                    {
                        foreach (PdfPage page in input.Pages)
                        {
                            output.AddPage(page);
                        }
                    }
                }
                output.Save(outputFile);
            }
        }
    }
}
