/*
 * Prints the VAT codes of the current year to a timestamped PDF in a background worker, then opens
 * the file when the work ends. OnLoad prepares the report object on a cloned, opened connection
 * and a cloned info system. CreateDoWorkArgument fills the shared parameter object on the UI
 * thread. OnDoWorkBackground builds the PDF and records success in e.Result, and OnWorkCompleted
 * opens the file or reports that the user stopped the run. The cloned connection is closed when
 * the form closes.
 */
#region Using Direttive
using System;
using System.ComponentModel;
using System.IO;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Serialization;
using BelriVel.PdfReport.Exceptions;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.Framework.Connections;
using System.Diagnostics;
#endregion
namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public class VATCodesReportBaseForm : ElaborationForm
	{
		#region Constants
        /// <summary>
        /// Template file name; each run inserts a timestamp before the extension.
        /// </summary>
        const string reportName = "StampaCodiciIVA.pdf";
		#endregion
		#region Private Variables
        /// <summary>
        /// One instance is reused across runs: each run overwrites its year and output file, and
        /// OnWorkCompleted reads the output path from it.
        /// </summary>
        private VATCodesReportParams VATCodesReportParams;
        private VATCodesReport VATCodesReport;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblYear;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntEditYear;
        /// <summary>
        /// Opened in OnLoad and closed in OnClosing; the report uses this connection instead of the
        /// form's own.
        /// </summary>
        private BelriVel.Framework.Connections.Connection cnnClone;
        private ApplicationConfigurations applicationConfigurations;
 		#endregion
		#region Constructors
		public VATCodesReportBaseForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        public VATCodesReportBaseForm(Connection connection, InfoSystem infoSystem)
               : base(connection, infoSystem)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        #endregion
        #region Public Methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //
            // Init controls
            //
            alrilixIntEditYear.MaskInput = "nnnn"; 
            alrilixIntEditYear.Value = GlobalParam.Instance.CurrentYear;

            // The info system is copied through an XML round trip, so the report gets its own
            // instance.
            InfoSystem infoSystemClone = new InfoSystem(InfoSystemIstance.SaveXML());

            cnnClone = new Connection(ConnectionIstance);
            cnnClone.Open();

            VATCodesReport = new VATCodesReport(cnnClone, infoSystemClone);
            VATCodesReportParams = new VATCodesReportParams();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The base runs first so any handler can cancel the close; the connection is closed
            // only when the form really closes.
            base.OnClosing(e);
            if (cnnClone != null && !e.Cancel)
            {
                cnnClone.Close();
            }
        }

        protected override object CreateDoWorkArgument()
        {
            applicationConfigurations = new ApplicationConfigurations(ConnectionIstance, InfoSystemInstance);
            VATCodesReportParams.VATYear = (int)(AlrilixInt)alrilixIntEditYear.Value;
            string reportPath = string.Empty;

            reportPath = GlobalParam.Instance.ReportPathOutput;
            // The yyyyMMddHHmmss format gives names such as StampaCodiciIVA_ followed by fourteen
            // digits and .pdf, so runs made in different seconds do not overwrite each other.
            VATCodesReportParams.OutputFile = Path.Combine(reportPath, reportName.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));

            // The folder is created if it is missing, so the PDF has somewhere to be written.
            if (!Directory.Exists(reportPath))
            {
                Directory.CreateDirectory(reportPath);
            }

            return VATCodesReportParams;
        }

        /// <summary>
        /// OnRunElaboration
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            // The report raises this event to ask whether it should stop; the handler answers from
            // the worker's CancellationPending flag.
            VATCodesReport.VATCodesReportCancel += new BelriVel.eFiscali.SupplyVATOperations.BS.Reports.VATCodesReportCancelEventHandler(VATCodesReport_VATCodesReportCancel);
            base.OnRunElaboration(e);
        }

        private void VATCodesReport_VATCodesReportCancel(BelriVel.eFiscali.SupplyVATOperations.BS.Reports.VATCodesReportCancelEventArgs args)
        {
            args.CancelOperation = bgwElaborationBase.CancellationPending;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Preset to false, so any exception caught below leaves the run marked as failed.
            e.Result = false;

            try
            {
                VATCodesReport.BuildPdfReport((VATCodesReportParams) e.Argument);

                base.OnDoWorkBackground(e);
                e.Result = true;
            }
            catch (WritingException wEx)
            {
                // Writing errors from the PDF library and all other errors are shown the same way,
                // by their message.
                MessageView.Show(MessageView.Level.Error, wEx.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        /// <summary>
        /// OnWorkCompleted
        /// </summary>
        /// <param name="e"></param>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            try
            {
                base.OnWorkCompleted(e);

                // Only a successful run opens the file or shows the stop message; a failed run has
                // already shown its error.
                if ((bool)e.Result)
                {                    
                    if (!operationCancelByUser)
                    {
                        // Process.Start opens the PDF with the program associated with its
                        // extension; nothing happens if the file was not written.
                        if (File.Exists(VATCodesReportParams.OutputFile))
                            Process.Start(VATCodesReportParams.OutputFile);
                    }
                    else
                    {
                        MessageView.Show(MessageView.Level.Info, "Operazione interrotta dall'utente.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }
        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion
        #region Private Methods
        #region Windows Form Designer generated code
        #region InitializeComponent
        /// <summary>
        /// Places the year label and the read-only year editor on the parameters tab, and resizes
        /// the inherited tab, button and progress bar to fit.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblYear = new System.Windows.Forms.Label();
            this.alrilixIntEditYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            this.SuspendLayout();
            //
            // tabPParameters
            //            
            this.tabPParameters.Controls.Add(this.alrilixIntEditYear);
            this.tabPParameters.Controls.Add(this.lblYear);
            this.tabPParameters.Size = new System.Drawing.Size(638, 198);
            //
            // tabParameters
            //            
            this.tabParameters.Size = new System.Drawing.Size(646, 224);
            //
            // btExecute
            //            
            this.btExecute.Location = new System.Drawing.Point(483, 240);
            //
            // progressElaboration
            //            
            this.progressElaboration.Location = new System.Drawing.Point(5, 269);
            this.progressElaboration.Size = new System.Drawing.Size(646, 20);
            //
            // lblYear
            //
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(16, 15);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 8;
            this.lblYear.Text = "Anno";
            // 
            // alrilixIntEditYear
            // 
            this.alrilixIntEditYear.CustomPromptChar = false;
            this.alrilixIntEditYear.DecimalSettingDependent = false;
            this.alrilixIntEditYear.InsertMode = true;
            this.alrilixIntEditYear.Location = new System.Drawing.Point(147, 15);
            this.alrilixIntEditYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntEditYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIntEditYear.MasterBindingSource = null;
            this.alrilixIntEditYear.MasterDataMember = null;
            this.alrilixIntEditYear.Name = "alrilixIntEditYear";
            this.alrilixIntEditYear.Nullable = true;
            this.alrilixIntEditYear.NullText = null;
            this.alrilixIntEditYear.PromptChar = ' ';
            this.alrilixIntEditYear.ReadOnly = true;
            this.alrilixIntEditYear.ShowDigitGroupingSymbol = true;
            this.alrilixIntEditYear.Size = new System.Drawing.Size(75, 21);
            this.alrilixIntEditYear.TabIndex = 41;
            this.alrilixIntEditYear.TabStop = false;
            // 
            // VATCodesReportBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(656, 301);
            this.Name = "VATCodesReportBaseForm";
            this.Text = "Stampa codici IVA";
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #endregion
    }
}
