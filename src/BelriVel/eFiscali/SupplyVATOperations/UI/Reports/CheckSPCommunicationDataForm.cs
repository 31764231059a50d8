/*
 * Reuses the C3 check report workflow for SP communication supplies: CreateTelematicSupply makes
 * the supply list hold only SPFileCommunicationBS objects, and the AddSupply overrides turn each
 * one into a grid row. The report folder comes from ApplicationConfigurations and is created if
 * missing. Each run writes a timestamped PDF there through a CheckSPCommunicationData builder that
 * uses its own opened connection and cloned InfoSystem. The fields redeclared here are separate
 * from the parent form's private ones, so the load, closing, work and completion overrides all use
 * these copies. The sequence is the same as the parent's: build parameters and clear the target
 * file, build the PDF in the background, then open it or warn that nothing was printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using BelriVel.PdfReport.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    /// <summary>
    /// Summary description for CheckSPCommunicationDataForm.
    /// </summary>
    public class CheckSPCommunicationDataForm : CheckC3CommunicationDataForm
    {
        private const string reportName = "ReportControlloComunicazione3000euro.pdf";

        /// <summary>
        /// Set up in OnLoad; OnDoWorkBackground uses this builder, not the parent's
        /// CheckC3CommunicationData one.
        /// </summary>
        protected CheckSPCommunicationData pdfReportBuilder = null;
        protected Connection cnnClone = null;
        protected ReportResultManager repResMgr = null;

        /// <summary>
        /// Source of the SP report folder; kept so CreateDoWorkArgument can ask for the path again
        /// on every run.
        /// </summary>
        private ApplicationConfigurations applicationConfigurations = null;
        /// <summary>
        /// Timestamped path of the current SP report, rewritten in CreateDoWorkArgument and read by
        /// OutputFileVerify and OnWorkCompleted.
        /// </summary>
        protected string outputFile;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creo le sole forniture della comunicazione SP
        /// </summary>
        protected override ITelematicSupply CreateTelematicSupply(Connection connection, InfoSystem infoSystem)
        {
            // Creating supplies through the factory with the SPFileCommunicationBS type name means
            // every supply handed to AddSupply is of that type, which the cast there depends on.
            return (ITelematicSupply)BusinessObjectFactory.CreateInstance(
                typeof(SPFileCommunicationBS).FullName,
                connection,
                infoSystem,
                null);
        }

        public CheckSPCommunicationDataForm()
        {
            // The parent constructor has already run and set its own output path; this one
            // computes the SP path from the configuration instead.
            applicationConfigurations = new ApplicationConfigurations(ConnectionIstance, InfoSystemInstance);

            string reportPath = applicationConfigurations.GetPathSPReportFile();

            outputFile = Path.Combine(reportPath, reportName);

            // Creating the folder up front means the report builder never has to write into a
            // missing directory.
            if (!Directory.Exists(reportPath))
                Directory.CreateDirectory(reportPath);

            // Required for Windows Form Designer support
            InitializeComponent();
        }

        public CheckSPCommunicationDataForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            applicationConfigurations = new ApplicationConfigurations(ConnectionIstance, InfoSystemInstance);

            string reportPath = applicationConfigurations.GetPathSPReportFile();

            outputFile = Path.Combine(reportPath, reportName);

            // Same folder setup as the parameterless constructor, for forms opened with an
            // explicit connection.
            if (!Directory.Exists(reportPath))
                Directory.CreateDirectory(reportPath);

            // Required for Windows Form Designer support
            InitializeComponent();
        }

        #region Gestione Eventi forma

        /// <summary>
        /// Eseguo il caricamento degli elenchi possibili
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                // base.OnLoad also runs the parent form's setup, which opens its own clone
                // connection and C3 builder; the lines below create the SP counterparts in this
                // class's fields.
                base.OnLoad(e);

                InfoSystem infoSystemClone = new InfoSystem((string)InfoSystemInstance.SaveXML());
                cnnClone = new Connection(ConnectionIstance);
                cnnClone.Open();

                pdfReportBuilder = new CheckSPCommunicationData(cnnClone, infoSystemClone);
                repResMgr = new ReportResultManager();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // Closes only this class's connection; the parent's clone is closed by base.OnClosing
            // under the same not-cancelled condition.
            if (cnnClone != null && !e.Cancel)
                cnnClone.Close();
        }

        protected override object CreateDoWorkArgument()
        {
            CheckSPCommunicationDataParams parameters = new CheckSPCommunicationDataParams();
            parameters.VatYear = (AlrilixInt)alrilixNEditYear.Value;
            //Aggiorno percorso del file di output per renderlo visibile agli altri form 
            string reportPath = applicationConfigurations.GetPathSPReportFile();

            outputFile = Path.Combine(reportPath, reportName);
            outputFile = outputFile.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
            parameters.OutputFile = outputFile;
            List<int> suppliesSelected = GetSuppliesSelected();

            foreach (int progr in suppliesSelected)
                parameters.AddTelematicSupply(progr, true);
            // Any existing file at the new path is deleted here; a failure raises
            // FileAlreadyOpenException before the work starts.
            ValidateElaboration();
            return parameters;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Stays false if the builder throws, so after the error the completion step shows the
            // no-data warning.
            e.Result = false;

            try
            {
                // The base work step is not invoked here; only the SP builder produces output, and
                // its boolean tells whether there was data to print.
                bool hasDataToProcess = (this.pdfReportBuilder.BuildPdfReport((CheckSPCommunicationDataParams)e.Argument));
                e.Result = hasDataToProcess;
            }
            catch (WritingException writingEx)
            {
                MessageView.Show(MessageView.Level.Error, writingEx.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        #region Validazioni elaborazioni
        /// <summary>
        /// Valido i parametri di elaborazione in ingresso 
        /// </summary>
        private void ValidateElaboration()
        {
            // Verifico se il file è occupato da qualche applicazione
            OutputFileVerify();
        }

        /// <summary>
        /// Metodo che serve per verificare la presenza del file di output
        /// </summary>
        private void OutputFileVerify()
        {
            try
            {
                // Any failure in checking or deleting is reported as FileAlreadyOpenException for
                // this path.
                if (File.Exists(outputFile))
                    File.Delete(outputFile);
            }
            catch
            {
                throw new FileAlreadyOpenException(outputFile);
            }
        }
        #endregion

        /// <summary>
        /// Il ciclo di esecuzione si è concluso, devo manipolare il risulatato prodotto per avvisare l'utente dell'esito
        /// </summary>
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            try
            {
                bool hasDataToProcess = (bool)e.Result;
                if (hasDataToProcess)
                {
                    // Opens the PDF with the program associated with the extension, but only if
                    // the builder actually wrote it.
                    if (File.Exists(outputFile))
                        Process.Start(outputFile);
                }
                else
                    MessageView.Show(MessageView.Level.Warning, "Nessun dato da stampare");
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        protected override void AddSupply(ITelematicSupply vatFile)
        {
            // Narrows the supply to SPFileCommunicationBS, which CreateTelematicSupply guarantees,
            // and routes it to the private overload that fills the SP grid row.
            AddSupply((SPFileCommunicationBS)vatFile);   
        }

        private void AddSupply(SPFileCommunicationBS vatFile)
        {
            bool cancel = false;

            // Handlers of OnAddSupply can set cancel to true to keep this supply out of the grid.
            this.OnAddSupply(vatFile, ref cancel);

            if (!cancel)
            {
                DataRow drTemp = DtSupplies.NewRow();

                // Column 0 is the selection flag, starting unticked; column 1 holds the supply
                // number.
                drTemp[0] = false;
                drTemp[1] = vatFile.SupplyProgr;
                // A supply without a company name is shown by family name, a space and first name;
                // family name X and first name Y give "X Y".
                if (string.IsNullOrEmpty(vatFile.CompanyName))
                    drTemp[2] = vatFile.FamilyName + " " + vatFile.FirstName;
                else
                    drTemp[2] = vatFile.CompanyName;

                drTemp[3] = vatFile.VATRegNo;
                drTemp[4] = vatFile.FiscalCode;

                AlrilixDateTime madeDate = vatFile.MadeDate;
                // Null dates are skipped, so those cells keep the column's default value instead
                // of a null date.
                if (!madeDate.IsNull)
                    drTemp[5] = vatFile.MadeDate;

                drTemp[6] = vatFile.CreationType;

                AlrilixDateTime generationDate = vatFile.FileGenerationDate;

                // File and report generation dates are stored as AlrilixDate values, and only when
                // set.
                if (!generationDate.IsNull)
                    drTemp[7] = (AlrilixDate)vatFile.FileGenerationDate;

                if (!vatFile.ReportGenerationDate.IsNull)
                    drTemp[8] = (AlrilixDate)vatFile.ReportGenerationDate;

                // Dati spedizione
                drTemp[11] = string.Empty + vatFile.SendingType;
                // The row is added only after all cells are set; column 11 holds the sending type
                // as text, a null becoming an empty string, and columns 9 and 10 are left
                // unfilled.
                DtSupplies.Rows.Add(drTemp);
            }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only this class's designer container, then base.Dispose handles the
            // parent's.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.Windows.Forms.Label quarterLabel;
        private System.Windows.Forms.Label monthLabel;
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.quarterLabel = new System.Windows.Forms.Label();
            this.monthLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabParameters.SuspendLayout();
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
            this.gridSupplies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance3;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.False;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(678, 175);
            this.gridSupplies.TabIndex = 30;
            this.gridSupplies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 197);
            this.gbButtons.Size = new System.Drawing.Size(684, 74);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(684, 194);
            // 
            // btLoadAllSupplies
            // 
            this.btLoadAllSupplies.Visible = false;
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(525, 308);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Size = new System.Drawing.Size(690, 274);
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
            // quarterLabel
            // 
            this.quarterLabel.AutoSize = true;
            this.quarterLabel.Location = new System.Drawing.Point(291, 19);
            this.quarterLabel.Name = "quarterLabel";
            this.quarterLabel.Size = new System.Drawing.Size(50, 13);
            this.quarterLabel.TabIndex = 3;
            this.quarterLabel.Text = "Trimestre";
            // 
            // monthLabel
            // 
            this.monthLabel.AutoSize = true;
            this.monthLabel.Location = new System.Drawing.Point(15, 19);
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(33, 13);
            this.monthLabel.TabIndex = 2;
            this.monthLabel.Text = "Mese";
            // 
            // CheckC3CommunicationDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "CheckC3CommunicationDataForm";
            this.Text = "Stampa controllo dati com. 3000 euro";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
