/*
 * Windows form that clears imported VAT settlements for the selected companies in the current VAT
 * year, from a chosen quarter. On load it opens its own connection, fills the quarter combo from
 * the GenericQuarter enum and creates the data service. Each company row gets its last VAT import
 * date. A run builds parameters from the selected companies, and a fresh report manager is
 * created. The background work passes both, with the chosen quarter, to the service. When the work
 * completes, the collected messages are shown in a log form.
 */
using System;
using System.Collections.Generic;


using ComunFrame = BelriVel.Framework.BaseTypes;

using Framework = BelriVel.Framework;


using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Services;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Azzeramento delle liquidazioni IVA importate per le aziende selezionate
    /// </summary>
    public class RemoveAllVatSettlementsForm : CompaniesElaborationForm
    {
        /// <summary>
        /// Column name used both to create the import-date column and to fill it row by row.
        /// </summary>
        private const string LastGenerationDateColumn = "VATLastImportDate";

        /// <summary>
        /// Created in OnLoad on the cloned connection, so it is null until the form has loaded.
        /// </summary>
        private RemoveAllVatOperationsDataService removeAllDataService;
        /// <summary>
        /// Rebuilt by CreateDoWorkArgument and later read by OnDoWorkBackground, so the argument
        /// must be created before the background work runs.
        /// </summary>
        private RemoveAllCompanyDataElabParams parameters;
        /// <summary>
        /// Replaced on each run by OnRunElaboration, so each report shows only that run's messages.
        /// </summary>
        private ReportResultManager repResMgr;
        /// <summary>
        /// Opened in OnLoad and closed in OnClosing; the service works on this connection, not on
        /// the form's own.
        /// </summary>
        private Framework.Connections.Connection cnnClone;
        private GroupBox warningBox;
        private TextBox warningMessage;
        private Label warningTitle;
        private System.ComponentModel.IContainer components;
        protected Framework.ListControls.AlrilixComboBox quarterCombo;
        private Label quarterLabel;

        public RemoveAllVatSettlementsForm()
        {
            InitializeComponent();
            SetWarningMessage("Il programma azzera le liquidazioni IVA importate " +
                "limitatamente ai trimestri successivi a quello di ultimo invio del " +
                "file telematico relativo alla Comunicazione liquidazioni periodiche IVA: vengono di " +
                "conseguenza azzerati i dati delle Comunicazioni che derivano " +
                "dalle liquidazioni IVA cancellate");
        }

        public RemoveAllVatSettlementsForm(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem) : base(connection, infoSystem)
        {
            InitializeComponent();
            SetWarningMessage("Il programma azzera le liquidazioni IVA importate " +
                "limitatamente ai trimestri successivi a quello di ultimo invio del " +
                "file telematico relativo alla Comunicazione liquidazioni periodiche IVA: vengono di " +
                "conseguenza azzerati i dati delle Comunicazioni che derivano " +
                "dalle liquidazioni IVA cancellate");
        }


        #region events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The service gets a separate InfoSystem rebuilt from the XML that the form's instance
            // saves.
            Framework.AlrilixSystem.InfoSystem infoSystem = new Framework.AlrilixSystem.InfoSystem(InfoSystemIstance.SaveXML());

            cnnClone = new Framework.Connections.Connection(ConnectionIstance);
            cnnClone.Open();

            quarterCombo.Enabled = true;
            Framework.Enums.EnumManager genericQuarterEnum = null;

            genericQuarterEnum = new Framework.Enums.EnumManager(
                typeof(GenericQuarter),
                InfoSystemIstance.WorkingCulture);

            quarterCombo.DataSource = genericQuarterEnum;
            quarterCombo.DisplayMember = "Description";
            quarterCombo.ValueMember = "Value";

            // Selecting index 0 gives the combo a value even if the user never picks a quarter, so
            // the cast in OnDoWorkBackground has something to read.
            quarterCombo.SelectedIndex = 0;

            this.removeAllDataService = new RemoveAllVatOperationsDataService(cnnClone, infoSystem);

        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // If another handler cancels the close, the form stays open and the connection is left
            // open for further runs.
            if (cnnClone != null && !e.Cancel)
                cnnClone.Close();
        }

        protected override object CreateDoWorkArgument()
        {
            this.parameters = new RemoveAllCompanyDataElabParams();
            // The VAT year is always the global current year.
            this.parameters.VatYear = new ComunFrame.AlrilixInt(GlobalParam.Instance.CurrentYear);

            IList<string> companies = this.GetAllSelectedCompanies();
            this.parameters.AddCompanies(companies);
            return this.parameters;
        }

        protected override void OnRunElaboration(SharedObjects.UI.RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);

            this.repResMgr = new ReportResultManager();            
        }


        /// <summary>
        /// The quarter is read from the combo when the work runs, so it is whatever is selected at
        /// that moment.
        /// </summary>
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            this.removeAllDataService.RemoveAllVatSettlements(this.parameters, this.repResMgr,
                (GenericQuarter)this.quarterCombo.Value);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            MessagesLogListDisplayForm report = new MessagesLogListDisplayForm(this.repResMgr, null);
            report.Show();
        }

        /// <summary>
        /// Adds a typed date column and fills it with one GetLastVATImportDate call per company
        /// row. For example, three rows mean three calls. One key is reused across rows, and only
        /// its company code changes.
        /// </summary>
        protected override DataTable CustomizeDataSource(DataTable dataTable)
        {
            DataColumn vatGenDateColumn = new DataColumn(LastGenerationDateColumn);
            vatGenDateColumn.Caption = "Data ultimo import";
            vatGenDateColumn.DataType = typeof(ComunFrame.AlrilixDate);
            dataTable.Columns.Add(vatGenDateColumn);

            CompanyBS cmpBS = Framework.Factory.Factory.CreateInstance<CompanyBS>(
                ConnectionIstance, null, this.ConnectionIstance , this.InfoSystemInstance);

            CompanyKey cmpKey = new CompanyKey();
            cmpKey.VATYear = new ComunFrame.AlrilixInt(GlobalParam.Instance.CurrentYear);

            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Each row must carry a string CompanyCode, or the cast throws.
                cmpKey.CompanyCode = (string)dataRow["CompanyCode"];
                ComunFrame.AlrilixDate vatGenDate = cmpBS.GetLastVATImportDate(cmpKey);
                dataRow[LastGenerationDateColumn] = vatGenDate;
            }

            return dataTable;
        }

        /// <summary>
        /// A null or empty message hides the whole warning box instead of showing it blank.
        /// </summary>
        public void SetWarningMessage(string msg)
        {
            this.warningMessage.Text = msg;
            warningBox.Visible = !string.IsNullOrEmpty(msg);
        }
        #endregion


        #region UI

        #region Codice generato da Progettazione schede Windows

        /// <summary> 
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ossia, se eliminare le risorse gestite. Usare false se il metodo è chiamato dal metodo finalizzatore Finalize.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Child index is set to 0 three times, so quarterCombo, set last, ends frontmost, then
        /// quarterLabel, then warningBox.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.warningBox = new System.Windows.Forms.GroupBox();
            this.warningMessage = new System.Windows.Forms.TextBox();
            this.warningTitle = new System.Windows.Forms.Label();
            this.quarterCombo = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.quarterLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.warningBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).BeginInit();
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
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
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
            this.tabPParameters.Controls.Add(this.quarterCombo);
            this.tabPParameters.Controls.Add(this.quarterLabel);
            this.tabPParameters.Controls.Add(this.warningBox);
            this.tabPParameters.Controls.SetChildIndex(this.warningBox, 0);
            this.tabPParameters.Controls.SetChildIndex(this.quarterLabel, 0);
            this.tabPParameters.Controls.SetChildIndex(this.quarterCombo, 0);
            // 
            // warningBox
            // 
            this.warningBox.BackColor = System.Drawing.Color.Transparent;
            this.warningBox.Controls.Add(this.warningMessage);
            this.warningBox.Controls.Add(this.warningTitle);
            this.warningBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.warningBox.Location = new System.Drawing.Point(3, 79);
            this.warningBox.Name = "warningBox";
            this.warningBox.Size = new System.Drawing.Size(632, 149);
            this.warningBox.TabIndex = 17;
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
            // quarterCombo
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.quarterCombo.Appearance = appearance4;
            this.quarterCombo.BackColor = System.Drawing.SystemColors.Window;
            this.quarterCombo.DisplayMember = "Description";
            this.quarterCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.quarterCombo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.quarterCombo.Location = new System.Drawing.Point(74, 52);
            this.quarterCombo.MasterBindingSource = null;
            this.quarterCombo.MasterDataMember = null;
            this.quarterCombo.Name = "quarterCombo";
            this.quarterCombo.Size = new System.Drawing.Size(144, 21);
            this.quarterCombo.TabIndex = 36;
            this.quarterCombo.ValueMember = "Value";
            // 
            // quarterLabel
            // 
            this.quarterLabel.AutoSize = true;
            this.quarterLabel.Location = new System.Drawing.Point(14, 55);
            this.quarterLabel.Name = "quarterLabel";
            this.quarterLabel.Size = new System.Drawing.Size(50, 13);
            this.quarterLabel.TabIndex = 35;
            this.quarterLabel.Text = "Trimestre";
            // 
            // RemoveAllVatSettlementsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 320);
            this.Name = "RemoveAllVatSettlementsForm";
            this.Text = "Azzera liquidazioni IVA";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            this.warningBox.ResumeLayout(false);
            this.warningBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
