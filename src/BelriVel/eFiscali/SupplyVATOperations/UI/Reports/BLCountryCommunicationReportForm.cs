/*
 * Collects the user's print choices, builds one or more PDF communication reports for the selected
 * telematic supplies, and then prints or opens them, on top of the inherited elaboration form. The
 * constructors resolve the output folder and the template page paths. OnLoad opens a cloned
 * connection that the report builders and business service share. SetFlag keeps the option
 * checkboxes consistent with the print-type combo and with IsMultiCommunication for the chosen
 * month, quarter and year. CreateDoWorkArgument validates and packs the choices into a parameter
 * object. OnDoWorkBackground builds and optionally prints the PDF, and OnWorkCompleted opens the
 * results using the shared outputFile, openFileAtEnd, parameters and repResMgr fields.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public class BLCountryCommunicationReportForm : BLCountryCommunicationElaborationForm
    {
        #region Fields

        /// <summary>
        /// Base name of the generated PDF; CreateDoWorkArgument inserts a timestamp before its
        /// extension on every run.
        /// </summary>
        private const string reportName = "ReportComunicazionePaesiBlackList.pdf";
        private BLCountryCommunicationBS blCountryCommunicationBS;
        /// <summary>
        /// Set only in OnDoWorkBackground's multi-communication branch, from the work argument;
        /// OnWorkCompleted then reads its OutFileList to open each produced file.
        /// </summary>
        private BLCountryCommunicationReportParams parameters;
        private BLCountryCommunicationReport BLCountryCommunicationReport;
        private BLFileCommunicationPrintParams parametersPrintSP;
        private BLFileCommunicationPrint SPFileCommunicationPrint;
        private SPFileCommunicationReportParams parametersSP;
        private SPFileCommunicationReport SPFileCommunicationReport;
        private ApplicationConfigurations applicationConfigurations = null;
        /// <summary>
        /// Separate connection opened in OnLoad for the report builders and business service, and
        /// closed in OnClosing.
        /// </summary>
        private Connection cnnClone;
        /// <summary>
        /// Collects report messages; it is recreated by OnRunElaboration, passed to BuildPdfReport,
        /// and receives file-open errors in OnWorkCompleted.
        /// </summary>
        private ReportResultManager repResMgr;
        /// <summary>
        /// Full path of the report file; first set by the constructor, then replaced by
        /// CreateDoWorkArgument, and deleted beforehand by OutputFileVerify.
        /// </summary>
        private string outputFile = null;
        /// <summary>
        /// Template page paths under the black-list report folder; ValidateElaboration requires all
        /// three to exist.
        /// </summary>
        private string reportFileName_Page1 = null;
        private string reportFileName_Page2 = null;
        private string reportFileName_Page3 = null;
        /// <summary>
        /// Template page paths under the Com3000 report folder, used in place of the three pages
        /// above when the period is a multi-communication.
        /// </summary>
        private string reportFileNameSP_Page0 = null;
        private string reportFileNameSP_Page1 = null;
        private string reportFileNameSP_Page4 = null;
        private string reportFileNameSP_Page14 = null;
        /// <summary>
        /// Copied from the open-file checkbox while building the work argument, so the completion
        /// handler does not have to read the control again.
        /// </summary>
        private bool openFileAtEnd = false;
        private string pathReport;
        private string pathReportSP;
        private bool isMultiCommunication;
        #endregion //Fields

        #region Constructors
        public BLCountryCommunicationReportForm()
            : base()
        {

            // Output folder comes from the application configuration and is created if missing.
            // Template paths come from global parameters and are only combined here, so whether
            // they exist is checked later, in ValidateElaboration.
            applicationConfigurations = new ApplicationConfigurations(base.ConnectionIstance,
                                                                      base.InfoSystemInstance);

            string pathReportFile = applicationConfigurations.GetPathBLReportFile();
            outputFile = Path.Combine(pathReportFile, reportName);
            if (!Directory.Exists(pathReportFile))
            {
                System.IO.Directory.CreateDirectory(pathReportFile);
            }
            pathReport = GlobalParam.Instance.BlackListReportPath;
            pathReportSP = GlobalParam.Instance.Com3000ReportPath;
            reportFileName_Page1 = System.IO.Path.Combine(pathReport, "comunicazione_fiscalità_privilegiata_pag1.pdf");
            reportFileName_Page2 = System.IO.Path.Combine(pathReport, "comunicazione_fiscalità_privilegiata_pag2.pdf");
            reportFileName_Page3 = System.IO.Path.Combine(pathReport, "comunicazione_fiscalità_privilegiata_pag3.pdf");
            reportFileNameSP_Page0 = System.IO.Path.Combine(pathReportSP, "comunicazione_spesometro_pag0.pdf");
            reportFileNameSP_Page1 = System.IO.Path.Combine(pathReportSP, "comunicazione_spesometro_pag1.pdf");
            reportFileNameSP_Page4 = System.IO.Path.Combine(pathReportSP, "comunicazione_spesometro_pag4.pdf");
            reportFileNameSP_Page14 = System.IO.Path.Combine(pathReportSP, "comunicazione_spesometro_pag14.pdf");
            InitializeComponent();

            // Replaces the caption of the inherited selection button once the designer controls
            // exist.
            btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da stampare";
        }

        /// <summary>
        /// Parameterized CTOR
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        public BLCountryCommunicationReportForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // Same setup as the parameterless constructor, using the connection and system info
            // passed to the base class.
            applicationConfigurations = new ApplicationConfigurations(base.ConnectionIstance,
                                                                      base.InfoSystemInstance);

            string pathReportFile = applicationConfigurations.GetPathBLReportFile();
            outputFile = Path.Combine(pathReportFile, reportName);
            if (!Directory.Exists(pathReportFile))
            {
                System.IO.Directory.CreateDirectory(pathReportFile);
            }

            pathReport = GlobalParam.Instance.BlackListReportPath;
            pathReportSP = GlobalParam.Instance.Com3000ReportPath;
            reportFileName_Page1 = System.IO.Path.Combine(pathReport, "comunicazione_fiscalità_privilegiata_pag1.pdf");
            reportFileName_Page2 = System.IO.Path.Combine(pathReport, "comunicazione_fiscalità_privilegiata_pag2.pdf");
            reportFileName_Page3 = System.IO.Path.Combine(pathReport, "comunicazione_fiscalità_privilegiata_pag3.pdf");
            reportFileNameSP_Page0 = System.IO.Path.Combine(pathReportSP, "comunicazione_spesometro_pag0.pdf");
            reportFileNameSP_Page1 = System.IO.Path.Combine(pathReportSP, "comunicazione_spesometro_pag1.pdf");
            reportFileNameSP_Page4 = System.IO.Path.Combine(pathReportSP, "comunicazione_spesometro_pag4.pdf");
            reportFileNameSP_Page14 = System.IO.Path.Combine(pathReportSP, "comunicazione_spesometro_pag14.pdf");
            InitializeComponent();

            // Replaces the caption of the inherited selection button once the designer controls
            // exist.
            btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da stampare";
        }
        #endregion

        #region protected overrides methods
        /// <summary>
        /// Handles the load event of the form.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The DesignMode guard keeps the designer from opening a database connection or
            // creating report objects.
            if (!DesignMode)
            {
                monthCombo.Enabled = true;
                quarterCombo.Enabled = true;
                base.OnLoad(e);
                // The year is read after base.OnLoad has run; from 2015 on, month and quarter are
                // locked, otherwise both stay enabled from the lines above.
                if ((AlrilixInt)alrilixNEditYear.Value >= 2015)
                {
                    monthCombo.Enabled = false;
                    quarterCombo.Enabled = false;
                }
                // The system info is copied through a SaveXML round trip and the connection is
                // cloned, so the report objects get their own instances rather than the form's.
                InfoSystem is2 = new InfoSystem(InfoSystemIstance.SaveXML());
                cnnClone = new Connection(ConnectionIstance);
                cnnClone.Open();
                BLCountryCommunicationReport = new BLCountryCommunicationReport(cnnClone, is2);
                parameters = new BLCountryCommunicationReportParams();
                SPFileCommunicationReport = new SPFileCommunicationReport(cnnClone, is2);
                parametersSP = new SPFileCommunicationReportParams();
                SPFileCommunicationPrint = new BLFileCommunicationPrint(cnnClone, is2);
                parametersPrintSP = new BLFileCommunicationPrintParams();
                blCountryCommunicationBS = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, cnnClone, is2);
                // Runs last because SetPrintType and SetFlag only consult IsMultiCommunication
                // once blCountryCommunicationBS is set.
                SetFlag();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The base runs first so that e.Cancel already holds the final decision; the
            // connection is closed only when the form really closes.
            base.OnClosing(e);

            if (cnnClone != null && !e.Cancel)
                cnnClone.Close();
        }

        /// <summary>
        /// Builds the argument for the background work. Index 0 of the print-type combo ("Stampa
        /// brogliaccio") yields a BLFileCommunicationPrintParams; any other index yields a
        /// BLCountryCommunicationReportParams. Validation failures throw before any work starts.
        /// </summary>
        protected override object CreateDoWorkArgument()
        {
            // The output now goes under the SP report folder, and a "_yyyyMMddHHmmss" local
            // timestamp is inserted before ".pdf", so each run writes a new file name.
            string pathReport2 = applicationConfigurations.GetPathSPReportFile();
            outputFile = Path.Combine(pathReport2, reportName);
            outputFile = outputFile.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
            if (alrilixCBSPPrintType.SelectedIndex != 0)
            {
                // This local shadows the parameters field; the field is filled later from
                // e.Argument in OnDoWorkBackground.
                BLCountryCommunicationReportParams parameters = new BLCountryCommunicationReportParams();
                parameters.VatYear = GlobalParam.Instance.CurrentYear;
                parameters.Month = (GenericMonth)monthCombo.Value;
                parameters.Quarter = (GenericQuarter)quarterCombo.Value;
                parameters.OutputFile = outputFile;
                parameters.PrintFileOption = alrilixCEPrintFileOption.Checked;
                parameters.OpenFileOption = alrilixCEOpenFileOption.Checked;
                parameters.SortRagSoc = alrilixCESortRagSoc.Checked;
                openFileAtEnd = alrilixCEOpenFileOption.Checked;
                parameters.PrintOnlyFrontRiepOption = alrilixCEOnlyFrontRiepOption.Checked;
                // A multi-communication period uses the four Com3000 template pages, mapped in
                // order onto Page1 to Page4. Otherwise the three black-list pages are used and
                // Page4 is left unset.
                if (blCountryCommunicationBS.IsMultiCommunication((GenericMonth)monthCombo.Value, (GenericQuarter)quarterCombo.Value, (int)(AlrilixInt)alrilixNEditYear.Value))
                {
                    parameters.ReportFileName_Page1 = reportFileNameSP_Page0;
                    parameters.ReportFileName_Page2 = reportFileNameSP_Page1;
                    parameters.ReportFileName_Page3 = reportFileNameSP_Page4;
                    parameters.ReportFileName_Page4 = reportFileNameSP_Page14;
                }
                else
                {
                    parameters.ReportFileName_Page1 = reportFileName_Page1;
                    parameters.ReportFileName_Page2 = reportFileName_Page2;
                    parameters.ReportFileName_Page3 = reportFileName_Page3;
                }
                // Every supply selected in the inherited grid is added with the flag set to true.
                foreach (int item in GetSuppliesSelected())
                {
                    parameters.AddTelematicSupply(item, true);
                }
                // ValidateElaboration may throw for missing templates, for neither print nor open
                // being chosen, or for a locked output file.
                ValidateElaboration(parameters);
                return parameters;
            }
            else
            {
                // Draft path: only year, output file, print/open and sort options are passed;
                // month, quarter and templates are not used here.
                BLFileCommunicationPrintParams parametersPrintSP = new BLFileCommunicationPrintParams();
                parametersPrintSP.VatYear = GlobalParam.Instance.CurrentYear;
                parametersPrintSP.OutputFile = outputFile;
                parametersPrintSP.PrintFileOption = alrilixCEPrintFileOption.Checked;
                parametersPrintSP.OpenFileOption = alrilixCEOpenFileOption.Checked;
                parametersPrintSP.SortByRagSoc = alrilixCESortRagSoc.Checked;
                foreach (int item in GetSuppliesSelected())
                {
                    parametersPrintSP.AddTelematicSupply(item, true);
                }
                ValidateElaboration(parametersPrintSP);
                return parametersPrintSP;
            }
            
        }

        /// <summary>
        /// Called from the background work, so it re-enters itself on the UI thread through Invoke.
        /// It returns the chosen printer name, or null when the dialog is not confirmed, and
        /// callers then skip printing.
        /// </summary>
        private string SelectPrinter()
        {
            if (InvokeRequired)
            {
                StringMethodInvoker smi = new StringMethodInvoker(SelectPrinter);
                return (string)Invoke(smi);
            }

            PrintDialog dialog = new PrintDialog();

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                return dialog.PrinterSettings.PrinterName;
            }

            return null;
        }

        /// <summary>
        /// The print-type combo can be changed only for a multi-communication period. In every
        /// other case, including before OnLoad has created the business service, it is forced to
        /// index 1 and disabled. The final index is then cast to SPPrintType for the inherited
        /// PrintType.
        /// </summary>
        private void SetPrintType()
        {

            if (blCountryCommunicationBS != null)
            {
                if (blCountryCommunicationBS.IsMultiCommunication((GenericMonth)monthCombo.Value, (GenericQuarter)quarterCombo.Value, (int)(AlrilixInt)alrilixNEditYear.Value))
                {
                    alrilixCBSPPrintType.Enabled = true;
                }
                else
                {
                    alrilixCBSPPrintType.SelectedIndex = 1;
                    alrilixCBSPPrintType.Enabled = false;
                }
            }
            else
            {
                alrilixCBSPPrintType.SelectedIndex = 1;
                alrilixCBSPPrintType.Enabled = false;
            }
            
            PrintType = (SPPrintType)alrilixCBSPPrintType.SelectedIndex;
        }

        /// <summary>
        /// Resets the load button caption, then uses the threshold wording only when the year is
        /// 2015 or later and index 1 is selected.
        /// </summary>
        private void SetLabelButton()
        {
            btLoadAllSupplies.Text = "Carica le forniture";
            if ((AlrilixInt)alrilixNEditYear.Value >= 2015 && alrilixCBSPPrintType.SelectedIndex == 1)
            {
                btLoadAllSupplies.Text = "Carica le forniture sopra la soglia";
            }
            
        }
        /// <summary>
        /// Brings the checkbox states in line with the print type. Index 0 disables printing and
        /// forces the open option on, so the draft is always opened. Other indexes default to
        /// printing with the open option off. The front-page/summary option is shown only for
        /// multi-communication periods. Every call clears the sort option.
        /// </summary>
        private void SetFlag()
        {
            SetPrintType();
            
            if (alrilixCBSPPrintType.SelectedIndex == 0)
            {
                alrilixCEPrintFileOption.Enabled = false;
                alrilixCEPrintFileOption.Checked = false;
                alrilixCEOpenFileOption.Enabled = false;
                alrilixCEOpenFileOption.Checked = true;
                alrilixCEOnlyFrontRiepOption.Enabled = false;
                alrilixCEOnlyFrontRiepOption.Checked = false;
            }
            else
            {
                alrilixCEPrintFileOption.Enabled = true;
                alrilixCEPrintFileOption.Checked = true;
                alrilixCEOpenFileOption.Enabled = true;
                alrilixCEOpenFileOption.Checked = false;
                alrilixCEOnlyFrontRiepOption.Enabled = true;
                alrilixCEOnlyFrontRiepOption.Checked = true;
                // When the business service is not yet created, the visibility of the front-page
                // option is left as it was.
                if (blCountryCommunicationBS != null)
                {
                    if (blCountryCommunicationBS.IsMultiCommunication((GenericMonth)monthCombo.Value, (GenericQuarter)quarterCombo.Value, (int)(AlrilixInt)alrilixNEditYear.Value))
                    {
                        alrilixCEOnlyFrontRiepOption.Visible = true;
                        alrilixCEOnlyFrontRiepOption.Checked = true;
                    }
                    else
                    {
                        alrilixCEOnlyFrontRiepOption.Visible = false;
                        alrilixCEOnlyFrontRiepOption.Checked = false;
                    }
                }
            }
            alrilixCESortRagSoc.Checked = false;

        }
        /// <summary>
        /// Runs in the background. Index 0 builds the draft PDF through BLFileCommunicationPrint.
        /// Other indexes build the model PDF through BLCountryCommunicationReport and then print
        /// either every file in OutFileList (multi-communication) or the single OutputFile.
        /// </summary>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // set result to false
            e.Result = false;

            // e.Result becomes true only when the whole try body finishes; a caught exception is
            // shown in a message box and leaves the earlier value in place.
            try
            {
                base.OnDoWorkBackground(e);
                if (alrilixCBSPPrintType.SelectedIndex != 0)
                {
                    BelriVel.PdfReport.AlrilixPdfReportComposer composer = new BelriVel.PdfReport.AlrilixPdfReportComposer();
                    // Only the multi-communication branch stores the argument in the parameters
                    // field, which the printing loop below and OnWorkCompleted then read.
                    if (blCountryCommunicationBS.IsMultiCommunication((GenericMonth)monthCombo.Value, (GenericQuarter)quarterCombo.Value, (int)(AlrilixInt)alrilixNEditYear.Value))
                    {
                        parameters = (BLCountryCommunicationReportParams)e.Argument;
                        composer = BLCountryCommunicationReport.BuildPdfReport(parameters, repResMgr);    
                    }
                    else
                    {
                        composer = BLCountryCommunicationReport.BuildPdfReport((BLCountryCommunicationReportParams)e.Argument, repResMgr);    
                    }
                    
                    if ((((BLCountryCommunicationReportParams)e.Argument).PrintFileOption))
                    {
                        //if PrintFile Option
                        string printerName = SelectPrinter();
                        if (!string.IsNullOrEmpty(printerName))
                        {
                            if (blCountryCommunicationBS.IsMultiCommunication((GenericMonth)monthCombo.Value, (GenericQuarter)quarterCombo.Value, (int)(AlrilixInt)alrilixNEditYear.Value))
                            {
                                foreach (string outputFile in parameters.OutFileList)
                                {
                                    composer.Print(outputFile, printerName);
                                }
                            }
                            else
                            {
                                composer.Print(((BLCountryCommunicationReportParams)e.Argument).OutputFile, printerName);
                            }
                        }
                    }
                }
                else
                {
                    // The builder's boolean result is stored first, but it is overwritten with
                    // true once printing completes.
                    bool range = SPFileCommunicationPrint.BuildPdfReport((BLFileCommunicationPrintParams)e.Argument);
                    e.Result = range;
                    if ((((BLFileCommunicationPrintParams)e.Argument).PrintFileOption))
                    {
                        //if PrintFile Option
                        string printerName = SelectPrinter();
                        if (!string.IsNullOrEmpty(printerName))
                        {
                            // The draft is printed through the shell "printto" verb rather than
                            // through the report composer.
                            Print((((BLFileCommunicationPrintParams)e.Argument).OutputFile), printerName);
                        }
                    }
                }
                e.Result = true;
            }
            catch (BelriVel.PdfReport.Exceptions.WritingException wex)
            {
                MessageView.Show(MessageView.Level.Error, wex.Message);
            }
            catch (System.Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }

        }

        /// <summary>
        /// Metodo dove viene creato un nuovo report result manager
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            // A fresh manager is created on each run, so messages from earlier runs are not
            // carried over.
            base.OnRunElaboration(e);
            repResMgr = new ReportResultManager();
        }

        /// <summary>
        /// controlla se l'elaborazione è andata a buon fine, e in caso apre sia i report relativi alle comunicazioni di spesometro,
        /// sia il report relativo alle paesi blacklist, sia il report relativo al lavoro svolto su un supporto fisico.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            // OnDoWorkBackground sets e.Result to false at the start, so the cast always has a
            // value; false leads to the "no data" message.
            bool result = (bool)e.Result;
            if (result)
            {
                if (alrilixCBSPPrintType.SelectedIndex != 0)
                {
                    // For multi-communication, each produced file is tried in turn. Open errors
                    // are added to repResMgr rather than stopping the loop, and the message log
                    // form then shows everything that was collected.
                    if (blCountryCommunicationBS.IsMultiCommunication((GenericMonth)monthCombo.Value, (GenericQuarter)quarterCombo.Value, (int)(AlrilixInt)alrilixNEditYear.Value))
                    {
                        foreach (string outputFile in parameters.OutFileList)
                        {
                            try
                            {
                                OpenElaboratedFile(outputFile, openFileAtEnd);
                            }
                            catch (System.Exception ex)
                            {
                                repResMgr.Add(ex);
                            }
                        }
                        MessagesLogListDisplayForm list = new MessagesLogListDisplayForm(repResMgr, null);
                        list.Show();
                    }
                    else
                    {
                        try{
                            // Single model file: it is started only if it exists and opening was
                            // requested, and errors are shown directly.
                            if (File.Exists(outputFile) && openFileAtEnd)
                                System.Diagnostics.Process.Start(outputFile);
                        }catch (System.Exception ex)
                        {
                            MessageView.Show(MessageView.Level.Error, ex.Message);
                        }
                    }
                }
                else
                {
                    try
                    {
                        OpenElaboratedFile(outputFile, openFileAtEnd);
                    }
                    catch (System.Exception ex)
                    {
                        MessageView.Show(MessageView.Level.Error, ex.Message);
                    }
                }
            }
            else
            {
                MessageView.Show(MessageView.Level.Info, "Nessun dato da elaborare");
            }
        }

        /// <summary>
        /// methdo che controlla se il file esiste e se deve aprirlo alla fine dell'elaborazione
        /// </summary>
        /// <param name="outfile"></param>
        /// <param name="openFileAtEnd"></param>
        private void OpenElaboratedFile(string outfile, bool openFileAtEnd)
        {
            if (File.Exists(outfile))
            {
                if (openFileAtEnd)
                    System.Diagnostics.Process.Start(outfile);
            }
        }
        /// <summary>
        /// Controlla che non ci siano errori nell'elaborazione delle forniture.
        /// In particolare controlla che il path in input è corretto, e se i parametri di stampa sono stati scelti correttamente
        /// </summary>
        /// <param name="parameters"></param>
        private void ValidateElaboration(SPFileCommunicationReportParams parameters)
        {
            String result = null;
            if (!File.Exists(reportFileNameSP_Page0))
            {
                // result starts as null; later concatenations treat null as empty, so the first
                // missing path can appear at any of the four checks.
                result = "\r\n" + reportFileNameSP_Page0;
            }

            if (!File.Exists(reportFileNameSP_Page1))
            {
                result = result + "\r\n" + reportFileNameSP_Page1;
            }

            if (!File.Exists(reportFileNameSP_Page4))
            {
                result = result + "\r\n" + reportFileNameSP_Page4;
            }
            if (!File.Exists(reportFileNameSP_Page14))
            {
                result = result + "\r\n" + reportFileNameSP_Page14;
            }
            if (!string.IsNullOrEmpty(result))
                throw new FilesNotExistException(result);

            if (!parameters.PrintFileOption && !parameters.OpenFileOption)
                throw new NoSelectionForPrint();

            OutputFileVerify();
        }
        /// <summary>
        /// Draft parameters need no template check. The open option is copied to openFileAtEnd
        /// after the output file has been verified.
        /// </summary>
        private void ValidateElaboration(BLFileCommunicationPrintParams parameters)
        {
            if (!parameters.PrintFileOption && !parameters.OpenFileOption)
                throw new NoSelectionForPrint();

            OutputFileVerify();
            openFileAtEnd = parameters.OpenFileOption;
        }
        /// <summary>
        /// controlla che non ci siano errori nell'elaborazione delle forniture.
        /// in particolare controlla che il path in input è corretto, e se i parametri di stampa sono stati scelti correttamente
        /// </summary>
        /// <param name="parameters"></param>
        private void ValidateElaboration(BLCountryCommunicationReportParams parameters)
        {
            // Checks the three black-list template pages with the same "\r\n"-joined message; then
            // the print-or-open rule and output file removal follow as in the other overloads.
            String result = null;

            if (!File.Exists(reportFileName_Page1))
            {
                result = "\r\n" + reportFileName_Page1;
            }

            if (!File.Exists(reportFileName_Page2))
            {
                result = result + "\r\n" + reportFileName_Page2;
            }

            if (!File.Exists(reportFileName_Page3))
            {
                result = result + "\r\n" + reportFileName_Page3;
            }
            
            if (!string.IsNullOrEmpty(result))
                throw new FilesNotExistException(result);

            if (!parameters.PrintFileOption && !parameters.OpenFileOption)
                throw new NoSelectionForPrint();

            OutputFileVerify();
        }

        /// <summary>
        /// Deletes any existing file at outputFile so the new report can be written. Any failure,
        /// such as the file being held open by a viewer, is rethrown as FileAlreadyOpenException
        /// carrying the path.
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
        /// Sends the document to the shell "printto" verb with the printer name as a single quoted
        /// argument. Embedded quotes are removed and null becomes empty, so Office "A" becomes
        /// "Office A". It waits up to 4000 ms, then asks a still-running handler to close its main
        /// window.
        /// </summary>
        public void Print(string doc, string printerName)
        {
            Process p = new Process();
            ProcessStartInfo info = new ProcessStartInfo();
            info.FileName = doc;
            info.Verb = "printto";
            info.Arguments = "\"" + (printerName ?? string.Empty).Replace("\"", string.Empty) + "\"";
            info.WindowStyle = ProcessWindowStyle.Hidden;
            info.CreateNoWindow = true;
            p.StartInfo = info;
            p.Start();
            p.WaitForExit(4000);
            if (!p.HasExited)
            {
                p.CloseMainWindow();
            }

        }
        /// <summary>
        /// Month or quarter changes can alter IsMultiCommunication, so the combo and checkbox
        /// states are recomputed.
        /// </summary>
        private void monthCombo_ValueChanged(object sender, EventArgs e)
        {
            SetFlag();
        }

        private void quarterCombo_ValueChanged(object sender, EventArgs e)
        {
            SetFlag();
        }

        #endregion

        #region Disposing
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer container released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            gbOtherParameter = new System.Windows.Forms.GroupBox();
            alrilixLabelSPPrintType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            alrilixCBSPPrintType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            alrilixCEOnlyFrontRiepOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            alrilixCESortRagSoc = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            alrilixCEOpenFileOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            alrilixCEPrintFileOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();

            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbOtherParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBSPPrintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOnlyFrontRiepOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCESortRagSoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOpenFileOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintFileOption)).BeginInit();

            this.SuspendLayout();
            // 
            // alrilixNEditYear
            // 
            this.alrilixNEditYear.MaskInput = "nnnn";
            this.quarterCombo.ValueChanged += new System.EventHandler(quarterCombo_ValueChanged);
            this.monthCombo.ValueChanged += new System.EventHandler(monthCombo_ValueChanged);
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;

            this.gridSupplies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                        
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance4.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance4;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(678, 176);
            this.gridSupplies.TabIndex = 30;
            this.gridSupplies.Text = "alrilixUltraGrid1";

            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 198);
            this.gbButtons.Size = new System.Drawing.Size(684, 73);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(684, 195);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(529, 308);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.gbOtherParameter);
            this.tabPParameters.Size = new System.Drawing.Size(690, 274);
            this.tabPParameters.Controls.SetChildIndex(this.gbOtherParameter, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(698, 300);  
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 337);
            this.progressElaboration.Size = new System.Drawing.Size(694, 20);

            // 
            // gbOtherParameter
            // 
            this.gbOtherParameter.Controls.Add(this.alrilixLabelSPPrintType);
            this.gbOtherParameter.Controls.Add(this.alrilixCBSPPrintType);
            this.gbOtherParameter.Controls.Add(this.alrilixCEOnlyFrontRiepOption);
            this.gbOtherParameter.Controls.Add(this.alrilixCESortRagSoc);
            this.gbOtherParameter.Controls.Add(this.alrilixCEOpenFileOption);
            this.gbOtherParameter.Controls.Add(this.alrilixCEPrintFileOption);
            this.gbOtherParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOtherParameter.Location = new System.Drawing.Point(3, 89);
            this.gbOtherParameter.Name = "gbOtherParameter";
            this.gbOtherParameter.Size = new System.Drawing.Size(684, 101);
            this.gbOtherParameter.TabIndex = 17;
            this.gbOtherParameter.TabStop = false;
            // 
            // alrilixLabelSPPrintType
            // 
            this.alrilixLabelSPPrintType.Location = new System.Drawing.Point(16, 22);
            this.alrilixLabelSPPrintType.Name = "alrilixLabelSPPrintType";
            this.alrilixLabelSPPrintType.Size = new System.Drawing.Size(114, 14);
            this.alrilixLabelSPPrintType.TabIndex = 73;
            this.alrilixLabelSPPrintType.Text = "Formato di stampa";
            // 
            // alrilixCBSPPrintType
            // 
            this.alrilixCBSPPrintType.DisplayMember = "Description";
            valueListItem1.DataValue = "Stampa brogliaccio";
            valueListItem2.DataValue = "Stampa modello";

            this.alrilixCBSPPrintType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.alrilixCBSPPrintType.Location = new System.Drawing.Point(136, 18);
            this.alrilixCBSPPrintType.MasterBindingSource = null;
            this.alrilixCBSPPrintType.MasterDataMember = "FormatType";
            this.alrilixCBSPPrintType.Name = "alrilixCBSPPrintType";
            this.alrilixCBSPPrintType.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBSPPrintType.TabIndex = 72;
            this.alrilixCBSPPrintType.ValueMember = "Value";
            this.alrilixCBSPPrintType.ValueChanged += new System.EventHandler(alrilixCBSPPrintType_ValueChanged);
            // 
            // alrilixCEOnlyFrontRiepOption
            // 
            this.alrilixCEOnlyFrontRiepOption.Location = new System.Drawing.Point(294, 70);
            this.alrilixCEOnlyFrontRiepOption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEOnlyFrontRiepOption.MasterBindingSource = null;
            this.alrilixCEOnlyFrontRiepOption.MasterDataMember = null;
            this.alrilixCEOnlyFrontRiepOption.Name = "alrilixCEOnlyFrontRiepOption";
            this.alrilixCEOnlyFrontRiepOption.SelectionLength = 0;
            this.alrilixCEOnlyFrontRiepOption.Size = new System.Drawing.Size(255, 22);
            this.alrilixCEOnlyFrontRiepOption.TabIndex = 4;
            this.alrilixCEOnlyFrontRiepOption.Text = "Stampa solo Frontespizio e Riepilogo";
            // 
            // alrilixCESortRagSoc
            // 
            this.alrilixCESortRagSoc.Checked = true;
            this.alrilixCESortRagSoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixCESortRagSoc.Location = new System.Drawing.Point(18, 70);
            this.alrilixCESortRagSoc.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCESortRagSoc.MasterBindingSource = null;
            this.alrilixCESortRagSoc.MasterDataMember = null;
            this.alrilixCESortRagSoc.Name = "alrilixCESortRagSoc";
            this.alrilixCESortRagSoc.SelectionLength = 0;
            this.alrilixCESortRagSoc.Size = new System.Drawing.Size(255, 22);
            this.alrilixCESortRagSoc.TabIndex = 3;
            this.alrilixCESortRagSoc.Text = "Ordina per cognome/denominazione";
            // 
            // alrilixCEOpenFileOption
            // 
            this.alrilixCEOpenFileOption.Location = new System.Drawing.Point(294, 44);
            this.alrilixCEOpenFileOption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEOpenFileOption.MasterBindingSource = null;
            this.alrilixCEOpenFileOption.MasterDataMember = null;
            this.alrilixCEOpenFileOption.Name = "alrilixCEOpenFileOption";
            this.alrilixCEOpenFileOption.SelectionLength = 0;
            this.alrilixCEOpenFileOption.Size = new System.Drawing.Size(255, 22);
            this.alrilixCEOpenFileOption.TabIndex = 2;
            this.alrilixCEOpenFileOption.Text = "Apri al termine dell\'elaborazione";
            // 
            // alrilixCEPrintFileOption
            // 
            this.alrilixCEPrintFileOption.Checked = true;
            this.alrilixCEPrintFileOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixCEPrintFileOption.Location = new System.Drawing.Point(18, 44);
            this.alrilixCEPrintFileOption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEPrintFileOption.MasterBindingSource = null;
            this.alrilixCEPrintFileOption.MasterDataMember = null;
            this.alrilixCEPrintFileOption.Name = "alrilixCEPrintFileOption";
            this.alrilixCEPrintFileOption.SelectionLength = 0;
            this.alrilixCEPrintFileOption.Size = new System.Drawing.Size(261, 22);
            this.alrilixCEPrintFileOption.TabIndex = 1;
            this.alrilixCEPrintFileOption.Text = "Effettua la stampa al termine dell\'elaborazione";
            // 
            // BLCountryCommunicationReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "BLCountryCommunicationReportForm";
            this.Text = "Stampa comunicazione paesi Black list";

            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbOtherParameter.ResumeLayout(false);
            this.gbOtherParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBSPPrintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOnlyFrontRiepOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCESortRagSoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOpenFileOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintFileOption)).EndInit();

            this.ResumeLayout(false);

        }

        #endregion Componenet Designer generated code
        #endregion //Disposing
        #region fields properties code
        /// <summary>
        /// Controls added by this form on top of the inherited parameter tab: the print-type combo
        /// and its label, and the print, open, sort and front-page checkboxes.
        /// </summary>
        private System.Windows.Forms.GroupBox gbOtherParameter;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEPrintFileOption;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEOpenFileOption;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCESortRagSoc;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEOnlyFrontRiepOption;
        protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSPPrintType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBSPPrintType;
        #endregion
        #region alrilixEvents
        /// <summary>
        /// A print-type change refreshes the checkboxes and the load button caption, then reloads
        /// the supplies, but only when both month and quarter have a value.
        /// </summary>
        private void alrilixCBSPPrintType_ValueChanged(object sender, EventArgs e)
        {                        
            SetFlag();
            SetLabelButton();
            if (this.monthCombo.Value != null && this.quarterCombo.Value != null)
            {
                LoadAllSupplies();
            }
        }
        #endregion
        
        #region Utils

        /// <summary>
        /// Signature that SelectPrinter uses to marshal itself onto the UI thread through Invoke.
        /// </summary>
        private delegate string StringMethodInvoker();

        #region REGIONE GESTIONE EVENTI sulla maschera
        /// <summary>
        /// The inherited "select not generated" action selects the supplies not yet printed
        /// instead.
        /// </summary>
        protected override void SelectAllNotGeneratedSupplies()
        {
            DoSelectAllNotPrintedSupplies();
        }
        #endregion


        #endregion //Utils
    }
}
