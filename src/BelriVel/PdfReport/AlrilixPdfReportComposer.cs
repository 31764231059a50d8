/*
 * Works on existing PDF files through PDF4NET rather than building reports. Load opens a file and
 * sets A4 portrait, SetField fills a named text box, Save writes the result, MergeFile joins
 * files, and Print hands a file to the shell's print-to action. Document stays null until Load, so
 * SetField and Save need Load first.
 */
using System.Diagnostics;
using System.Collections.Generic;

using O2S.Components.PDF4NET;
using O2S.Components.PDF4NET.Forms;

namespace BelriVel.PdfReport
{
    public class AlrilixPdfReportComposer
    {
        private PDFDocument Document { get; set; }


        public AlrilixPdfReportComposer()
        {
            // The PDF4NET serial number is set once per instance, before any document is loaded.
            O2S.Components.PDF4NET.PDFFile.PDFFile.SerialNumber = GetLicence();
        }

        /// <summary>
        /// A field that is not a text box yields null from the cast, and the assignment then throws
        /// NullReferenceException.
        /// </summary>
        public void SetField(string fieldName, string value)
        {
            (Document.Form.Fields[fieldName] as PDFTextBoxField).Text = value;
        }

        public void MergeFile(string outputFile, List<string> listFiles)
        {
            O2S.Components.PDF4NET.PDFFile.PDFFile.MergeFiles(outputFile, listFiles.ToArray());
        }

        public void Load(string file)
        {
            Document = new PDFDocument(file);
            SetProperties();
        }

        public void Save(string outputFile)
        {
            Document.Save(outputFile);
        }

        public void Print(string doc, string printerName)
        {
            Process printJob = new Process();
            ProcessStartInfo printStart = new ProcessStartInfo();

            printStart.FileName = doc;
            // The printto verb passes the quoted printer name to the application registered for
            // the file's type.
            printStart.Verb = "printto";
            printStart.Arguments = "\"" + printerName + "\"";
            printStart.WindowStyle = ProcessWindowStyle.Hidden;
            printStart.CreateNoWindow = true;
            printJob.StartInfo = printStart;
            printJob.Start();
            // After up to 4000 ms, a print application that is still running is asked to close its
            // main window.
            printJob.WaitForExit(4000); //Waits four seconds for the job

            if (!printJob.HasExited) //Check if the process has exited yet
                printJob.CloseMainWindow();
        }

        private string GetLicence()
        {
            return "PDF4NET-SERIAL-NUMBER-PLACEHOLDER";
        }

        private void SetProperties()
        {
            Document.PageSize = PDFPageSize.csA4;
            Document.PageOrientation = PDFPageOrientation.csPortrait;
        }
    }
}
