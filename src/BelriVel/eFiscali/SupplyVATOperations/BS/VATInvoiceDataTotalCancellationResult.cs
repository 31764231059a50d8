/*
 * Builds a text report of generated files, each paired with an optional note, in the order AddFile
 * was called.
 */
using System.Collections.Generic;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class VATInvoiceDataTotalCancellationResult
    {
        private List<string[]> files = null;

        public VATInvoiceDataTotalCancellationResult()
        {
            this.files = new List<string[]>();
        }

        public void AddFile(string file, string note = null)
        {
            files.Add(new string[] { file, note });
        }

        public string ToDescription()
        {
            string description = string.Empty;
            string fileName = string.Empty;
            string fileNote = string.Empty;
  
            // Each entry is the file line, then the note on its own line when it is not null or
            // empty, then a blank line. With no entries the result is an empty string.
            foreach (string[] item in files)
            {
                fileName = item[0];
                fileNote = item[1];

                description += "Generato il file " + fileName;

                if (!string.IsNullOrEmpty(fileNote))
                {
                    description += "\r\n" + fileNote;
                }

                description += "\r\n\r\n";
            }

            return description;
        }
    }
}
