/*
 * Builds a PDF report of validation warnings for black-list country communications. BuildPdfReport
 * takes its supply numbers and output path from CheckBLCountryCommunicationDataParams. It writes a
 * title into the page header. For each supply number it reads the record into the shared business
 * object and runs the validator on it. A header row and one row per warning are added only when
 * warnings exist. The file is saved only if the Detail section received something, so a run
 * without warnings writes no file and returns false.
 */
using System;

using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Adds reference period and paths to the inherited supply selection; BuildPdfReport reads
    /// TelematicSupplies and OutputFile from it.
    /// </summary>
    public class CheckBLCountryCommunicationDataParams : VatFileSuppliesToPrecess
    {
        #region Fields
        private string destinationPath;
        private SharedObjects.Enumerations.GenericMonth month;
        private SharedObjects.Enumerations.GenericQuarter quarter;
        private string outputFile;
        #endregion

        #region Properties

        /// <summary>
        /// DestinationPath
        /// </summary>

        public string DestinationPath
        {
            get { return destinationPath; }
            set { destinationPath = value; }
        }


        /// <summary>
        /// reference month
        /// </summary>
        public SharedObjects.Enumerations.GenericMonth Month
        {
            get { return month; }
            set { month = value; }
        }


        /// <summary>
        /// reference quarter
        /// </summary>
        public SharedObjects.Enumerations.GenericQuarter Quarter
        {
            get { return quarter; }
            set { quarter = value; }
        }

        /// <summary>
        /// Output file.
        /// </summary>
        public string OutputFile
        {
            get { return outputFile; }
            set { outputFile = value; }
        }

        #endregion
    }

    ///<summary>
    /// Check BL Country Communication Data
    ///</summary>
    public class CheckBLCountryCommunicationData
    {
        #region Constants

        /// <summary>
        /// Centred by AddTextCentered: this text is 52 characters, so it is indented (123 - 52) / 2
        /// = 35 with integer division.
        /// </summary>
        private const string ReportTitle = "Stampa controllo comunicazione dati paesi Black list";

        #endregion


        #region Fields
        /// <summary>
        /// Replaced on every BuildPdfReport call.
        /// </summary>
        CheckBLCountryCommunicationDataParams reportParams;

        private Connection connection;
        private InfoSystem infoSystem;
        private AlrilixPdfReport alrilixPdfReport;
        private BLCountryCommunicationDataValidator bLCountryCommunicationDataValidator;
        /// <summary>
        /// Acts as a cursor: Read loads the current communication, and both the validator and
        /// BuildBLHeader read its properties, so they must run after Read for the same supply.
        /// </summary>
        BLCountryCommunicationBS blCountryCommunicationBS;

        #endregion

        #region Public Methods

        /// <summary>
        /// defines the constructor
        /// </summary>
        /// <param name="connection">connection</param>
        /// <param name="infoSystem">infoSystem</param>
        public CheckBLCountryCommunicationData(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            // Created once through the factory from the full type name, then reused for every
            // supply and every report built by this instance.
            this.blCountryCommunicationBS = (BLCountryCommunicationBS)
                BusinessObjectFactory.CreateInstance (
                    typeof(BLCountryCommunicationBS).FullName,
                    connection, infoSystem, null);
            
            bLCountryCommunicationDataValidator = new BLCountryCommunicationDataValidator();

        }

        /// <summary>
        /// Build Pdf Report
        /// </summary>
        /// <param name="reportParams">reportParams</param>
        /// <returns>true if the report was saved</returns>
        public bool BuildPdfReport(CheckBLCountryCommunicationDataParams reportParams)
        {
            bool res = false;
            this.reportParams = reportParams;
            // A new report object per call, so rows from an earlier call are not carried into this
            // one.
            alrilixPdfReport = new AlrilixPdfReport();
            alrilixPdfReport.ShowPageNumber = false;

            ApplicationWarningMessageLogList validationWarnings = null;
            // One key object is reused; only SupplyProgr changes on each iteration.
            BLFileDataHeadKey key = new BLFileDataHeadKey();
                
            // The title goes into PageHeader, not Detail, so on its own it does not make the
            // report count as non-empty.
            this.BuildTitle();
                
            foreach (int supplyProgr in reportParams.TelematicSupplies)
            {
                try
                {
                    key.SupplyProgr = (AlrilixInt)supplyProgr;
                    blCountryCommunicationBS.Read(key);
                    
                    // If CurrentKey is null after Read, the supply adds nothing to the report.
                    if (this.blCountryCommunicationBS.CurrentKey != null)
                    {
                        CheckBLData(out validationWarnings);

                        // The list comes from the validator's out parameter; the header row is
                        // written only for supplies with at least one warning.
                        if (validationWarnings.Count>0)
                        {
                            BuildBLHeader();
                            buildValidationWarningsDetail(ref validationWarnings);
                        }
                    }
                }
                    
                catch (Exception)
                {
                    // Any exception leaves the loop unhandled, so remaining supplies are not
                    // processed and no file is saved.
                    throw;
                   
                }
            }

            BuidPageFooter();
            // Detail gets rows only from supplies with warnings. For example, three supplies that
            // all validate cleanly leave Detail empty, so nothing is saved and false is returned.
            if (this.alrilixPdfReport.Detail.ObjectsCount > 0)
            {
                this.alrilixPdfReport.Save(reportParams.OutputFile);
                res = true;
            }
                
            return res;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// CheckBLData
        /// </summary>
        /// <param name="validationWarnings">validationWarnings</param>
        private void CheckBLData(out ApplicationWarningMessageLogList validationWarnings)
        {
            // As an out argument, this list is replaced by whatever the validator assigns; the
            // caller sees only the validator's value.
            validationWarnings = new ApplicationWarningMessageLogList();

           this.bLCountryCommunicationDataValidator.ValidateCountryCommunication(
                blCountryCommunicationBS, out validationWarnings);
        }
        
        /// <summary>
        /// BuildTitle
        /// </summary>
        private void BuildTitle()
        {
            // Dashed lines above and below frame the title.
            AddLine(alrilixPdfReport.PageHeader);

            // Title
            AddTextCentered(alrilixPdfReport.PageHeader, ReportTitle);
            AddLine(alrilixPdfReport.PageHeader);     
        }

        /// <summary>
        /// BuildHeader
        /// </summary>
        private void BuildBLHeader()
        {
            AlrilixPdfField pdfField;
            AlrilixPdfRow pdfRow=null;

            // A blank line separates this communication's block from the previous one.
            alrilixPdfReport.Detail.AddInterline();

            //******* suply  progr******
            pdfRow = alrilixPdfReport.Detail.NewRow();

            pdfField = pdfRow.NewField();
            pdfField.Left = 1;
            pdfField.Font.FontType = FontType.Bold;
            string supplyprogr = this.blCountryCommunicationBS.SupplyProgr.ToString();
            // comMonth holds the VAT year text, not a month.
            string comMonth = this.blCountryCommunicationBS.VATYear.ToString();

            // For supply 5, this gives "COMUNICAZIONE N. 5 ANNO " followed by the year, before the
            // period and flag suffixes are added.
            pdfField.Value = "COMUNICAZIONE N. " + supplyprogr + " ANNO " + comMonth;

            // A month takes precedence: the quarter is appended only when the month is None, and
            // with both None no period is appended.
            if (this.blCountryCommunicationBS.ReferenceMonth != SharedObjects.Enumerations.GenericMonth.None)
            {
                string month = this.blCountryCommunicationBS.ReferenceMonth.ToString();
                pdfField.Value = pdfField.Value + " MESE " + month;
            }
            else if (this.blCountryCommunicationBS.ReferenceQuarter != SharedObjects.Enumerations.GenericQuarter.None)
            {
                string quarter = this.blCountryCommunicationBS.ReferenceQuarter.ToString();
                pdfField.Value = pdfField.Value + " TRIMESTRE " + quarter;
            }

            // The two flags are checked independently, so both suffixes can appear on the same
            // header.
            if (this.blCountryCommunicationBS.CorrectiveCommunication.IsTrue)
            {
                pdfField.Value = pdfField.Value + " (CORRETTIVA NEI TERMINI) ";
            }
            if (this.blCountryCommunicationBS.IntegratingCommunication.IsTrue)
            {
                pdfField.Value = pdfField.Value + " (COMUNICAZIONE INTEGRATIVA) ";
            }

            pdfRow.AddField(pdfField);
            alrilixPdfReport.Detail.AddRow(pdfRow);
            alrilixPdfReport.Detail.AddInterline();
        }

        /// <summary>
        /// Each warning's Message gets its own row, at Left 1, directly under the header row from
        /// BuildBLHeader; the ref list is only read.
        /// </summary>
        private void buildValidationWarningsDetail(ref ApplicationWarningMessageLogList warnings)
        {
            AlrilixPdfRow pdfRow = null;
            AlrilixPdfField pdfField;
 
            foreach (ApplicationWarning warning in warnings)
            {
                pdfRow = alrilixPdfReport.Detail.NewRow();
                pdfField = pdfRow.NewField();
                pdfField.Left = 1;
                pdfField.Value = warning.Message;
                pdfRow.AddField(pdfField);
                alrilixPdfReport.Detail.AddRow(pdfRow);
            }
        }

        /// <summary>
        /// BuidPageFooter
        /// </summary>
        private void BuidPageFooter()
        {
        }

        #endregion


        #region Print Management

        /// <summary>
        /// Width in characters used to centre text; AddLine's dashes are sized to roughly this
        /// width.
        /// </summary>
        private int LineCharacterNumber
        {
            get
            {
                return 123;
            }
        }

        private AlrilixPdfField AddLine(AlrilixPdfSection section)
        {
            // The separator is written with a fixed indentation of 2.
            return AddText(section, "-----------------------------------------------------------------------------------------------------------------------", 2);
        }

        private AlrilixPdfField AddTextCentered(AlrilixPdfSection section, string msg)
        {
            // Integer division centres the text, for example a 21-character message gets (123 -
            // 21) / 2 = 51.
            return AddText(section, msg, (LineCharacterNumber - msg.Length) / 2);
        }

        private AlrilixPdfField AddText(AlrilixPdfSection section, string msg, int indentation)
        {
            AlrilixPdfRow pdfRow = null;
            AlrilixPdfField pdfField;

            pdfRow = section.NewRow();
            // The indentation is applied to the row before the field is added, so it precedes the
            // text.
            pdfRow.AddIndentation(indentation);

            pdfField = pdfRow.NewField();
            pdfField.Value = msg;
            pdfRow.AddField(pdfField);

            section.AddRow(pdfRow);
            // The field is returned so callers could adjust it after it is already added to the
            // section.
            return pdfField;
        }

        private void AddInterline(AlrilixPdfSection section)
        {
            section.AddInterline();
        }

    }

    #endregion
}
