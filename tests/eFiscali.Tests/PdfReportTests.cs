using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using BelriVel.PdfReport;
using PdfSharp.Pdf.IO;
using Xunit;

namespace eFiscali.Tests
{
    public class PdfReportTests
    {
        [Fact]
        public void ReportIsWrittenToAPdfWithHeadersRowsTotalAndPageNumbers()
        {
            string file = Path.Combine(Path.GetTempPath(), "pdfreport-" + Path.GetRandomFileName() + ".pdf");
            var report = new AlrilixPdfReport();
            report.ReportHeader.AddNewRow("RIEPILOGO OPERAZIONI IVA");
            report.ReportHeader.AddSeparatorLine();
            AlrilixPdfRow header = report.PageHeader.NewRow();
            header.AddBoldStringField("Codice", 10);
            header.AddBoldStringField("Descrizione", 30);
            header.AddBoldStringRightAlignedField("Imponibile", 15);
            report.PageHeader.AddRow(header);
            report.PageHeader.AddSeparatorLine();
            decimal total = 0;
            for (int i = 1; i <= 150; i++)
            {
                AlrilixPdfRow row = report.Detail.NewRow();
                row.AddStringField("C" + i.ToString("000"), 10);
                row.AddStringField("Operazione numero " + i, 30);
                row.AddNewNumericField(NumericField.FormatWithThousendsSeparator(i * 100.5m, 2), 15);
                report.Detail.AddRow(row);
                total += i * 100.5m;
            }
            report.PageFooter.AddNewRow("eFiscali");
            AlrilixPdfRow footer = report.ReportFooter.NewRow();
            footer.AddBoldStringField("Totale", 40);
            footer.AddBoldStringRightAlignedField(NumericField.FormatWithThousendsSeparator(total, 2), 15);
            report.ReportFooter.AddRow(footer);

            report.Save(file);

            // 150 rows of 8 points do not fit one A4 page
            Assert.Equal(2, report.NumberOfPages);
            Assert.Equal(2, PdfReader.Open(file, PdfDocumentOpenMode.Import).PageCount);
            string text = PdfText(file);
            Assert.Contains("RIEPILOGO OPERAZIONI IVA", text);
            Assert.Contains("Pag. 1/2", text);
            Assert.Contains("Pag. 2/2", text);
            Assert.Contains("Operazione numero 150", text);
            Assert.Contains(NumericField.FormatWithThousendsSeparator(total, 2), text);

            // the composer merges report files page by page
            string merged = Path.ChangeExtension(file, ".merged.pdf");
            new AlrilixPdfReportComposer().MergeFile(merged, new List<string> { file, file });
            Assert.Equal(4, PdfReader.Open(merged, PdfDocumentOpenMode.Import).PageCount);
        }

        // the text a reader sees (pdftotext, Debian package poppler-utils)
        private static string PdfText(string file)
        {
            var start = new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(start))
            {
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }
    }
}
