using System;
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class ManageVATRowsForm
    {
        #region Codice generato da Progettazione Windows Form
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btClearAll = new Infragistics.Win.Misc.UltraButton();
            this.btAll = new Infragistics.Win.Misc.UltraButton();
            this.groupReverseChargeType = new System.Windows.Forms.GroupBox();
            this.btClearReverseChargeType = new Infragistics.Win.Misc.UltraButton();
            this.btReverseChargeType = new Infragistics.Win.Misc.UltraButton();
            this.alrilixLabel21 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel22 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBNewReverseChargeType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCBOldReverseChargeType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.groupRentType = new System.Windows.Forms.GroupBox();
            this.btClearRentType = new Infragistics.Win.Misc.UltraButton();
            this.btRentType = new Infragistics.Win.Misc.UltraButton();
            this.alrilixLabel19 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel20 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBNewRentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCBOldRentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.groupSelfInvoiceType = new System.Windows.Forms.GroupBox();
            this.btClearSelfInvoiceType = new Infragistics.Win.Misc.UltraButton();
            this.btSelfInvoiceType = new Infragistics.Win.Misc.UltraButton();
            this.alrilixLabel17 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel18 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBNewSelfInvoiceType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCBOldSelfInvoiceType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.groupTourismDoc = new System.Windows.Forms.GroupBox();
            this.btClearTourismDoc = new Infragistics.Win.Misc.UltraButton();
            this.btTourismDoc = new Infragistics.Win.Misc.UltraButton();
            this.alrilixLabel15 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel16 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBNewTourismDoc = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCBOldTourismDoc = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.groupSummaryDoc = new System.Windows.Forms.GroupBox();
            this.btClearSummaryDoc = new Infragistics.Win.Misc.UltraButton();
            this.btSummaryDoc = new Infragistics.Win.Misc.UltraButton();
            this.alrilixLabel13 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel14 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBNewSummaryDoc = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCBOldSummaryDoc = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.groupPaymentType = new System.Windows.Forms.GroupBox();
            this.btClearPaymentType = new Infragistics.Win.Misc.UltraButton();
            this.btPaymentType = new Infragistics.Win.Misc.UltraButton();
            this.alrilixLabel11 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel12 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBNewPaymentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCBOldPaymentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btClearGroupingCode = new Infragistics.Win.Misc.UltraButton();
            this.alrilixTENewGroupingCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTEOldGroupingCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.btGroupingCode = new Infragistics.Win.Misc.UltraButton();
            this.alrilixLabel9 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel10 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.groupReceiptPaymentType = new System.Windows.Forms.GroupBox();
            this.btClearReceiptPaymentType = new Infragistics.Win.Misc.UltraButton();
            this.btReceiptPaymentType = new Infragistics.Win.Misc.UltraButton();
            this.alrilixLabel7 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel8 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBNewReceiptPaymentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCBOldReceiptPaymentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.groupC3UsageType = new System.Windows.Forms.GroupBox();
            this.btClearC3UsageType = new Infragistics.Win.Misc.UltraButton();
            this.btC3UsageType = new Infragistics.Win.Misc.UltraButton();
            this.alrilixLabel3 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel4 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBNewC3UsageType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCBOldC3UsageType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.groupOperationType = new System.Windows.Forms.GroupBox();
            this.btClearOperationType = new Infragistics.Win.Misc.UltraButton();
            this.btOperationType = new Infragistics.Win.Misc.UltraButton();
            this.alrilixLabel2 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBNewOperationType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCBOldOperationType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.queryData = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.selectAllControl = new BelriVel.eFiscali.UI.SelectDeselectAll();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbTotal = new System.Windows.Forms.GroupBox();
            this.alrilixLabel6 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel5 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDETotalVATAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
            this.alrilixDETotalVATTaxable = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
            this.lbMessageF12 = new System.Windows.Forms.Label();
            this.ubNextPage = new System.Windows.Forms.Button();
            this.panelDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).BeginInit();
            this.tabControlProcess.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.BaseProcessForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupReverseChargeType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewReverseChargeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldReverseChargeType)).BeginInit();
            this.groupRentType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewRentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldRentType)).BeginInit();
            this.groupSelfInvoiceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewSelfInvoiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldSelfInvoiceType)).BeginInit();
            this.groupTourismDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewTourismDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldTourismDoc)).BeginInit();
            this.groupSummaryDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewSummaryDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldSummaryDoc)).BeginInit();
            this.groupPaymentType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldPaymentType)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTENewGroupingCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOldGroupingCode)).BeginInit();
            this.groupReceiptPaymentType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewReceiptPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldReceiptPaymentType)).BeginInit();
            this.groupC3UsageType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewC3UsageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldC3UsageType)).BeginInit();
            this.groupOperationType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewOperationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldOperationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectAllControl)).BeginInit();
            this.panel2.SuspendLayout();
            this.gbTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDETotalVATAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDETotalVATTaxable)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(638, 5);
            this.btExecute.Size = new System.Drawing.Size(132, 23);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Size = new System.Drawing.Size(839, 22);
            //
            // panelDown
            //
            this.panelDown.Controls.Add(this.ubNextPage);
            this.panelDown.Controls.Add(this.lbMessageF12);
            this.panelDown.Location = new System.Drawing.Point(0, 862);
            this.panelDown.Size = new System.Drawing.Size(737, 58);
            this.panelDown.Controls.SetChildIndex(this.btExecute, 0);
            this.panelDown.Controls.SetChildIndex(this.progressElaboration, 0);
            this.panelDown.Controls.SetChildIndex(this.lbMessageF12, 0);
            this.panelDown.Controls.SetChildIndex(this.ubNextPage, 0);
            // 
            // tabControlProcess
            // 
            this.tabControlProcess.Controls.Add(this.ultraTabPageControl3);
            this.tabControlProcess.Size = new System.Drawing.Size(737, 862);
            this.tabControlProcess.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "massive";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Variazioni massive";
            this.tabControlProcess.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabControlProcess.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControlProcess.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tabControlProcess.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            // 
            // processQueryExecutorInputParameters
            // 
            this.processQueryExecutorInputParameters.CommandPanelVisible = true;
            this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = true;
            this.processQueryExecutorInputParameters.Size = new System.Drawing.Size(733, 836);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Size = new System.Drawing.Size(733, 836);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.queryData);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Size = new System.Drawing.Size(733, 836);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(733, 836);
            // 
            // BaseProcessForm_Fill_Panel
            // 
            this.BaseProcessForm_Fill_Panel.Size = new System.Drawing.Size(737, 920);
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.MenuSettings.ForceSerialization = true;
            this.toolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.groupBox1);
            this.ultraTabPageControl3.Controls.Add(this.groupReverseChargeType);
            this.ultraTabPageControl3.Controls.Add(this.groupRentType);
            this.ultraTabPageControl3.Controls.Add(this.groupSelfInvoiceType);
            this.ultraTabPageControl3.Controls.Add(this.groupTourismDoc);
            this.ultraTabPageControl3.Controls.Add(this.groupSummaryDoc);
            this.ultraTabPageControl3.Controls.Add(this.groupPaymentType);
            this.ultraTabPageControl3.Controls.Add(this.groupBox2);
            this.ultraTabPageControl3.Controls.Add(this.groupReceiptPaymentType);
            this.ultraTabPageControl3.Controls.Add(this.groupC3UsageType);
            this.ultraTabPageControl3.Controls.Add(this.groupOperationType);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(733, 836);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btClearAll);
            this.groupBox1.Controls.Add(this.btAll);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 799);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(733, 40);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // btClearAll
            // 
            this.btClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearAll.Location = new System.Drawing.Point(400, 12);
            this.btClearAll.Name = "btClearAll";
            this.btClearAll.Size = new System.Drawing.Size(159, 23);
            this.btClearAll.TabIndex = 5;
            this.btClearAll.Text = "Svuota valori";
            this.btClearAll.Click += new System.EventHandler(this.btClearAll_Click);
            // 
            // btAll
            // 
            this.btAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAll.Location = new System.Drawing.Point(565, 12);
            this.btAll.Name = "btAll";
            this.btAll.Size = new System.Drawing.Size(159, 23);
            this.btAll.TabIndex = 6;
            this.btAll.Text = "Sostituisci tutto";
            this.btAll.Click += new System.EventHandler(this.btAll_Click);
            // 
            // groupReverseChargeType
            // 
            this.groupReverseChargeType.Controls.Add(this.btClearReverseChargeType);
            this.groupReverseChargeType.Controls.Add(this.btReverseChargeType);
            this.groupReverseChargeType.Controls.Add(this.alrilixLabel21);
            this.groupReverseChargeType.Controls.Add(this.alrilixLabel22);
            this.groupReverseChargeType.Controls.Add(this.alrilixCBNewReverseChargeType);
            this.groupReverseChargeType.Controls.Add(this.alrilixCBOldReverseChargeType);
            this.groupReverseChargeType.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupReverseChargeType.Location = new System.Drawing.Point(0, 718);
            this.groupReverseChargeType.Name = "groupReverseChargeType";
            this.groupReverseChargeType.Size = new System.Drawing.Size(733, 81);
            this.groupReverseChargeType.TabIndex = 15;
            this.groupReverseChargeType.TabStop = false;
            this.groupReverseChargeType.Text = "Variazione Indicatore Reverse charge";
            // 
            // btClearReverseChargeType
            // 
            this.btClearReverseChargeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearReverseChargeType.Location = new System.Drawing.Point(565, 19);
            this.btClearReverseChargeType.Name = "btClearReverseChargeType";
            this.btClearReverseChargeType.Size = new System.Drawing.Size(159, 23);
            this.btClearReverseChargeType.TabIndex = 4;
            this.btClearReverseChargeType.Text = "Svuota valori";
            this.btClearReverseChargeType.Click += new System.EventHandler(this.btClearReverseChargeType_Click);
            // 
            // btReverseChargeType
            // 
            this.btReverseChargeType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btReverseChargeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btReverseChargeType.Location = new System.Drawing.Point(565, 46);
            this.btReverseChargeType.Name = "btReverseChargeType";
            this.btReverseChargeType.Size = new System.Drawing.Size(159, 23);
            this.btReverseChargeType.TabIndex = 5;
            this.btReverseChargeType.Text = "Sostituisci nei selezionati";
            this.btReverseChargeType.Click += new System.EventHandler(this.btReverseChargeType_Click);
            // 
            // alrilixLabel21
            // 
            this.alrilixLabel21.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabel21.Name = "alrilixLabel21";
            this.alrilixLabel21.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel21.TabIndex = 3;
            this.alrilixLabel21.Text = "Sostituisci con";
            // 
            // alrilixLabel22
            // 
            this.alrilixLabel22.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel22.Name = "alrilixLabel22";
            this.alrilixLabel22.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel22.TabIndex = 2;
            this.alrilixLabel22.Text = "Valore attuale";
            // 
            // alrilixCBNewReverseChargeType
            // 
            this.alrilixCBNewReverseChargeType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.alrilixCBNewReverseChargeType.DisplayMember = "Description";
            this.alrilixCBNewReverseChargeType.Location = new System.Drawing.Point(112, 46);
            this.alrilixCBNewReverseChargeType.MasterBindingSource = null;
            this.alrilixCBNewReverseChargeType.MasterDataMember = null;
            this.alrilixCBNewReverseChargeType.Name = "alrilixCBNewReverseChargeType";
            this.alrilixCBNewReverseChargeType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBNewReverseChargeType.TabIndex = 1;
            this.alrilixCBNewReverseChargeType.ValueMember = "Value";
            // 
            // alrilixCBOldReverseChargeType
            // 
            this.alrilixCBOldReverseChargeType.DisplayMember = "Description";
            this.alrilixCBOldReverseChargeType.Location = new System.Drawing.Point(112, 19);
            this.alrilixCBOldReverseChargeType.MasterBindingSource = null;
            this.alrilixCBOldReverseChargeType.MasterDataMember = null;
            this.alrilixCBOldReverseChargeType.Name = "alrilixCBOldReverseChargeType";
            this.alrilixCBOldReverseChargeType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBOldReverseChargeType.TabIndex = 0;
            this.alrilixCBOldReverseChargeType.ValueMember = "Value";
            // 
            // groupRentType
            // 
            this.groupRentType.Controls.Add(this.btClearRentType);
            this.groupRentType.Controls.Add(this.btRentType);
            this.groupRentType.Controls.Add(this.alrilixLabel19);
            this.groupRentType.Controls.Add(this.alrilixLabel20);
            this.groupRentType.Controls.Add(this.alrilixCBNewRentType);
            this.groupRentType.Controls.Add(this.alrilixCBOldRentType);
            this.groupRentType.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupRentType.Location = new System.Drawing.Point(0, 637);
            this.groupRentType.Name = "groupRentType";
            this.groupRentType.Size = new System.Drawing.Size(733, 81);
            this.groupRentType.TabIndex = 14;
            this.groupRentType.TabStop = false;
            this.groupRentType.Text = "Variazione Indicatore Noleggio";
            // 
            // btClearRentType
            // 
            this.btClearRentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearRentType.Location = new System.Drawing.Point(565, 19);
            this.btClearRentType.Name = "btClearRentType";
            this.btClearRentType.Size = new System.Drawing.Size(159, 23);
            this.btClearRentType.TabIndex = 4;
            this.btClearRentType.Text = "Svuota valori";
            this.btClearRentType.Click += new System.EventHandler(this.btClearRentType_Click);
            // 
            // btRentType
            // 
            this.btRentType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btRentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRentType.Location = new System.Drawing.Point(565, 46);
            this.btRentType.Name = "btRentType";
            this.btRentType.Size = new System.Drawing.Size(159, 23);
            this.btRentType.TabIndex = 5;
            this.btRentType.Text = "Sostituisci nei selezionati";
            this.btRentType.Click += new System.EventHandler(this.btRentType_Click);
            // 
            // alrilixLabel19
            // 
            this.alrilixLabel19.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabel19.Name = "alrilixLabel19";
            this.alrilixLabel19.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel19.TabIndex = 3;
            this.alrilixLabel19.Text = "Sostituisci con";
            // 
            // alrilixLabel20
            // 
            this.alrilixLabel20.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel20.Name = "alrilixLabel20";
            this.alrilixLabel20.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel20.TabIndex = 2;
            this.alrilixLabel20.Text = "Valore attuale";
            // 
            // alrilixCBNewRentType
            // 
            this.alrilixCBNewRentType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.alrilixCBNewRentType.DisplayMember = "Description";
            this.alrilixCBNewRentType.Location = new System.Drawing.Point(112, 46);
            this.alrilixCBNewRentType.MasterBindingSource = null;
            this.alrilixCBNewRentType.MasterDataMember = null;
            this.alrilixCBNewRentType.Name = "alrilixCBNewRentType";
            this.alrilixCBNewRentType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBNewRentType.TabIndex = 1;
            this.alrilixCBNewRentType.ValueMember = "Value";
            // 
            // alrilixCBOldRentType
            // 
            this.alrilixCBOldRentType.DisplayMember = "Description";
            this.alrilixCBOldRentType.Location = new System.Drawing.Point(112, 19);
            this.alrilixCBOldRentType.MasterBindingSource = null;
            this.alrilixCBOldRentType.MasterDataMember = null;
            this.alrilixCBOldRentType.Name = "alrilixCBOldRentType";
            this.alrilixCBOldRentType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBOldRentType.TabIndex = 0;
            this.alrilixCBOldRentType.ValueMember = "Value";
            // 
            // groupSelfInvoiceType
            // 
            this.groupSelfInvoiceType.Controls.Add(this.btClearSelfInvoiceType);
            this.groupSelfInvoiceType.Controls.Add(this.btSelfInvoiceType);
            this.groupSelfInvoiceType.Controls.Add(this.alrilixLabel17);
            this.groupSelfInvoiceType.Controls.Add(this.alrilixLabel18);
            this.groupSelfInvoiceType.Controls.Add(this.alrilixCBNewSelfInvoiceType);
            this.groupSelfInvoiceType.Controls.Add(this.alrilixCBOldSelfInvoiceType);
            this.groupSelfInvoiceType.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupSelfInvoiceType.Location = new System.Drawing.Point(0, 556);
            this.groupSelfInvoiceType.Name = "groupSelfInvoiceType";
            this.groupSelfInvoiceType.Size = new System.Drawing.Size(733, 81);
            this.groupSelfInvoiceType.TabIndex = 11;
            this.groupSelfInvoiceType.TabStop = false;
            this.groupSelfInvoiceType.Text = "Variazione Indicatore Autofattura ";
            this.groupSelfInvoiceType.Enter += new System.EventHandler(this.groupSelfInvoiceType_Enter);
            // 
            // btClearSelfInvoiceType
            // 
            this.btClearSelfInvoiceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearSelfInvoiceType.Location = new System.Drawing.Point(565, 19);
            this.btClearSelfInvoiceType.Name = "btClearSelfInvoiceType";
            this.btClearSelfInvoiceType.Size = new System.Drawing.Size(159, 23);
            this.btClearSelfInvoiceType.TabIndex = 4;
            this.btClearSelfInvoiceType.Text = "Svuota valori";
            this.btClearSelfInvoiceType.Click += new System.EventHandler(this.btClearSelfInvoiceType_Click);
            // 
            // btSelfInvoiceType
            // 
            this.btSelfInvoiceType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btSelfInvoiceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSelfInvoiceType.Location = new System.Drawing.Point(565, 46);
            this.btSelfInvoiceType.Name = "btSelfInvoiceType";
            this.btSelfInvoiceType.Size = new System.Drawing.Size(159, 23);
            this.btSelfInvoiceType.TabIndex = 5;
            this.btSelfInvoiceType.Text = "Sostituisci nei selezionati";
            this.btSelfInvoiceType.Click += new System.EventHandler(this.btSelfInvoiceType_Click);
            // 
            // alrilixLabel17
            // 
            this.alrilixLabel17.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabel17.Name = "alrilixLabel17";
            this.alrilixLabel17.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel17.TabIndex = 3;
            this.alrilixLabel17.Text = "Sostituisci con";
            // 
            // alrilixLabel18
            // 
            this.alrilixLabel18.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel18.Name = "alrilixLabel18";
            this.alrilixLabel18.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel18.TabIndex = 2;
            this.alrilixLabel18.Text = "Valore attuale";
            // 
            // alrilixCBNewSelfInvoiceType
            // 
            this.alrilixCBNewSelfInvoiceType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.alrilixCBNewSelfInvoiceType.DisplayMember = "Description";
            this.alrilixCBNewSelfInvoiceType.Location = new System.Drawing.Point(112, 46);
            this.alrilixCBNewSelfInvoiceType.MasterBindingSource = null;
            this.alrilixCBNewSelfInvoiceType.MasterDataMember = null;
            this.alrilixCBNewSelfInvoiceType.Name = "alrilixCBNewSelfInvoiceType";
            this.alrilixCBNewSelfInvoiceType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBNewSelfInvoiceType.TabIndex = 1;
            this.alrilixCBNewSelfInvoiceType.ValueMember = "Value";
            // 
            // alrilixCBOldSelfInvoiceType
            // 
            this.alrilixCBOldSelfInvoiceType.DisplayMember = "Description";
            this.alrilixCBOldSelfInvoiceType.Location = new System.Drawing.Point(112, 19);
            this.alrilixCBOldSelfInvoiceType.MasterBindingSource = null;
            this.alrilixCBOldSelfInvoiceType.MasterDataMember = null;
            this.alrilixCBOldSelfInvoiceType.Name = "alrilixCBOldSelfInvoiceType";
            this.alrilixCBOldSelfInvoiceType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBOldSelfInvoiceType.TabIndex = 0;
            this.alrilixCBOldSelfInvoiceType.ValueMember = "Value";
            // 
            // groupTourismDoc
            // 
            this.groupTourismDoc.Controls.Add(this.btClearTourismDoc);
            this.groupTourismDoc.Controls.Add(this.btTourismDoc);
            this.groupTourismDoc.Controls.Add(this.alrilixLabel15);
            this.groupTourismDoc.Controls.Add(this.alrilixLabel16);
            this.groupTourismDoc.Controls.Add(this.alrilixCBNewTourismDoc);
            this.groupTourismDoc.Controls.Add(this.alrilixCBOldTourismDoc);
            this.groupTourismDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupTourismDoc.Location = new System.Drawing.Point(0, 475);
            this.groupTourismDoc.Name = "groupTourismDoc";
            this.groupTourismDoc.Size = new System.Drawing.Size(733, 81);
            this.groupTourismDoc.TabIndex = 10;
            this.groupTourismDoc.TabStop = false;
            this.groupTourismDoc.Text = "Variazione Operazione legata al turismo";
            this.groupTourismDoc.Enter += new System.EventHandler(this.groupTourismDoc_Enter);
            // 
            // btClearTourismDoc
            // 
            this.btClearTourismDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearTourismDoc.Location = new System.Drawing.Point(565, 19);
            this.btClearTourismDoc.Name = "btClearTourismDoc";
            this.btClearTourismDoc.Size = new System.Drawing.Size(159, 23);
            this.btClearTourismDoc.TabIndex = 4;
            this.btClearTourismDoc.Text = "Svuota valori";
            this.btClearTourismDoc.Click += new System.EventHandler(this.btClearTourismDoc_Click);
            // 
            // btTourismDoc
            // 
            this.btTourismDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btTourismDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btTourismDoc.Location = new System.Drawing.Point(565, 46);
            this.btTourismDoc.Name = "btTourismDoc";
            this.btTourismDoc.Size = new System.Drawing.Size(159, 23);
            this.btTourismDoc.TabIndex = 5;
            this.btTourismDoc.Text = "Sostituisci nei selezionati";
            this.btTourismDoc.Click += new System.EventHandler(this.btTourismDoc_Click);
            // 
            // alrilixLabel15
            // 
            this.alrilixLabel15.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabel15.Name = "alrilixLabel15";
            this.alrilixLabel15.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel15.TabIndex = 3;
            this.alrilixLabel15.Text = "Sostituisci con";
            // 
            // alrilixLabel16
            // 
            this.alrilixLabel16.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel16.Name = "alrilixLabel16";
            this.alrilixLabel16.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel16.TabIndex = 2;
            this.alrilixLabel16.Text = "Valore attuale";
            // 
            // alrilixCBNewTourismDoc
            // 
            this.alrilixCBNewTourismDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.alrilixCBNewTourismDoc.DisplayMember = "Description";
            this.alrilixCBNewTourismDoc.Location = new System.Drawing.Point(112, 46);
            this.alrilixCBNewTourismDoc.MasterBindingSource = null;
            this.alrilixCBNewTourismDoc.MasterDataMember = null;
            this.alrilixCBNewTourismDoc.Name = "alrilixCBNewTourismDoc";
            this.alrilixCBNewTourismDoc.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBNewTourismDoc.TabIndex = 1;
            this.alrilixCBNewTourismDoc.ValueMember = "Value";
            // 
            // alrilixCBOldTourismDoc
            // 
            this.alrilixCBOldTourismDoc.DisplayMember = "Description";
            this.alrilixCBOldTourismDoc.Location = new System.Drawing.Point(112, 19);
            this.alrilixCBOldTourismDoc.MasterBindingSource = null;
            this.alrilixCBOldTourismDoc.MasterDataMember = null;
            this.alrilixCBOldTourismDoc.Name = "alrilixCBOldTourismDoc";
            this.alrilixCBOldTourismDoc.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBOldTourismDoc.TabIndex = 0;
            this.alrilixCBOldTourismDoc.ValueMember = "Value";
            // 
            // groupSummaryDoc
            // 
            this.groupSummaryDoc.Controls.Add(this.btClearSummaryDoc);
            this.groupSummaryDoc.Controls.Add(this.btSummaryDoc);
            this.groupSummaryDoc.Controls.Add(this.alrilixLabel13);
            this.groupSummaryDoc.Controls.Add(this.alrilixLabel14);
            this.groupSummaryDoc.Controls.Add(this.alrilixCBNewSummaryDoc);
            this.groupSummaryDoc.Controls.Add(this.alrilixCBOldSummaryDoc);
            this.groupSummaryDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupSummaryDoc.Location = new System.Drawing.Point(0, 394);
            this.groupSummaryDoc.Name = "groupSummaryDoc";
            this.groupSummaryDoc.Size = new System.Drawing.Size(733, 81);
            this.groupSummaryDoc.TabIndex = 9;
            this.groupSummaryDoc.TabStop = false;
            this.groupSummaryDoc.Text = "Variazione Documento riepilogativo";
            this.groupSummaryDoc.Enter += new System.EventHandler(this.groupSummaryDoc_Enter);
            // 
            // btClearSummaryDoc
            // 
            this.btClearSummaryDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearSummaryDoc.Location = new System.Drawing.Point(565, 19);
            this.btClearSummaryDoc.Name = "btClearSummaryDoc";
            this.btClearSummaryDoc.Size = new System.Drawing.Size(159, 23);
            this.btClearSummaryDoc.TabIndex = 4;
            this.btClearSummaryDoc.Text = "Svuota valori";
            this.btClearSummaryDoc.Click += new System.EventHandler(this.btClearSummaryDoc_Click);
            // 
            // btSummaryDoc
            // 
            this.btSummaryDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btSummaryDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSummaryDoc.Location = new System.Drawing.Point(565, 46);
            this.btSummaryDoc.Name = "btSummaryDoc";
            this.btSummaryDoc.Size = new System.Drawing.Size(159, 23);
            this.btSummaryDoc.TabIndex = 5;
            this.btSummaryDoc.Text = "Sostituisci nei selezionati";
            this.btSummaryDoc.Click += new System.EventHandler(this.btSummaryDoc_Click);
            // 
            // alrilixLabel13
            // 
            this.alrilixLabel13.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabel13.Name = "alrilixLabel13";
            this.alrilixLabel13.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel13.TabIndex = 3;
            this.alrilixLabel13.Text = "Sostituisci con";
            // 
            // alrilixLabel14
            // 
            this.alrilixLabel14.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel14.Name = "alrilixLabel14";
            this.alrilixLabel14.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel14.TabIndex = 2;
            this.alrilixLabel14.Text = "Valore attuale";
            // 
            // alrilixCBNewSummaryDoc
            // 
            this.alrilixCBNewSummaryDoc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.alrilixCBNewSummaryDoc.DisplayMember = "Description";
            this.alrilixCBNewSummaryDoc.Location = new System.Drawing.Point(112, 46);
            this.alrilixCBNewSummaryDoc.MasterBindingSource = null;
            this.alrilixCBNewSummaryDoc.MasterDataMember = null;
            this.alrilixCBNewSummaryDoc.Name = "alrilixCBNewSummaryDoc";
            this.alrilixCBNewSummaryDoc.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBNewSummaryDoc.TabIndex = 1;
            this.alrilixCBNewSummaryDoc.ValueMember = "Value";
            // 
            // alrilixCBOldSummaryDoc
            // 
            this.alrilixCBOldSummaryDoc.DisplayMember = "Description";
            this.alrilixCBOldSummaryDoc.Location = new System.Drawing.Point(112, 19);
            this.alrilixCBOldSummaryDoc.MasterBindingSource = null;
            this.alrilixCBOldSummaryDoc.MasterDataMember = null;
            this.alrilixCBOldSummaryDoc.Name = "alrilixCBOldSummaryDoc";
            this.alrilixCBOldSummaryDoc.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBOldSummaryDoc.TabIndex = 0;
            this.alrilixCBOldSummaryDoc.ValueMember = "Value";
            // 
            // groupPaymentType
            // 
            this.groupPaymentType.Controls.Add(this.btClearPaymentType);
            this.groupPaymentType.Controls.Add(this.btPaymentType);
            this.groupPaymentType.Controls.Add(this.alrilixLabel11);
            this.groupPaymentType.Controls.Add(this.alrilixLabel12);
            this.groupPaymentType.Controls.Add(this.alrilixCBNewPaymentType);
            this.groupPaymentType.Controls.Add(this.alrilixCBOldPaymentType);
            this.groupPaymentType.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPaymentType.Location = new System.Drawing.Point(0, 313);
            this.groupPaymentType.Name = "groupPaymentType";
            this.groupPaymentType.Size = new System.Drawing.Size(733, 81);
            this.groupPaymentType.TabIndex = 7;
            this.groupPaymentType.TabStop = false;
            this.groupPaymentType.Text = "Variazione Indicatore Modalità di pagamento";
            // 
            // btClearPaymentType
            // 
            this.btClearPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearPaymentType.Location = new System.Drawing.Point(565, 19);
            this.btClearPaymentType.Name = "btClearPaymentType";
            this.btClearPaymentType.Size = new System.Drawing.Size(159, 23);
            this.btClearPaymentType.TabIndex = 4;
            this.btClearPaymentType.Text = "Svuota valori";
            this.btClearPaymentType.Click += new System.EventHandler(this.btClearPaymentType_Click);
            // 
            // btPaymentType
            // 
            this.btPaymentType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPaymentType.Location = new System.Drawing.Point(565, 46);
            this.btPaymentType.Name = "btPaymentType";
            this.btPaymentType.Size = new System.Drawing.Size(159, 23);
            this.btPaymentType.TabIndex = 5;
            this.btPaymentType.Text = "Sostituisci nei selezionati";
            this.btPaymentType.Click += new System.EventHandler(this.btPaymentType_Click);
            // 
            // alrilixLabel11
            // 
            this.alrilixLabel11.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabel11.Name = "alrilixLabel11";
            this.alrilixLabel11.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel11.TabIndex = 3;
            this.alrilixLabel11.Text = "Sostituisci con";
            // 
            // alrilixLabel12
            // 
            this.alrilixLabel12.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel12.Name = "alrilixLabel12";
            this.alrilixLabel12.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel12.TabIndex = 2;
            this.alrilixLabel12.Text = "Valore attuale";
            // 
            // alrilixCBNewPaymentType
            // 
            this.alrilixCBNewPaymentType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.alrilixCBNewPaymentType.DisplayMember = "Description";
            this.alrilixCBNewPaymentType.Location = new System.Drawing.Point(112, 46);
            this.alrilixCBNewPaymentType.MasterBindingSource = null;
            this.alrilixCBNewPaymentType.MasterDataMember = null;
            this.alrilixCBNewPaymentType.Name = "alrilixCBNewPaymentType";
            this.alrilixCBNewPaymentType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBNewPaymentType.TabIndex = 1;
            this.alrilixCBNewPaymentType.ValueMember = "Value";
            // 
            // alrilixCBOldPaymentType
            // 
            this.alrilixCBOldPaymentType.DisplayMember = "Description";
            this.alrilixCBOldPaymentType.Location = new System.Drawing.Point(112, 19);
            this.alrilixCBOldPaymentType.MasterBindingSource = null;
            this.alrilixCBOldPaymentType.MasterDataMember = null;
            this.alrilixCBOldPaymentType.Name = "alrilixCBOldPaymentType";
            this.alrilixCBOldPaymentType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBOldPaymentType.TabIndex = 0;
            this.alrilixCBOldPaymentType.ValueMember = "Value";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btClearGroupingCode);
            this.groupBox2.Controls.Add(this.alrilixTENewGroupingCode);
            this.groupBox2.Controls.Add(this.alrilixTEOldGroupingCode);
            this.groupBox2.Controls.Add(this.btGroupingCode);
            this.groupBox2.Controls.Add(this.alrilixLabel9);
            this.groupBox2.Controls.Add(this.alrilixLabel10);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 228);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(733, 85);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Variazione Codice raggruppamento operazioni";
            // 
            // btClearGroupingCode
            // 
            this.btClearGroupingCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearGroupingCode.Location = new System.Drawing.Point(565, 19);
            this.btClearGroupingCode.Name = "btClearGroupingCode";
            this.btClearGroupingCode.Size = new System.Drawing.Size(159, 23);
            this.btClearGroupingCode.TabIndex = 4;
            this.btClearGroupingCode.Text = "Svuota valori";
            this.btClearGroupingCode.Click += new System.EventHandler(this.btClearGroupingCode_Click);
            // 
            // alrilixTENewGroupingCode
            // 
            this.alrilixTENewGroupingCode.Location = new System.Drawing.Point(112, 46);
            this.alrilixTENewGroupingCode.MasterBindingSource = null;
            this.alrilixTENewGroupingCode.MasterDataMember = null;
            this.alrilixTENewGroupingCode.Name = "alrilixTENewGroupingCode";
            this.alrilixTENewGroupingCode.Size = new System.Drawing.Size(355, 21);
            this.alrilixTENewGroupingCode.TabIndex = 1;
            this.alrilixTENewGroupingCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTENewGroupingCode.ZeroFilled = false;
            // 
            // alrilixTEOldGroupingCode
            // 
            this.alrilixTEOldGroupingCode.Location = new System.Drawing.Point(112, 19);
            this.alrilixTEOldGroupingCode.MasterBindingSource = null;
            this.alrilixTEOldGroupingCode.MasterDataMember = null;
            this.alrilixTEOldGroupingCode.Name = "alrilixTEOldGroupingCode";
            this.alrilixTEOldGroupingCode.Size = new System.Drawing.Size(355, 21);
            this.alrilixTEOldGroupingCode.TabIndex = 0;
            this.alrilixTEOldGroupingCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEOldGroupingCode.ZeroFilled = false;
            // 
            // btGroupingCode
            // 
            this.btGroupingCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGroupingCode.Location = new System.Drawing.Point(565, 46);
            this.btGroupingCode.Name = "btGroupingCode";
            this.btGroupingCode.Size = new System.Drawing.Size(159, 23);
            this.btGroupingCode.TabIndex = 5;
            this.btGroupingCode.Text = "Sostituisci nei selezionati";
            this.btGroupingCode.Click += new System.EventHandler(this.btGroupingCode_Click);
            // 
            // alrilixLabel9
            // 
            this.alrilixLabel9.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabel9.Name = "alrilixLabel9";
            this.alrilixLabel9.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel9.TabIndex = 3;
            this.alrilixLabel9.Text = "Sostituisci con";
            // 
            // alrilixLabel10
            // 
            this.alrilixLabel10.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel10.Name = "alrilixLabel10";
            this.alrilixLabel10.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel10.TabIndex = 2;
            this.alrilixLabel10.Text = "Valore attuale";
            // 
            // groupReceiptPaymentType
            // 
            this.groupReceiptPaymentType.Controls.Add(this.btClearReceiptPaymentType);
            this.groupReceiptPaymentType.Controls.Add(this.btReceiptPaymentType);
            this.groupReceiptPaymentType.Controls.Add(this.alrilixLabel7);
            this.groupReceiptPaymentType.Controls.Add(this.alrilixLabel8);
            this.groupReceiptPaymentType.Controls.Add(this.alrilixCBNewReceiptPaymentType);
            this.groupReceiptPaymentType.Controls.Add(this.alrilixCBOldReceiptPaymentType);
            this.groupReceiptPaymentType.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupReceiptPaymentType.Location = new System.Drawing.Point(0, 152);
            this.groupReceiptPaymentType.Name = "groupReceiptPaymentType";
            this.groupReceiptPaymentType.Size = new System.Drawing.Size(733, 76);
            this.groupReceiptPaymentType.TabIndex = 5;
            this.groupReceiptPaymentType.TabStop = false;
            this.groupReceiptPaymentType.Text = "Variazione Indicatore Tipo incasso scontrino/ricevuta";
            this.groupReceiptPaymentType.Enter += new System.EventHandler(this.groupReceiptPaymentType_Enter);
            // 
            // btClearReceiptPaymentType
            // 
            this.btClearReceiptPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearReceiptPaymentType.Location = new System.Drawing.Point(565, 19);
            this.btClearReceiptPaymentType.Name = "btClearReceiptPaymentType";
            this.btClearReceiptPaymentType.Size = new System.Drawing.Size(159, 23);
            this.btClearReceiptPaymentType.TabIndex = 4;
            this.btClearReceiptPaymentType.Text = "Svuota valori";
            this.btClearReceiptPaymentType.Click += new System.EventHandler(this.btClearReceiptPaymentType_Click);
            // 
            // btReceiptPaymentType
            // 
            this.btReceiptPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btReceiptPaymentType.Location = new System.Drawing.Point(565, 46);
            this.btReceiptPaymentType.Name = "btReceiptPaymentType";
            this.btReceiptPaymentType.Size = new System.Drawing.Size(159, 23);
            this.btReceiptPaymentType.TabIndex = 5;
            this.btReceiptPaymentType.Text = "Sostituisci nei selezionati";
            this.btReceiptPaymentType.Click += new System.EventHandler(this.btReceiptPaymentType_Click);
            // 
            // alrilixLabel7
            // 
            this.alrilixLabel7.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabel7.Name = "alrilixLabel7";
            this.alrilixLabel7.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel7.TabIndex = 3;
            this.alrilixLabel7.Text = "Sostituisci con";
            // 
            // alrilixLabel8
            // 
            this.alrilixLabel8.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel8.Name = "alrilixLabel8";
            this.alrilixLabel8.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel8.TabIndex = 2;
            this.alrilixLabel8.Text = "Valore attuale";
            // 
            // alrilixCBNewReceiptPaymentType
            // 
            this.alrilixCBNewReceiptPaymentType.DisplayMember = "Description";
            this.alrilixCBNewReceiptPaymentType.Location = new System.Drawing.Point(112, 46);
            this.alrilixCBNewReceiptPaymentType.MasterBindingSource = null;
            this.alrilixCBNewReceiptPaymentType.MasterDataMember = null;
            this.alrilixCBNewReceiptPaymentType.Name = "alrilixCBNewReceiptPaymentType";
            this.alrilixCBNewReceiptPaymentType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBNewReceiptPaymentType.TabIndex = 1;
            this.alrilixCBNewReceiptPaymentType.ValueMember = "Value";
            // 
            // alrilixCBOldReceiptPaymentType
            // 
            this.alrilixCBOldReceiptPaymentType.DisplayMember = "Description";
            this.alrilixCBOldReceiptPaymentType.Location = new System.Drawing.Point(112, 19);
            this.alrilixCBOldReceiptPaymentType.MasterBindingSource = null;
            this.alrilixCBOldReceiptPaymentType.MasterDataMember = null;
            this.alrilixCBOldReceiptPaymentType.Name = "alrilixCBOldReceiptPaymentType";
            this.alrilixCBOldReceiptPaymentType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBOldReceiptPaymentType.TabIndex = 0;
            this.alrilixCBOldReceiptPaymentType.ValueMember = "Value";
            // 
            // groupC3UsageType
            // 
            this.groupC3UsageType.Controls.Add(this.btClearC3UsageType);
            this.groupC3UsageType.Controls.Add(this.btC3UsageType);
            this.groupC3UsageType.Controls.Add(this.alrilixLabel3);
            this.groupC3UsageType.Controls.Add(this.alrilixLabel4);
            this.groupC3UsageType.Controls.Add(this.alrilixCBNewC3UsageType);
            this.groupC3UsageType.Controls.Add(this.alrilixCBOldC3UsageType);
            this.groupC3UsageType.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupC3UsageType.Location = new System.Drawing.Point(0, 76);
            this.groupC3UsageType.Name = "groupC3UsageType";
            this.groupC3UsageType.Size = new System.Drawing.Size(733, 76);
            this.groupC3UsageType.TabIndex = 1;
            this.groupC3UsageType.TabStop = false;
            this.groupC3UsageType.Text = "Variazione Indicatore Comunicazione 3000 euro";
            // 
            // btClearC3UsageType
            // 
            this.btClearC3UsageType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearC3UsageType.Location = new System.Drawing.Point(565, 19);
            this.btClearC3UsageType.Name = "btClearC3UsageType";
            this.btClearC3UsageType.Size = new System.Drawing.Size(159, 23);
            this.btClearC3UsageType.TabIndex = 4;
            this.btClearC3UsageType.Text = "Svuota valori";
            this.btClearC3UsageType.Click += new System.EventHandler(this.btClearC3UsageType_Click);
            // 
            // btC3UsageType
            // 
            this.btC3UsageType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btC3UsageType.Location = new System.Drawing.Point(565, 46);
            this.btC3UsageType.Name = "btC3UsageType";
            this.btC3UsageType.Size = new System.Drawing.Size(159, 23);
            this.btC3UsageType.TabIndex = 5;
            this.btC3UsageType.Text = "Sostituisci nei selezionati";
            this.btC3UsageType.Click += new System.EventHandler(this.btC3UsageType_Click);
            // 
            // alrilixLabel3
            // 
            this.alrilixLabel3.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabel3.Name = "alrilixLabel3";
            this.alrilixLabel3.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel3.TabIndex = 3;
            this.alrilixLabel3.Text = "Sostituisci con";
            // 
            // alrilixLabel4
            // 
            this.alrilixLabel4.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel4.Name = "alrilixLabel4";
            this.alrilixLabel4.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel4.TabIndex = 2;
            this.alrilixLabel4.Text = "Valore attuale";
            // 
            // alrilixCBNewC3UsageType
            // 
            this.alrilixCBNewC3UsageType.DisplayMember = "Description";
            this.alrilixCBNewC3UsageType.Location = new System.Drawing.Point(112, 46);
            this.alrilixCBNewC3UsageType.MasterBindingSource = null;
            this.alrilixCBNewC3UsageType.MasterDataMember = null;
            this.alrilixCBNewC3UsageType.Name = "alrilixCBNewC3UsageType";
            this.alrilixCBNewC3UsageType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBNewC3UsageType.TabIndex = 1;
            this.alrilixCBNewC3UsageType.ValueMember = "Value";
            // 
            // alrilixCBOldC3UsageType
            // 
            this.alrilixCBOldC3UsageType.DisplayMember = "Description";
            this.alrilixCBOldC3UsageType.Location = new System.Drawing.Point(112, 19);
            this.alrilixCBOldC3UsageType.MasterBindingSource = null;
            this.alrilixCBOldC3UsageType.MasterDataMember = null;
            this.alrilixCBOldC3UsageType.Name = "alrilixCBOldC3UsageType";
            this.alrilixCBOldC3UsageType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBOldC3UsageType.TabIndex = 0;
            this.alrilixCBOldC3UsageType.ValueMember = "Value";
            // 
            // groupOperationType
            // 
            this.groupOperationType.Controls.Add(this.btClearOperationType);
            this.groupOperationType.Controls.Add(this.btOperationType);
            this.groupOperationType.Controls.Add(this.alrilixLabel2);
            this.groupOperationType.Controls.Add(this.alrilixLabel1);
            this.groupOperationType.Controls.Add(this.alrilixCBNewOperationType);
            this.groupOperationType.Controls.Add(this.alrilixCBOldOperationType);
            this.groupOperationType.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupOperationType.Location = new System.Drawing.Point(0, 0);
            this.groupOperationType.Name = "groupOperationType";
            this.groupOperationType.Size = new System.Drawing.Size(733, 76);
            this.groupOperationType.TabIndex = 0;
            this.groupOperationType.TabStop = false;
            this.groupOperationType.Text = "Variazione Indicatore Oggetto operazione";
            // 
            // btClearOperationType
            // 
            this.btClearOperationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClearOperationType.Location = new System.Drawing.Point(565, 19);
            this.btClearOperationType.Name = "btClearOperationType";
            this.btClearOperationType.Size = new System.Drawing.Size(159, 23);
            this.btClearOperationType.TabIndex = 4;
            this.btClearOperationType.Text = "Svuota valori";
            this.btClearOperationType.Click += new System.EventHandler(this.btClearOperationType_Click);
            // 
            // btOperationType
            // 
            this.btOperationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOperationType.Location = new System.Drawing.Point(565, 46);
            this.btOperationType.Name = "btOperationType";
            this.btOperationType.Size = new System.Drawing.Size(159, 23);
            this.btOperationType.TabIndex = 5;
            this.btOperationType.Text = "Sostituisci nei selezionati";
            this.btOperationType.Click += new System.EventHandler(this.btOperationType_Click);
            // 
            // alrilixLabel2
            // 
            this.alrilixLabel2.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabel2.Name = "alrilixLabel2";
            this.alrilixLabel2.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel2.TabIndex = 3;
            this.alrilixLabel2.Text = "Sostituisci con";
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(100, 21);
            this.alrilixLabel1.TabIndex = 2;
            this.alrilixLabel1.Text = "Valore attuale";
            // 
            // alrilixCBNewOperationType
            // 
            this.alrilixCBNewOperationType.DisplayMember = "Description";
            this.alrilixCBNewOperationType.Location = new System.Drawing.Point(112, 46);
            this.alrilixCBNewOperationType.MasterBindingSource = null;
            this.alrilixCBNewOperationType.MasterDataMember = null;
            this.alrilixCBNewOperationType.Name = "alrilixCBNewOperationType";
            this.alrilixCBNewOperationType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBNewOperationType.TabIndex = 1;
            this.alrilixCBNewOperationType.ValueMember = "Value";
            // 
            // alrilixCBOldOperationType
            // 
            this.alrilixCBOldOperationType.DisplayMember = "Description";
            this.alrilixCBOldOperationType.Location = new System.Drawing.Point(112, 19);
            this.alrilixCBOldOperationType.MasterBindingSource = null;
            this.alrilixCBOldOperationType.MasterDataMember = null;
            this.alrilixCBOldOperationType.Name = "alrilixCBOldOperationType";
            this.alrilixCBOldOperationType.Size = new System.Drawing.Size(355, 21);
            this.alrilixCBOldOperationType.TabIndex = 0;
            this.alrilixCBOldOperationType.ValueMember = "Value";
            // 
            // queryData
            // 
            this.queryData.AutoResize = true;
            this.queryData.DisableBehavior = false;
            this.queryData.DisableContextMenu = false;
            this.queryData.DisplayLayout.UseFixedHeaders = true;
            this.queryData.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.queryData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryData.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.queryData.Location = new System.Drawing.Point(0, 0);
            this.queryData.MasterBindingSource = null;
            this.queryData.MasterDataMember = null;
            this.queryData.Name = "queryData";
            this.queryData.SaveLayout = true;
            this.queryData.Size = new System.Drawing.Size(733, 790);
            this.queryData.TabIndex = 0;
            this.queryData.DataNavigatorCurrentChanged += new BelriVel.Framework.Navigator.DataNavigatorCurrentChangedEventHandler(this.queryData_DataNavigatorCurrentChanged);
            this.queryData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.queryData_InitializeLayout);
            this.queryData.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.queryData_InitializeRow);
            this.queryData.AfterExitEditMode += new System.EventHandler(this.queryData_AfterExitEditMode);
            this.queryData.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.queryData_BeforeEnterEditMode);
            this.queryData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.queryData_KeyDown);
            // 
            // selectAllControl
            // 
            this.selectAllControl.AssociatedGrid = this.queryData;
            this.selectAllControl.AutoSize = true;
            this.selectAllControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.selectAllControl.CheckColumnName = COLUMN_SELECTED;
            this.selectAllControl.Location = new System.Drawing.Point(10, 5);
            this.selectAllControl.Margin = new System.Windows.Forms.Padding(2);
            this.selectAllControl.Name = "selectAllControl";
            this.selectAllControl.Size = new System.Drawing.Size(148, 26);
            this.selectAllControl.Style = Infragistics.Win.EditCheckStyle.Default;
            this.selectAllControl.TabIndex = 35;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbTotal);
            this.panel2.Controls.Add(this.selectAllControl);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 790);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(733, 46);
            this.panel2.TabIndex = 1;
            // 
            // gbTotal
            // 
            this.gbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbTotal.Controls.Add(this.alrilixLabel6);
            this.gbTotal.Controls.Add(this.alrilixLabel5);
            this.gbTotal.Controls.Add(this.alrilixDETotalVATAmount);
            this.gbTotal.Controls.Add(this.alrilixDETotalVATTaxable);
            this.gbTotal.Location = new System.Drawing.Point(217, 4);
            this.gbTotal.Name = "gbTotal";
            this.gbTotal.Size = new System.Drawing.Size(513, 40);
            this.gbTotal.TabIndex = 36;
            this.gbTotal.TabStop = false;
            this.gbTotal.Text = "Totali Cli/For corrente:";
            // 
            // alrilixLabel6
            // 
            this.alrilixLabel6.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel6.Name = "alrilixLabel6";
            this.alrilixLabel6.Size = new System.Drawing.Size(102, 16);
            this.alrilixLabel6.TabIndex = 3;
            this.alrilixLabel6.Text = "Importo imponibile";
            // 
            // alrilixLabel5
            // 
            this.alrilixLabel5.Location = new System.Drawing.Point(268, 19);
            this.alrilixLabel5.Name = "alrilixLabel5";
            this.alrilixLabel5.Size = new System.Drawing.Size(83, 16);
            this.alrilixLabel5.TabIndex = 2;
            this.alrilixLabel5.Text = "Importo IVA";
            // 
            // alrilixDETotalVATAmount
            // 
            this.alrilixDETotalVATAmount.CustomPromptChar = false;
            this.alrilixDETotalVATAmount.InsertMode = true;
            this.alrilixDETotalVATAmount.Location = new System.Drawing.Point(356, 14);
            this.alrilixDETotalVATAmount.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDETotalVATAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
            this.alrilixDETotalVATAmount.MasterBindingSource = null;
            this.alrilixDETotalVATAmount.MasterDataMember = null;
            this.alrilixDETotalVATAmount.Name = "alrilixDETotalVATAmount";
            this.alrilixDETotalVATAmount.NullText = null;
            this.alrilixDETotalVATAmount.PromptChar = ' ';
            this.alrilixDETotalVATAmount.ReadOnly = true;
            this.alrilixDETotalVATAmount.Size = new System.Drawing.Size(150, 21);
            this.alrilixDETotalVATAmount.TabIndex = 1;
            this.alrilixDETotalVATAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.alrilixDETotalVATAmount.TabStop = false;
            // 
            // alrilixDETotalVATTaxable
            // 
            this.alrilixDETotalVATTaxable.CustomPromptChar = false;
            this.alrilixDETotalVATTaxable.InsertMode = true;
            this.alrilixDETotalVATTaxable.Location = new System.Drawing.Point(113, 14);
            this.alrilixDETotalVATTaxable.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDETotalVATTaxable.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
            this.alrilixDETotalVATTaxable.MasterBindingSource = null;
            this.alrilixDETotalVATTaxable.MasterDataMember = null;
            this.alrilixDETotalVATTaxable.Name = "alrilixDETotalVATTaxable";
            this.alrilixDETotalVATTaxable.NullText = null;
            this.alrilixDETotalVATTaxable.PromptChar = ' ';
            this.alrilixDETotalVATTaxable.ReadOnly = true;
            this.alrilixDETotalVATTaxable.Size = new System.Drawing.Size(150, 21);
            this.alrilixDETotalVATTaxable.TabIndex = 0;
            this.alrilixDETotalVATTaxable.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.alrilixDETotalVATTaxable.TabStop = false;
            // 
            // lbMessageF12
            // 
            this.lbMessageF12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMessageF12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMessageF12.Location = new System.Drawing.Point(205, 8);
            this.lbMessageF12.Name = "lbMessageF12";
            this.lbMessageF12.Size = new System.Drawing.Size(391, 20);
            this.lbMessageF12.TabIndex = 36;
            this.lbMessageF12.Text = "Premere F12 per riportare gli importi di totale sulle righe selezionate";
            this.lbMessageF12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbMessageF12.Visible = false;
            // 
            // ubNextPage
            // 
            this.ubNextPage.BackColor = System.Drawing.Color.LightCoral;
            this.ubNextPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubNextPage.ForeColor = System.Drawing.Color.Black;
            this.ubNextPage.Location = new System.Drawing.Point(3, 6);
            this.ubNextPage.Name = "ubNextPage";
            this.ubNextPage.Size = new System.Drawing.Size(196, 23);
            this.ubNextPage.TabIndex = 37;
            this.ubNextPage.Text = "Leggi ulteriori righe";
            this.ubNextPage.UseVisualStyleBackColor = false;
            this.ubNextPage.Visible = false;
            this.ubNextPage.Click += new System.EventHandler(this.ubNextPage_Click);
            // 
            // ManageVATRowsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(737, 920);
            this.Name = "ManageVATRowsForm";
            this.Text = "Manipolazione righe Iva";
            this.panelDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).EndInit();
            this.tabControlProcess.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.BaseProcessForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupReverseChargeType.ResumeLayout(false);
            this.groupReverseChargeType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewReverseChargeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldReverseChargeType)).EndInit();
            this.groupRentType.ResumeLayout(false);
            this.groupRentType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewRentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldRentType)).EndInit();
            this.groupSelfInvoiceType.ResumeLayout(false);
            this.groupSelfInvoiceType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewSelfInvoiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldSelfInvoiceType)).EndInit();
            this.groupTourismDoc.ResumeLayout(false);
            this.groupTourismDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewTourismDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldTourismDoc)).EndInit();
            this.groupSummaryDoc.ResumeLayout(false);
            this.groupSummaryDoc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewSummaryDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldSummaryDoc)).EndInit();
            this.groupPaymentType.ResumeLayout(false);
            this.groupPaymentType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldPaymentType)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTENewGroupingCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEOldGroupingCode)).EndInit();
            this.groupReceiptPaymentType.ResumeLayout(false);
            this.groupReceiptPaymentType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewReceiptPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldReceiptPaymentType)).EndInit();
            this.groupC3UsageType.ResumeLayout(false);
            this.groupC3UsageType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewC3UsageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldC3UsageType)).EndInit();
            this.groupOperationType.ResumeLayout(false);
            this.groupOperationType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewOperationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldOperationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectAllControl)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbTotal.ResumeLayout(false);
            this.gbTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDETotalVATAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDETotalVATTaxable)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
