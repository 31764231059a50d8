// Stand-in for the Word 2007 to PDF/A plug-in (BelriVel.PdfA.dll, which drove Office 2007): part 017's BalancePdfAForm
// loads it by name. The text of each listed .docx (Open XML SDK), plain paragraphs, is written by PDFsharp as one
// PDF/A file, each document from a new page.
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using BelriVel.IPdfA;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.UniversalAccessibility;

namespace BelriVel.PdfA
{
    public class Word2PdfA : IWord2PdfA
    {
        private const double Margin = 56;

        private readonly List<string> wordFiles = new List<string>();

        // E's balance documents are adapted by Word macros in the original: nothing to adapt in plain .docx text
        public void AdaptForE(string wordFile)
        {
        }

        public void Clear()
        {
            wordFiles.Clear();
        }

        public void Add(string wordFile)
        {
            wordFiles.Add(wordFile);
        }

        public void SaveAsPdfA(string pdfFile, bool openPdfFile)
        {
            sharpPDF.StandardFontResolver.Install();
            XFont font = new XFont("Times", 11);
            PdfDocument document = new PdfDocument();
            document.Info.Title = Path.GetFileNameWithoutExtension(pdfFile);
            document.SetPdfA();
            // PDF/A is tagged: the text is drawn inside a Document element, in Paragraph elements
            StructureBuilder structure = UAManager.ForDocument(document).StructureBuilder;
            XGraphics gfx = null;
            double y = 0;
            foreach (string wordFile in wordFiles)
            {
                bool newPage = true;
                using (WordprocessingDocument word = WordprocessingDocument.Open(wordFile, false))
                {
                    foreach (Paragraph paragraph in word.MainDocumentPart.Document.Body.Descendants<Paragraph>())
                    {
                        bool open = false;
                        foreach (string line in Wrap(paragraph.InnerText, font))
                        {
                            if (newPage || y + font.GetHeight() > document.Pages[document.PageCount - 1].Height.Point - Margin)
                            {
                                if (open)
                                    structure.End();
                                open = false;
                                if (gfx != null)
                                    gfx.Dispose();
                                gfx = XGraphics.FromPdfPage(document.AddPage());
                                if (document.PageCount == 1)
                                    structure.BeginElement(PdfGroupingElementTag.Document);
                                y = Margin;
                                newPage = false;
                            }
                            if (line.Length > 0)
                            {
                                if (!open)
                                    structure.BeginElement(PdfBlockLevelElementTag.Paragraph);
                                open = true;
                                gfx.DrawString(line, font, XBrushes.Black, Margin, y, XStringFormats.TopLeft);
                            }
                            y += font.GetHeight();
                        }
                        if (open)
                            structure.End();
                    }
                }
            }
            if (gfx != null)
            {
                structure.End();
                gfx.Dispose();
            }
            document.Save(pdfFile);

            if (openPdfFile)
                Process.Start(pdfFile);
        }

        // the paragraph's words in lines fitting the page's width (an empty paragraph is an empty line)
        private static List<string> Wrap(string text, XFont font)
        {
            List<string> lines = new List<string>();
            double width = PdfSharp.PageSizeConverter.ToSize(PdfSharp.PageSize.A4).Width - 2 * Margin;
            string line = "";
            using (XGraphics measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards))
            {
                foreach (string word in text.Split(' '))
                {
                    string longer = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && measure.MeasureString(longer, font).Width > width)
                    {
                        lines.Add(line);
                        longer = word;
                    }
                    line = longer;
                }
            }
            lines.Add(line);
            return lines;
        }
    }
}
