/*
 * Runs a PDF check report over the telematic VAT supplies chosen in the grid. OnLoad verifies the
 * protection module, opens a second connection with its own InfoSystem and builds the
 * CheckTelematicVATFile worker on it; if any step fails, it shows the error and closes the form.
 * On each run, CreateDoWorkArgument packs the year, the customer and supplier flags, the selected
 * supplies and a timestamped output path. OnDoWorkBackground hands that to BuildPdfReport, and
 * OnWorkCompleted opens the PDF if the file exists, with the outputFile field carrying the path
 * between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Environment;

using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;

using BelriVel.eFiscali.SharedObjects.UI;

using BelriVel.PdfReport.Exceptions;


namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    public class CheckTelematicVATFileForm : SuppliesElaborationForm
    {

        /// <summary>
        /// File name template; its .pdf suffix is replaced on each run to insert a timestamp.
        /// </summary>
        private const string reportName = "ControllaDatiFornituraTelematica.pdf";
        private CheckTelematicVATFile checkTelematicVATFile;
        private string outputFile;
        private Connection cnnClone;
        private System.ComponentModel.IContainer components;
        private AlrilixCheckEdit alrilixCECheckCustomers;
        private AlrilixCheckEdit alrilixCECheckSuppliers;

        public CheckTelematicVATFileForm()
        {
            this.InitializeComponent();
        }

        public CheckTelematicVATFileForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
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

                // imposta default
                this.alrilixNEditYear.Value = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
                // duplica connessione
                InfoSystem clone = new InfoSystem(this.InfoSystemIstance.SaveXML());
                this.cnnClone = new Connection(this.ConnectionIstance);
                this.cnnClone.Open();

                // This worker must exist before any run, since OnDoWorkBackground calls it
                // directly.
                checkTelematicVATFile = new CheckTelematicVATFile(this.cnnClone, clone);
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

            // base.OnClosing may set Cancel, so the clone is closed only when the form really
            // closes; it is still null if OnLoad failed before creating it.
            if (this.cnnClone != null && !e.Cancel)
            {
                this.cnnClone.Close();
            }
        }
        protected override object CreateDoWorkArgument()
        {
            CheckTelematicVATFileParams checkTelematicVATFileParams = new CheckTelematicVATFileParams();

            outputFile = GlobalParam.Instance.ReportPathOutput;
            // Inserts an underscore and a yyyyMMddHHmmss stamp before the extension, giving
            // ControllaDatiFornituraTelematica_ plus 14 digits plus .pdf, so each run in a
            // different second writes a new file.
            outputFile = Path.Combine(outputFile, reportName.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            checkTelematicVATFileParams.OutputFile = outputFile;
            checkTelematicVATFileParams.VatYear = (AlrilixInt)this.alrilixNEditYear.Value;   
            // The control value is cast to AlrilixBool and then converted to bool; the supplier
            // flag below works the same way.
            checkTelematicVATFileParams.CheckCustomers = (bool)(AlrilixBool)this.alrilixCECheckCustomers.Value;
            checkTelematicVATFileParams.CheckSuppliers = (bool)(AlrilixBool)this.alrilixCECheckSuppliers.Value;
            List<int> suppliesSelected = GetSuppliesSelected();
            checkTelematicVATFileParams.AddTelematicSupplies(suppliesSelected, true);

            return checkTelematicVATFileParams;
        }
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Starts as false so any caught exception leaves the run marked as failed; it becomes
            // true only after both the report and the base work finish.
            e.Result = false;
            // instanzia il database da manipolare
            try
            {
                checkTelematicVATFile.BuildPdfReport((CheckTelematicVATFileParams)e.Argument);
                base.OnDoWorkBackground(e);
                e.Result = true;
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
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            // mostra messaggio e propone di aprire il documento
            try
            {
                // The report is opened based only on whether the file exists, not on e.Result; if
                // no file was written, nothing is opened.
                if (File.Exists(outputFile))
                {
                    Process.Start(outputFile);
                }
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.alrilixCECheckCustomers = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCECheckSuppliers = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.gbButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECheckCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECheckSuppliers)).BeginInit();
            this.SuspendLayout();
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 190);
            this.gbButtons.Size = new System.Drawing.Size(671, 48);
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            appearance2.AlphaLevel = ((short)(125));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance4;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(665, 168);
            this.gridSupplies.TabIndex = 0;
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(520, 275);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixCECheckSuppliers);
            this.tabPParameters.Controls.Add(this.alrilixCECheckCustomers);
            this.tabPParameters.Size = new System.Drawing.Size(677, 241);
            this.tabPParameters.Controls.SetChildIndex(this.lblYear, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixNEditYear, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCECheckCustomers, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCECheckSuppliers, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(685, 267);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 302);
            this.progressElaboration.Size = new System.Drawing.Size(685, 20);
            // 
            // alrilixCECheckCustomers
            // 
            this.alrilixCECheckCustomers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECheckCustomers.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECheckCustomers.Location = new System.Drawing.Point(25, 60);
            this.alrilixCECheckCustomers.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECheckCustomers.MasterBindingSource = null;
            this.alrilixCECheckCustomers.MasterDataMember = null;
            this.alrilixCECheckCustomers.Name = "alrilixCECheckCustomers";
            this.alrilixCECheckCustomers.SelectionLength = 0;
            this.alrilixCECheckCustomers.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECheckCustomers.TabIndex = 34;
            this.alrilixCECheckCustomers.Text = "Controlla clienti";
            // 
            // alrilixCECheckSuppliers
            // 
            this.alrilixCECheckSuppliers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECheckSuppliers.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECheckSuppliers.Location = new System.Drawing.Point(25, 84);
            this.alrilixCECheckSuppliers.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECheckSuppliers.MasterBindingSource = null;
            this.alrilixCECheckSuppliers.MasterDataMember = null;
            this.alrilixCECheckSuppliers.Name = "alrilixCECheckSuppliers";
            this.alrilixCECheckSuppliers.SelectionLength = 0;
            this.alrilixCECheckSuppliers.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECheckSuppliers.TabIndex = 35;
            this.alrilixCECheckSuppliers.Text = "Controlla fornitori";
            // 
            // CheckTelematicVATFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 334);
            this.Name = "CheckTelematicVATFileForm";
            this.Text = "Stampa controllo archivio forniture";
            this.gbButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECheckCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECheckSuppliers)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
