// Stand-in for sharpPDF's pdfWritingErrorException: the PDF file could not be written.
using System;

namespace sharpPDF.Exceptions
{
    public class pdfWritingErrorException : Exception
    {
        public pdfWritingErrorException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
