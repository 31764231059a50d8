/*
 * Collects filter options for a PDF report of excluded operations, builds the report in the base
 * form's background-work hooks and opens the resulting file. OnLoad sets default selections and
 * opens a cloned connection that the business object uses. CreateDoWorkArgument copies the control
 * values into a fresh parameters object and picks an output folder by supply type.
 * OnDoWorkBackground hands that object to the business object, and OnWorkCompleted opens the file
 * when the build returns true. The cloned connection is closed when closing is not cancelled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Environment;
using BelriVel.PdfReport.Exceptions;
using Infragistics.Win;

namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports {
    public class ExcludedOperationForm : CompaniesElaborationForm {

        /// <summary>
        /// CreateDoWorkArgument inserts an underscore and a 14-digit timestamp before ".pdf", so
        /// runs in different seconds write different files.
        /// </summary>
        private const string reportName = "OperazioniEscluse.pdf";

        #region parameters
        /// <summary>
        /// Replaced on each run by CreateDoWorkArgument; OnWorkCompleted reads OutputFile from it,
        /// so it must stay the same instance returned as the work argument.
        /// </summary>
        private ExcludedOperationParams parameters;
        #endregion

        #region businesses
        /// <summary>
        /// Built in OnLoad over the cloned connection and stays null in design mode.
        /// </summary>
        private ExcludedOperation ExcludedOperation;
        #endregion
        #region global params
        ApplicationConfigurations applicationConfigurations;
        #endregion

        #region componenti grafici

        private System.Windows.Forms.GroupBox periodParameterGroup;
        private System.Windows.Forms.ComboBox quarterCombo;
        private System.Windows.Forms.ComboBox monthCombo;
        private System.Windows.Forms.Label quarterLabel;
        private System.Windows.Forms.Label monthLabel;
        private System.Windows.Forms.GroupBox grpSelections;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCustSupplType;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEBLCustSuppl;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEC3UsageType0;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEC3UsageType1;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEC3UsageType2;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEC3UsageType3;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEC3UsageType4;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelOrder;
        private BelriVel.Framework.ListControls.AlrilixComboBox cmbSubjectType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBCheckCustSupplPrintOrderType;
        private GroupBox grpNotes;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelNotes;

        #endregion

        #region elaboration parameters

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Opened in OnLoad and closed in OnClosing; Dispose does not touch it.
        /// </summary>
        private Connection cnnClone;
        
        #endregion

        #region tipologia operazione
        /// <summary>
        /// Changed only through SelectElectronicSupplyType; OnLoad sets Available, so the period
        /// group starts hidden.
        /// </summary>
        private ElectronicSupplyType electronicSupplyType;
        #endregion

        #region costruttori

        public ExcludedOperationForm() {
            InitializeComponent();
        }
        
        public ExcludedOperationForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) {
            InitializeComponent();
        }
        #endregion

        #region eventi
        protected override void OnLoad(EventArgs e) {

            // Everything, base.OnLoad included, is skipped in the designer so no connection is
            // cloned or opened there.
            if (!DesignMode) {

                base.OnLoad(e);
                this.SelectElectronicSupplyType(ElectronicSupplyType.Available);

                // imposto i valori di default
                cmbSubjectType.SelectedIndex         = 2;    // tutti i soggetti
                alrilixCBCheckCustSupplPrintOrderType.SelectedIndex = 0;                            // codice
                alrilixCEBLCustSuppl.Checked             = false;
                alrilixCEC3UsageType0.Checked            = false;
                alrilixCEC3UsageType1.Checked            = true;
                alrilixCEC3UsageType2.Checked            = true;
                alrilixCEC3UsageType3.Checked            = true;
                alrilixCEC3UsageType4.Checked            = false;

                //clono le connessioni ed apro il clone
                InfoSystem infoSystemClone = new InfoSystem(InfoSystemIstance.SaveXML());
                cnnClone = new Connection(ConnectionIstance);
                cnnClone.Open();

                ExcludedOperation = new ExcludedOperation(this.cnnClone, infoSystemClone);
                parameters = new ExcludedOperationParams();
            }
        }

        /// <summary>
        /// Annually shows the period group and applies the year rule, Available hides it, and any
        /// other value leaves visibility as it was.
        /// </summary>
        protected void SelectElectronicSupplyType(ElectronicSupplyType value)
        {
            this.electronicSupplyType = value;
            if (this.electronicSupplyType == ElectronicSupplyType.Annually)
            {
                this.periodParameterGroup.Visible = true;
                SetDefaultAnnualDic();
            }
            else if (this.electronicSupplyType == ElectronicSupplyType.Available)
            {
                this.periodParameterGroup.Visible = false;
            }
        }

        /// <summary>
        /// Disabilita la selezione di mese e trimestre se l'anno di riferimento è maggiore-uguale al 2015 e la tipologia dell'operazione
        /// è Annuale 
        /// </summary>
        private void SetDefaultAnnualDic()
        {
            // Only the Annually caller reaches this, so the else branch runs only for years before
            // 2015: year 2014 enables both combos, year 2015 disables them.
            if (((AlrilixInt)this.alrilixIntEditYear.Value >= new AlrilixInt(2015)) &&
                 this.electronicSupplyType == ElectronicSupplyType.Annually)
            {
                quarterCombo.Enabled = false;
                monthCombo.Enabled = false;
            }
            else
            {
                quarterCombo.Enabled = true;
                monthCombo.Enabled = true;
            }
        }

        protected ElectronicSupplyType GetSelectedElectronicSupplyType() {
            return this.electronicSupplyType;
        }

        /// <summary>
        /// base.OnClosing runs first because it may set Cancel; the clone is closed only if the
        /// form really closes, so a cancelled close keeps it usable.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e) {

            base.OnClosing(e);

            if (cnnClone != null && !e.Cancel) {
                cnnClone.Close();
            }
        }
        #endregion

        #region private methods

        protected override object CreateDoWorkArgument() {

            // Built from the original connection, not the clone.
            applicationConfigurations = new ApplicationConfigurations(ConnectionIstance, InfoSystemInstance);

            parameters = new ExcludedOperationParams();
            // The year comes from the global parameter, not from the year editor on the form.
            parameters.VatYear = GlobalParam.Instance.CurrentYear;
            parameters.Companies.AddRange(GetAllSelectedCompanies());
            parameters.ElectronicSupplyType = GetSelectedElectronicSupplyType();
            parameters.BLCustSuppl =  alrilixCEBLCustSuppl.Checked;
            parameters.C3UsageType0 = alrilixCEC3UsageType0.Checked;
            parameters.C3UsageType1 = alrilixCEC3UsageType1.Checked;
            parameters.C3UsageType2 = alrilixCEC3UsageType2.Checked;
            parameters.C3UsageType3 = alrilixCEC3UsageType3.Checked;
            parameters.C3UsageType4 = alrilixCEC3UsageType4.Checked;
            // Clienti, Fornitori, Entrambi: Customers (0), Suppliers (1), CustomersAndSuppliers (2)
            parameters.SubjectType = (CustSupplTypeAll)this.cmbSubjectType.SelectedIndex;
            // Index 0 is Codice and 1 is Ragione sociale, cast straight onto the enum, so the item
            // order and the enum order must match.
            parameters.CheckCustSupplPrintOrderType = (CheckCustSupplPrintOrderType)this.alrilixCBCheckCustSupplPrintOrderType.SelectedIndex;

            string outputFilePath = string.Empty;

            // Annually writes to the BL report path, Available to the SP path, any other type to
            // the global report output path; the file name is built the same way in each branch.
            if (parameters.ElectronicSupplyType == ElectronicSupplyType.Annually)
            {
                outputFilePath = applicationConfigurations.GetPathBLReportFile();
                parameters.OutputFile = Path.Combine(outputFilePath, reportName.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            }
            else if (parameters.ElectronicSupplyType == ElectronicSupplyType.Available)
            {
                outputFilePath = applicationConfigurations.GetPathSPReportFile();
                parameters.OutputFile = Path.Combine(outputFilePath, reportName.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            }
            else
            {
                outputFilePath = GlobalParam.Instance.ReportPathOutput;
                parameters.OutputFile = Path.Combine(outputFilePath, reportName.Replace(".pdf", "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf"));
            }
            // Creating the folder here keeps the PDF writer from failing on a missing directory.
            if (!Directory.Exists(outputFilePath))
            {
                Directory.CreateDirectory(outputFilePath);
            }

            return parameters;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e) {

            // Set before the try, so after any caught exception the result is false and
            // OnWorkCompleted also shows the no-data message after the error.
            e.Result = false;

            try {

                base.OnDoWorkBackground(e);
                
                // e.Argument is the object returned by CreateDoWorkArgument.
                bool result = ExcludedOperation.BuildPdfReport((ExcludedOperationParams)e.Argument);

                e.Result = result;

            }
            catch (WritingException writingException) {
                MessageView.Show(MessageView.Level.Error, writingException.Message);
            }
            catch (Exception exception) {
                MessageView.Show(MessageView.Level.Error, exception.Message);
            }
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e) {
            
            try {

                // A missing or non-bool result throws here and is reported by the catch below.
                bool reportPrinted = (bool)e.Result;

                if (reportPrinted) {

                    // Read from the field, which holds the same object that was passed as the work
                    // argument.
                    string outputFile = parameters.OutputFile;

                    if (File.Exists(outputFile)) {
                        // Process.Start on a file path opens it with the application associated
                        // with PDF files; the existence check keeps a file that was not written
                        // from raising an error.
                        Process.Start(outputFile);
                    }

                }
                else {
                    MessageView.Show(MessageView.Level.Info, "Nessun dato da stampare");
                }
            }
            catch (Exception exception) {
                MessageView.Show(MessageView.Level.Error, exception.Message);
            }
        }

        #endregion        
        #region codice non virtualizzato

        /// <summary>
        /// Only designer components are released here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        #region InitializeComponent

        /// <summary>
        /// The combo item order set here gives the indexes that are cast to enums in
        /// CreateDoWorkArgument. The black-list check box is hidden, so it keeps the false value
        /// set in OnLoad.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.periodParameterGroup = new System.Windows.Forms.GroupBox();
            this.quarterLabel = new System.Windows.Forms.Label();
            this.monthLabel = new System.Windows.Forms.Label();
            this.quarterCombo = new System.Windows.Forms.ComboBox();
            this.monthCombo = new System.Windows.Forms.ComboBox();
            this.grpSelections = new System.Windows.Forms.GroupBox();
            this.cmbSubjectType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCEC3UsageType4 = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEC3UsageType3 = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEC3UsageType2 = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEC3UsageType1 = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEC3UsageType0 = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEBLCustSuppl = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixLabelCustSupplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelOrder = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBCheckCustSupplPrintOrderType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.grpNotes = new System.Windows.Forms.GroupBox();
            this.alrilixLabelNotes = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.periodParameterGroup.SuspendLayout();
            this.grpSelections.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEC3UsageType4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEC3UsageType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEC3UsageType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEC3UsageType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEC3UsageType0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEBLCustSuppl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCheckCustSupplPrintOrderType)).BeginInit();
            this.grpNotes.SuspendLayout();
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
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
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
            this.gridCompanies.Size = new System.Drawing.Size(678, 335);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 357);
            this.gbButtons.Size = new System.Drawing.Size(684, 48);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(684, 354);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(529, 442);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.grpNotes);
            this.tabPParameters.Controls.Add(this.alrilixCBCheckCustSupplPrintOrderType);
            this.tabPParameters.Controls.Add(this.alrilixLabelOrder);
            this.tabPParameters.Controls.Add(this.grpSelections);
            this.tabPParameters.Controls.Add(this.periodParameterGroup);
            this.tabPParameters.Size = new System.Drawing.Size(690, 408);
            this.tabPParameters.Controls.SetChildIndex(this.periodParameterGroup, 0);
            this.tabPParameters.Controls.SetChildIndex(this.grpSelections, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixLabelOrder, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCBCheckCustSupplPrintOrderType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.grpNotes, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(698, 434);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 471);
            this.progressElaboration.Size = new System.Drawing.Size(694, 20);
            // 
            // periodParameterGroup
            // 
            this.periodParameterGroup.Controls.Add(this.quarterLabel);
            this.periodParameterGroup.Controls.Add(this.monthLabel);
            this.periodParameterGroup.Controls.Add(this.quarterCombo);
            this.periodParameterGroup.Controls.Add(this.monthCombo);
            this.periodParameterGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.periodParameterGroup.Location = new System.Drawing.Point(3, 46);
            this.periodParameterGroup.Name = "periodParameterGroup";
            this.periodParameterGroup.Size = new System.Drawing.Size(684, 43);
            this.periodParameterGroup.TabIndex = 15;
            this.periodParameterGroup.TabStop = false;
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
            // quarterCombo
            // 
            this.quarterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.quarterCombo.FormattingEnabled = true;
            this.quarterCombo.Location = new System.Drawing.Point(361, 16);
            this.quarterCombo.Name = "quarterCombo";
            this.quarterCombo.Size = new System.Drawing.Size(121, 21);
            this.quarterCombo.TabIndex = 1;
            // 
            // monthCombo
            // 
            this.monthCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monthCombo.FormattingEnabled = true;
            this.monthCombo.Location = new System.Drawing.Point(71, 16);
            this.monthCombo.Name = "monthCombo";
            this.monthCombo.Size = new System.Drawing.Size(121, 21);
            this.monthCombo.TabIndex = 0;
            // 
            // grpSelections
            // 
            this.grpSelections.Controls.Add(this.cmbSubjectType);
            this.grpSelections.Controls.Add(this.alrilixCEC3UsageType4);
            this.grpSelections.Controls.Add(this.alrilixCEC3UsageType3);
            this.grpSelections.Controls.Add(this.alrilixCEC3UsageType2);
            this.grpSelections.Controls.Add(this.alrilixCEC3UsageType1);
            this.grpSelections.Controls.Add(this.alrilixCEC3UsageType0);
            this.grpSelections.Controls.Add(this.alrilixCEBLCustSuppl);
            this.grpSelections.Controls.Add(this.alrilixLabelCustSupplType);
            this.grpSelections.Location = new System.Drawing.Point(5, 95);
            this.grpSelections.Name = "grpSelections";
            this.grpSelections.Size = new System.Drawing.Size(679, 206);
            this.grpSelections.TabIndex = 16;
            this.grpSelections.TabStop = false;
            this.grpSelections.Text = "Selezione clienti/fornitori";
            // 
            // cmbSubjectType
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSubjectType.Appearance = appearance5;
            this.cmbSubjectType.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSubjectType.DisplayMember = "Description";
            this.cmbSubjectType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmbSubjectType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Clienti";
            valueListItem2.DataValue = "Fornitori";
            valueListItem3.DataValue = "Entrambi";
            this.cmbSubjectType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.cmbSubjectType.Location = new System.Drawing.Point(135, 26);
            this.cmbSubjectType.MasterBindingSource = null;
            this.cmbSubjectType.MasterDataMember = null;
            this.cmbSubjectType.Name = "cmbSubjectType";
            this.cmbSubjectType.Size = new System.Drawing.Size(101, 21);
            this.cmbSubjectType.TabIndex = 49;
            this.cmbSubjectType.ValueMember = "Value";
            // 
            // alrilixCEC3UsageType4
            // 
            this.alrilixCEC3UsageType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEC3UsageType4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEC3UsageType4.Location = new System.Drawing.Point(16, 172);
            this.alrilixCEC3UsageType4.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEC3UsageType4.MasterBindingSource = null;
            this.alrilixCEC3UsageType4.MasterDataMember = null;
            this.alrilixCEC3UsageType4.Name = "alrilixCEC3UsageType4";
            this.alrilixCEC3UsageType4.SelectionLength = ((short)(0));
            this.alrilixCEC3UsageType4.Size = new System.Drawing.Size(339, 20);
            this.alrilixCEC3UsageType4.TabIndex = 48;
            this.alrilixCEC3UsageType4.Text = "Ind. Com. 3000 = Soggetto escluso da comunicazione";
            // 
            // alrilixCEC3UsageType3
            // 
            this.alrilixCEC3UsageType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEC3UsageType3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEC3UsageType3.Location = new System.Drawing.Point(16, 148);
            this.alrilixCEC3UsageType3.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEC3UsageType3.MasterBindingSource = null;
            this.alrilixCEC3UsageType3.MasterDataMember = null;
            this.alrilixCEC3UsageType3.Name = "alrilixCEC3UsageType3";
            this.alrilixCEC3UsageType3.SelectionLength = ((short)(0));
            this.alrilixCEC3UsageType3.Size = new System.Drawing.Size(339, 20);
            this.alrilixCEC3UsageType3.TabIndex = 47;
            this.alrilixCEC3UsageType3.Text = "Ind. Com. 3000 = Soggetto non residente";
            // 
            // alrilixCEC3UsageType2
            // 
            this.alrilixCEC3UsageType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEC3UsageType2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEC3UsageType2.Location = new System.Drawing.Point(16, 124);
            this.alrilixCEC3UsageType2.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEC3UsageType2.MasterBindingSource = null;
            this.alrilixCEC3UsageType2.MasterDataMember = null;
            this.alrilixCEC3UsageType2.Name = "alrilixCEC3UsageType2";
            this.alrilixCEC3UsageType2.SelectionLength = ((short)(0));
            this.alrilixCEC3UsageType2.Size = new System.Drawing.Size(339, 20);
            this.alrilixCEC3UsageType2.TabIndex = 46;
            this.alrilixCEC3UsageType2.Text = "Ind. Com. 3000 = Soggetto titolare di partita Iva";
            // 
            // alrilixCEC3UsageType1
            // 
            this.alrilixCEC3UsageType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEC3UsageType1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEC3UsageType1.Location = new System.Drawing.Point(16, 100);
            this.alrilixCEC3UsageType1.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEC3UsageType1.MasterBindingSource = null;
            this.alrilixCEC3UsageType1.MasterDataMember = null;
            this.alrilixCEC3UsageType1.Name = "alrilixCEC3UsageType1";
            this.alrilixCEC3UsageType1.SelectionLength = ((short)(0));
            this.alrilixCEC3UsageType1.Size = new System.Drawing.Size(339, 20);
            this.alrilixCEC3UsageType1.TabIndex = 45;
            this.alrilixCEC3UsageType1.Text = "Ind. Com. 3000 = Soggetto non titolare di partita Iva";
            // 
            // alrilixCEC3UsageType0
            // 
            this.alrilixCEC3UsageType0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEC3UsageType0.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEC3UsageType0.Location = new System.Drawing.Point(16, 76);
            this.alrilixCEC3UsageType0.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEC3UsageType0.MasterBindingSource = null;
            this.alrilixCEC3UsageType0.MasterDataMember = null;
            this.alrilixCEC3UsageType0.Name = "alrilixCEC3UsageType0";
            this.alrilixCEC3UsageType0.SelectionLength = ((short)(0));
            this.alrilixCEC3UsageType0.Size = new System.Drawing.Size(243, 20);
            this.alrilixCEC3UsageType0.TabIndex = 44;
            this.alrilixCEC3UsageType0.Text = "Ind. Com. 3000 = Non definito";
            // 
            // alrilixCEBLCustSuppl
            // 
            this.alrilixCEBLCustSuppl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEBLCustSuppl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEBLCustSuppl.Location = new System.Drawing.Point(16, 52);
            this.alrilixCEBLCustSuppl.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEBLCustSuppl.MasterBindingSource = null;
            this.alrilixCEBLCustSuppl.MasterDataMember = null;
            this.alrilixCEBLCustSuppl.Name = "alrilixCEBLCustSuppl";
            this.alrilixCEBLCustSuppl.SelectionLength = ((short)(0));
            this.alrilixCEBLCustSuppl.Size = new System.Drawing.Size(243, 20);
            this.alrilixCEBLCustSuppl.TabIndex = 43;
            this.alrilixCEBLCustSuppl.Text = "Cli/For Black List";
            this.alrilixCEBLCustSuppl.Visible = false;
            // 
            // alrilixLabelCustSupplType
            // 
            appearance1.FontData.BoldAsString = "False";
            this.alrilixLabelCustSupplType.Appearance = appearance1;
            this.alrilixLabelCustSupplType.Location = new System.Drawing.Point(16, 30);
            this.alrilixLabelCustSupplType.Name = "alrilixLabelCustSupplType";
            this.alrilixLabelCustSupplType.Size = new System.Drawing.Size(85, 14);
            this.alrilixLabelCustSupplType.TabIndex = 41;
            this.alrilixLabelCustSupplType.Text = "Tipo soggetto";
            // 
            // alrilixLabelOrder
            // 
            appearance6.FontData.BoldAsString = "False";
            this.alrilixLabelOrder.Appearance = appearance6;
            this.alrilixLabelOrder.Location = new System.Drawing.Point(21, 311);
            this.alrilixLabelOrder.Name = "alrilixLabelOrder";
            this.alrilixLabelOrder.Size = new System.Drawing.Size(113, 14);
            this.alrilixLabelOrder.TabIndex = 43;
            this.alrilixLabelOrder.Text = "Ordinamento stampa";
            // 
            // alrilixCBCheckCustSupplPrintOrderType
            // 
            this.alrilixCBCheckCustSupplPrintOrderType.DisplayMember = "Description";
            valueListItem4.DataValue = "Codice";
            valueListItem5.DataValue = "Ragione sociale";
            this.alrilixCBCheckCustSupplPrintOrderType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.alrilixCBCheckCustSupplPrintOrderType.Location = new System.Drawing.Point(140, 310);
            this.alrilixCBCheckCustSupplPrintOrderType.MasterBindingSource = null;
            this.alrilixCBCheckCustSupplPrintOrderType.MasterDataMember = "";
            this.alrilixCBCheckCustSupplPrintOrderType.Name = "alrilixCBCheckCustSupplPrintOrderType";
            this.alrilixCBCheckCustSupplPrintOrderType.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBCheckCustSupplPrintOrderType.TabIndex = 73;
            this.alrilixCBCheckCustSupplPrintOrderType.ValueMember = "Value";
            // 
            // grpNotes
            // 
            this.grpNotes.Controls.Add(this.alrilixLabelNotes);
            this.grpNotes.Location = new System.Drawing.Point(6, 337);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.Size = new System.Drawing.Size(678, 65);
            this.grpNotes.TabIndex = 74;
            this.grpNotes.TabStop = false;
            this.grpNotes.Text = "Note";
            // 
            // alrilixLabelNotes
            // 
            appearance7.FontData.BoldAsString = "True";
            this.alrilixLabelNotes.Appearance = appearance7;
            this.alrilixLabelNotes.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabelNotes.Name = "alrilixLabelNotes";
            this.alrilixLabelNotes.Size = new System.Drawing.Size(666, 40);
            this.alrilixLabelNotes.TabIndex = 42;
            this.alrilixLabelNotes.Text = "Questa stampa si basa sul risultato dell’ultima generazione della comunicazione. I" +
    " dati riportati saranno coerenti solo se successivamente a tale generazione non" +
    " sono state modificate le righe IVA";
            // 
            // ExcludedOperationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 503);
            this.Name = "ExcludedOperationForm";
            this.Text = "Stampa operazioni escluse";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            this.periodParameterGroup.ResumeLayout(false);
            this.periodParameterGroup.PerformLayout();
            this.grpSelections.ResumeLayout(false);
            this.grpSelections.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEC3UsageType4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEC3UsageType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEC3UsageType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEC3UsageType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEC3UsageType0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEBLCustSuppl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBCheckCustSupplPrintOrderType)).EndInit();
            this.grpNotes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #endregion
    }
}
