/*
 * Lets the user pick a telematic file and, on a background worker, builds a PDF report from it,
 * then opens that PDF. OnLoad clones and opens the base connection and creates the report builder
 * and one shared parameter object. CreateDoWorkArgument fills that object with the chosen file and
 * a timestamped output path. OnDoWorkBackground passes it to BuildPdfReport, and OnWorkCompleted
 * reads the same object to find the file to open. Errors are shown in message boxes rather than
 * rethrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using BelriVel.Framework;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.UserInterfaces;

using BelriVel.PdfReport.Exceptions;

using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.Environment;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public class CheckCompaniesInVATFileForm : ElaborationForm
    {
        private CheckCompaniesInVATFile checkCompaniesInVATFile;
        private CheckCompaniesInVATFileParams parameters;
        /// <summary>
        /// Opened in OnLoad and closed in OnClosing; the report builder works on this clone rather
        /// than on the base connection.
        /// </summary>
        private Connection cnnClone;

        private System.ComponentModel.IContainer components;

        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextTelematicFile;
        private System.Windows.Forms.Label lblTelematicFile;
        private Button btFolderBrowser;
        private OpenFileDialog openTelematicFileDialog;

        public CheckCompaniesInVATFileForm() : base()
        {
            InitializeComponent();
        }

        public CheckCompaniesInVATFileForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The report builder gets a new InfoSystem rebuilt from the saved XML, not the base
            // instance itself.
            InfoSystem infoSystem = new InfoSystem(base.InfoSystemIstance.SaveXML());
            // Clone della connessione
            this.cnnClone = new Connection(base.ConnectionIstance);
            this.cnnClone.Open();

            this.checkCompaniesInVATFile = new CheckCompaniesInVATFile(this.cnnClone, infoSystem);
            this.parameters = new CheckCompaniesInVATFileParams();
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Cancel is checked after base.OnClosing, so if closing is cancelled the form stays
            // open with its connection still usable.
            if (this.cnnClone != null && !e.Cancel)
            {
                this.cnnClone.Close();
            }
        }

        protected override object CreateDoWorkArgument()
        {
            // The text box is disabled, so its value comes only from the browse button.
            this.parameters.InputFile = (string)alrilixTextTelematicFile.Value;
            String path = GlobalParam.Instance.ReportPathOutput;
            // The timestamp has 14 digits, down to the second, so two runs within the same second
            // produce the same file name.
            this.parameters.OutputFile = Path.Combine(path, "ReportAziendeFileTelematico_" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
            return this.parameters;
        }

        private void btFolderBrowser_Click(object sender, EventArgs e)
        {
            openTelematicFileDialog.RestoreDirectory = true;
            // The ShowDialog result is not checked, so whatever FileName holds afterwards is
            // copied into the text box.
            openTelematicFileDialog.ShowDialog(this);
            alrilixTextTelematicFile.Text = openTelematicFileDialog.FileName;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Starts as false so that any exception caught below leaves it false, and
            // OnWorkCompleted then opens nothing.
            e.Result = false;
            try
            {
                this.checkCompaniesInVATFile.BuildPdfReport((CheckCompaniesInVATFileParams)e.Argument);
                // The base handler runs only after the report is built; if BuildPdfReport throws,
                // it is skipped.
                base.OnDoWorkBackground(e);
                e.Result = true;
            }
            catch (WritingException exWritingException)
            {
                MessageView.Show(MessageView.Level.Error, exWritingException.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            try
            {
                base.OnWorkCompleted(e);
                // The PDF is opened only when the work succeeded and was not cancelled; a
                // successful run that was cancelled shows an information message instead.
                if ((bool)e.Result)
                {
                    if (!operationCancelByUser)
                    {
                        if (File.Exists(parameters.OutputFile))
                        {
                            // Process.Start with a file path opens it in the program the shell
                            // associates with PDF files.
                            Process.Start(parameters.OutputFile);                            
                        }
                    }
                    else
                    {
                        MessageView.Show(MessageView.Level.Information, "Operazione interrotta dall'utente.");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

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
            this.alrilixTextTelematicFile.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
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
            // CheckCompaniesInVATFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 320);
            this.Name = "CheckCompaniesInVATFileForm";
            this.Text = "Stampa aziende contenute nel file telematico";
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTelematicFile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
