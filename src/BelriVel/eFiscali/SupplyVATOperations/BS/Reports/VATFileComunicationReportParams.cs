/*
 * Carries the inputs of VATFileComunicationReport.BuildPdfReport. It holds three template paths,
 * one per page kind, and the path of the merged output. These sit on top of the supply selection
 * inherited from VatFileSuppliesToPrecess, from which the report reads TelematicSupplies. Every
 * property is a plain pass-through to its field with no validation, so a bad template path only
 * fails when the report runs.
 */
using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Classe utilizzata per la stampa del report istanza.
    /// </summary>
    public class VATFileComunicationReportParams : VatFileSuppliesToPrecess
    {
        private VATMonth month;
        private VATQuarter quarter;
        /// <summary>
        /// The report loads each template as the page source and builds temporary names by cutting
        /// the path at its first ".pdf". Each path must therefore contain that text.
        /// </summary>
        private string reportFileName_Page1;
        private string reportFileName_Page2;
        private string reportFileName_Page3;
        private bool printFileOption;
        private bool openFileOption;
        /// <summary>
        /// Destination of the merged PDF; the report deletes the intermediate pages after writing
        /// it.
        /// </summary>
        private string outputFile;
        /// <summary>
        /// Created with the object and exposed through a getter only, so callers can change its
        /// contents but never replace the list itself.
        /// </summary>
        private List<string> outFileList = new List<string>();

        #region <=---[ PROPRIETA ]---=>

        /// <summary>
        /// Mese di riferimento per la liquidazione di selezione forniture Adempimenti.
        /// </summary>
        public VATMonth Month
        {
            get { return month; }
            set { month = value; }
        }

        /// <summary>
        /// Trimestre di riferimento per la liquidazione di selezione forniture Adempimenti.
        /// </summary>
        public VATQuarter Quarter
        {
            get { return quarter; }
            set { quarter = value; }
        }

        public List<string> OutFileList
        {
            get { return this.outFileList; }
        }

        public string ReportFileName_Page1
        {
            get { return reportFileName_Page1; }
            set { reportFileName_Page1 = value; }
        }

        public string ReportFileName_Page2
        {
            get { return reportFileName_Page2; }
            set { reportFileName_Page2 = value; }
        }

        public string ReportFileName_Page3
        {
            get { return reportFileName_Page3; }
            set { reportFileName_Page3 = value; }
        }

        public bool PrintFileOption
        {
            get { return printFileOption; }
            set { printFileOption = value; }
        }

        public bool OpenFileOption
        {
            get { return openFileOption; }
            set { openFileOption = value; }
        }

        public string OutputFile
        {
            get { return outputFile; }
            set { outputFile = value; }
        }

        #endregion


    }
}
