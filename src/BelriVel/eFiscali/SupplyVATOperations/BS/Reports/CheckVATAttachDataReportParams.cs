/*
 * Holds the inputs for CheckVATAttachData: the VAT year, the company codes to check and the PDF
 * output path. Codes are appended one at a time through AddCompanyCode and exposed read-only in
 * insertion order, with duplicates kept.
 */
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;
using System.Collections.ObjectModel;
using BelriVel.PdfReport;
using BelriVel.eFiscali.PKC;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public class CheckVATAttachDataReportParams
    {
        private int vatYear;
        /// <summary>
        /// Created in the constructor, so AddCompanyCode and CompanyCodes never meet a null list.
        /// </summary>
        private List<string> companyCodes;
        private string outputFile;

        public CheckVATAttachDataReportParams()
        {
            this.companyCodes = new List<string>();
        }

        public int VATYear
        {
            get { return vatYear; }
            set { vatYear = value; }
        }

        public void AddCompanyCode(string companyCode)
        {
            this.companyCodes.Add(companyCode);
        }

        /// <summary>
        /// Returns a read-only wrapper over the live list, so codes added later also appear in a
        /// view obtained earlier.
        /// </summary>
        public ReadOnlyCollection<string> CompanyCodes
        {
            get { return this.companyCodes.AsReadOnly(); }
        }

        public string OutputFile
        {
            get { return outputFile; }
            set { outputFile = value; }
        }

    }
}
