/*
 * Edits the black list parameters: three option flags, two output paths and a grid of threshold
 * amounts. OnLoad copies the flags and paths from the shared ApplicationConfigurationsInstance
 * into the controls, reads the thresholds through the connection and binds their list to the grid.
 * The grid handlers set up the columns, lock rows that were already stored, give new rows a
 * default periodicity from company data and reject periodicities that do not fit the validity
 * year. Ok writes the flags and paths back first and only then saves the thresholds, so the
 * configuration setters have already run when a threshold save fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.Business;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.Configurations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;


namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Parameter form built on ParametersForm, whose connection, InfoSystem and configuration
    /// instances are used by every handler below.
    /// </summary>
    public class BLParametersForm : ParametersForm
    {
        #region Constructors
        /// <summary>
        /// Costruttore
        /// </summary>
        public BLParametersForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Costruttore
        /// </summary>
        public BLParametersForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // Passes the connection and InfoSystem to the base form before the controls are built,
            // so the handlers can use them later.
            InitializeComponent();
        }
        #endregion

        #region Events Handlers
        protected override void OnLoad(EventArgs e)
        {
            
            base.OnLoad(e);
            // The base load runs first; then each check box takes its stored flag value.
            alrilixCEIncludePreviousChangeInPeriodOperation.Checked = ApplicationConfigurationsInstance.GetIncludePreviousChangeInPeriodOperation();

            alrilixCEIncludeChangePreviousStartDate.Checked = ApplicationConfigurationsInstance.GetIncludeChangePreviousStartDate();

            alrilixCEVATAttachmentRowModify.Checked = ApplicationConfigurationsInstance.GetVATAttachmentRowModify();
            // DesignMode alone can be false for nested designer hosts, so LicenseManager is
            // checked as well; reading is skipped at design time, but the grid is still bound to
            // the unread list.
            if (!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                thresholdAmount.Read(ConnectionIstance);
            }
            alrilixUGThreshold.DataSource = thresholdAmount.ThresholdList;

            ApplicationConfigurations appConfig = new ApplicationConfigurations(ConnectionIstance, InfoSystemInstance);
            // Gives the month and year at which the multi communication starts; the group title
            // then shows the month before that start.
            AlrilixInt yearCommunication = appConfig.GetMultiCommunicationStartYear();
            AlrilixInt monthCommunication = appConfig.GetMultiCommunicationStartMonth();
            // One month is subtracted from the start date, wrapping to December of the previous
            // year: start 1/2012 gives "12/2011", and start 7/2012 gives "6/2012".
            gbOldParam.Text = gbOldParam.Text + " " +
                (monthCommunication == 1 ? "12/" + (yearCommunication - 1).ToString() : (monthCommunication - 1).ToString() +
                "/" + yearCommunication.ToString());

            // The path boxes are read-only, so a path can only change through the "..." chooser
            // buttons, which write Text directly.
            alrilixTextPathTelematicFile.ReadOnly = true;
            alrilixTextPathReportFile.ReadOnly = true;

            // Stored paths pass through PathSelector.ToFull on load and PathSelector.FromFull on
            // save, so the box shows the full form while the configuration keeps the other form.
            alrilixTextPathTelematicFile.Value = PathSelector.ToFull(ApplicationConfigurationsInstance.GetApplicationPathBLTelematicFile());
            alrilixTextPathReportFile.Value = PathSelector.ToFull(ApplicationConfigurationsInstance.GetApplicationPathBLReportFile());
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            ApplicationConfigurationsInstance.SetIncludePreviousChangeInPeriodOperation(alrilixCEIncludePreviousChangeInPeriodOperation.Checked);

            ApplicationConfigurationsInstance.SetIncludeChangePreviousStartDate(alrilixCEIncludeChangePreviousStartDate.Checked);

            ApplicationConfigurationsInstance.SetVATAttachmentRowModify(alrilixCEVATAttachmentRowModify.Checked);

            ApplicationConfigurationsInstance.SetApplicationPathBLTelematicFile(PathSelector.FromFull(alrilixTextPathTelematicFile.Text));
            ApplicationConfigurationsInstance.SetApplicationPathBLReportFile(PathSelector.FromFull(alrilixTextPathReportFile.Text));

            // Only the threshold save is guarded; on failure the error dialog is shown and the
            // form stays open so the user can correct the grid.
            try
            {
                thresholdAmount.Save(ConnectionIstance);
                Close();
            }
            catch (Exception ex)
            {
                ErrorWarningForm errorForm = new ErrorWarningForm();
                errorForm.ShowDialog(ex);
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets up the threshold grid columns once per layout: order, Italian captions, a closed
        /// periodicity list and hidden internal columns.
        /// </summary>
        private void alrilixUGThreshold_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Periodicity, InitialValidityDate and TaxableThreshold take visible positions 0, 1
            // and 2.
            Infragistics.Win.UltraWinGrid.UltraGridColumn column = e.Layout.Bands[0].Columns["Periodicity"];
            column.Header.Caption = "Periodicità";
            column.Header.VisiblePosition = 0;
            Infragistics.Win.UltraWinEditors.UltraComboEditor uce = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            // The drop-down lists every Periodicity value except NotSet, so a user cannot pick
            // NotSet directly.
            foreach (var item in Enum.GetValues(typeof(Periodicity)))
            {
                if ((Periodicity)item != Periodicity.NotSet)
                {
                    uce.Items.Add(item);
                }
            }
            // DropDownList forbids typed text, and the KeyDown hook below blocks editing keys, so
            // the value comes only from the list.
            uce.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            column.EditorControl = uce;
            column.Editor.KeyDown += new KeyEventHandler(Editor_KeyDown);

            column = e.Layout.Bands[0].Columns["InitialValidityDate"];
            column.Header.Caption = "Data inizio validità";
            column.Header.VisiblePosition = 1;
            
            column = e.Layout.Bands[0].Columns["TaxableThreshold"];
            column.Header.Caption = "Importo soglia";
            column.Header.VisiblePosition = 2;

            // State and CashThreshold stay in the bound object but are hidden from the user.
            column = e.Layout.Bands[0].Columns["State"];
            column.Hidden = true;

            column = e.Layout.Bands[0].Columns["CashThreshold"];
            column.Hidden = true;

        }

        /// <summary>
        /// Runs for each row as it is bound. Rows already stored become view-only in date and
        /// periodicity, and new rows without a periodicity get a default.
        /// </summary>
        private void alrilixUGThreshold_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // This local shadows the thresholdAmount field; here it is the single row's bound
            // item, or null when the row is not a ThresholdAmount.
            ThresholdAmount thresholdAmount = e.Row.ListObject as ThresholdAmount;
            if (thresholdAmount != null && thresholdAmount.State != ThresholdAmount.ThresholdAmountState.New)
            {
                // ActivateOnly lets the cell take focus without being edited, so the key of a
                // stored threshold cannot change.
                e.Row.Cells["InitialValidityDate"].Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                e.Row.Cells["Periodicity"].Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            }
            if (thresholdAmount != null && thresholdAmount.State == ThresholdAmount.ThresholdAmountState.New &&
                (Enumerations.BLPeriodicity)e.Row.Cells["Periodicity"].Value == Enumerations.BLPeriodicity.NotSet)
            {
                // Company data is read inside a transaction that is committed on success, and
                // rolled back and rethrown on any failure.
                GenericTransaction transaction = ConnectionIstance.BeginGenericTransaction();

                try
                {
                    CompanyDataCache.CompanyData companyData = CompanyDataCache.Instance(ConnectionIstance, InfoSystemInstance, transaction);
                    // Dal 2015 non esiste più la Parzialmente trimestrale
                    if (Environment.GlobalParam.Instance.CurrentYear >= 2015)
                    {
                        // A company periodicity is cast by its underlying value into Periodicity;
                        // when none is set, the default is SemiAnnual from 2015 on and Quarterly
                        // before.
                        e.Row.Cells["Periodicity"].Value = companyData.BLPeriodicity == Enumerations.BLPeriodicity.NotSet ?
                        Periodicity.SemiAnnual : (Periodicity)companyData.BLPeriodicity;
                    }
                    else
                    {
                        e.Row.Cells["Periodicity"].Value = companyData.BLPeriodicity == Enumerations.BLPeriodicity.NotSet ?
                        Periodicity.Quarterly : (Periodicity)companyData.BLPeriodicity;
                            
                    }
                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Suppresses every key except Tab, Up and Down in the periodicity editor, so Delete or
        /// typing cannot clear or alter the value.
        /// </summary>
        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            // Evitiamo che venga premuto il tasto cancella
            if (e.KeyCode != Keys.Tab && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void buttonChooseDirTelematicFile_Click(object sender, EventArgs e)
        {
            // The chooser starts from the current path, and its result replaces the box text.
            alrilixTextPathTelematicFile.Text = PathChooser.Choose(alrilixTextPathTelematicFile.Text);
        }

        private void btCompanyParameterTelematicFile_Click(object sender, EventArgs e)
        {
            string idConfiguration = "BL_FilePath";
            // Opens the company-level editor for the telematic path parameter; nothing from it is
            // read back into this form.
            CompanyParameterForm form = new CompanyParameterForm(ConnectionIstance, InfoSystemInstance, idConfiguration, true);

            form.ShowDialog();
        }

        private void btUserParametersTelematicFile_Click(object sender, EventArgs e)
        {
            string idConfiguration = "BL_FilePath";
            // The user-level editor is prefilled with the path shown here as its default value.
            UserParameterForm form = new UserParameterForm(ConnectionIstance, InfoSystemInstance, idConfiguration, true);
            form.DefaultParameterValue = alrilixTextPathTelematicFile.Text;

            form.ShowDialog();
        }

        private void buttonChooseDirReport_Click(object sender, EventArgs e)
        {
            alrilixTextPathReportFile.Text = PathChooser.Choose(alrilixTextPathReportFile.Text);
        }

        private void btCompanyParameterReportFile_Click(object sender, EventArgs e)
        {
            // Company-level editor for the report path parameter; this form does not reread the
            // value afterwards.
            string idConfiguration = "BL_ReportPath";
            CompanyParameterForm form = new CompanyParameterForm(ConnectionIstance, InfoSystemInstance, idConfiguration, true);

            form.ShowDialog();
        }

        private void btUserParametersReportFile_Click(object sender, EventArgs e)
        {
            string idConfiguration = "BL_ReportPath";
            // The user-level editor for the report path starts from the path now in the box.
            UserParameterForm form = new UserParameterForm(ConnectionIstance, InfoSystemInstance, idConfiguration, true);
            form.DefaultParameterValue = alrilixTextPathReportFile.Text;

            form.ShowDialog();
        }

        private void alrilixUGThreshold_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {

        }

        /// <summary>
        /// Checks a committed row's periodicity against its validity year and clears the row's key
        /// fields when the combination is not allowed.
        /// </summary>
        private void alrilixUGThreshold_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            AlrilixDate dateFrom = (AlrilixDate)e.Row.Cells["InitialValidityDate"].Value;
            AlrilixBool showWarning = false;
            // With no validity date the current global year is used, so a new undated row is
            // judged by the working year.
            int yearFrom = dateFrom == null ? BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear : dateFrom.Year;
            // From 2015 Monthly and Quarterly are refused; before 2015 only SemiAnnual is refused.
            // For example, 2014 with SemiAnnual is rejected, and 2016 with Quarterly is rejected.
            if (yearFrom >= 2015)
            {
                if ((Periodicity)e.Row.Cells["Periodicity"].Value == Periodicity.Monthly
                    || (Periodicity)e.Row.Cells["Periodicity"].Value == Periodicity.Quarterly)
                    showWarning = true;
            }
            else
            {
                if ((Periodicity)e.Row.Cells["Periodicity"].Value == Periodicity.SemiAnnual)
                    showWarning = true;
            }
            if (showWarning)
            {
                ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Question, "Periodicità non ammessa");
                // Resetting to NotSet and clearing the date makes the user enter both again.
                e.Row.Cells["Periodicity"].Value = Periodicity.NotSet;
                e.Row.Cells["InitialValidityDate"].Value = null;
            }
         }
        #endregion
        /// <summary>
        /// Releases designer components, then lets the base form dispose of the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.alrilixCEVATAttachmentRowModify = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonChooseDirReport = new System.Windows.Forms.Button();
            this.btUserParametersReportFile = new System.Windows.Forms.Button();
            this.btCompanyParameterReportFile = new System.Windows.Forms.Button();
            this.alrilixLabelPathReportFile = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextPathReportFile = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.buttonChooseDirTelematicFile = new System.Windows.Forms.Button();
            this.btUserParametersTelematicFile = new System.Windows.Forms.Button();
            this.btCompanyParameterTelematicFile = new System.Windows.Forms.Button();
            this.alrilixLabelPathTelematicFile = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextPathTelematicFile = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.gbOldParam = new System.Windows.Forms.GroupBox();
            this.alrilixCEIncludeChangePreviousStartDate = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEIncludePreviousChangeInPeriodOperation = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.alrilixUGThreshold = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATAttachmentRowModify)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathReportFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathTelematicFile)).BeginInit();
            this.gbOldParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEIncludeChangePreviousStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEIncludePreviousChangeInPeriodOperation)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(700, 427);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "Annulla";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(619, 427);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 6;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // alrilixCEVATAttachmentRowModify
            // 
            this.alrilixCEVATAttachmentRowModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEVATAttachmentRowModify.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEVATAttachmentRowModify.Location = new System.Drawing.Point(15, 103);
            this.alrilixCEVATAttachmentRowModify.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEVATAttachmentRowModify.MasterBindingSource = null;
            this.alrilixCEVATAttachmentRowModify.MasterDataMember = null;
            this.alrilixCEVATAttachmentRowModify.Name = "alrilixCEVATAttachmentRowModify";
            this.alrilixCEVATAttachmentRowModify.SelectionLength = 0;
            this.alrilixCEVATAttachmentRowModify.Size = new System.Drawing.Size(504, 20);
            this.alrilixCEVATAttachmentRowModify.TabIndex = 5;
            this.alrilixCEVATAttachmentRowModify.Text = "Consenti modifiche su Righe IVA importate";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonChooseDirReport);
            this.groupBox1.Controls.Add(this.btUserParametersReportFile);
            this.groupBox1.Controls.Add(this.btCompanyParameterReportFile);
            this.groupBox1.Controls.Add(this.alrilixLabelPathReportFile);
            this.groupBox1.Controls.Add(this.alrilixTextPathReportFile);
            this.groupBox1.Controls.Add(this.buttonChooseDirTelematicFile);
            this.groupBox1.Controls.Add(this.btUserParametersTelematicFile);
            this.groupBox1.Controls.Add(this.btCompanyParameterTelematicFile);
            this.groupBox1.Controls.Add(this.alrilixLabelPathTelematicFile);
            this.groupBox1.Controls.Add(this.alrilixTextPathTelematicFile);
            this.groupBox1.Controls.Add(this.gbOldParam);
            this.groupBox1.Controls.Add(this.alrilixCEVATAttachmentRowModify);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(781, 192);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            // 
            // buttonChooseDirReport
            // 
            this.buttonChooseDirReport.Location = new System.Drawing.Point(613, 155);
            this.buttonChooseDirReport.Name = "buttonChooseDirReport";
            this.buttonChooseDirReport.Size = new System.Drawing.Size(25, 21);
            this.buttonChooseDirReport.TabIndex = 11;
            this.buttonChooseDirReport.Text = "...";
            this.buttonChooseDirReport.UseVisualStyleBackColor = true;
            this.buttonChooseDirReport.Click += new System.EventHandler(this.buttonChooseDirReport_Click);
            // 
            // btUserParametersReportFile
            // 
            this.btUserParametersReportFile.Location = new System.Drawing.Point(713, 155);
            this.btUserParametersReportFile.Name = "btUserParametersReportFile";
            this.btUserParametersReportFile.Size = new System.Drawing.Size(62, 21);
            this.btUserParametersReportFile.TabIndex = 13;
            this.btUserParametersReportFile.Text = "Utente";
            this.btUserParametersReportFile.UseVisualStyleBackColor = true;
            this.btUserParametersReportFile.Click += new System.EventHandler(this.btUserParametersReportFile_Click);
            // 
            // btCompanyParameterReportFile
            // 
            this.btCompanyParameterReportFile.Location = new System.Drawing.Point(645, 155);
            this.btCompanyParameterReportFile.Name = "btCompanyParameterReportFile";
            this.btCompanyParameterReportFile.Size = new System.Drawing.Size(62, 21);
            this.btCompanyParameterReportFile.TabIndex = 12;
            this.btCompanyParameterReportFile.Text = "Aziende";
            this.btCompanyParameterReportFile.UseVisualStyleBackColor = true;
            this.btCompanyParameterReportFile.Click += new System.EventHandler(this.btCompanyParameterReportFile_Click);
            // 
            // alrilixLabelPathReportFile
            // 
            this.alrilixLabelPathReportFile.Location = new System.Drawing.Point(12, 155);
            this.alrilixLabelPathReportFile.Name = "alrilixLabelPathReportFile";
            this.alrilixLabelPathReportFile.Size = new System.Drawing.Size(157, 21);
            this.alrilixLabelPathReportFile.TabIndex = 87;
            this.alrilixLabelPathReportFile.Text = "Percorso salvataggio stampe";
            // 
            // alrilixTextPathReportFile
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathReportFile.Appearance = appearance1;
            this.alrilixTextPathReportFile.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextPathReportFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextPathReportFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathReportFile.Location = new System.Drawing.Point(202, 155);
            this.alrilixTextPathReportFile.MasterBindingSource = null;
            this.alrilixTextPathReportFile.MasterDataMember = null;
            this.alrilixTextPathReportFile.Name = "alrilixTextPathReportFile";
            this.alrilixTextPathReportFile.Size = new System.Drawing.Size(405, 21);
            this.alrilixTextPathReportFile.TabIndex = 10;
            this.alrilixTextPathReportFile.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextPathReportFile.ZeroFilled = false;
            // 
            // buttonChooseDirTelematicFile
            // 
            this.buttonChooseDirTelematicFile.Location = new System.Drawing.Point(613, 128);
            this.buttonChooseDirTelematicFile.Name = "buttonChooseDirTelematicFile";
            this.buttonChooseDirTelematicFile.Size = new System.Drawing.Size(25, 21);
            this.buttonChooseDirTelematicFile.TabIndex = 7;
            this.buttonChooseDirTelematicFile.Text = "...";
            this.buttonChooseDirTelematicFile.UseVisualStyleBackColor = true;
            this.buttonChooseDirTelematicFile.Click += new System.EventHandler(this.buttonChooseDirTelematicFile_Click);
            // 
            // btUserParametersTelematicFile
            // 
            this.btUserParametersTelematicFile.Location = new System.Drawing.Point(713, 128);
            this.btUserParametersTelematicFile.Name = "btUserParametersTelematicFile";
            this.btUserParametersTelematicFile.Size = new System.Drawing.Size(62, 21);
            this.btUserParametersTelematicFile.TabIndex = 9;
            this.btUserParametersTelematicFile.Text = "Utente";
            this.btUserParametersTelematicFile.UseVisualStyleBackColor = true;
            this.btUserParametersTelematicFile.Click += new System.EventHandler(this.btUserParametersTelematicFile_Click);
            // 
            // btCompanyParameterTelematicFile
            // 
            this.btCompanyParameterTelematicFile.Location = new System.Drawing.Point(645, 128);
            this.btCompanyParameterTelematicFile.Name = "btCompanyParameterTelematicFile";
            this.btCompanyParameterTelematicFile.Size = new System.Drawing.Size(62, 21);
            this.btCompanyParameterTelematicFile.TabIndex = 8;
            this.btCompanyParameterTelematicFile.Text = "Aziende";
            this.btCompanyParameterTelematicFile.UseVisualStyleBackColor = true;
            this.btCompanyParameterTelematicFile.Click += new System.EventHandler(this.btCompanyParameterTelematicFile_Click);
            // 
            // alrilixLabelPathTelematicFile
            // 
            this.alrilixLabelPathTelematicFile.Location = new System.Drawing.Point(12, 128);
            this.alrilixLabelPathTelematicFile.Name = "alrilixLabelPathTelematicFile";
            this.alrilixLabelPathTelematicFile.Size = new System.Drawing.Size(184, 21);
            this.alrilixLabelPathTelematicFile.TabIndex = 86;
            this.alrilixLabelPathTelematicFile.Text = "Percorso salvataggio file telematico";
            // 
            // alrilixTextPathTelematicFile
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathTelematicFile.Appearance = appearance2;
            this.alrilixTextPathTelematicFile.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextPathTelematicFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextPathTelematicFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathTelematicFile.Location = new System.Drawing.Point(202, 128);
            this.alrilixTextPathTelematicFile.MasterBindingSource = null;
            this.alrilixTextPathTelematicFile.MasterDataMember = null;
            this.alrilixTextPathTelematicFile.Name = "alrilixTextPathTelematicFile";
            this.alrilixTextPathTelematicFile.Size = new System.Drawing.Size(405, 21);
            this.alrilixTextPathTelematicFile.TabIndex = 6;
            this.alrilixTextPathTelematicFile.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextPathTelematicFile.ZeroFilled = false;
            // 
            // gbOldParam
            // 
            this.gbOldParam.Controls.Add(this.alrilixCEIncludeChangePreviousStartDate);
            this.gbOldParam.Controls.Add(this.alrilixCEIncludePreviousChangeInPeriodOperation);
            this.gbOldParam.Location = new System.Drawing.Point(9, 12);
            this.gbOldParam.Name = "gbOldParam";
            this.gbOldParam.Size = new System.Drawing.Size(766, 86);
            this.gbOldParam.TabIndex = 1;
            this.gbOldParam.TabStop = false;
            this.gbOldParam.Text = "Parametri significativi fino al";
            // 
            // alrilixCEIncludeChangePreviousStartDate
            // 
            this.alrilixCEIncludeChangePreviousStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEIncludeChangePreviousStartDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEIncludeChangePreviousStartDate.Location = new System.Drawing.Point(6, 45);
            this.alrilixCEIncludeChangePreviousStartDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEIncludeChangePreviousStartDate.MasterBindingSource = null;
            this.alrilixCEIncludeChangePreviousStartDate.MasterDataMember = null;
            this.alrilixCEIncludeChangePreviousStartDate.Name = "alrilixCEIncludeChangePreviousStartDate";
            this.alrilixCEIncludeChangePreviousStartDate.SelectionLength = 0;
            this.alrilixCEIncludeChangePreviousStartDate.Size = new System.Drawing.Size(504, 20);
            this.alrilixCEIncludeChangePreviousStartDate.TabIndex = 4;
            this.alrilixCEIncludeChangePreviousStartDate.Text = "Considera anche le Note di variazione con data rif. note variazione < 01/07/2010";
            // 
            // alrilixCEIncludePreviousChangeInPeriodOperation
            // 
            this.alrilixCEIncludePreviousChangeInPeriodOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEIncludePreviousChangeInPeriodOperation.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEIncludePreviousChangeInPeriodOperation.Location = new System.Drawing.Point(6, 21);
            this.alrilixCEIncludePreviousChangeInPeriodOperation.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEIncludePreviousChangeInPeriodOperation.MasterBindingSource = null;
            this.alrilixCEIncludePreviousChangeInPeriodOperation.MasterDataMember = null;
            this.alrilixCEIncludePreviousChangeInPeriodOperation.Name = "alrilixCEIncludePreviousChangeInPeriodOperation";
            this.alrilixCEIncludePreviousChangeInPeriodOperation.SelectionLength = 0;
            this.alrilixCEIncludePreviousChangeInPeriodOperation.Size = new System.Drawing.Size(504, 20);
            this.alrilixCEIncludePreviousChangeInPeriodOperation.TabIndex = 3;
            this.alrilixCEIncludePreviousChangeInPeriodOperation.Text = "Includi Note di variazione riferite a periodi/annualità precedenti anche fra le o" +
    "perazioni di periodo";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.alrilixUGThreshold);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 192);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(781, 229);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Importi di soglia";
            // 
            // alrilixUGThreshold
            // 
            this.alrilixUGThreshold.AutoResize = true;
            this.alrilixUGThreshold.DisableBehavior = false;
            this.alrilixUGThreshold.DisableContextMenu = false;
            this.alrilixUGThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGThreshold.IsEditable = Infragistics.Win.DefaultableBoolean.False;
            this.alrilixUGThreshold.Location = new System.Drawing.Point(3, 16);
            this.alrilixUGThreshold.MasterBindingSource = null;
            this.alrilixUGThreshold.MasterDataMember = null;
            this.alrilixUGThreshold.Name = "alrilixUGThreshold";
            this.alrilixUGThreshold.SaveLayout = true;
            this.alrilixUGThreshold.Size = new System.Drawing.Size(775, 210);
            this.alrilixUGThreshold.TabIndex = 15;
            this.alrilixUGThreshold.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.alrilixUGThreshold_AfterCellUpdate);
            this.alrilixUGThreshold.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGThreshold_InitializeLayout);
            this.alrilixUGThreshold.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUGThreshold_InitializeRow);
            this.alrilixUGThreshold.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.alrilixUGThreshold_AfterRowUpdate);
            // 
            // BLParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 465);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.groupBox1);
            this.Name = "BLParametersForm";
            this.Text = "Parametri Black list";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATAttachmentRowModify)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathReportFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathTelematicFile)).EndInit();
            this.gbOldParam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEIncludeChangePreviousStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEIncludePreviousChangeInPeriodOperation)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGThreshold)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region Data
        private IContainer components;
        private Button btCancel;
        private Button btOk;
        private AlrilixCheckEdit alrilixCEVATAttachmentRowModify;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private AlrilixUltraGrid alrilixUGThreshold;
        private GroupBox gbOldParam;
        private AlrilixCheckEdit alrilixCEIncludeChangePreviousStartDate;
        private AlrilixCheckEdit alrilixCEIncludePreviousChangeInPeriodOperation;
        private Button buttonChooseDirReport;
        private Button btUserParametersReportFile;
        private Button btCompanyParameterReportFile;
        private AlrilixLabel alrilixLabelPathReportFile;
        private AlrilixTextEdit alrilixTextPathReportFile;
        private Button buttonChooseDirTelematicFile;
        private Button btUserParametersTelematicFile;
        private Button btCompanyParameterTelematicFile;
        private AlrilixLabel alrilixLabelPathTelematicFile;
        private AlrilixTextEdit alrilixTextPathTelematicFile;
        
        /// <summary>
        /// The one threshold collection this form works on: OnLoad reads it and binds its list to
        /// the grid, and Ok saves it through the same connection.
        /// </summary>
        private BLThresholdAmount thresholdAmount = new BLThresholdAmount();
        #endregion        
    }
}
