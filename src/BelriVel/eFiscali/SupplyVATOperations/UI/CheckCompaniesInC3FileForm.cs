/*
 * Lets the user choose a telematic file and builds a PDF report of the companies it contains,
 * using the background elaboration flow of the base form. OnLoad makes a new connection and info
 * system, creates the checker and routes its progress to the progress bar. CreateDoWorkArgument
 * fills the shared parameters from the text box and a timestamped output path, OnDoWorkBackground
 * builds the report, and OnWorkCompleted opens the PDF when it exists. The connection opened on
 * load is closed when the form closes without cancellation.
 */
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.PdfReport.Exceptions;
using Infragistics.Win;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class CheckCompaniesInC3FileForm : BelriVel.eFiscali.SharedObjects.UI.ElaborationForm
    {
        // Data
        private CheckCompaniesInC3File checkCompaniesInC3File;
        /// <summary>
        /// One instance is reused for every run: CreateDoWorkArgument overwrites its fields, and
        /// OnWorkCompleted later reads OutputFile from it.
        /// </summary>
        private CheckCompaniesInC3FileParams parameters;
        /// <summary>
        /// Opened in OnLoad and closed in OnClosing; the checker works on this connection.
        /// </summary>
        private Connection cnnClone;
        private C3FileCommunicationBS telematicFileBS;

        #region InitializeComponent
        private System.ComponentModel.IContainer components;
        private AlrilixTextEdit alrilixTextTelematicFile;
        private System.Windows.Forms.Label lblTelematicFile;
        private System.Windows.Forms.Button btFolderBrowser;
        private System.Windows.Forms.OpenFileDialog openTelematicFileDialog;
        #endregion InitializeComponent

        #region Initialization
        public CheckCompaniesInC3FileForm()
        {
            InitializeComponent();
        }

        public CheckCompaniesInC3FileForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // Inizializzazioni
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // A new InfoSystem is built from the XML saved from the current one and handed to the
            // objects created below.
            InfoSystem newIS = new InfoSystem(this.InfoSystemIstance.SaveXML());

            cnnClone = new Connection(this.ConnectionIstance);
            cnnClone.Open();

            telematicFileBS = (C3FileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName, cnnClone, newIS, null);
            checkCompaniesInC3File = new CheckCompaniesInC3File(cnnClone, newIS);
            checkCompaniesInC3File.ProgressChanged += new ProgressElaborationEventHandler(telematicFileBS_ProgressChanged);
            parameters = new CheckCompaniesInC3FileParams();
        }

        /// <summary>
        /// Each progress event resets both the maximum and the value, so a run whose total changes
        /// still fits the bar.
        /// </summary>
        private void telematicFileBS_ProgressChanged(ProgressElaborationArgs args)
        {
            this.SetProgressMaximum(args.Maximum);
            this.SetProgressValue(args.Value);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // A close cancelled by the base class or a handler leaves the connection open, because
            // the form stays in use.
            if (cnnClone != null && !e.Cancel)
                cnnClone.Close();
        }
        #endregion Initialization

        #region Handler Method
        protected override object CreateDoWorkArgument()
        {
            // The text box is disabled, so its value comes only from the browse button.
            parameters.InputFile = (string)alrilixTextTelematicFile.Value;

            string reportPath = GlobalParam.Instance.ReportPathOutput;
            // The yyyyMMddHHmmss stamp gives 14 digits, so runs in different seconds write to
            // different files, while two runs in the same second get the same name.
            parameters.OutputFile = System.IO.Path.Combine(reportPath, "ReportAziendeFileTelematicoCom3000_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");

            return parameters;
        }

        private void btFolderBrowser_Click(object sender, EventArgs e)
        {
            openTelematicFileDialog.RestoreDirectory = true;
            // The returned result is not checked; after a cancelled dialog FileName keeps its
            // previous value and is copied to the text box again.
            openTelematicFileDialog.ShowDialog(this);
            alrilixTextTelematicFile.Text = openTelematicFileDialog.FileName;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Starting at false means any exception below leaves false, so OnWorkCompleted neither
            // opens a report nor reports cancellation.
            e.Result = false;
            try
            {
                // The report is built before the base handler runs, and Result becomes true only
                // if both return normally.
                checkCompaniesInC3File.BuildPdfReport((CheckCompaniesInC3FileParams)e.Argument);
                base.OnDoWorkBackground(e);
                e.Result = true;
            }
            catch (WritingException exception)
            {
                // Writing errors and all other exceptions are shown the same way, as an error
                // message, with Result left false.
                MessageView.Show(MessageView.Level.Error, exception.Message);
            }
            catch (Exception exception)
            {
                MessageView.Show(MessageView.Level.Error, exception.Message);
            }
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            try
            {
                base.OnWorkCompleted(e);

                if ((bool)e.Result)
                {
                    // A run stopped by the user gets an information message instead of the report.
                    if (!operationCancelByUser)
                    {
                        // The PDF is opened with its associated program only if the file was
                        // actually written.
                        if (File.Exists(parameters.OutputFile))
                        {
                            //Visualizzo il report se esiste
                            System.Diagnostics.Process.Start(parameters.OutputFile);
                        }
                    }
                    else
                        MessageView.Show(MessageView.Level.Info, "Operazione interrotta dall'utente.");
                }
            }
            catch (Exception exception)
            {
                MessageView.Show(MessageView.Level.Error, exception.Message);
            }
        }
        #endregion Handler Method

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; everything else is left to the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region CodeEditor
        /// <summary>
        /// Places the file box, label and browse button on the parameters tab; the box is read-only
        /// to the user and accepts up to 80 characters.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.alrilixTextTelematicFile = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.lblTelematicFile = new System.Windows.Forms.Label();
            this.btFolderBrowser = new System.Windows.Forms.Button();
            this.openTelematicFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTelematicFile)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(490, 256);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.btFolderBrowser);
            this.tabPParameters.Controls.Add(this.alrilixTextTelematicFile);
            this.tabPParameters.Controls.Add(this.lblTelematicFile);
            this.tabPParameters.Size = new System.Drawing.Size(647, 222);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(655, 248);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(6, 285);
            this.progressElaboration.Size = new System.Drawing.Size(652, 20);
            // 
            // alrilixTextTelematicFile
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTelematicFile.Appearance = appearance1;
            this.alrilixTextTelematicFile.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextTelematicFile.Enabled = false;
            this.alrilixTextTelematicFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextTelematicFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTelematicFile.Location = new System.Drawing.Point(109, 16);
            this.alrilixTextTelematicFile.MasterBindingSource = null;
            this.alrilixTextTelematicFile.MasterDataMember = null;
            this.alrilixTextTelematicFile.MaxLength = 80;
            this.alrilixTextTelematicFile.Name = "alrilixTextTelematicFile";
            this.alrilixTextTelematicFile.Size = new System.Drawing.Size(472, 21);
            this.alrilixTextTelematicFile.TabIndex = 34;
            this.alrilixTextTelematicFile.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextTelematicFile.ZeroFilled = false;
            // 
            // lblTelematicFile
            // 
            this.lblTelematicFile.AutoSize = true;
            this.lblTelematicFile.Location = new System.Drawing.Point(21, 20);
            this.lblTelematicFile.Name = "lblTelematicFile";
            this.lblTelematicFile.Size = new System.Drawing.Size(74, 13);
            this.lblTelematicFile.TabIndex = 33;
            this.lblTelematicFile.Text = "File telematico";
            // 
            // btFolderBrowser
            // 
            this.btFolderBrowser.Location = new System.Drawing.Point(587, 16);
            this.btFolderBrowser.Name = "btFolderBrowser";
            this.btFolderBrowser.Size = new System.Drawing.Size(25, 22);
            this.btFolderBrowser.TabIndex = 35;
            this.btFolderBrowser.Text = "...";
            this.btFolderBrowser.UseVisualStyleBackColor = true;
            this.btFolderBrowser.Click += new System.EventHandler(this.btFolderBrowser_Click);
            // 
            // CheckCompaniesInC3FileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 320);
            this.Name = "CheckCompaniesInC3FileForm";
            this.Text = "Stampa aziende contenute nel file telematico";
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTelematicFile)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion CodeEditor
    }
}
