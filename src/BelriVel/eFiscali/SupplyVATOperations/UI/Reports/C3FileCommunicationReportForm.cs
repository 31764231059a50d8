/*
 * Windows Forms dialog that builds a PDF report of the selected supplies and then optionally
 * prints it, opens it, or both. On load it copies the base form's InfoSystem, opens a cloned
 * connection and builds the PDF builder around them; the clone is closed when the form closes
 * without cancellation. For each run, CreateDoWorkArgument gathers the year, a timestamped output
 * path, the options and the selected supply ids, then validates them. OnDoWorkBackground builds
 * the PDF and, if asked, prints it after getting a printer on the UI thread. The outputFile and
 * openFileAtEnd fields carry state from argument creation through to OnWorkCompleted.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using BelriVel.PdfReport.Exceptions;

using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Serialization;

using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public class C3FileCommunicationReportForm : C3CommunicationElaborationForm
    {
        /// <summary>
        /// Base file name. CreateDoWorkArgument inserts a timestamp before the extension on every
        /// run.
        /// </summary>
        private const string reportName = "ReportComunicazione3000euro.pdf";

        private CheckC3CommunicationDataParams parameters;
        private C3FileCommunicationReport pdfReportBuilder;
        /// <summary>
        /// Separate connection used only by pdfReportBuilder. It is opened in OnLoad and closed in
        /// OnClosing.
        /// </summary>
        private Connection cnnClone;
        private ReportResultManager repResMgr;
        private String outputFile;
        private Boolean openFileAtEnd;

        /// <summary>
        /// Lets SelectPrinter re-invoke itself on the UI thread through Control.Invoke and return
        /// the chosen printer name.
        /// </summary>
        private delegate String StringMethodInvoker();

        public C3FileCommunicationReportForm()
        {
            // Path without a timestamp. It is replaced each time CreateDoWorkArgument runs.
            this.outputFile = Path.Combine(GlobalParam.Instance.ReportPathOutput, C3FileCommunicationReportForm.reportName);

            InitializeComponent();
        }

        public C3FileCommunicationReportForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.outputFile = Path.Combine(GlobalParam.Instance.ReportPathOutput, C3FileCommunicationReportForm.reportName);

            InitializeComponent();
        }

        #region Metodi di ereditarietà/sovrascrittura

        /// <summary>
        /// Esegue le operazioni necessarie quando viene premuto il bottone 'Seleziona tutte le cessioni non comunicate'.
        /// </summary>
        protected override void SelectAllNotGeneratedSupplies()
        {
            this.DoSelectAllNotGeneratedSupplies();
        }

        protected override void OnLoad(EventArgs e)
        {
            // In design mode both base.OnLoad and the connection and builder setup are skipped.
            if ( !base.DesignMode )
            {
                base.OnLoad(e);

                // A new InfoSystem is rebuilt from the base instance's SaveXML output, so the
                // builder gets its own object.
                InfoSystem infoSystem = new InfoSystem(base.InfoSystemIstance.SaveXML());
                this.cnnClone = new Connection(base.ConnectionIstance);
                this.cnnClone.Open();

                this.pdfReportBuilder = new C3FileCommunicationReport(this.cnnClone, infoSystem);
                
                this.parameters = new CheckC3CommunicationDataParams();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            
            // The clone is closed only when the close is not cancelled, because a cancelled close
            // leaves the form open and still in need of it.
            if ( this.cnnClone != null && !e.Cancel )
            {
                this.cnnClone.Close();
            }
        }

        /// <summary>
        /// Crea l'oggetto contenente tutti i parametri necessari all'elaborazione della comunicazione cessioni >3.000,00 euro
        /// </summary>
        /// <returns>
        /// Ritorna un oggetto di tipo C3FileCommunicationReportParams
        /// </returns>
        protected override Object CreateDoWorkArgument()
        {
            C3FileCommunicationReportParams parameters = new C3FileCommunicationReportParams();
            parameters.VatYear = GlobalParam.Instance.CurrentYear;

            this.outputFile = Path.Combine(GlobalParam.Instance.ReportPathOutput, C3FileCommunicationReportForm.reportName);
            // The timestamp has 14 digits with second precision, giving for example
            // ReportComunicazione3000euro_ followed by 14 digits and .pdf.
            this.outputFile = this.outputFile.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf" );

            parameters.OutputFile = this.outputFile;
            parameters.PrintFileOption = alrilixCEPrintFileOption.Checked;
            parameters.OpenFileOption = alrilixCEOpenFileOption.Checked;

            // Each selected supply id is added with the flag true.
            foreach (Int32 supplyId in this.GetSuppliesSelected())
            {
                parameters.AddTelematicSupply(supplyId, true);
            }

            // Runs after the parameters are built. It may throw NoSelectionForPrint or
            // FileAlreadyOpenException, and it sets openFileAtEnd for OnWorkCompleted.
            this.ValidateElaboration(parameters);

            return parameters;
        }

        private String SelectPrinter()
        {
            // When called from the worker thread, it calls itself synchronously on the UI thread
            // so the PrintDialog is owned by this form. A cancelled dialog returns null.
            if (this.InvokeRequired)
            {
                StringMethodInvoker smi = SelectPrinter;
                return (String)this.Invoke(smi);
            }
            else
            {
                PrintDialog pdlg = new PrintDialog();
                if (pdlg.ShowDialog(this) == DialogResult.OK)
                    return pdlg.PrinterSettings.PrinterName;
                else
                    return null;
            }
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Result starts as false, so if either catch below runs, OnWorkCompleted sees false
            // and also shows the "Nessun dato da elaborare" warning after the error message.
            e.Result = false;
            try
            {
                base.OnDoWorkBackground(e);

                Boolean result = this.pdfReportBuilder.BuildPdfReport((C3FileCommunicationReportParams)e.Argument);
                e.Result = result;
                if (((C3FileCommunicationReportParams)e.Argument).PrintFileOption)
                {
                    String selectedPrinter = this.SelectPrinter();
                    // A null printer name means the dialog was cancelled, and printing is skipped.
                    if (!String.IsNullOrEmpty(selectedPrinter))
                        this.Print(((CheckC3CommunicationDataParams)e.Argument).OutputFile, selectedPrinter);
                }
                e.Result = true;
            }
            catch (WritingException wEx)
            {
                MessageView.Show(MessageView.Level.Error, wEx.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        /// <summary>
        /// Prints by starting the document with the shell "printto" verb and the quoted printer
        /// name, so the application registered for the file type does the printing. It waits up to
        /// 4000 ms and then asks that process's main window to close if the process is still
        /// running.
        /// </summary>
        public void Print(String doc, String printerName)
        {
            Process printJob = new Process();
            
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = doc;
            psi.Verb = "printto";
            psi.Arguments = "\"" + printerName + "\"";
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            psi.CreateNoWindow = true;
            printJob.StartInfo = psi;
            printJob.Start();

            printJob.WaitForExit(4000);
            if (!printJob.HasExited)
            {
                printJob.CloseMainWindow();
            }
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);

            // A new ReportResultManager is created for every run.
            this.repResMgr = new ReportResultManager();
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Result is the Boolean set in OnDoWorkBackground: true on success and false after
                // a caught exception.
                Boolean result = (Boolean)e.Result;
                if (result)
                {
                    // The file is opened only if it exists and the open option was checked when
                    // the run's arguments were created. Process.Start on a file path hands it to
                    // its associated application.
                    if (File.Exists(this.outputFile) && this.openFileAtEnd)
                    {
                        Process.Start(this.outputFile);
                    }
                }
                else
                {
                    MessageView.Show(MessageView.Level.Warning, "Nessun dato da elaborare");
                }
            }
            catch (System.Exception ex)
            {
                BelriVel.eFiscali.SharedObjects.UI.MessageView.Show(BelriVel.eFiscali.SharedObjects.UI.MessageView.Level.Error, ex.Message);

            }
        }
        #endregion

        #region Elaborazione dati
        private void ValidateElaboration(C3FileCommunicationReportParams parameters)
        {
            // At least one of print or open must be checked. Otherwise the run is aborted by the
            // exception.
            if ( !parameters.PrintFileOption && !parameters.OpenFileOption)
                throw new NoSelectionForPrint();
            
            this.OutputFileVerify();

            this.openFileAtEnd = parameters.OpenFileOption;
        }

        /// <summary>
        /// Deletes any file already at the output path, and turns any failure to delete (such as a
        /// file held by a viewer) into FileAlreadyOpenException. Because the name has second
        /// precision, a file is found only when the same path is reused, for example two runs
        /// within one second.
        /// </summary>
        private void OutputFileVerify()
        {
            try
            {
                if (File.Exists(this.outputFile))
                {
                    File.Delete(this.outputFile);
                }
            }
            catch
            {
                throw new FileAlreadyOpenException(this.outputFile);
            }
        }
        #endregion

        private void btSelectOnlyNotGeneratedSupplies_Click(object sender, EventArgs e)
        {

        }

        #region Codice Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbOtherParameter;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEPrintFileOption;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEOpenFileOption;

        /// <summary>
        /// Layout of the inherited controls and the options group. gbOtherParameter starts hidden,
        /// so the options keep their defaults: open checked, print unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.gbOtherParameter = new System.Windows.Forms.GroupBox();
            this.alrilixCEOpenFileOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEPrintFileOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbOtherParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOpenFileOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintFileOption)).BeginInit();
            this.SuspendLayout();
            // 
            // alrilixNEditYear
            // 
            this.alrilixNEditYear.MaskInput = "nnnn";
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            this.gridSupplies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance3;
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
            // btLoadAllSupplies
            // 
            this.btLoadAllSupplies.Visible = false;
            // 
            // btSelectOnlyNotGeneratedSupplies
            // 
            this.btSelectOnlyNotGeneratedSupplies.Click += new System.EventHandler(this.btSelectOnlyNotGeneratedSupplies_Click);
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
            this.gbOtherParameter.Controls.Add(this.alrilixCEOpenFileOption);
            this.gbOtherParameter.Controls.Add(this.alrilixCEPrintFileOption);
            this.gbOtherParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOtherParameter.Location = new System.Drawing.Point(3, 46);
            this.gbOtherParameter.Name = "gbOtherParameter";
            this.gbOtherParameter.Size = new System.Drawing.Size(684, 52);
            this.gbOtherParameter.TabIndex = 17;
            this.gbOtherParameter.TabStop = false;
            this.gbOtherParameter.Visible = false;
            // 
            // alrilixCEOpenFileOption
            // 
            this.alrilixCEOpenFileOption.Checked = true;
            this.alrilixCEOpenFileOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixCEOpenFileOption.Location = new System.Drawing.Point(294, 18);
            this.alrilixCEOpenFileOption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEOpenFileOption.MasterBindingSource = null;
            this.alrilixCEOpenFileOption.MasterDataMember = null;
            this.alrilixCEOpenFileOption.Name = "alrilixCEOpenFileOption";
            this.alrilixCEOpenFileOption.SelectionLength = 0;
            this.alrilixCEOpenFileOption.Size = new System.Drawing.Size(255, 22);
            this.alrilixCEOpenFileOption.TabIndex = 1;
            this.alrilixCEOpenFileOption.Text = "Apri modello al termine dell\'elaborazione";
            // 
            // alrilixCEPrintFileOption
            // 
            this.alrilixCEPrintFileOption.Location = new System.Drawing.Point(18, 18);
            this.alrilixCEPrintFileOption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEPrintFileOption.MasterBindingSource = null;
            this.alrilixCEPrintFileOption.MasterDataMember = null;
            this.alrilixCEPrintFileOption.Name = "alrilixCEPrintFileOption";
            this.alrilixCEPrintFileOption.SelectionLength = 0;
            this.alrilixCEPrintFileOption.Size = new System.Drawing.Size(261, 22);
            this.alrilixCEPrintFileOption.TabIndex = 0;
            this.alrilixCEPrintFileOption.Text = "Effettua la stampa al termine dell\'elaborazione";
            // 
            // C3FileCommunicationReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "C3FileCommunicationReportForm";
            this.Text = "Stampa comunicazione 3000 euro";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbOtherParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOpenFileOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintFileOption)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
