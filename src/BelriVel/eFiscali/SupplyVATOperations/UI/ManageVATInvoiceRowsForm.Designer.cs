namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	partial class ManageVATInvoiceRowsForm
	{
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
			this.groupOperationType = new System.Windows.Forms.GroupBox();
			this.btClearOperationType = new Infragistics.Win.Misc.UltraButton();
			this.btOperationType = new Infragistics.Win.Misc.UltraButton();
			this.alrilixLabel19 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabel20 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBNewOperationType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixCBOldOperationType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.groupVATCode = new System.Windows.Forms.GroupBox();
			this.alrilixTENewVATCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTEOldVATCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabel9 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabel10 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.btClearVATCode = new Infragistics.Win.Misc.UltraButton();
			this.btVATCode = new Infragistics.Win.Misc.UltraButton();
			this.groupSummaryDocument = new System.Windows.Forms.GroupBox();
			this.btClearSummaryDocument = new Infragistics.Win.Misc.UltraButton();
			this.btSummaryDocument = new Infragistics.Win.Misc.UltraButton();
			this.alrilixLabel5 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabel6 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBNewSummaryDocument = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixCBOldSummaryDocument = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.groupCustSuppl = new System.Windows.Forms.GroupBox();
			this.alrilixTENewCustSupplCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTEOldCustSupplCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.btClearCustSupplCode = new Infragistics.Win.Misc.UltraButton();
			this.btCustSupplCode = new Infragistics.Win.Misc.UltraButton();
			this.alrilixLabel3 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabel4 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.groupAccountingCode = new System.Windows.Forms.GroupBox();
			this.alrilixTENewReasonCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTEOldReasonCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabel2 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.btClearReasonCode = new Infragistics.Win.Misc.UltraButton();
			this.btReasonCode = new Infragistics.Win.Misc.UltraButton();
			this.queryData = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.selectAllControl = new BelriVel.eFiscali.UI.SelectDeselectAll();
			this.panel2 = new System.Windows.Forms.Panel();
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
			this.groupOperationType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewOperationType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldOperationType)).BeginInit();
			this.groupVATCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTENewVATCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEOldVATCode)).BeginInit();
			this.groupSummaryDocument.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewSummaryDocument)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldSummaryDocument)).BeginInit();
			this.groupCustSuppl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTENewCustSupplCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEOldCustSupplCode)).BeginInit();
			this.groupAccountingCode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTENewReasonCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEOldReasonCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.queryData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selectAllControl)).BeginInit();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btExecute
			// 
			this.btExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.btExecute.Dock = System.Windows.Forms.DockStyle.Right;
			this.btExecute.Location = new System.Drawing.Point(640, 0);
			this.btExecute.Size = new System.Drawing.Size(132, 36);
			this.btExecute.TabIndex = 15;
			// 
			// progressElaboration
			// 
			this.progressElaboration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.progressElaboration.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.progressElaboration.Location = new System.Drawing.Point(0, 36);
			this.progressElaboration.Size = new System.Drawing.Size(772, 22);
			// 
			// panelDown
			// 
			this.panelDown.Controls.Add(this.ubNextPage);
			this.panelDown.Controls.Add(this.lbMessageF12);
			this.panelDown.Location = new System.Drawing.Point(0, 547);
			this.panelDown.Size = new System.Drawing.Size(772, 58);
			this.panelDown.Controls.SetChildIndex(this.progressElaboration, 0);
			this.panelDown.Controls.SetChildIndex(this.lbMessageF12, 0);
			this.panelDown.Controls.SetChildIndex(this.ubNextPage, 0);
			this.panelDown.Controls.SetChildIndex(this.btExecute, 0);
			// 
			// tabControlProcess
			// 
			this.tabControlProcess.Controls.Add(this.ultraTabPageControl3);
			this.tabControlProcess.Size = new System.Drawing.Size(772, 547);
			this.tabControlProcess.TabPageMargins.ForceSerialization = true;
			ultraTab3.Key = "massive";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "Variazioni massive";
			this.tabControlProcess.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3});
			this.tabControlProcess.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
			this.tabControlProcess.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
			this.tabControlProcess.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
			// 
			// processQueryExecutorInputParameters
			// 
			this.processQueryExecutorInputParameters.CommandPanelVisible = true;
			this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = true;
			this.processQueryExecutorInputParameters.Size = new System.Drawing.Size(768, 521);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Size = new System.Drawing.Size(768, 521);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.queryData);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Size = new System.Drawing.Size(768, 521);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(768, 521);
			// 
			// BaseProcessForm_Fill_Panel
			// 
			this.BaseProcessForm_Fill_Panel.Size = new System.Drawing.Size(772, 605);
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
			this.ultraTabPageControl3.Controls.Add(this.groupOperationType);
			this.ultraTabPageControl3.Controls.Add(this.groupVATCode);
			this.ultraTabPageControl3.Controls.Add(this.groupSummaryDocument);
			this.ultraTabPageControl3.Controls.Add(this.groupCustSuppl);
			this.ultraTabPageControl3.Controls.Add(this.groupAccountingCode);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(768, 521);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btClearAll);
			this.groupBox1.Controls.Add(this.btAll);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 459);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(768, 40);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			// 
			// btClearAll
			// 
			this.btClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btClearAll.Location = new System.Drawing.Point(435, 12);
			this.btClearAll.Name = "btClearAll";
			this.btClearAll.Size = new System.Drawing.Size(159, 23);
			this.btClearAll.TabIndex = 55;
			this.btClearAll.Text = "Svuota valori";
			this.btClearAll.Click += new System.EventHandler(this.btClearAll_Click);
			// 
			// btAll
			// 
			this.btAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btAll.Location = new System.Drawing.Point(600, 12);
			this.btAll.Name = "btAll";
			this.btAll.Size = new System.Drawing.Size(159, 23);
			this.btAll.TabIndex = 56;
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
			this.groupReverseChargeType.Location = new System.Drawing.Point(0, 384);
			this.groupReverseChargeType.Name = "groupReverseChargeType";
			this.groupReverseChargeType.Size = new System.Drawing.Size(768, 75);
			this.groupReverseChargeType.TabIndex = 50;
			this.groupReverseChargeType.TabStop = false;
			this.groupReverseChargeType.Text = "Variazione Indicatore Reverse charge";
			// 
			// btClearReverseChargeType
			// 
			this.btClearReverseChargeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btClearReverseChargeType.Location = new System.Drawing.Point(600, 19);
			this.btClearReverseChargeType.Name = "btClearReverseChargeType";
			this.btClearReverseChargeType.Size = new System.Drawing.Size(159, 23);
			this.btClearReverseChargeType.TabIndex = 53;
			this.btClearReverseChargeType.Text = "Svuota valori";
			this.btClearReverseChargeType.Click += new System.EventHandler(this.btClearReverseChargeType_Click);
			// 
			// btReverseChargeType
			// 
			this.btReverseChargeType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.btReverseChargeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btReverseChargeType.Location = new System.Drawing.Point(600, 46);
			this.btReverseChargeType.Name = "btReverseChargeType";
			this.btReverseChargeType.Size = new System.Drawing.Size(159, 23);
			this.btReverseChargeType.TabIndex = 54;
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
			this.alrilixCBNewReverseChargeType.TabIndex = 52;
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
			this.alrilixCBOldReverseChargeType.TabIndex = 51;
			this.alrilixCBOldReverseChargeType.ValueMember = "Value";
			// 
			// groupOperationType
			// 
			this.groupOperationType.Controls.Add(this.btClearOperationType);
			this.groupOperationType.Controls.Add(this.btOperationType);
			this.groupOperationType.Controls.Add(this.alrilixLabel19);
			this.groupOperationType.Controls.Add(this.alrilixLabel20);
			this.groupOperationType.Controls.Add(this.alrilixCBNewOperationType);
			this.groupOperationType.Controls.Add(this.alrilixCBOldOperationType);
			this.groupOperationType.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupOperationType.Location = new System.Drawing.Point(0, 303);
			this.groupOperationType.Name = "groupOperationType";
			this.groupOperationType.Size = new System.Drawing.Size(768, 81);
			this.groupOperationType.TabIndex = 45;
			this.groupOperationType.TabStop = false;
			this.groupOperationType.Text = "Variazione Indicatore Oggetto operazione";
			// 
			// btClearOperationType
			// 
			this.btClearOperationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btClearOperationType.Location = new System.Drawing.Point(600, 19);
			this.btClearOperationType.Name = "btClearOperationType";
			this.btClearOperationType.Size = new System.Drawing.Size(159, 23);
			this.btClearOperationType.TabIndex = 48;
			this.btClearOperationType.Text = "Svuota valori";
			this.btClearOperationType.Click += new System.EventHandler(this.btClearOperationType_Click);
			// 
			// btOperationType
			// 
			this.btOperationType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.btOperationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btOperationType.Location = new System.Drawing.Point(600, 46);
			this.btOperationType.Name = "btOperationType";
			this.btOperationType.Size = new System.Drawing.Size(159, 23);
			this.btOperationType.TabIndex = 49;
			this.btOperationType.Text = "Sostituisci nei selezionati";
			this.btOperationType.Click += new System.EventHandler(this.btOperationType_Click);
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
			// alrilixCBNewOperationType
			// 
			this.alrilixCBNewOperationType.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.alrilixCBNewOperationType.DisplayMember = "Description";
			this.alrilixCBNewOperationType.Location = new System.Drawing.Point(112, 46);
			this.alrilixCBNewOperationType.MasterBindingSource = null;
			this.alrilixCBNewOperationType.MasterDataMember = null;
			this.alrilixCBNewOperationType.Name = "alrilixCBNewOperationType";
			this.alrilixCBNewOperationType.Size = new System.Drawing.Size(355, 21);
			this.alrilixCBNewOperationType.TabIndex = 47;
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
			this.alrilixCBOldOperationType.TabIndex = 46;
			this.alrilixCBOldOperationType.ValueMember = "Value";
			// 
			// groupVATCode
			// 
			this.groupVATCode.Controls.Add(this.alrilixTENewVATCode);
			this.groupVATCode.Controls.Add(this.alrilixTEOldVATCode);
			this.groupVATCode.Controls.Add(this.alrilixLabel9);
			this.groupVATCode.Controls.Add(this.alrilixLabel10);
			this.groupVATCode.Controls.Add(this.btClearVATCode);
			this.groupVATCode.Controls.Add(this.btVATCode);
			this.groupVATCode.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupVATCode.Location = new System.Drawing.Point(0, 227);
			this.groupVATCode.Name = "groupVATCode";
			this.groupVATCode.Size = new System.Drawing.Size(768, 76);
			this.groupVATCode.TabIndex = 40;
			this.groupVATCode.TabStop = false;
			this.groupVATCode.Text = "Variazione codice IVA";
			// 
			// alrilixTENewVATCode
			// 
			this.alrilixTENewVATCode.Location = new System.Drawing.Point(112, 46);
			this.alrilixTENewVATCode.MasterBindingSource = null;
			this.alrilixTENewVATCode.MasterDataMember = null;
			this.alrilixTENewVATCode.Name = "alrilixTENewVATCode";
			this.alrilixTENewVATCode.Size = new System.Drawing.Size(355, 21);
			this.alrilixTENewVATCode.TabIndex = 42;
			this.alrilixTENewVATCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTENewVATCode.ZeroFilled = false;
			this.alrilixTENewVATCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTENewVATCode_KeyDown);
			this.alrilixTENewVATCode.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTENewVATCode_Validating);
			// 
			// alrilixTEOldVATCode
			// 
			this.alrilixTEOldVATCode.Location = new System.Drawing.Point(112, 19);
			this.alrilixTEOldVATCode.MasterBindingSource = null;
			this.alrilixTEOldVATCode.MasterDataMember = null;
			this.alrilixTEOldVATCode.Name = "alrilixTEOldVATCode";
			this.alrilixTEOldVATCode.Size = new System.Drawing.Size(355, 21);
			this.alrilixTEOldVATCode.TabIndex = 41;
			this.alrilixTEOldVATCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTEOldVATCode.ZeroFilled = false;
			this.alrilixTEOldVATCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTEOldVATCode_KeyDown);
			this.alrilixTEOldVATCode.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTEOldVATCode_Validating);
			// 
			// alrilixLabel9
			// 
			this.alrilixLabel9.Location = new System.Drawing.Point(6, 46);
			this.alrilixLabel9.Name = "alrilixLabel9";
			this.alrilixLabel9.Size = new System.Drawing.Size(100, 21);
			this.alrilixLabel9.TabIndex = 9;
			this.alrilixLabel9.Text = "Sostituisci con";
			// 
			// alrilixLabel10
			// 
			this.alrilixLabel10.Location = new System.Drawing.Point(6, 19);
			this.alrilixLabel10.Name = "alrilixLabel10";
			this.alrilixLabel10.Size = new System.Drawing.Size(100, 21);
			this.alrilixLabel10.TabIndex = 8;
			this.alrilixLabel10.Text = "Valore attuale";
			// 
			// btClearVATCode
			// 
			this.btClearVATCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btClearVATCode.Location = new System.Drawing.Point(600, 19);
			this.btClearVATCode.Name = "btClearVATCode";
			this.btClearVATCode.Size = new System.Drawing.Size(159, 23);
			this.btClearVATCode.TabIndex = 43;
			this.btClearVATCode.Text = "Svuota valori";
			this.btClearVATCode.Click += new System.EventHandler(this.btClearVATCode_Click);
			// 
			// btVATCode
			// 
			this.btVATCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btVATCode.Location = new System.Drawing.Point(600, 46);
			this.btVATCode.Name = "btVATCode";
			this.btVATCode.Size = new System.Drawing.Size(159, 23);
			this.btVATCode.TabIndex = 44;
			this.btVATCode.Text = "Sostituisci nei selezionati";
			this.btVATCode.Click += new System.EventHandler(this.btVATCode_Click);
			// 
			// groupSummaryDocument
			// 
			this.groupSummaryDocument.Controls.Add(this.btClearSummaryDocument);
			this.groupSummaryDocument.Controls.Add(this.btSummaryDocument);
			this.groupSummaryDocument.Controls.Add(this.alrilixLabel5);
			this.groupSummaryDocument.Controls.Add(this.alrilixLabel6);
			this.groupSummaryDocument.Controls.Add(this.alrilixCBNewSummaryDocument);
			this.groupSummaryDocument.Controls.Add(this.alrilixCBOldSummaryDocument);
			this.groupSummaryDocument.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupSummaryDocument.Location = new System.Drawing.Point(0, 152);
			this.groupSummaryDocument.Name = "groupSummaryDocument";
			this.groupSummaryDocument.Size = new System.Drawing.Size(768, 75);
			this.groupSummaryDocument.TabIndex = 35;
			this.groupSummaryDocument.TabStop = false;
			this.groupSummaryDocument.Text = "Variazione Documento Riepilogativo";
			// 
			// btClearSummaryDocument
			// 
			this.btClearSummaryDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btClearSummaryDocument.Location = new System.Drawing.Point(600, 19);
			this.btClearSummaryDocument.Name = "btClearSummaryDocument";
			this.btClearSummaryDocument.Size = new System.Drawing.Size(159, 23);
			this.btClearSummaryDocument.TabIndex = 38;
			this.btClearSummaryDocument.Text = "Svuota valori";
			this.btClearSummaryDocument.Click += new System.EventHandler(this.btClearSummaryDocument_Click);
			// 
			// btSummaryDocument
			// 
			this.btSummaryDocument.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.btSummaryDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btSummaryDocument.Location = new System.Drawing.Point(600, 46);
			this.btSummaryDocument.Name = "btSummaryDocument";
			this.btSummaryDocument.Size = new System.Drawing.Size(159, 23);
			this.btSummaryDocument.TabIndex = 39;
			this.btSummaryDocument.Text = "Sostituisci nei selezionati";
			this.btSummaryDocument.Click += new System.EventHandler(this.btSummaryDocument_Click);
			// 
			// alrilixLabel5
			// 
			this.alrilixLabel5.Location = new System.Drawing.Point(6, 46);
			this.alrilixLabel5.Name = "alrilixLabel5";
			this.alrilixLabel5.Size = new System.Drawing.Size(100, 21);
			this.alrilixLabel5.TabIndex = 3;
			this.alrilixLabel5.Text = "Sostituisci con";
			// 
			// alrilixLabel6
			// 
			this.alrilixLabel6.Location = new System.Drawing.Point(6, 19);
			this.alrilixLabel6.Name = "alrilixLabel6";
			this.alrilixLabel6.Size = new System.Drawing.Size(100, 21);
			this.alrilixLabel6.TabIndex = 2;
			this.alrilixLabel6.Text = "Valore attuale";
			// 
			// alrilixCBNewSummaryDocument
			// 
			this.alrilixCBNewSummaryDocument.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.alrilixCBNewSummaryDocument.DisplayMember = "Description";
			this.alrilixCBNewSummaryDocument.Location = new System.Drawing.Point(112, 46);
			this.alrilixCBNewSummaryDocument.MasterBindingSource = null;
			this.alrilixCBNewSummaryDocument.MasterDataMember = null;
			this.alrilixCBNewSummaryDocument.Name = "alrilixCBNewSummaryDocument";
			this.alrilixCBNewSummaryDocument.Size = new System.Drawing.Size(355, 21);
			this.alrilixCBNewSummaryDocument.TabIndex = 37;
			this.alrilixCBNewSummaryDocument.ValueMember = "Value";
			// 
			// alrilixCBOldSummaryDocument
			// 
			this.alrilixCBOldSummaryDocument.DisplayMember = "Description";
			this.alrilixCBOldSummaryDocument.Location = new System.Drawing.Point(112, 19);
			this.alrilixCBOldSummaryDocument.MasterBindingSource = null;
			this.alrilixCBOldSummaryDocument.MasterDataMember = null;
			this.alrilixCBOldSummaryDocument.Name = "alrilixCBOldSummaryDocument";
			this.alrilixCBOldSummaryDocument.Size = new System.Drawing.Size(355, 21);
			this.alrilixCBOldSummaryDocument.TabIndex = 36;
			this.alrilixCBOldSummaryDocument.ValueMember = "Value";
			// 
			// groupCustSuppl
			// 
			this.groupCustSuppl.Controls.Add(this.alrilixTENewCustSupplCode);
			this.groupCustSuppl.Controls.Add(this.alrilixTEOldCustSupplCode);
			this.groupCustSuppl.Controls.Add(this.btClearCustSupplCode);
			this.groupCustSuppl.Controls.Add(this.btCustSupplCode);
			this.groupCustSuppl.Controls.Add(this.alrilixLabel3);
			this.groupCustSuppl.Controls.Add(this.alrilixLabel4);
			this.groupCustSuppl.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupCustSuppl.Location = new System.Drawing.Point(0, 76);
			this.groupCustSuppl.Name = "groupCustSuppl";
			this.groupCustSuppl.Size = new System.Drawing.Size(768, 76);
			this.groupCustSuppl.TabIndex = 30;
			this.groupCustSuppl.TabStop = false;
			this.groupCustSuppl.Text = "Variazione Cliente/Fornitore";
			// 
			// alrilixTENewCustSupplCode
			// 
			this.alrilixTENewCustSupplCode.Location = new System.Drawing.Point(112, 46);
			this.alrilixTENewCustSupplCode.MasterBindingSource = null;
			this.alrilixTENewCustSupplCode.MasterDataMember = null;
			this.alrilixTENewCustSupplCode.Name = "alrilixTENewCustSupplCode";
			this.alrilixTENewCustSupplCode.Size = new System.Drawing.Size(355, 21);
			this.alrilixTENewCustSupplCode.TabIndex = 32;
			this.alrilixTENewCustSupplCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTENewCustSupplCode.ZeroFilled = false;
			this.alrilixTENewCustSupplCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTENewCustomerSupplier_KeyDown);
			// 
			// alrilixTEOldCustSupplCode
			// 
			this.alrilixTEOldCustSupplCode.Location = new System.Drawing.Point(112, 19);
			this.alrilixTEOldCustSupplCode.MasterBindingSource = null;
			this.alrilixTEOldCustSupplCode.MasterDataMember = null;
			this.alrilixTEOldCustSupplCode.Name = "alrilixTEOldCustSupplCode";
			this.alrilixTEOldCustSupplCode.Size = new System.Drawing.Size(355, 21);
			this.alrilixTEOldCustSupplCode.TabIndex = 31;
			this.alrilixTEOldCustSupplCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTEOldCustSupplCode.ZeroFilled = false;
			this.alrilixTEOldCustSupplCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTEOldCustomerSupplier_KeyDown);
			// 
			// btClearCustSupplCode
			// 
			this.btClearCustSupplCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btClearCustSupplCode.Location = new System.Drawing.Point(600, 19);
			this.btClearCustSupplCode.Name = "btClearCustSupplCode";
			this.btClearCustSupplCode.Size = new System.Drawing.Size(159, 23);
			this.btClearCustSupplCode.TabIndex = 33;
			this.btClearCustSupplCode.Text = "Svuota valori";
			this.btClearCustSupplCode.Click += new System.EventHandler(this.btClearCustSupplCode_Click);
			// 
			// btCustSupplCode
			// 
			this.btCustSupplCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btCustSupplCode.Location = new System.Drawing.Point(600, 46);
			this.btCustSupplCode.Name = "btCustSupplCode";
			this.btCustSupplCode.Size = new System.Drawing.Size(159, 23);
			this.btCustSupplCode.TabIndex = 34;
			this.btCustSupplCode.Text = "Sostituisci nei selezionati";
			this.btCustSupplCode.Click += new System.EventHandler(this.btCustSupplCode_Click);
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
			// groupAccountingCode
			// 
			this.groupAccountingCode.Controls.Add(this.alrilixTENewReasonCode);
			this.groupAccountingCode.Controls.Add(this.alrilixTEOldReasonCode);
			this.groupAccountingCode.Controls.Add(this.alrilixLabel1);
			this.groupAccountingCode.Controls.Add(this.alrilixLabel2);
			this.groupAccountingCode.Controls.Add(this.btClearReasonCode);
			this.groupAccountingCode.Controls.Add(this.btReasonCode);
			this.groupAccountingCode.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupAccountingCode.Location = new System.Drawing.Point(0, 0);
			this.groupAccountingCode.Name = "groupAccountingCode";
			this.groupAccountingCode.Size = new System.Drawing.Size(768, 76);
			this.groupAccountingCode.TabIndex = 25;
			this.groupAccountingCode.TabStop = false;
			this.groupAccountingCode.Text = "Variazione Causale Contabile";
			// 
			// alrilixTENewReasonCode
			// 
			this.alrilixTENewReasonCode.Location = new System.Drawing.Point(112, 46);
			this.alrilixTENewReasonCode.MasterBindingSource = null;
			this.alrilixTENewReasonCode.MasterDataMember = null;
			this.alrilixTENewReasonCode.Name = "alrilixTENewReasonCode";
			this.alrilixTENewReasonCode.Size = new System.Drawing.Size(355, 21);
			this.alrilixTENewReasonCode.TabIndex = 27;
			this.alrilixTENewReasonCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTENewReasonCode.ZeroFilled = false;
			this.alrilixTENewReasonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTENewReasonCode_KeyDown);
			// 
			// alrilixTEOldReasonCode
			// 
			this.alrilixTEOldReasonCode.Location = new System.Drawing.Point(112, 19);
			this.alrilixTEOldReasonCode.MasterBindingSource = null;
			this.alrilixTEOldReasonCode.MasterDataMember = null;
			this.alrilixTEOldReasonCode.Name = "alrilixTEOldReasonCode";
			this.alrilixTEOldReasonCode.Size = new System.Drawing.Size(355, 21);
			this.alrilixTEOldReasonCode.TabIndex = 26;
			this.alrilixTEOldReasonCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.alrilixTEOldReasonCode.ZeroFilled = false;
			this.alrilixTEOldReasonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTEOldReasonCode_KeyDown);
			// 
			// alrilixLabel1
			// 
			this.alrilixLabel1.Location = new System.Drawing.Point(6, 46);
			this.alrilixLabel1.Name = "alrilixLabel1";
			this.alrilixLabel1.Size = new System.Drawing.Size(100, 21);
			this.alrilixLabel1.TabIndex = 9;
			this.alrilixLabel1.Text = "Sostituisci con";
			// 
			// alrilixLabel2
			// 
			this.alrilixLabel2.Location = new System.Drawing.Point(6, 19);
			this.alrilixLabel2.Name = "alrilixLabel2";
			this.alrilixLabel2.Size = new System.Drawing.Size(100, 21);
			this.alrilixLabel2.TabIndex = 8;
			this.alrilixLabel2.Text = "Valore attuale";
			// 
			// btClearReasonCode
			// 
			this.btClearReasonCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btClearReasonCode.Location = new System.Drawing.Point(600, 19);
			this.btClearReasonCode.Name = "btClearReasonCode";
			this.btClearReasonCode.Size = new System.Drawing.Size(159, 23);
			this.btClearReasonCode.TabIndex = 28;
			this.btClearReasonCode.Text = "Svuota valori";
			this.btClearReasonCode.Click += new System.EventHandler(this.btClearReasonCode_Click);
			// 
			// btReasonCode
			// 
			this.btReasonCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btReasonCode.Location = new System.Drawing.Point(600, 46);
			this.btReasonCode.Name = "btReasonCode";
			this.btReasonCode.Size = new System.Drawing.Size(159, 23);
			this.btReasonCode.TabIndex = 29;
			this.btReasonCode.Text = "Sostituisci nei selezionati";
			this.btReasonCode.Click += new System.EventHandler(this.btReasonCode_Click);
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
			this.queryData.Size = new System.Drawing.Size(768, 475);
			this.queryData.TabIndex = 20;
			this.queryData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.queryData_InitializeLayout);
			this.queryData.AfterExitEditMode += new System.EventHandler(this.queryData_AfterExitEditMode);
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
			this.panel2.Controls.Add(this.selectAllControl);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 475);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(768, 46);
			this.panel2.TabIndex = 1;
			// 
			// lbMessageF12
			// 
			this.lbMessageF12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbMessageF12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMessageF12.Location = new System.Drawing.Point(205, 8);
			this.lbMessageF12.Name = "lbMessageF12";
			this.lbMessageF12.Size = new System.Drawing.Size(426, 20);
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
			this.ubNextPage.TabIndex = 10;
			this.ubNextPage.Text = "Leggi ulteriori righe";
			this.ubNextPage.UseVisualStyleBackColor = false;
			this.ubNextPage.Visible = false;
			this.ubNextPage.Click += new System.EventHandler(this.ubNextPage_Click);
			// 
			// ManageVATInvoiceRowsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(772, 605);
			this.Name = "ManageVATInvoiceRowsForm";
			this.Text = "Manipolazione righe dati fatture";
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
			this.groupOperationType.ResumeLayout(false);
			this.groupOperationType.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewOperationType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldOperationType)).EndInit();
			this.groupVATCode.ResumeLayout(false);
			this.groupVATCode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTENewVATCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEOldVATCode)).EndInit();
			this.groupSummaryDocument.ResumeLayout(false);
			this.groupSummaryDocument.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBNewSummaryDocument)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBOldSummaryDocument)).EndInit();
			this.groupCustSuppl.ResumeLayout(false);
			this.groupCustSuppl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTENewCustSupplCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEOldCustSupplCode)).EndInit();
			this.groupAccountingCode.ResumeLayout(false);
			this.groupAccountingCode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTENewReasonCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEOldReasonCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.queryData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selectAllControl)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid queryData;
		private System.Windows.Forms.GroupBox groupCustSuppl;
		private Infragistics.Win.Misc.UltraButton btCustSupplCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel3;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel4;
		private System.Windows.Forms.Panel panel2;
		private BelriVel.eFiscali.UI.SelectDeselectAll selectAllControl;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.Misc.UltraButton btAll;
		private System.Windows.Forms.Label lbMessageF12;
		private System.Windows.Forms.Button ubNextPage;
		private Infragistics.Win.Misc.UltraButton btClearAll;
		private Infragistics.Win.Misc.UltraButton btClearCustSupplCode;
		private System.Windows.Forms.GroupBox groupReverseChargeType;
		private Infragistics.Win.Misc.UltraButton btClearReverseChargeType;
		private Infragistics.Win.Misc.UltraButton btReverseChargeType;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel21;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel22;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBNewReverseChargeType;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBOldReverseChargeType;
		private System.Windows.Forms.GroupBox groupOperationType;
		private Infragistics.Win.Misc.UltraButton btClearOperationType;
		private Infragistics.Win.Misc.UltraButton btOperationType;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel19;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel20;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBNewOperationType;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBOldOperationType;
		private System.Windows.Forms.GroupBox groupVATCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTENewVATCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEOldVATCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel9;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel10;
		private Infragistics.Win.Misc.UltraButton btClearVATCode;
		private Infragistics.Win.Misc.UltraButton btVATCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTENewCustSupplCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEOldCustSupplCode;
		private System.Windows.Forms.GroupBox groupAccountingCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTENewReasonCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEOldReasonCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel1;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel2;
		private Infragistics.Win.Misc.UltraButton btClearReasonCode;
		private Infragistics.Win.Misc.UltraButton btReasonCode;
		private System.Windows.Forms.GroupBox groupSummaryDocument;
		private Infragistics.Win.Misc.UltraButton btClearSummaryDocument;
		private Infragistics.Win.Misc.UltraButton btSummaryDocument;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel5;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel6;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBNewSummaryDocument;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBOldSummaryDocument;
	}
}
