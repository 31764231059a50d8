/*
 * Runs a balance sheet report by handing its data source and report file to a plug-in loaded at
 * run time, and can export the XML schemas of the data source's sections.
 * BalanceCEEReportParameters is a plain bag of report options with no logic of its own.
 */
using System.IO;
using System.Resources;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.ReportingServices.DataSources;
using BelriVel.ReportingServices.PlugInInterfaces;

namespace BelriVel.eFiscali.XBRL.BS.Reports {
    /// <summary>
    /// Classe di invocazione del report in oggetto tramite il plug-in Crystal Report.
    /// </summary>
    public class BalanceCEECrReport : IReportExecuter {
        #region Campi privati

        private IReportDataSource reportDataSource;
        private string reportFileName;

        #endregion

        #region Costruttore

        /// <summary>
        /// Both values are only stored here; Render passes them unchanged to the plug-in.
        /// </summary>
        public BalanceCEECrReport(IReportDataSource reportDataSource, string reportFileName) {
            this.reportDataSource = reportDataSource;
            this.reportFileName = reportFileName;
        }

        #endregion

        #region Metodi

        /// <summary>
        /// Writes one schema file per section: parameters, details, and the report and page headers
        /// and footers. Each file is named after the section's Name plus ".xml" inside
        /// destinationDirectory, so the section names must be usable as file names.
        /// </summary>
        public void CreateXmlSchema(string destinationDirectory) {
            this.reportDataSource.ReportParameters.WriteXmlSchema(Path.Combine(destinationDirectory, this.reportDataSource.ReportParameters.Name + ".xml"));
            this.reportDataSource.Details.WriteXmlSchema(Path.Combine(destinationDirectory, this.reportDataSource.Details.Name + ".xml"));
            this.reportDataSource.ReportHeader.WriteXmlSchema(Path.Combine(destinationDirectory, this.reportDataSource.ReportHeader.Name + ".xml"));
            this.reportDataSource.PageHeader.WriteXmlSchema(Path.Combine(destinationDirectory, this.reportDataSource.PageHeader.Name + ".xml"));
            this.reportDataSource.PageFooter.WriteXmlSchema(Path.Combine(destinationDirectory, this.reportDataSource.PageFooter.Name + ".xml"));
            this.reportDataSource.ReportFooter.WriteXmlSchema(Path.Combine(destinationDirectory, this.reportDataSource.ReportFooter.Name + ".xml"));
        }

        /// <summary>
        /// Delegates to the IReportExecuter exported by the plug-in assembly, which is constructed
        /// with the same data source and file name. When LoadPlugIn returns null, nothing is
        /// rendered and null is returned, so callers must check the result.
        /// </summary>
        public ResultRendering Render() {
            ResultRendering result = null;
            IReportExecuter reporter = (IReportExecuter)BelriVel.eFiscali.ObjectsLibrary.PlugIns.LoadPlugIn("BelriVel.eFiscali.CrPlugIn.dll", "IReportExecuter", new object[] { reportDataSource, reportFileName });
            if (reporter != null) {
                result = reporter.Render();
            }
            return result;
        }

        #endregion
    }

    #region Tipi privati

    /// <summary>
    /// Options for the report: keys of the current and the previous account situation, plus flags
    /// for zero rows, indentation by level, percentage and amount differences, negative-number
    /// display and amounts rounded to units. The constructor sets nothing, so the booleans start
    /// false and the keys start null.
    /// </summary>
    public class BalanceCEEReportParameters {
        #region Campi privati
        
        private AccountSituationCEEKey currentSituationCEEKey;
        private AccountSituationCEEKey previousSituationCEEKey;
        private bool noPrintRowsZero;
        private bool indentationByLevel;
        private bool printPercentageDifference;
        private bool printAmountDifference;
        private NegativeNumbersIndicator negativeNumbersIndicator;
		private bool printAmountsRoundedUnit;

        #endregion

        #region Costruttori
        
        public BalanceCEEReportParameters() {
        }

        #endregion

        #region Proprietà
        
        public AccountSituationCEEKey CurrentSituationCEEKey {
            get { return this.currentSituationCEEKey; }
            set { this.currentSituationCEEKey = value; }
        }

        public AccountSituationCEEKey PreviousSituationCEEKey {
            get { return this.previousSituationCEEKey; }
            set { this.previousSituationCEEKey = value; }
        }

        public bool NoPrintRowsZero {
            get { return this.noPrintRowsZero; }
            set { this.noPrintRowsZero = value; }
        }
         
        public bool IndentationByLevel {
            get { return this.indentationByLevel; }
            set { this.indentationByLevel = value; }
        }

        public bool PrintPercentageDifference {
            get { return this.printPercentageDifference; }
            set { this.printPercentageDifference = value; }
        }

        public bool PrintAmountDifference {
            get { return this.printAmountDifference; }
            set { this.printAmountDifference = value; }
        }

        public NegativeNumbersIndicator NegativeNumbersIndicator {
            get { return this.negativeNumbersIndicator; }
            set { this.negativeNumbersIndicator = value; }
        }

		public bool PrintAmountsRoundedUnit {
            get { return this.printAmountsRoundedUnit; }
            set { this.printAmountsRoundedUnit = value; }
		}

        #endregion
    }

    #endregion
}
