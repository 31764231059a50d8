/*
 * Collects generated file names, each with optional validation messages, and renders them as a
 * text report headed by the name given at construction. AddFile fills a dictionary keyed by file
 * name, and ToDescription walks that dictionary, listing at most ten messages per file.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class VATInvoiceDataExportResult
    {
        private string name = null;
        private Dictionary<string, IEnumerable<string>> files;

        public VATInvoiceDataExportResult(string name)
        {
            this.name = name;
            this.files = new Dictionary<string, IEnumerable<string>>();
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate or null file name. Omitting the messages stores
        /// null, which ToDescription reports as a file with no error section.
        /// </summary>
        public void AddFile(string file, IEnumerable<string> validationMessages = null)
        {
            this.files.Add(file, validationMessages);
        }

        public string ToDescription()
        {
            string description = string.Empty;
            string fileName = string.Empty;
            
            description = name + "\r\n";

            // With no files, the report is the name line followed by the fixed no-file text.
            if (files.Count() > 0)
            {
                foreach (string key in files.Keys)
                { 
                    fileName = key;
                    description += "Generato file " + fileName + "\r\n";

                    IEnumerable<string> errors = files[key];

                    if (errors != null)
                    { 
                        int count = 0;

                        foreach (string error in errors)
                        {
                            if (count == 0)
                            {
                                description += "Elenco errori di validazione del file xml:";
                            }

                            description += "\r\n" + error;

                            count++;
                            // After the tenth message is appended, the overflow notice is added
                            // and the loop stops. A file with 25 messages therefore shows 10 of
                            // them plus the notice.
                            if (count >= 10)
                            {
                                description +="Si sono verificati più di 10 errori di validazione file, consultare le note relative al file generato";
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                description += "Nessun file generato";
            }

            return description;
        }
    }
}
