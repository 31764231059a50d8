/*
 * Builds a PDF report that checks taxpayer data for the companies selected in the grid. OnLoad
 * verifies the protection module, opens a second connection with its own InfoSystem and creates
 * the CheckVATAttachData worker on it; if any step fails, it shows the error and closes the form.
 * On a run, CreateDoWorkArgument fills the params through buildUpReportParameters, and
 * OnDoWorkBackground passes them to BuildPdfReport, whose bool says whether any data was found.
 * OnWorkCompleted uses that bool to open the PDF or report that there is nothing to print, and the
 * outputFile field carries the path from parameter building to that last step.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.PdfReport.Exceptions;

using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;


/// <summary>
/// Spazio dei nomi comune dell'applicazione
/// </summary>
using BelriVel.eFiscali.SharedObjects.UI;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    /// <summary>
    /// Form per la stampa del controllo dati in cui indicati i campi di distinta mancanti
    /// </summary>
    public class CheckVATAttachDataForm : CompaniesElaborationForm
    {
        private const string reportName = "ReportControlloDatiContribuente.pdf";
        private CheckVATAttachData checkVATAttachDataReport;
        private string outputFile;
        private Connection cnnClone;
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Costruttore di default
        /// </summary>
        public CheckVATAttachDataForm()
        {
            // Default path without a timestamp; buildUpReportParameters replaces it on every run,
            // so OnWorkCompleted sees the path that was actually written.
            this.outputFile = Path.Combine(GlobalParam.Instance.ReportPathOutput, reportName);
            this.InitializeComponent();
        }

        public CheckVATAttachDataForm(Connection connection, InfoSystem infoSystem) 
            : base(connection, infoSystem)
        {
            // Same default path as the parameterless constructor.
            this.outputFile = Path.Combine(GlobalParam.Instance.ReportPathOutput, reportName);
            this.InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            try
            {
                // Verifica la presenza del modulo di protezione
                ProtectKey ceckProp = new ProtectKey();
                ceckProp.VerifyModule();
                
                base.OnLoad(e);

                // duplica connessione
                InfoSystem clone = new InfoSystem(this.InfoSystemIstance.SaveXML());
                this.cnnClone = new Connection(this.ConnectionIstance);
                this.cnnClone.Open();

                // The worker must exist before any run, since OnDoWorkBackground calls it without
                // checking.
                this.checkVATAttachDataReport = new CheckVATAttachData(this.cnnClone, clone);

            }
            catch (Exception err)
            {
                MessageView.Show(MessageView.Level.Error, err.Message);
                this.Close();
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            // base.OnClosing may set Cancel, so the clone is closed only on a real close; it is
            // still null if OnLoad failed before creating it.
            if (this.cnnClone != null && !e.Cancel)
            {
                this.cnnClone.Close();
            }
        }

        #region IElaborationAsyncProcessors
        /// <summary>
        /// Costruisce i parametri per la procedura di elaborazione
        /// </summary>
        /// <param name="reportParams">parametri processo</param>
        void buildUpReportParameters(ref CheckVATAttachDataReportParams reportParams)
        {
            // The year comes from GlobalParam.CurrentYear, not from the form's alrilixIntEditYear
            // field, so the report always uses the current global year.
            reportParams.VATYear = GlobalParam.Instance.CurrentYear;
            var _tmpSuppliers = this.GetAllSelectedCompanies();

            // Each selected company code is added one at a time; with no companies selected, no
            // codes are added and the params carry only the year and the path.
            foreach (var s in _tmpSuppliers)
            {
                reportParams.AddCompanyCode(s);
            }
            this.outputFile = Path.Combine(GlobalParam.Instance.ReportPathOutput, reportName);
            // Inserts an underscore and a yyyyMMddHHmmss stamp before the extension, giving
            // ReportControlloDatiContribuente_ followed by 14 digits and .pdf, so each run in a
            // different second gets its own file.
            this.outputFile = this.outputFile.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
            // The same path is kept in outputFile, which OnWorkCompleted checks and opens after
            // the work ends.
            reportParams.OutputFile = this.outputFile;
        }

        /// <summary>
        /// Evento che avivia il thread di elaborazione e deve inserire la logica elaborativa
        /// </summary>
        /// <returns>Parametrizzazione del thread di elaborazione</returns>
        /// <remarks>In caso di necessità di consentire all'utente uno specifico set di parametri sostituire il metodo</remarks>
        protected override object CreateDoWorkArgument()
        {
            CheckVATAttachDataReportParams reportParams = new CheckVATAttachDataReportParams();
            this.buildUpReportParameters(ref reportParams);
            return reportParams;
        }


        /// <summary>
        /// Evento che disabilita il pulsante di elaborazione
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            // The execute button is turned off before the base handler starts the run.
            this.btExecute.Enabled = false;
            base.OnRunElaboration(e);
        }


        /// <summary>
        /// Su un thread Background cerca di far elaborare il prospetto distinta iva secondo i parametri forniti dall'utente
        /// </summary>
        /// <param name="e">Dati di elaborazione dell'evento da inserire nella logica elaborativa</param>
        protected override void OnDoWorkBackground(System.ComponentModel.DoWorkEventArgs e)
        {
            // instanzia il database da manipolare
            try
            {
                // The argument is the params object returned by CreateDoWorkArgument for this run.
                CheckVATAttachDataReportParams reportParams = (CheckVATAttachDataReportParams)e.Argument;

                // istanzia il processo di produzione distinta
                bool dataExist = this.checkVATAttachDataReport.BuildPdfReport(reportParams);
                // e.Result carries BuildPdfReport's answer on whether any data was found, and it
                // is set only when no exception occurs.
                e.Result = dataExist;
            }
            catch (WritingException pdfWriteEx)
            {
                // Errors are shown from within the work method itself; PDF writing failures and
                // all other exceptions produce the same error-level message.
                MessageView.Show(MessageView.Level.Error, pdfWriteEx.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }


        /// <summary>
        /// Evento che completa il thread di elaborazione
        /// </summary>
        /// <param name="e">Oggetto con le informazioni da esporre alla form al termine dell'elaborazione</param>
        protected override void OnWorkCompleted(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // mostra messaggio e propone di aprire il documento
            try
            {
                // true opens the report when the file exists on disk; false shows an info message
                // instead of opening anything.
                bool dataExist = (bool)e.Result;

                if (dataExist)
                {
                    if (File.Exists(this.outputFile))
                    {
                        Process.Start(this.outputFile);
                    }
                }
                else
                {
                    MessageView.Show(MessageView.Level.Info, "Nessun dato da stampare");
                }
            }
            catch (WritingException pdfWriteEx)
            {
                MessageView.Show(MessageView.Level.Error, pdfWriteEx.Message);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not when called with
            // disposing false.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // alrilixIntEditYear
            // 
            this.alrilixIntEditYear.MaskInput = "nnnn";
            // 
            // gridCompanies
            // 
            this.gridCompanies.AutoResize = true;
            this.gridCompanies.DisableBehavior = false;
            this.gridCompanies.DisableContextMenu = false;
            this.gridCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.AlphaLevel = ((short)(125));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridCompanies.DisplayLayout.Override.CellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.Azure;
            this.gridCompanies.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.White;
            this.gridCompanies.DisplayLayout.Override.RowAppearance = appearance4;
            this.gridCompanies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompanies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridCompanies.Location = new System.Drawing.Point(3, 16);
            this.gridCompanies.MasterBindingSource = null;
            this.gridCompanies.MasterDataMember = null;
            this.gridCompanies.Name = "gridCompanies";
            this.gridCompanies.SaveLayout = true;
            this.gridCompanies.Size = new System.Drawing.Size(609, 145);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 167);
            this.gbButtons.Size = new System.Drawing.Size(615, 45);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(615, 164);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(464, 249);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Size = new System.Drawing.Size(621, 215);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(629, 241);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 278);
            this.progressElaboration.Size = new System.Drawing.Size(629, 20);
            // 
            // CheckVATAttachDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 310);
            this.Name = "CheckVATAttachDataForm";
            this.Text = "Stampa controllo dati contribuente";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
