/*
 * A Windows Forms screen that turns the user's selected supplies for the current year and chosen
 * quarter into a PDF, either as a draft when the first print-type item is selected or as the model
 * form otherwise. The constructors work out the output and template paths. OnLoad opens a cloned
 * connection and builds the report and print objects on it. CreateDoWorkArgument packs the
 * on-screen choices into a parameter object for the selected format and validates it.
 * OnDoWorkBackground builds the PDF and optionally prints it, and OnWorkCompleted opens the
 * result. The outputFile and openFileAtEnd fields carry the run's state from setup to completion.
 */
using BelriVel.eFiscali.SharedObjects.UI;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using BelriVel.eFiscali.Environment;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjects;
using System.Diagnostics;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.PKC;
using BelriVel.PdfReport;
using BelriVel.eFiscali.DataImport;
using System.Xml.Xsl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BelriVel.PdfReport.Exceptions;


 namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public partial class VATFileComunicationReportForm : VATFileComunicationElaborationForm
    {
        #region declarations

        /// <summary>
        /// Base names of the generated PDFs: reportName is used when the print type index is not 0
        /// and draftReportName when it is 0. CreateDoWorkArgument appends a timestamp to either
        /// one.
        /// </summary>
        private const string reportName = "ReportComunicazioneLiquidazioniIVA.pdf";
        private const string draftReportName = "ReportBrogliaccioComunicazioneLiquidazioniIVA.pdf";

        private VATFileComunicationBS vatFileComunicationBS;
        /// <summary>
        /// Separate connection opened in OnLoad and shared by the report, print and business
        /// objects. OnClosing closes it.
        /// </summary>
        private VATFileComunicationReportParams reportParameters;
        private VATFileComunicationReport vatFileComunicationReport;
        private VATFileComunicationPrintParams printParameters;
        private VATFileComunicationPrint vatFileComunicationPrint;
        private ApplicationConfigurations applicationConfigurations;
        private Connection cnnClone;
        /// <summary>
        /// Rebuilt on every run in OnRunElaboration and handed only to the model report builder.
        /// </summary>
        private ReportResultManager repResMgr;
        /// <summary>
        /// Path of the PDF for the current run. CreateDoWorkArgument sets it with a timestamp, and
        /// OnWorkCompleted reads it. The print-type handler also overwrites it with the
        /// untimestamped name.
        /// </summary>
        private string outputFile;
        private string outputDraftFile;
        /// <summary>
        /// Template PDFs for the model report, resolved from
        /// GlobalParam.Instance.VATFileReportPath. Only pages 1 and 2 are checked for existence
        /// before a run.
        /// </summary>
        private string reportFileName_Page1;
        private string reportFileName_Page2;
        private string reportFileName_Page3;
        /// <summary>
        /// Captured when the argument is built, so completion uses the choice made at start, not
        /// the check box's later state.
        /// </summary>
        private bool openFileAtEnd;
        private string pathReport;

        #endregion

        #region override VatFileComunication forms methods

        /// <summary>
        /// In this form, "select" means picking the last generated supply of the current company
        /// instead of the not-generated ones.
        /// </summary>
        protected override void SelectAllNotGeneratedSupplies()
        {
            DoSelectLastCompanyGeneratedSupply(GlobalParam.Instance.CurrentCompanyCode);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Paths are computed before InitializeComponent, and the output directory is created if it
        /// is missing so later file checks and writes have a folder. This constructor also hides
        /// the not-generated selection button.
        /// </summary>
        public VATFileComunicationReportForm()
        {
            applicationConfigurations = new ApplicationConfigurations(base.ConnectionIstance, base.InfoSystemInstance);

            string pathFileOutput = applicationConfigurations.GetPathVATReportFile();

            outputFile = Path.Combine(pathFileOutput, reportName);

            outputDraftFile = Path.Combine(pathFileOutput, draftReportName);

            if (!Directory.Exists(pathFileOutput))
            {
                Directory.CreateDirectory(pathFileOutput);

            }

            pathReport = GlobalParam.Instance.VATFileReportPath;

            reportFileName_Page1 = Path.Combine(pathReport, "Liq_iva_pag1.pdf");
            reportFileName_Page2 = Path.Combine(pathReport, "Liq_iva_pag2.pdf");
            reportFileName_Page3 = Path.Combine(pathReport, "Liq_iva_pag3.pdf");

            InitializeComponent();

            btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da stampare";
            btSelectOnlyNotGeneratedSupplies.Visible = false;
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but the not-generated selection button is
        /// left visible here.
        /// </summary>
        public VATFileComunicationReportForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            applicationConfigurations = new ApplicationConfigurations(base.ConnectionIstance, base.InfoSystemInstance);

            string pathFileOutput = applicationConfigurations.GetPathVATReportFile();

            outputFile = Path.Combine(pathFileOutput, reportName);

            outputDraftFile = Path.Combine(pathFileOutput, draftReportName);

            if (!Directory.Exists(pathFileOutput))
            {
                Directory.CreateDirectory(pathFileOutput);

            }

            pathReport = GlobalParam.Instance.VATFileReportPath;

            reportFileName_Page1 = Path.Combine(pathReport, "Liq_iva_pag1.pdf");
            reportFileName_Page2 = Path.Combine(pathReport, "Liq_iva_pag2.pdf");
            reportFileName_Page3 = Path.Combine(pathReport, "Liq_iva_pag3.pdf");

            InitializeComponent();

            btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da stampare";
        }

        #endregion

        #region Event Handler

        protected override void OnLoad(EventArgs e)
        {
            // The guard skips all connection and object setup while the form is hosted in the
            // designer.
            if (!base.DesignMode)
            {
                this.quarterCombo.Enabled = true;

                base.OnLoad(e);

                // The info system is copied through an XML round trip so the report objects get
                // their own instance instead of the form's.
                InfoSystem cloneInfoSystem = new InfoSystem(base.InfoSystemIstance.SaveXML());

                //creazione e apertura di una nuova cnn per la query
                this.cnnClone = new Connection(base.ConnectionIstance);
                // A second connection is opened just for report queries, keeping them off the
                // form's own connection.
                this.cnnClone.Open();

                this.vatFileComunicationReport = new VATFileComunicationReport(this.cnnClone, cloneInfoSystem);
                this.reportParameters = new VATFileComunicationReportParams();

                this.vatFileComunicationPrint = new VATFileComunicationPrint(this.cnnClone, cloneInfoSystem);
                this.printParameters = new VATFileComunicationPrintParams();

                // Index 0 makes the draft format the default. SetFlag below then sets the check
                // boxes to match it.
                this.alrilixCBVATPrintType.SelectedIndex = 0;

                this.vatFileComunicationBS = (VATFileComunicationBS)BusinessObjectFactory.CreateInstance(typeof(VATFileComunicationBS).FullName, this.cnnClone, cloneInfoSystem, null);
                this.SetFlag();
            }
        }

        /// <summary>
        /// Hides the year and advise columns and applies date formatting to the invoice date column
        /// in the supplies grid.
        /// </summary>
        protected override void SetGridLayout()
        {
            //nascondo colonne:
            base.SetColumnVisible(SuppliesColumns.VatYear, false);
            base.SetColumnVisible(SuppliesColumns.ToAdvise, false);

            //Formatto:
            base.SetColumnDateFormat(SuppliesColumns.InvoiceDate);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // The clone is closed only when the close was not cancelled, so a cancelled close
            // leaves the form with a working connection.
            if (this.cnnClone != null && !e.Cancel)
                this.cnnClone.Close();
        }
        
        /// <summary>
        /// Runs before the background work and builds its argument. Each branch names the file with
        /// a suffix such as "_yyyyMMddHHmmss", so every run writes a new file. Validation
        /// exceptions propagate out of here before any work starts.
        /// </summary>
        protected override object CreateDoWorkArgument()
        {
            //Recupero il percorso di destinazione dal flat file di configurazione:
            string pathFileOutput = this.applicationConfigurations.GetPathVATReportFile();
            // A non-zero index means the model report, which needs the page templates. Index 0
            // means the draft print.
            if (this.alrilixCBVATPrintType.SelectedIndex != 0)
            {
                outputFile = Path.Combine(pathFileOutput, reportName);

                outputFile = outputFile.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");

                VATFileComunicationReportParams vatFileComunicationReportParams = new VATFileComunicationReportParams();


                vatFileComunicationReportParams.VatYear = GlobalParam.Instance.CurrentYear;
                vatFileComunicationReportParams.Quarter = (VATQuarter)this.quarterCombo.Value;
                vatFileComunicationReportParams.OutputFile = outputFile;
                vatFileComunicationReportParams.PrintFileOption = this.alrilixCEPrintFileOption.Checked;
                vatFileComunicationReportParams.OpenFileOption = this.alrilixCEOpenFileOption.Checked;

                openFileAtEnd = this.alrilixCEOpenFileOption.Checked;


                //Report files
                vatFileComunicationReportParams.ReportFileName_Page1 = reportFileName_Page1;
                vatFileComunicationReportParams.ReportFileName_Page2 = reportFileName_Page2;
                vatFileComunicationReportParams.ReportFileName_Page3 = reportFileName_Page3;


                // Each selected supply index is registered with the flag true.
                foreach (int index in base.GetSuppliesSelected())
                {
                    vatFileComunicationReportParams.AddTelematicSupply(index,true);
                }

                ValidateElaboration(vatFileComunicationReportParams);

                return vatFileComunicationReportParams;
            }
            else
            {
                // The draft branch builds the same values but passes no template files, and its
                // validation skips the template check.
                outputFile = Path.Combine(pathFileOutput, draftReportName);

                outputFile = outputFile.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");

                VATFileComunicationPrintParams vatFileComunicationPrintParams = new VATFileComunicationPrintParams();


                vatFileComunicationPrintParams.VatYear = GlobalParam.Instance.CurrentYear;
                vatFileComunicationPrintParams.Quarter = (VATQuarter)this.quarterCombo.Value;
                vatFileComunicationPrintParams.OutputFile = outputFile;
                vatFileComunicationPrintParams.PrintFileOption = this.alrilixCEPrintFileOption.Checked;
                vatFileComunicationPrintParams.OpenFileOption = this.alrilixCEOpenFileOption.Checked;

                openFileAtEnd = this.alrilixCEOpenFileOption.Checked;


                foreach (int index in base.GetSuppliesSelected())
                {
                    vatFileComunicationPrintParams.AddTelematicSupply(index, true);
                }

                ValidateElaboration(vatFileComunicationPrintParams);

                return vatFileComunicationPrintParams;
            }
        }

        /// <summary>
        /// SelectPrinter is called from the background worker, so this delegate lets it re-enter
        /// itself on the UI thread through Invoke.
        /// </summary>
        private delegate string StringMethodInvoker();
        /// <summary>
        /// Shows a PrintDialog owned by the form on the UI thread and returns the chosen printer
        /// name. It returns null when the dialog is cancelled, and callers then skip printing.
        /// </summary>
        private string SelectPrinter()
        {
            if (this.InvokeRequired)
            {
                StringMethodInvoker sm = new StringMethodInvoker(SelectPrinter);
                return (string)this.Invoke(sm);
            }

            PrintDialog dlg = new PrintDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                return dlg.PrinterSettings.PrinterName;
            }
            return null;
        }

        private void SetPrintType()
        {
            this.alrilixCBVATPrintType.SelectedIndex = 1;
            this.alrilixCBVATPrintType.Enabled = true;

            this.PrintType = (VATPrintType)this.alrilixCBVATPrintType.SelectedIndex;
        }

        private void SetLabelButton()
        {

            this.btLoadAllSupplies.Text = "Carica le forniture";
        }

        /// <summary>
        /// With index 0 (draft), printing is forced off and opening is forced on, and both boxes
        /// are locked, so the draft is always opened and never printed directly. Otherwise printing
        /// defaults on and opening defaults off, and both can be changed. Either state passes the
        /// at-least-one-option check in ValidateElaboration.
        /// </summary>
        private void SetFlag()
        {

            if (this.alrilixCBVATPrintType.SelectedIndex == 0)
            {
                this.alrilixCEPrintFileOption.Enabled = false;
                this.alrilixCEPrintFileOption.Checked = false;

                this.alrilixCEOpenFileOption.Enabled = false;
                this.alrilixCEOpenFileOption.Checked = true;
            }
            else
            {
                this.alrilixCEPrintFileOption.Enabled = true;
                this.alrilixCEPrintFileOption.Checked = true;

                this.alrilixCEOpenFileOption.Enabled = true;
                this.alrilixCEOpenFileOption.Checked = false;

            }
        }

        /// <summary>
        /// e.Result starts as false and becomes true only at the end of the try block. Any
        /// exception, once it has been shown to the user, leaves it false, and OnWorkCompleted then
        /// also shows the no-data warning. The draft branch's result from BuildPdfReport is
        /// replaced by true when no exception occurs.
        /// </summary>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            e.Result = false;

            try
            {
                base.OnDoWorkBackground(e);

                if (this.alrilixCBVATPrintType.SelectedIndex != 0)
                {

                    AlrilixPdfReportComposer outDoc = new AlrilixPdfReportComposer();

                    outDoc = vatFileComunicationReport.BuildPdfReport((VATFileComunicationReportParams)(e.Argument), this.repResMgr);

                    if (((VATFileComunicationReportParams)(e.Argument)).PrintFileOption)
                    {
                        // Printing only happens after the PDF has been built, and only if the user
                        // picks a printer. A cancelled dialog skips printing without an error.
                        string prName = SelectPrinter();
                        if (!string.IsNullOrEmpty(prName))
                        {
                            outDoc.Print(((VATFileComunicationReportParams)(e.Argument)).OutputFile, prName);
                        }
                    }
                }
                else
                {
                    bool result = vatFileComunicationPrint.BuildPdfReport((VATFileComunicationPrintParams)(e.Argument));

                    e.Result = result;

                    if (((VATFileComunicationPrintParams)(e.Argument)).PrintFileOption)
                    {
                        string prName = SelectPrinter();
                        if (!string.IsNullOrEmpty(prName))
                        {
                            // The draft is printed through the shell printto verb in Print, not
                            // through the report composer.
                            Print(((VATFileComunicationPrintParams)(e.Argument)).OutputFile, prName);
                        }
                    }
                }

                e.Result = true;
            }
            catch (WritingException wex)
            {
                MessageView.Show(MessageView.Level.Error, wex.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

         
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
            // A fresh manager is created for each run, so results from a previous run are not
            // carried over.
            this.repResMgr = new ReportResultManager();
        }

        protected override void OnWorkCompleted(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // e.Result is always set to a bool at the start of OnDoWorkBackground, which makes
            // this cast valid after a normal background run.
            bool Result = (bool)e.Result;

            if (Result)
            {

                if (this.alrilixCBVATPrintType.SelectedIndex != 0)
                {

                    try
                    {
                        // The file is opened only if it was actually written and the user asked to
                        // open it. Errors from the shell are shown instead of thrown.
                        if (File.Exists(outputFile) && openFileAtEnd)
                        {

                            Process.Start(outputFile);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageView.Show(MessageView.Level.Error, ex.Message);
                    }

                }
                else
                {
                    try
                    {
                        OpenElaboratedFile(this.outputFile, openFileAtEnd);
                    }
                    catch (Exception ex)
                    {
                        MessageView.Show(MessageView.Level.Error, ex.Message);
                    }

                }

            }
            else
            {
                MessageView.Show(MessageView.Level.Warning, "Nessun dato da elaborare");
            }

        }

        /// <summary>
        /// Opens the file with its associated application only when it exists and opening was
        /// requested. Otherwise it does nothing.
        /// </summary>
        private void OpenElaboratedFile(string outfile, bool openFileAtEnd)
        {
            if (File.Exists(outfile))
            {
                if (openFileAtEnd)
                {
                    Process.Start(outfile);
                }
            }
        }

        /// <summary>
        /// Gathers missing template paths, each on its own line. For example, if both are missing,
        /// the message becomes "\r\n" + page1 + "\r\n" + page2. It then requires print or open to
        /// be chosen, and finally clears any existing output file.
        /// </summary>
        private void ValidateElaboration(VATFileComunicationReportParams parameters)
        {
            string notFoundFile = null;

            if (!File.Exists(reportFileName_Page1))
            {
                notFoundFile = "\r\n" + reportFileName_Page1;
            }

            if (!File.Exists(reportFileName_Page2))
            {
                notFoundFile = notFoundFile + "\r\n" + reportFileName_Page2;
            }


            if (!string.IsNullOrEmpty(notFoundFile))
                throw new FilesNotExistException(notFoundFile);

            if (!parameters.PrintFileOption && !parameters.OpenFileOption)
                throw new NoSelectionForPrint();

            OutputFileVerify();
        }

        /// <summary>
        /// Draft validation has no template check. It re-stores openFileAtEnd from the parameters
        /// after the output file check.
        /// </summary>
        private void ValidateElaboration(VATFileComunicationPrintParams parameters)
        {
            if (!parameters.PrintFileOption && !parameters.OpenFileOption)
                throw new NoSelectionForPrint();

            OutputFileVerify();

            this.openFileAtEnd = parameters.OpenFileOption;
        }

        /// <summary>
        /// Removes any existing file at outputFile before a run. Any failure while deleting it,
        /// such as the file being held open by a viewer, is reported as FileAlreadyOpenException.
        /// </summary>
        private void OutputFileVerify()
        {
            try
            {
                if (File.Exists(outputFile))
                {
                    File.Delete(outputFile);
                }
            }
            catch
            {
                throw new FileAlreadyOpenException(outputFile);
            }
        }

        /// <summary>
        /// Asks the shell's printto handler for the PDF to send it to the named printer. The name
        /// is wrapped in quotes after stripping any embedded quotes, and null becomes an empty
        /// name.
        /// </summary>
        public void Print(string doc, string printerName)
        {
            //Print the document...

            Process p = new Process();

            ProcessStartInfo info = new ProcessStartInfo();

            info.FileName = doc;

            info.Verb = "printto";
            info.Arguments = "\"" + (printerName ?? string.Empty).Replace("\"", string.Empty) + "\"";
            info.WindowStyle = ProcessWindowStyle.Hidden;
            info.CreateNoWindow = true;

            p.StartInfo = info;

            p.Start();




            //Wait for the process to exit or check for exit code.
            p.WaitForExit(4000);

            if (!p.HasExited)
            {

                //If the process has not done, close the process main
                //window

                p.CloseMainWindow();
            }
        }
        #endregion

        private void monthCombo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every quarter change reloads the supply list for the new quarter.
        /// </summary>
        protected override void quarterCombo_ValueChanged(object sender, EventArgs e)
        {

            this.LoadAllSupplies();

        }

        /// <summary>
        /// Switching format resets the check boxes and button text and points outputFile at the
        /// untimestamped name for that format. The list is reloaded only once a quarter has been
        /// chosen, because an empty quarter has nothing to load.
        /// </summary>
        private void alrilixCBVATPrintType_ValueChanged(object sender, EventArgs e)
        {

            this.SetFlag();
            this.SetLabelButton();


            //Recupero il percorso di destinazione dal flat file di configurazione:
            string pathFileOutput = this.applicationConfigurations.GetPathVATReportFile();

            if (this.alrilixCBVATPrintType.SelectedIndex == 0)
            {
                outputFile = Path.Combine(pathFileOutput, draftReportName);
            }
            else
            {
                outputFile = Path.Combine(pathFileOutput, reportName);
            }

            if (this.quarterCombo.Value != null)
                this.LoadAllSupplies();

        }
     }
}
