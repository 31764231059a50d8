/*
 * Lets the user pick companies and a period, then clears their imported VAT invoice data in the
 * background and shows the resulting message log. OnLoad opens a separate connection and builds
 * RemoveAllVatOperationsDataService on it with a copy of the InfoSystem. CreateDoWorkArgument
 * fills the shared parameters field with the current year and the selected companies.
 * OnRunElaboration creates the shared repResMgr. OnDoWorkBackground passes both, with the chosen
 * period and checkbox state, to the service, so it relies on those steps having run first;
 * OnWorkCompleted then shows repResMgr.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

#region Inherit

using BelriVel.Framework.Serialization;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;

using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Services;
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public class RemoveAllVATDatasForm : CompaniesElaborationForm
	{
        /// <summary>
        /// Name of the extra grid column that CustomizeDataSource adds and fills with each
        /// company's last import date.
        /// </summary>
        private const string LastGenerationDateColumn = "VATDataLastImportDate";

        private RemoveAllVatOperationsDataService removeAllDataService;
        private RemoveAllCompanyDataElabParams parameters;
        private ReportResultManager repResMgr;
        /// <summary>
        /// Connection separate from the form's own one, opened in OnLoad and used only by the
        /// removal service; OnClosing closes it.
        /// </summary>
        private BelriVel.Framework.Connections.Connection cnnClone;

        #region Design

		private IContainer components = null;
        protected BelriVel.Framework.ListControls.AlrilixComboBox periodCombo;
        private System.Windows.Forms.Label periodLabel;
        private System.Windows.Forms.GroupBox warningBox;
        private System.Windows.Forms.TextBox warningMessage;
        private System.Windows.Forms.Label warningTitle;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditRemoveImportedDoc;

		#endregion

		#region Constructor


        public RemoveAllVATDatasForm()
		{
			InitializeComponent();
            // The warning text depends on the current year: 2017 speaks of semesters, 2018 and
            // later of quarters. For earlier years no text is set, so the warning box keeps its
            // designer state.
            if(BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear == 2017)
            SetWarningMessage("Il programma azzera i dati fatture importate limitatamente ai semestri successivi a quello di ultimo invio del file telematico relativo alla Comunicazione dati fatture: vengono di conseguenza azzerati i dati delle Comunicazioni che derivano dai dati fatture cancellate.");
            if (BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear >= 2018)
                SetWarningMessage("Il programma azzera i dati fatture importate limitatamente ai trimestri successivi a quello di ultimo invio del file telematico relativo alla Comunicazione dati fatture: vengono di conseguenza azzerati i dati delle Comunicazioni che derivano dai dati fatture cancellate.");
		}

		
        /// <summary>
        /// Same warning set-up as the parameterless constructor, but the connection and InfoSystem
        /// go to the base form.
        /// </summary>
        public RemoveAllVATDatasForm(BelriVel.Framework.Connections.Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
			InitializeComponent();
            if (BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear == 2017)
                SetWarningMessage("Il programma azzera i dati fatture importate limitatamente ai semestri successivi a quello di ultimo invio del file telematico relativo alla Comunicazione dati fatture: vengono di conseguenza azzerati i dati delle Comunicazioni che derivano dai dati fatture cancellate.");
            if (BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear >= 2018)
                SetWarningMessage("Il programma azzera i dati fatture importate limitatamente ai trimestri successivi a quello di ultimo invio del file telematico relativo alla Comunicazione dati fatture: vengono di conseguenza azzerati i dati delle Comunicazioni che derivano dai dati fatture cancellate.");
		}
	
		#endregion

        #region BaseForm overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Copy built from the XML of the form's InfoSystem, handed to the service instead of
            // the form's own instance.
            InfoSystem infoCP = new InfoSystem(this.InfoSystemInstance.SaveXML());
            //USARE UNA CONNESSIONE NUOVA E INDIPENDENTE DALL'INTERFACCIA UTENTE
            cnnClone = new Connection(this.ConnectionIstance);
            cnnClone.Open();

            // Inizializzazione del campo Periodo
            this.periodCombo.Enabled = true;
            // Presa dell'elenco visibile per il periodo attraverso InfoSystemInstance;
            // inizializzazione della combo
            this.periodCombo.DataSource = VATInvoiceDataPeriodManager.GetValuesFilteredByYear(this.InfoSystemInstance);
            this.periodCombo.DisplayMember = "Description";
            this.periodCombo.ValueMember = "Value";
            this.periodCombo.SelectedIndex = 0;

            removeAllDataService = new RemoveAllVatOperationsDataService(cnnClone, infoCP);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // The connection is closed only if no handler cancelled the close; a cancelled close
            // leaves the form open, still needing the connection.
            if (cnnClone != null && !e.Cancel)
                cnnClone.Close();
        }

        protected override object CreateDoWorkArgument()
        {
            // New parameters on every run. The year comes from GlobalParam.CurrentYear, not from
            // the year edit on the form.
            parameters = new RemoveAllCompanyDataElabParams();
            parameters.VatYear = new AlrilixInt(GlobalParam.Instance.CurrentYear);
            IList<string> cmps = base.GetAllSelectedCompanies();
            parameters.AddCompanies(cmps);

            return parameters;
        }

        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
            // A fresh manager for each run, so the log shown at the end holds only this run's
            // messages.
            repResMgr = new ReportResultManager();
        }

        /// <summary>
        /// Runs off the UI thread but reads the period combo and checkbox directly; the checkbox
        /// starts checked from the designer.
        /// </summary>
        protected override void OnDoWorkBackground(System.ComponentModel.DoWorkEventArgs e)
        {
            //Invio del valore del combo preso dalla gui al BS
            removeAllDataService.RemoveAllVATDatas(parameters, repResMgr, (VATInvoiceDataPeriod)this.periodCombo.Value, this.alrilixCheckEditRemoveImportedDoc.Checked);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            // Shows the messages the service collected into repResMgr during the background run.
            MessagesLogListDisplayForm gform = new MessagesLogListDisplayForm(repResMgr, null);
            gform.Show();
        }

        /// <summary>
        /// Adds a date column to the companies table. For each row, the CompanyBS from Factory
        /// looks up the last VAT data import date for that company in the current year. One key
        /// object is reused, with only CompanyCode changing per row, so every row must hold a
        /// string CompanyCode.
        /// </summary>
        protected override DataTable CustomizeDataSource(DataTable dataTable)
        {
            DataColumn col = new DataColumn(LastGenerationDateColumn);
            col.Caption = "Data ultimo import";
            col.DataType = typeof(BelriVel.Framework.BaseTypes.AlrilixDate);
            dataTable.Columns.Add(col);

            var cmpB = Factory.CreateInstance<CompanyBS>(this.ConnectionIstance, null, this.ConnectionIstance, this.InfoSystemInstance);
            CompanyKey cmpKey = new CompanyKey();
            cmpKey.VATYear = new AlrilixInt(GlobalParam.Instance.CurrentYear);

            foreach (DataRow row in dataTable.Rows)
            {
                cmpKey.CompanyCode = (string)row["CompanyCode"];
                row[LastGenerationDateColumn] = cmpB.GetLastVATDataImportDate(cmpKey);
            }

            return dataTable;
        }

        #endregion

        #region Exclusive methods
        public void SetWarningMessage(string msg)
        {
            warningMessage.Text = msg;
            // A null or empty message hides the warning box entirely; any other text shows it.
            warningBox.Visible = !string.IsNullOrEmpty(msg);
        }

      
		#endregion

		#region Clean resources, release memory

		/// <summary> 
		/// Clean the used resources
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Releases the designer components container before the base form disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }           
            base.Dispose( disposing );
		}

	
		#endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.periodCombo = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.periodLabel = new System.Windows.Forms.Label();
            this.warningBox = new System.Windows.Forms.GroupBox();
            this.warningMessage = new System.Windows.Forms.TextBox();
            this.warningTitle = new System.Windows.Forms.Label();
            this.alrilixCheckEditRemoveImportedDoc = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodCombo)).BeginInit();
            this.warningBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditRemoveImportedDoc)).BeginInit();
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
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridCompanies.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            this.gridCompanies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this.gridCompanies.DisplayLayout.Override.RowAppearance = appearance3;
            this.gridCompanies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompanies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridCompanies.Location = new System.Drawing.Point(3, 16);
            this.gridCompanies.MasterBindingSource = null;
            this.gridCompanies.MasterDataMember = null;
            this.gridCompanies.Name = "gridCompanies";
            this.gridCompanies.SaveLayout = true;
            this.gridCompanies.Size = new System.Drawing.Size(626, 161);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 183);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(632, 180);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixCheckEditRemoveImportedDoc);
            this.tabPParameters.Controls.Add(this.periodCombo);
            this.tabPParameters.Controls.Add(this.periodLabel);
            this.tabPParameters.Controls.Add(this.warningBox);
            this.tabPParameters.Controls.SetChildIndex(this.warningBox, 0);
            this.tabPParameters.Controls.SetChildIndex(this.periodLabel, 0);
            this.tabPParameters.Controls.SetChildIndex(this.periodCombo, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCheckEditRemoveImportedDoc, 0);
            // 
            // periodCombo
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.periodCombo.Appearance = appearance4;
            this.periodCombo.BackColor = System.Drawing.SystemColors.Window;
            this.periodCombo.DisplayMember = "Description";
            this.periodCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.periodCombo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.periodCombo.Location = new System.Drawing.Point(74, 52);
            this.periodCombo.MasterBindingSource = null;
            this.periodCombo.MasterDataMember = null;
            this.periodCombo.Name = "periodCombo";
            this.periodCombo.Size = new System.Drawing.Size(144, 21);
            this.periodCombo.TabIndex = 39;
            this.periodCombo.ValueMember = "Value";
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new System.Drawing.Point(14, 55);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(43, 13);
            this.periodLabel.TabIndex = 38;
            this.periodLabel.Text = "Periodo";
            // 
            // warningBox
            // 
            this.warningBox.BackColor = System.Drawing.Color.Transparent;
            this.warningBox.Controls.Add(this.warningMessage);
            this.warningBox.Controls.Add(this.warningTitle);
            this.warningBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.warningBox.Location = new System.Drawing.Point(5, 76);
            this.warningBox.Name = "warningBox";
            this.warningBox.Size = new System.Drawing.Size(632, 149);
            this.warningBox.TabIndex = 37;
            this.warningBox.TabStop = false;
            // 
            // warningMessage
            // 
            this.warningMessage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.warningMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.warningMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warningMessage.Location = new System.Drawing.Point(3, 34);
            this.warningMessage.Multiline = true;
            this.warningMessage.Name = "warningMessage";
            this.warningMessage.Size = new System.Drawing.Size(626, 112);
            this.warningMessage.TabIndex = 0;
            this.warningMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // warningTitle
            // 
            this.warningTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningTitle.ForeColor = System.Drawing.Color.Red;
            this.warningTitle.Location = new System.Drawing.Point(3, 16);
            this.warningTitle.Name = "warningTitle";
            this.warningTitle.Size = new System.Drawing.Size(626, 18);
            this.warningTitle.TabIndex = 1;
            this.warningTitle.Text = "ATTENZIONE";
            this.warningTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // alrilixCheckEditRemoveImportedDoc
            // 
            this.alrilixCheckEditRemoveImportedDoc.Checked = true;
            this.alrilixCheckEditRemoveImportedDoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixCheckEditRemoveImportedDoc.Location = new System.Drawing.Point(291, 55);
            this.alrilixCheckEditRemoveImportedDoc.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditRemoveImportedDoc.MasterBindingSource = null;
            this.alrilixCheckEditRemoveImportedDoc.MasterDataMember = null;
            this.alrilixCheckEditRemoveImportedDoc.Name = "alrilixCheckEditRemoveImportedDoc";
            this.alrilixCheckEditRemoveImportedDoc.SelectionLength = 0;
            this.alrilixCheckEditRemoveImportedDoc.Size = new System.Drawing.Size(245, 16);
            this.alrilixCheckEditRemoveImportedDoc.TabIndex = 40;
            this.alrilixCheckEditRemoveImportedDoc.Text = "Cancella solo i documenti importati";
            // 
            // RemoveAllVATDatasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 328);
            this.Name = "RemoveAllVATDatasForm";
            this.Text = "Azzera dati fatture";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.periodCombo)).EndInit();
            this.warningBox.ResumeLayout(false);
            this.warningBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditRemoveImportedDoc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
