/*
 * A Windows Forms dialog that gathers options and a year, then copies data from the previous year
 * for every company ticked in the inherited companies grid. OnLoad opens a cloned connection and
 * creates the CopyDataPreviousYear service, the parameters and a ReportResultManager, so it must
 * run before any elaboration. When a run starts, OnRunElaboration replaces the report manager and
 * CreateDoWorkArgument copies the year, all checkbox values and the selected company codes into a
 * fresh parameters object. OnDoWorkBackground passes that object and the shared report manager to
 * the service, and OnWorkCompleted shows the collected messages in a log window. OnClosing closes
 * the cloned connection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseControls;
using BelriVel.eFiscali.SupplyVATOperations.BS.Services;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.UI;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class CopyDataPreviousYearForm : CompaniesElaborationForm
    {
        private CopyDataPreviousYear copyDataPreviousYear;
        private CopyDataPreviousYearParams parameters;
        /// <summary>
        /// Shared between the work step, which fills it, and OnWorkCompleted, which displays it;
        /// OnRunElaboration swaps in a new one per run so messages from earlier runs are not shown
        /// again.
        /// </summary>
        private ReportResultManager repResMgr;

        // Clone della connessione principale
        private Connection cnnClone;

        private System.ComponentModel.IContainer components = null;
        private AlrilixCheckEdit alrilixCECopyVatRegistersIndicators;
        private AlrilixCheckEdit alrilixCECopyCompany;
        private System.Windows.Forms.GroupBox groupBox1;
        private AlrilixCheckEdit alrilixCECopyVatCodesIndicators;
        private AlrilixCheckEdit alrilixCECopyAccountingReasonsIndicators;
        private AlrilixCheckEdit alrilixCECopySubjectsIntermediaries;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private AlrilixCheckEdit alrilixCECopySubjectsFiscalCode;
        private AlrilixCheckEdit alrilixCECopySubjectsRegNumber;
        private AlrilixCheckEdit alrilixCECopySubjectsToVatFileIndicator;
        private AlrilixCheckEdit alrilixCECopySubjectsGroupingCode;
        private AlrilixCheckEdit alrilixCECopyBLSubjectsFiscalCode;
        private AlrilixCheckEdit alrilixCECopyBLSubjectsGroupingCode;
        private AlrilixCheckEdit alrilixCECopyBLExlusionIndicator;
        private AlrilixCheckEdit alrilixCECopyBLCountyData;
        private AlrilixCheckEdit alrilixCECopyBLForeignFiscalCode;
        private AlrilixCheckEdit alrilixCECopyBLISOCodeAndVATRegNo;
        private AlrilixCheckEdit alrilixCECopyC3SubjectType;
        private System.Windows.Forms.Panel panel1;
        private AlrilixCheckEdit alrilixCECopyDeputyData;
        private AlrilixCheckEdit alrilixCECopyVatDataExlusionIndicator;
        private AlrilixCheckEdit alrilixCECopyCrossBorderTransactionsInclusion;

        #region Costruttori

        public CopyDataPreviousYearForm()
        {
            InitializeComponent();
        }

        public CopyDataPreviousYearForm(Connection connection, InfoSystem infoSystem)
            :base (connection, infoSystem)
        {
            InitializeComponent();
        }
        #endregion

        #region Overrider Form
        protected  override void  OnLoad(EventArgs e)
        {
 	         base.OnLoad(e);
             // Hiding this group lets groupBox4 take the whole panel width, since docking skips
             // invisible controls; its four checkboxes are still read in CreateDoWorkArgument, so
             // whatever values they hold are sent with each run.
             groupBox3.Visible = false;

             // Aggiornatto di connessione e infosystem
             InfoSystem infoSystemParentForm = new InfoSystem(this.InfoSystemIstance.SaveXML());
             // The service gets a new opened connection built from the form's one, plus a new
             // InfoSystem rebuilt from the XML of the form's instance, rather than the form's own
             // objects; OnClosing closes this connection.
             this.cnnClone = new Connection(this.ConnectionIstance);
             this.cnnClone.Open();

             this.copyDataPreviousYear = new CopyDataPreviousYear(this.cnnClone, infoSystemParentForm);
             this.parameters = new CopyDataPreviousYearParams();
             this.repResMgr = new ReportResultManager();
        }

        protected  override void  OnClosing(CancelEventArgs e)
        {
 	         base.OnClosing(e);

             // Chiusura della connesione di clone chiusura
             if (this.cnnClone != null)
             {
                 // The null test covers a form closed before OnLoad created the clone.
                 this.cnnClone.Close();
             }
        }
        protected  override void  OnRunElaboration(RunElaborationEventArgs e)
        {
 	         base.OnRunElaboration(e);
             this.repResMgr = new ReportResultManager();
        }

        protected  override object  CreateDoWorkArgument()
        {
            // A new object per call means company codes added by an earlier run are not carried
            // into this one.
            this.parameters = new CopyDataPreviousYearParams();
            // The year editor's mask is set to four digits in InitializeComponent, so a value such
            // as 2023 fits while longer input is refused.
            this.parameters.VatYear = (AlrilixInt)this.alrilixIntEditYear.Value;
            this.parameters.CopyCompany = (AlrilixBool)this.alrilixCECopyCompany.Value;
            this.parameters.CopyVatCodesIndicators = (AlrilixBool)this.alrilixCECopyVatCodesIndicators.Value;
            this.parameters.CopyAccountingReasonsIndicators = (AlrilixBool)this.alrilixCECopyAccountingReasonsIndicators.Value;
            this.parameters.CopyVatRegistersIndicators = (AlrilixBool)this.alrilixCECopyVatRegistersIndicators.Value;
            this.parameters.CopySubjectsToVatFileIndicator = (AlrilixBool)this.alrilixCECopySubjectsToVatFileIndicator.Value;
            this.parameters.CopySubjectsGroupingCode = (AlrilixBool)this.alrilixCECopySubjectsGroupingCode.Value;
            this.parameters.CopySubjectsVatRegNumber = (AlrilixBool)this.alrilixCECopySubjectsRegNumber.Value;
            this.parameters.CopySubjectFiscalCode = (AlrilixBool)this.alrilixCECopySubjectsFiscalCode.Value;
            this.parameters.CopyIntermediaries = (AlrilixBool)this.alrilixCECopySubjectsIntermediaries.Value;
            this.parameters.CopyBLCountyData = (AlrilixBool)this.alrilixCECopyBLCountyData.Value;
            this.parameters.CopyBLExlusionIndicator = (AlrilixBool)this.alrilixCECopyBLExlusionIndicator.Value;
            this.parameters.CopyBLForeignFiscalCode = (AlrilixBool)this.alrilixCECopyBLForeignFiscalCode.Value;
            this.parameters.CopyBLISOCodeAndVATRegNo = (AlrilixBool)this.alrilixCECopyBLISOCodeAndVATRegNo.Value;
            this.parameters.CopyBLSubjectsFiscalCode = (AlrilixBool)this.alrilixCECopyBLSubjectsFiscalCode.Value;
            this.parameters.CopyBLSubjectsGroupingCode = (AlrilixBool)this.alrilixCECopyBLSubjectsGroupingCode.Value;
            this.parameters.CopyC3SubjectType = (AlrilixBool)this.alrilixCECopyC3SubjectType.Value;
            this.parameters.CopyDeputyData = (AlrilixBool)this.alrilixCECopyDeputyData.Value;
            this.parameters.CopyVatDataExlusionIndicator = (AlrilixBool)this.alrilixCECopyVatDataExlusionIndicator.Value;
            this.parameters.CopyCrossBorderTransactionsInclusion = (AlrilixBool)this.alrilixCECopyCrossBorderTransactionsInclusion.Value;

            // Inserisco le aziende
            System.Collections.ObjectModel.ReadOnlyCollection<string> companies = this.GetAllSelectedCompanies();

            // With no company ticked the loop adds nothing and the parameters carry no company
            // codes.
            foreach (string code in companies)
            {
                this.parameters.AddCompanyCode(code);
            }

            return this.parameters;
        }

        protected  override void  OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Only e.Argument is used here, not the controls, because this step runs in the
            // background; the values were fixed earlier in CreateDoWorkArgument.
            this.copyDataPreviousYear.CopyDataFromPreviousYear((CopyDataPreviousYearParams) e.Argument,
                                                            this.repResMgr);
        }

        protected  override void  OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
 	        base.OnWorkCompleted(e);

            // Opened with Show, not ShowDialog, so the log window stays open alongside this form
            // after the run.
            MessagesLogListDisplayForm tempForm = new MessagesLogListDisplayForm(this.repResMgr, null);
            tempForm.Show();
        }
        #endregion

        private void btExecute_Click(object sender, EventArgs e)
        {

        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides creating this form's checkboxes, this also adjusts inherited controls (year
        /// editor, companies grid, button bar, tabs) and hooks btExecute_Click; only the Dati
        /// fatture exclusion checkbox starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.alrilixCECopyCompany = new AlrilixCheckEdit();
            this.alrilixCECopyVatRegistersIndicators = new AlrilixCheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.alrilixCECopyVatCodesIndicators = new AlrilixCheckEdit();
            this.alrilixCECopyAccountingReasonsIndicators = new AlrilixCheckEdit();
            this.alrilixCECopySubjectsIntermediaries = new AlrilixCheckEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.alrilixCECopySubjectsFiscalCode = new AlrilixCheckEdit();
            this.alrilixCECopySubjectsRegNumber = new AlrilixCheckEdit();
            this.alrilixCECopySubjectsToVatFileIndicator = new AlrilixCheckEdit();
            this.alrilixCECopySubjectsGroupingCode = new AlrilixCheckEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.alrilixCECopyCrossBorderTransactionsInclusion = new AlrilixCheckEdit();
            this.alrilixCECopyVatDataExlusionIndicator = new AlrilixCheckEdit();
            this.alrilixCECopyDeputyData = new AlrilixCheckEdit();
            this.alrilixCECopyC3SubjectType = new AlrilixCheckEdit();
            this.alrilixCECopyBLCountyData = new AlrilixCheckEdit();
            this.alrilixCECopyBLForeignFiscalCode = new AlrilixCheckEdit();
            this.alrilixCECopyBLISOCodeAndVATRegNo = new AlrilixCheckEdit();
            this.alrilixCECopyBLSubjectsFiscalCode = new AlrilixCheckEdit();
            this.alrilixCECopyBLSubjectsGroupingCode = new AlrilixCheckEdit();
            this.alrilixCECopyBLExlusionIndicator = new AlrilixCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVatRegistersIndicators)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVatCodesIndicators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyAccountingReasonsIndicators)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsIntermediaries)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsRegNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsToVatFileIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsGroupingCode)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyCrossBorderTransactionsInclusion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVatDataExlusionIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyDeputyData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyC3SubjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLCountyData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLForeignFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLISOCodeAndVATRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLSubjectsFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLSubjectsGroupingCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLExlusionIndicator)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.gridCompanies.Size = new System.Drawing.Size(626, 287);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 309);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(632, 306);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(477, 391);
            this.btExecute.TabIndex = 60;
            this.btExecute.Click += new System.EventHandler(this.btExecute_Click);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.panel1);
            this.tabPParameters.Controls.Add(this.groupBox2);
            this.tabPParameters.Controls.Add(this.groupBox1);
            this.tabPParameters.Size = new System.Drawing.Size(638, 357);
            this.tabPParameters.Controls.SetChildIndex(this.groupBox1, 0);
            this.tabPParameters.Controls.SetChildIndex(this.groupBox2, 0);
            this.tabPParameters.Controls.SetChildIndex(this.panel1, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(646, 383);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 420);
            // 
            // alrilixCECopyCompany
            // 
            this.alrilixCECopyCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyCompany.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyCompany.Location = new System.Drawing.Point(15, 18);
            this.alrilixCECopyCompany.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyCompany.MasterBindingSource = null;
            this.alrilixCECopyCompany.MasterDataMember = null;
            this.alrilixCECopyCompany.Name = "alrilixCECopyCompany";
            this.alrilixCECopyCompany.SelectionLength = 0;
            this.alrilixCECopyCompany.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyCompany.TabIndex = 27;
            this.alrilixCECopyCompany.Text = "Dati anagrafici azienda";
            // 
            // alrilixCECopyVatRegistersIndicators
            // 
            this.alrilixCECopyVatRegistersIndicators.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyVatRegistersIndicators.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyVatRegistersIndicators.Location = new System.Drawing.Point(15, 42);
            this.alrilixCECopyVatRegistersIndicators.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyVatRegistersIndicators.MasterBindingSource = null;
            this.alrilixCECopyVatRegistersIndicators.MasterDataMember = null;
            this.alrilixCECopyVatRegistersIndicators.Name = "alrilixCECopyVatRegistersIndicators";
            this.alrilixCECopyVatRegistersIndicators.SelectionLength = 0;
            this.alrilixCECopyVatRegistersIndicators.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyVatRegistersIndicators.TabIndex = 28;
            this.alrilixCECopyVatRegistersIndicators.Text = "Indicatori registri IVA";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.alrilixCECopyVatCodesIndicators);
            this.groupBox1.Controls.Add(this.alrilixCECopyAccountingReasonsIndicators);
            this.groupBox1.Controls.Add(this.alrilixCECopySubjectsIntermediaries);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(632, 94);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Archivi sovraziendali";
            // 
            // alrilixCECopyVatCodesIndicators
            // 
            this.alrilixCECopyVatCodesIndicators.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyVatCodesIndicators.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyVatCodesIndicators.Location = new System.Drawing.Point(14, 18);
            this.alrilixCECopyVatCodesIndicators.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyVatCodesIndicators.MasterBindingSource = null;
            this.alrilixCECopyVatCodesIndicators.MasterDataMember = null;
            this.alrilixCECopyVatCodesIndicators.Name = "alrilixCECopyVatCodesIndicators";
            this.alrilixCECopyVatCodesIndicators.SelectionLength = 0;
            this.alrilixCECopyVatCodesIndicators.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyVatCodesIndicators.TabIndex = 23;
            this.alrilixCECopyVatCodesIndicators.Text = "Indicatori codici IVA";
            // 
            // alrilixCECopyAccountingReasonsIndicators
            // 
            this.alrilixCECopyAccountingReasonsIndicators.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyAccountingReasonsIndicators.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyAccountingReasonsIndicators.Location = new System.Drawing.Point(14, 42);
            this.alrilixCECopyAccountingReasonsIndicators.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyAccountingReasonsIndicators.MasterBindingSource = null;
            this.alrilixCECopyAccountingReasonsIndicators.MasterDataMember = null;
            this.alrilixCECopyAccountingReasonsIndicators.Name = "alrilixCECopyAccountingReasonsIndicators";
            this.alrilixCECopyAccountingReasonsIndicators.SelectionLength = 0;
            this.alrilixCECopyAccountingReasonsIndicators.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyAccountingReasonsIndicators.TabIndex = 24;
            this.alrilixCECopyAccountingReasonsIndicators.Text = "Indicatori causali contabili";
            // 
            // alrilixCECopySubjectsIntermediaries
            // 
            this.alrilixCECopySubjectsIntermediaries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopySubjectsIntermediaries.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopySubjectsIntermediaries.Location = new System.Drawing.Point(14, 66);
            this.alrilixCECopySubjectsIntermediaries.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopySubjectsIntermediaries.MasterBindingSource = null;
            this.alrilixCECopySubjectsIntermediaries.MasterDataMember = null;
            this.alrilixCECopySubjectsIntermediaries.Name = "alrilixCECopySubjectsIntermediaries";
            this.alrilixCECopySubjectsIntermediaries.SelectionLength = 0;
            this.alrilixCECopySubjectsIntermediaries.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopySubjectsIntermediaries.TabIndex = 25;
            this.alrilixCECopySubjectsIntermediaries.Text = "Intermediari";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.alrilixCECopyCompany);
            this.groupBox2.Controls.Add(this.alrilixCECopyVatRegistersIndicators);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 140);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(632, 69);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Archivi aziendali";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.alrilixCECopySubjectsFiscalCode);
            this.groupBox3.Controls.Add(this.alrilixCECopySubjectsRegNumber);
            this.groupBox3.Controls.Add(this.alrilixCECopySubjectsToVatFileIndicator);
            this.groupBox3.Controls.Add(this.alrilixCECopySubjectsGroupingCode);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(406, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(226, 145);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Elenchi IVA";
            // 
            // alrilixCECopySubjectsFiscalCode
            // 
            this.alrilixCECopySubjectsFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopySubjectsFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopySubjectsFiscalCode.Location = new System.Drawing.Point(17, 95);
            this.alrilixCECopySubjectsFiscalCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopySubjectsFiscalCode.MasterBindingSource = null;
            this.alrilixCECopySubjectsFiscalCode.MasterDataMember = null;
            this.alrilixCECopySubjectsFiscalCode.Name = "alrilixCECopySubjectsFiscalCode";
            this.alrilixCECopySubjectsFiscalCode.SelectionLength = 0;
            this.alrilixCECopySubjectsFiscalCode.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopySubjectsFiscalCode.TabIndex = 54;
            this.alrilixCECopySubjectsFiscalCode.Text = "Codice fiscale cli/for";
            // 
            // alrilixCECopySubjectsRegNumber
            // 
            this.alrilixCECopySubjectsRegNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopySubjectsRegNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopySubjectsRegNumber.Location = new System.Drawing.Point(17, 71);
            this.alrilixCECopySubjectsRegNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopySubjectsRegNumber.MasterBindingSource = null;
            this.alrilixCECopySubjectsRegNumber.MasterDataMember = null;
            this.alrilixCECopySubjectsRegNumber.Name = "alrilixCECopySubjectsRegNumber";
            this.alrilixCECopySubjectsRegNumber.SelectionLength = 0;
            this.alrilixCECopySubjectsRegNumber.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopySubjectsRegNumber.TabIndex = 53;
            this.alrilixCECopySubjectsRegNumber.Text = "Partita IVA cli/for";
            // 
            // alrilixCECopySubjectsToVatFileIndicator
            // 
            this.alrilixCECopySubjectsToVatFileIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopySubjectsToVatFileIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopySubjectsToVatFileIndicator.Location = new System.Drawing.Point(17, 23);
            this.alrilixCECopySubjectsToVatFileIndicator.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopySubjectsToVatFileIndicator.MasterBindingSource = null;
            this.alrilixCECopySubjectsToVatFileIndicator.MasterDataMember = null;
            this.alrilixCECopySubjectsToVatFileIndicator.Name = "alrilixCECopySubjectsToVatFileIndicator";
            this.alrilixCECopySubjectsToVatFileIndicator.SelectionLength = 0;
            this.alrilixCECopySubjectsToVatFileIndicator.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopySubjectsToVatFileIndicator.TabIndex = 51;
            this.alrilixCECopySubjectsToVatFileIndicator.Text = "Indicatore cli/for in elenchi IVA";
            // 
            // alrilixCECopySubjectsGroupingCode
            // 
            this.alrilixCECopySubjectsGroupingCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopySubjectsGroupingCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopySubjectsGroupingCode.Location = new System.Drawing.Point(17, 47);
            this.alrilixCECopySubjectsGroupingCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopySubjectsGroupingCode.MasterBindingSource = null;
            this.alrilixCECopySubjectsGroupingCode.MasterDataMember = null;
            this.alrilixCECopySubjectsGroupingCode.Name = "alrilixCECopySubjectsGroupingCode";
            this.alrilixCECopySubjectsGroupingCode.SelectionLength = 0;
            this.alrilixCECopySubjectsGroupingCode.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopySubjectsGroupingCode.TabIndex = 52;
            this.alrilixCECopySubjectsGroupingCode.Text = "Codice raggruppamento cli/for";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.alrilixCECopyCrossBorderTransactionsInclusion);
            this.groupBox4.Controls.Add(this.alrilixCECopyVatDataExlusionIndicator);
            this.groupBox4.Controls.Add(this.alrilixCECopyDeputyData);
            this.groupBox4.Controls.Add(this.alrilixCECopyC3SubjectType);
            this.groupBox4.Controls.Add(this.alrilixCECopyBLCountyData);
            this.groupBox4.Controls.Add(this.alrilixCECopyBLForeignFiscalCode);
            this.groupBox4.Controls.Add(this.alrilixCECopyBLISOCodeAndVATRegNo);
            this.groupBox4.Controls.Add(this.alrilixCECopyBLSubjectsFiscalCode);
            this.groupBox4.Controls.Add(this.alrilixCECopyBLSubjectsGroupingCode);
            this.groupBox4.Controls.Add(this.alrilixCECopyBLExlusionIndicator);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(406, 145);
            this.groupBox4.TabIndex = 40;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Dati clienti e fornitori";
            // 
            // alrilixCECopyCrossBorderTransactionsInclusion
            // 
            this.alrilixCECopyCrossBorderTransactionsInclusion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyCrossBorderTransactionsInclusion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyCrossBorderTransactionsInclusion.Location = new System.Drawing.Point(198, 119);
            this.alrilixCECopyCrossBorderTransactionsInclusion.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyCrossBorderTransactionsInclusion.MasterBindingSource = null;
            this.alrilixCECopyCrossBorderTransactionsInclusion.MasterDataMember = null;
            this.alrilixCECopyCrossBorderTransactionsInclusion.Name = "alrilixCECopyCrossBorderTransactionsInclusion";
            this.alrilixCECopyCrossBorderTransactionsInclusion.SelectionLength = 0;
            this.alrilixCECopyCrossBorderTransactionsInclusion.Size = new System.Drawing.Size(203, 20);
            this.alrilixCECopyCrossBorderTransactionsInclusion.TabIndex = 39;
            this.alrilixCECopyCrossBorderTransactionsInclusion.Text = "Forza inclus. in com. transfrontaliere";
            // 
            // alrilixCECopyVatDataExlusionIndicator
            // 
            this.alrilixCECopyVatDataExlusionIndicator.Checked = true;
            this.alrilixCECopyVatDataExlusionIndicator.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixCECopyVatDataExlusionIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyVatDataExlusionIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyVatDataExlusionIndicator.Location = new System.Drawing.Point(198, 95);
            this.alrilixCECopyVatDataExlusionIndicator.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyVatDataExlusionIndicator.MasterBindingSource = null;
            this.alrilixCECopyVatDataExlusionIndicator.MasterDataMember = null;
            this.alrilixCECopyVatDataExlusionIndicator.Name = "alrilixCECopyVatDataExlusionIndicator";
            this.alrilixCECopyVatDataExlusionIndicator.SelectionLength = 0;
            this.alrilixCECopyVatDataExlusionIndicator.Size = new System.Drawing.Size(203, 20);
            this.alrilixCECopyVatDataExlusionIndicator.TabIndex = 38;
            this.alrilixCECopyVatDataExlusionIndicator.Text = "Indic. escluso comunic. Dati fatture";
            // 
            // alrilixCECopyDeputyData
            // 
            this.alrilixCECopyDeputyData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyDeputyData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyDeputyData.Location = new System.Drawing.Point(198, 71);
            this.alrilixCECopyDeputyData.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyDeputyData.MasterBindingSource = null;
            this.alrilixCECopyDeputyData.MasterDataMember = null;
            this.alrilixCECopyDeputyData.Name = "alrilixCECopyDeputyData";
            this.alrilixCECopyDeputyData.SelectionLength = 0;
            this.alrilixCECopyDeputyData.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyDeputyData.TabIndex = 37;
            this.alrilixCECopyDeputyData.Text = "Dati anagrafici rappresentate";
            // 
            // alrilixCECopyC3SubjectType
            // 
            this.alrilixCECopyC3SubjectType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyC3SubjectType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyC3SubjectType.Location = new System.Drawing.Point(14, 95);
            this.alrilixCECopyC3SubjectType.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyC3SubjectType.MasterBindingSource = null;
            this.alrilixCECopyC3SubjectType.MasterDataMember = null;
            this.alrilixCECopyC3SubjectType.Name = "alrilixCECopyC3SubjectType";
            this.alrilixCECopyC3SubjectType.SelectionLength = 0;
            this.alrilixCECopyC3SubjectType.Size = new System.Drawing.Size(181, 20);
            this.alrilixCECopyC3SubjectType.TabIndex = 33;
            this.alrilixCECopyC3SubjectType.Text = "Indic. Comunicazione 3000 euro";
            // 
            // alrilixCECopyBLCountyData
            // 
            this.alrilixCECopyBLCountyData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyBLCountyData.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyBLCountyData.Location = new System.Drawing.Point(198, 47);
            this.alrilixCECopyBLCountyData.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyBLCountyData.MasterBindingSource = null;
            this.alrilixCECopyBLCountyData.MasterDataMember = null;
            this.alrilixCECopyBLCountyData.Name = "alrilixCECopyBLCountyData";
            this.alrilixCECopyBLCountyData.SelectionLength = 0;
            this.alrilixCECopyBLCountyData.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyBLCountyData.TabIndex = 36;
            this.alrilixCECopyBLCountyData.Text = "Stato federato, provincia, contea";
            // 
            // alrilixCECopyBLForeignFiscalCode
            // 
            this.alrilixCECopyBLForeignFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyBLForeignFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyBLForeignFiscalCode.Location = new System.Drawing.Point(14, 71);
            this.alrilixCECopyBLForeignFiscalCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyBLForeignFiscalCode.MasterBindingSource = null;
            this.alrilixCECopyBLForeignFiscalCode.MasterDataMember = null;
            this.alrilixCECopyBLForeignFiscalCode.Name = "alrilixCECopyBLForeignFiscalCode";
            this.alrilixCECopyBLForeignFiscalCode.SelectionLength = 0;
            this.alrilixCECopyBLForeignFiscalCode.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyBLForeignFiscalCode.TabIndex = 32;
            this.alrilixCECopyBLForeignFiscalCode.Text = "Codice fiscale estero";
            // 
            // alrilixCECopyBLISOCodeAndVATRegNo
            // 
            this.alrilixCECopyBLISOCodeAndVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyBLISOCodeAndVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyBLISOCodeAndVATRegNo.Location = new System.Drawing.Point(14, 47);
            this.alrilixCECopyBLISOCodeAndVATRegNo.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyBLISOCodeAndVATRegNo.MasterBindingSource = null;
            this.alrilixCECopyBLISOCodeAndVATRegNo.MasterDataMember = null;
            this.alrilixCECopyBLISOCodeAndVATRegNo.Name = "alrilixCECopyBLISOCodeAndVATRegNo";
            this.alrilixCECopyBLISOCodeAndVATRegNo.SelectionLength = 0;
            this.alrilixCECopyBLISOCodeAndVATRegNo.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyBLISOCodeAndVATRegNo.TabIndex = 31;
            this.alrilixCECopyBLISOCodeAndVATRegNo.Text = "Cod. ISO + Partita IVA";
            // 
            // alrilixCECopyBLSubjectsFiscalCode
            // 
            this.alrilixCECopyBLSubjectsFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyBLSubjectsFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyBLSubjectsFiscalCode.Location = new System.Drawing.Point(198, 23);
            this.alrilixCECopyBLSubjectsFiscalCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyBLSubjectsFiscalCode.MasterBindingSource = null;
            this.alrilixCECopyBLSubjectsFiscalCode.MasterDataMember = null;
            this.alrilixCECopyBLSubjectsFiscalCode.Name = "alrilixCECopyBLSubjectsFiscalCode";
            this.alrilixCECopyBLSubjectsFiscalCode.SelectionLength = 0;
            this.alrilixCECopyBLSubjectsFiscalCode.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyBLSubjectsFiscalCode.TabIndex = 35;
            this.alrilixCECopyBLSubjectsFiscalCode.Text = "Codice fiscale";
            // 
            // alrilixCECopyBLSubjectsGroupingCode
            // 
            this.alrilixCECopyBLSubjectsGroupingCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyBLSubjectsGroupingCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyBLSubjectsGroupingCode.Location = new System.Drawing.Point(14, 119);
            this.alrilixCECopyBLSubjectsGroupingCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyBLSubjectsGroupingCode.MasterBindingSource = null;
            this.alrilixCECopyBLSubjectsGroupingCode.MasterDataMember = null;
            this.alrilixCECopyBLSubjectsGroupingCode.Name = "alrilixCECopyBLSubjectsGroupingCode";
            this.alrilixCECopyBLSubjectsGroupingCode.SelectionLength = 0;
            this.alrilixCECopyBLSubjectsGroupingCode.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyBLSubjectsGroupingCode.TabIndex = 34;
            this.alrilixCECopyBLSubjectsGroupingCode.Text = "Codice raggruppamento";
            // 
            // alrilixCECopyBLExlusionIndicator
            // 
            this.alrilixCECopyBLExlusionIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyBLExlusionIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyBLExlusionIndicator.Location = new System.Drawing.Point(14, 23);
            this.alrilixCECopyBLExlusionIndicator.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyBLExlusionIndicator.MasterBindingSource = null;
            this.alrilixCECopyBLExlusionIndicator.MasterDataMember = null;
            this.alrilixCECopyBLExlusionIndicator.Name = "alrilixCECopyBLExlusionIndicator";
            this.alrilixCECopyBLExlusionIndicator.SelectionLength = 0;
            this.alrilixCECopyBLExlusionIndicator.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyBLExlusionIndicator.TabIndex = 30;
            this.alrilixCECopyBLExlusionIndicator.Text = "Indicatore escluso Black list";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 209);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(632, 145);
            this.panel1.TabIndex = 51;
            // 
            // CopyDataPreviousYearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 454);
            this.Name = "CopyDataPreviousYearForm";
            this.Text = "Ripresa dati anno precedente";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVatRegistersIndicators)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVatCodesIndicators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyAccountingReasonsIndicators)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsIntermediaries)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsRegNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsToVatFileIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsGroupingCode)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyCrossBorderTransactionsInclusion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVatDataExlusionIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyDeputyData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyC3SubjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLCountyData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLForeignFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLISOCodeAndVATRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLSubjectsFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLSubjectsGroupingCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyBLExlusionIndicator)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
