/*
 * Wraps sharpPDF's writing error so callers of AlrilixPdfReport.Save catch a PdfReport type.
 * Message joins a fixed Italian text, asking that the file be closed, with the message of the
 * wrapped exception's inner exception.
 */
using System;

using sharpPDF;
using sharpPDF.Enumerators;
using sharpPDF.Exceptions;

namespace BelriVel.PdfReport.Exceptions
{
    public class WritingException : Exception
    {
        private pdfWritingErrorException sharpWriteEx;

        public WritingException(pdfWritingErrorException sharpWriteEx)
        {
            this.sharpWriteEx = sharpWriteEx;
        }

        public override string Message
        {
            get
            {
                string message = "Errore di accesso al file di stampa : \n";
                message += " Controllare che il file non sia aperto in visualizzazione o utilizzato da altri programmi.";
                message += "\n" + sharpWriteEx.InnerException.Message;
                return message;
            }
        }
    }
}
