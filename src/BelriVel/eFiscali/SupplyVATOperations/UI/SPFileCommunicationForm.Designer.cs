namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class SPFileCommunicationForm : SPFileCommunicationTypedForm
    {
        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.alrilixCBFormatType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelFormatType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabControlDetails = new System.Windows.Forms.TabControl();
            this.tab_0 = new System.Windows.Forms.TabPage();
			this.alrilixUGFE = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_1 = new System.Windows.Forms.TabPage();
			this.alrilixUGFR = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_3 = new System.Windows.Forms.TabPage();
			this.alrilixUGNE = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_4 = new System.Windows.Forms.TabPage();
			this.alrilixUGNR = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_2 = new System.Windows.Forms.TabPage();
			this.alrilixUGDF = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_5 = new System.Windows.Forms.TabPage();
			this.alrilixUGFN = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_6 = new System.Windows.Forms.TabPage();
			this.alrilixUGSE = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_7 = new System.Windows.Forms.TabPage();
			this.alrilixUGTU = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tabControlAggregate = new System.Windows.Forms.TabControl();
			this.tab_9 = new System.Windows.Forms.TabPage();
			this.alrilixUGFA = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_10 = new System.Windows.Forms.TabPage();
			this.alrilixUGSA = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_11 = new System.Windows.Forms.TabPage();
			this.alrilixUGBL1 = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_12 = new System.Windows.Forms.TabPage();
			this.alrilixUGBL2 = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.tab_13 = new System.Windows.Forms.TabPage();
			this.alrilixUGTUAggregate = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.gbHeader = new System.Windows.Forms.GroupBox();
			this.btAnag = new System.Windows.Forms.Button();
			this.alrilixCEPreserveFile = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
			this.alrilixLPrintDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTPrintDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixLGenerationDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTGenerationDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixLMadeDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTMadeDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixLCreationType = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBCreationType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixLabel2 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTECompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixIEVATYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
			this.alrilixLSupplyNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixIESupplyNumber = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.gbComType = new System.Windows.Forms.GroupBox();
			this.tCDataMode = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.alrilixLProtocolDocNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEProtocolDocNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTEProtocolNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLProtocolNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLSendingType = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBSendingType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.gbOthers = new System.Windows.Forms.GroupBox();
			this.alrilixLCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTECompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.gbPhysicPerson = new System.Windows.Forms.GroupBox();
			this.alrilixLBirthProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEBirthProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLBirthDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTBirthDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixLBirthCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEBirthCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixCBGender = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixLGender = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLFamilyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEFamilyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLFirstName = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEFirstName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.gbContribData = new System.Windows.Forms.GroupBox();
			this.alrilixTEAtecoName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLEMail = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEEMail = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLFaxNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLPhoneNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEFaxNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixTEPhoneNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLAtecoCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEAtecoCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLVATRegNo = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEVATRegNo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.gpDiffContribPNF = new System.Windows.Forms.GroupBox();
			this.alrilixLSubscriberCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditSubscriberCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.gpDiffContribPF = new System.Windows.Forms.GroupBox();
			this.alrilixLabel8 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditSubscriberBirthProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabel9 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDateTimeEditSubscriberBirthDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixLabel10 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditSubscriberBirthCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixComboBoxSubscriberBirthSex = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixLabel11 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabel12 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditSubscriberFamilyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabel13 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTextEditSubscriberFirstName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.gpDiffContribDG = new System.Windows.Forms.GroupBox();
			this.alrilixLProcEndDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTProcEndDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixLProcStartDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTProcStartDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixTEPositionName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLPositionCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEPositionCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLSubscriberFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTESubscriberFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.gbTelematic = new System.Windows.Forms.GroupBox();
			this.alrilixNumericEditCAFNumber = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
			this.alrilixLCommitmentType = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixCBCommitmentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.alrilixLCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixDTCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.alrilixLCAFNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLIntermediaryFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixTEIntermediaryFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.tabDetails = new BelriVel.eFiscali.SupplyVATOperations.UI.TabControlWithoutHeader();
			this.Analitico = new System.Windows.Forms.TabPage();
			this.Aggregato = new System.Windows.Forms.TabPage();
			this.gbRows = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
			this.BaseForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBFormatType)).BeginInit();
			this.tabControlDetails.SuspendLayout();
			this.tab_0.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGFE)).BeginInit();
			this.tab_1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGFR)).BeginInit();
			this.tab_3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGNE)).BeginInit();
			this.tab_4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGNR)).BeginInit();
			this.tab_2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGDF)).BeginInit();
			this.tab_5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGFN)).BeginInit();
			this.tab_6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGSE)).BeginInit();
			this.tab_7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGTU)).BeginInit();
			this.tabControlAggregate.SuspendLayout();
			this.tab_9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGFA)).BeginInit();
			this.tab_10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGSA)).BeginInit();
			this.tab_11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGBL1)).BeginInit();
			this.tab_12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGBL2)).BeginInit();
			this.tab_13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGTUAggregate)).BeginInit();
			this.gbHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEPreserveFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTPrintDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTGenerationDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTMadeDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBCreationType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIEVATYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIESupplyNumber)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.gbComType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tCDataMode)).BeginInit();
			this.tCDataMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEProtocolDocNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEProtocolNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBSendingType)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.gbOthers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyName)).BeginInit();
			this.gbPhysicPerson.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthProvince)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTBirthDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBGender)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEFamilyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEFirstName)).BeginInit();
			this.gbContribData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEAtecoName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEEMail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEFaxNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEPhoneNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEAtecoCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATRegNo)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.gpDiffContribPNF.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberCompanyName)).BeginInit();
			this.gpDiffContribPF.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberBirthProvince)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditSubscriberBirthDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberBirthCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSubscriberBirthSex)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberFamilyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberFirstName)).BeginInit();
			this.gpDiffContribDG.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTProcEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTProcStartDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEPositionName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEPositionCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTESubscriberFiscalCode)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.gbTelematic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditCAFNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBCommitmentType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTCommitmentDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEIntermediaryFiscalCode)).BeginInit();
			this.tabDetails.SuspendLayout();
			this.Analitico.SuspendLayout();
			this.Aggregato.SuspendLayout();
			this.gbRows.SuspendLayout();
			this.groupBox1.SuspendLayout();
            this.SuspendLayout();
			this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS);
			this.businessBindingSource.CurrentChanged += new System.EventHandler(businessBindingSource_CurrentChanged);
			//
			// BaseForm_Fill_Panel
			this.BaseForm_Fill_Panel.Controls.Add(this.gbRows);
			this.BaseForm_Fill_Panel.Controls.Add(this.groupBox1);
			this.BaseForm_Fill_Panel.Controls.Add(this.gbHeader);
			this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
			this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(870, 549);
			// 
			// documentStatusBar
			//
			this.documentStatusBar.Location = new System.Drawing.Point(0, 597);
			this.documentStatusBar.Size = new System.Drawing.Size(870, 23);
			// 
			// baseToolbarsManager
			//
			this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
			this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
			this.ultraTabPageControl1.Controls.Add(this.alrilixCBFormatType);
			this.ultraTabPageControl1.Controls.Add(this.alrilixLabelFormatType);
			//
			//alrilixCBFormatType
			//
			this.alrilixCBFormatType.DisplayMember = "Description";
			this.alrilixCBFormatType.Location = new System.Drawing.Point(229, 0);
			this.alrilixCBFormatType.MasterBindingSource = this.businessBindingSource;
			this.alrilixCBFormatType.MasterDataMember = "FormatType";
			this.alrilixCBFormatType.Name = "alrilixCBFormatType";
			this.alrilixCBFormatType.Size = new System.Drawing.Size(144, 21);
			this.alrilixCBFormatType.TabIndex = 69;
			this.alrilixCBFormatType.ValueMember = "Value";
			this.alrilixCBFormatType.Validating += new System.ComponentModel.CancelEventHandler(alrilixCBFormatType_Validating);
			this.alrilixCBFormatType.Validated += new System.EventHandler(alrilixCBFormatType_Validated);
			//
			//alrilixLabelFormatType
			//
			this.alrilixLabelFormatType.Location = new System.Drawing.Point(15, 3);
			this.alrilixLabelFormatType.Name = "alrilixLabelFormatType";
			this.alrilixLabelFormatType.Size = new System.Drawing.Size(131, 14);
			this.alrilixLabelFormatType.TabIndex = 68;
			this.alrilixLabelFormatType.Text = "Formato comunicazione";
			//
			// ultraTabPageControl1
			//
			this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(0);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(793, 35);
			//
			// ultraTabPageControl2
			//
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(793, 35);

            // 
            // tabControlDetails
            // 
            this.tabControlDetails.Controls.Add(this.tab_0);
            this.tabControlDetails.Controls.Add(this.tab_1);
            this.tabControlDetails.Controls.Add(this.tab_3);
            this.tabControlDetails.Controls.Add(this.tab_4);
            this.tabControlDetails.Controls.Add(this.tab_2);
            this.tabControlDetails.Controls.Add(this.tab_5);
            this.tabControlDetails.Controls.Add(this.tab_6);
            this.tabControlDetails.Controls.Add(this.tab_7);


            this.tabControlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDetails.Location = new System.Drawing.Point(3, 3);
            this.tabControlDetails.Name = "tabControlDetails";
            this.tabControlDetails.SelectedIndex = 0;
            this.tabControlDetails.Size = new System.Drawing.Size(850, 190);
            this.tabControlDetails.TabIndex = 2;
            // 
            // tab_0
            // 
            this.tab_0.Controls.Add(this.alrilixUGFE);
            this.tab_0.Location = new System.Drawing.Point(4, 22);
            this.tab_0.Name = "tab_0";
            this.tab_0.Padding = new System.Windows.Forms.Padding(3);
            this.tab_0.Size = new System.Drawing.Size(842, 164);
            this.tab_0.TabIndex = 0;
            this.tab_0.Text = "Fatt. emesse";
            this.tab_0.UseVisualStyleBackColor = true;
            // 
            // alrilixUGFE
            // 
            this.alrilixUGFE.AutoResize = true;
            this.alrilixUGFE.DisableBehavior = false;
            this.alrilixUGFE.DisableContextMenu = false;
            this.alrilixUGFE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGFE.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGFE.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGFE.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGFE.MasterDataMember = "SPFileRowsFEs";
            this.alrilixUGFE.Name = "alrilixUGFE";
            this.alrilixUGFE.SaveLayout = true;
            this.alrilixUGFE.Size = new System.Drawing.Size(836, 158);
            this.alrilixUGFE.TabIndex = 0;
            this.alrilixUGFE.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGFE_InitializeLayout);
            this.alrilixUGFE.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGFE.AfterExitEditMode += new System.EventHandler(this.alrilixUGFE_AfterExitEditMode);
            // 
            // tab_1
            // 
            this.tab_1.Controls.Add(this.alrilixUGFR);
            this.tab_1.Location = new System.Drawing.Point(4, 22);
            this.tab_1.Name = "tab_1";
            this.tab_1.Padding = new System.Windows.Forms.Padding(3);
            this.tab_1.Size = new System.Drawing.Size(264, 0);
            this.tab_1.TabIndex = 1;
            this.tab_1.Text = "Fatt. ricevute";
            this.tab_1.UseVisualStyleBackColor = true;
            // 
            // alrilixUGFR
            // 
            this.alrilixUGFR.AutoResize = true;
            this.alrilixUGFR.DisableBehavior = false;
            this.alrilixUGFR.DisableContextMenu = false;
            this.alrilixUGFR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGFR.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGFR.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGFR.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGFR.MasterDataMember = "SPFileRowsFRs";
            this.alrilixUGFR.Name = "alrilixUGFR";
            this.alrilixUGFR.SaveLayout = true;
            this.alrilixUGFR.Size = new System.Drawing.Size(258, 0);
            this.alrilixUGFR.TabIndex = 1;
            this.alrilixUGFR.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGFR_InitializeLayout);
            this.alrilixUGFR.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGFR.AfterExitEditMode += new System.EventHandler(this.alrilixUGFR_AfterExitEditMode);
            // 
            // tab_3
            // 
            this.tab_3.Controls.Add(this.alrilixUGNE);
            this.tab_3.Location = new System.Drawing.Point(4, 22);
            this.tab_3.Name = "tab_3";
            this.tab_3.Padding = new System.Windows.Forms.Padding(3);
            this.tab_3.Size = new System.Drawing.Size(264, 0);
            this.tab_3.TabIndex = 3;
            this.tab_3.Text = "Note variaz. emesse";
            this.tab_3.UseVisualStyleBackColor = true;
            // 
            // alrilixUGNE
            // 
            this.alrilixUGNE.AutoResize = true;
            this.alrilixUGNE.DisableBehavior = false;
            this.alrilixUGNE.DisableContextMenu = false;
            this.alrilixUGNE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGNE.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGNE.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGNE.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGNE.MasterDataMember = "SPFileRowsNEs";
            this.alrilixUGNE.Name = "alrilixUGNE";
            this.alrilixUGNE.SaveLayout = true;
            this.alrilixUGNE.Size = new System.Drawing.Size(258, 0);
            this.alrilixUGNE.TabIndex = 1;
            this.alrilixUGNE.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGNE_InitializeLayout);
            this.alrilixUGNE.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGNE.AfterExitEditMode += new System.EventHandler(this.alrilixUGNE_AfterExitEditMode);
            // 
            // tab_4
            // 
            this.tab_4.Controls.Add(this.alrilixUGNR);
            this.tab_4.Location = new System.Drawing.Point(4, 22);
            this.tab_4.Name = "tab_4";
            this.tab_4.Padding = new System.Windows.Forms.Padding(3);
            this.tab_4.Size = new System.Drawing.Size(264, 0);
            this.tab_4.TabIndex = 4;
            this.tab_4.Text = "Note variaz. ricevute";
            this.tab_4.UseVisualStyleBackColor = true;
            // 
            // alrilixUGNR
            // 
            this.alrilixUGNR.AutoResize = true;
            this.alrilixUGNR.DisableBehavior = false;
            this.alrilixUGNR.DisableContextMenu = false;
            this.alrilixUGNR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGNR.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGNR.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGNR.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGNR.MasterDataMember = "SPFileRowsNRs";
            this.alrilixUGNR.Name = "alrilixUGNR";
            this.alrilixUGNR.SaveLayout = true;
            this.alrilixUGNR.Size = new System.Drawing.Size(258, 0);
            this.alrilixUGNR.TabIndex = 1;
            this.alrilixUGNR.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGNR_InitializeLayout);
            this.alrilixUGNR.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGNR.AfterExitEditMode += new System.EventHandler(this.alrilixUGNR_AfterExitEditMode);
            // 
            // tab_2
            // 
            this.tab_2.Controls.Add(this.alrilixUGDF);
            this.tab_2.Location = new System.Drawing.Point(4, 22);
            this.tab_2.Name = "tab_2";
            this.tab_2.Padding = new System.Windows.Forms.Padding(3);
            this.tab_2.Size = new System.Drawing.Size(264, 0);
            this.tab_2.TabIndex = 2;
            this.tab_2.Text = "Oper. senza fattura";
            this.tab_2.UseVisualStyleBackColor = true;
            // 
            // alrilixUGDF
            // 
            this.alrilixUGDF.AutoResize = true;
            this.alrilixUGDF.DisableBehavior = false;
            this.alrilixUGDF.DisableContextMenu = false;
            this.alrilixUGDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGDF.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGDF.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGDF.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGDF.MasterDataMember = "SPFileRowsDFs";
            this.alrilixUGDF.Name = "alrilixUGDF";
            this.alrilixUGDF.SaveLayout = true;
            this.alrilixUGDF.Size = new System.Drawing.Size(258, 0);
            this.alrilixUGDF.TabIndex = 1;
            this.alrilixUGDF.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGDF_InitializeLayout);
            this.alrilixUGDF.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGDF.AfterExitEditMode += new System.EventHandler(this.alrilixUGDF_AfterExitEditMode);
            // 
            // tab_5
            // 
            this.tab_5.Controls.Add(this.alrilixUGFN);
            this.tab_5.Location = new System.Drawing.Point(4, 22);
            this.tab_5.Name = "tab_5";
            this.tab_5.Padding = new System.Windows.Forms.Padding(3);
            this.tab_5.Size = new System.Drawing.Size(264, 0);
            this.tab_5.TabIndex = 5;
            this.tab_5.Text = "Oper. soggetti non residenti";
            this.tab_5.UseVisualStyleBackColor = true;
            // 
            // alrilixUGFN
            // 
            this.alrilixUGFN.AutoResize = true;
            this.alrilixUGFN.DisableBehavior = false;
            this.alrilixUGFN.DisableContextMenu = false;
            this.alrilixUGFN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGFN.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGFN.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGFN.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGFN.MasterDataMember = "SPFileRowsFNs";
            this.alrilixUGFN.Name = "alrilixUGFN";
            this.alrilixUGFN.SaveLayout = true;
            this.alrilixUGFN.Size = new System.Drawing.Size(258, 0);
            this.alrilixUGFN.TabIndex = 2;
            this.alrilixUGFN.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGFN_InitializeLayout);
            this.alrilixUGFN.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGFN.AfterExitEditMode += new System.EventHandler(this.alrilixUGFN_AfterExitEditMode);
            // 
            // tab_6
            // 
            this.tab_6.Controls.Add(this.alrilixUGSE);
            this.tab_6.Location = new System.Drawing.Point(4, 22);
            this.tab_6.Name = "tab_6";
            this.tab_6.Padding = new System.Windows.Forms.Padding(3);
            this.tab_6.Size = new System.Drawing.Size(264, 0);
            this.tab_6.TabIndex = 7;
            this.tab_6.Text = "Acq. servizi non residenti";
            this.tab_6.UseVisualStyleBackColor = true;
            // 
            // alrilixUGSE
            // 
            this.alrilixUGSE.AutoResize = true;
            this.alrilixUGSE.DisableBehavior = false;
            this.alrilixUGSE.DisableContextMenu = false;
            this.alrilixUGSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGSE.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGSE.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGSE.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGSE.MasterDataMember = "SPFileRowsSEs";
            this.alrilixUGSE.Name = "alrilixUGSE";
            this.alrilixUGSE.SaveLayout = true;
            this.alrilixUGSE.Size = new System.Drawing.Size(258, 0);
            this.alrilixUGSE.TabIndex = 3;
            this.alrilixUGSE.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGSE_InitializeLayout);
            this.alrilixUGSE.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGSE.AfterExitEditMode += new System.EventHandler(this.alrilixUGSE_AfterExitEditMode);
            // 
            // tab_7
            // 
            this.tab_7.Controls.Add(this.alrilixUGTU);
            this.tab_7.Location = new System.Drawing.Point(4, 22);
            this.tab_7.Name = "tab_7";
            this.tab_7.Padding = new System.Windows.Forms.Padding(3);
            this.tab_7.Size = new System.Drawing.Size(264, 0);
            this.tab_7.TabIndex = 6;
            this.tab_7.Text = "Operazioni turismo";
            this.tab_7.UseVisualStyleBackColor = true;
            // 
            // alrilixUGTU
            // 
            this.alrilixUGTU.AutoResize = true;
            this.alrilixUGTU.DisableBehavior = false;
            this.alrilixUGTU.DisableContextMenu = false;
            this.alrilixUGTU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGTU.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGTU.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGTU.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGTU.MasterDataMember = "SPFileRowsTUs";
            this.alrilixUGTU.Name = "alrilixUGTU";
            this.alrilixUGTU.SaveLayout = true;
            this.alrilixUGTU.Size = new System.Drawing.Size(258, 0);
            this.alrilixUGTU.TabIndex = 3;
            this.alrilixUGTU.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGTU_InitializeLayout);
            this.alrilixUGTU.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGTU.AfterExitEditMode += new System.EventHandler(this.alrilixUGTU_AfterExitEditMode);
            // 
            // tabControlAggregate
            // 
            this.tabControlAggregate.Controls.Add(this.tab_9);
            this.tabControlAggregate.Controls.Add(this.tab_10);
            this.tabControlAggregate.Controls.Add(this.tab_11);
            this.tabControlAggregate.Controls.Add(this.tab_12);
            this.tabControlAggregate.Controls.Add(this.tab_13);
            this.tabControlAggregate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAggregate.Location = new System.Drawing.Point(3, 3);
            this.tabControlAggregate.Name = "tabControlAggregate";
            this.tabControlAggregate.SelectedIndex = 0;
            this.tabControlAggregate.Size = new System.Drawing.Size(272, 0);
            this.tabControlAggregate.TabIndex = 3;
            // 
            // tab_9
            // 
            this.tab_9.Controls.Add(this.alrilixUGFA);
            this.tab_9.Location = new System.Drawing.Point(4, 22);
            this.tab_9.Name = "tab_9";
            this.tab_9.Padding = new System.Windows.Forms.Padding(3);
            this.tab_9.Size = new System.Drawing.Size(264, 0);
            this.tab_9.TabIndex = 0;
            this.tab_9.Text = "Op. da fattura (aggregate)";
            this.tab_9.UseVisualStyleBackColor = true;
            // 
            // alrilixUGFA
            // 
            this.alrilixUGFA.AutoResize = true;
            this.alrilixUGFA.DisableBehavior = false;
            this.alrilixUGFA.DisableContextMenu = false;
            this.alrilixUGFA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGFA.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGFA.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGFA.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGFA.MasterDataMember = "SPFileRowsFAs";
            this.alrilixUGFA.Name = "alrilixUGFA";
            this.alrilixUGFA.SaveLayout = true;
            this.alrilixUGFA.Size = new System.Drawing.Size(258, 0);
            this.alrilixUGFA.TabIndex = 0;
            this.alrilixUGFA.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGFA_InitializeLayout);
            this.alrilixUGFA.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGFA.AfterExitEditMode += new System.EventHandler(this.alrilixUGFA_AfterExitEditMode);
            // 
            // tab_10
            // 
            this.tab_10.Controls.Add(this.alrilixUGSA);
            this.tab_10.Location = new System.Drawing.Point(4, 22);
            this.tab_10.Name = "tab_10";
            this.tab_10.Padding = new System.Windows.Forms.Padding(3);
            this.tab_10.Size = new System.Drawing.Size(842, 164);
            this.tab_10.TabIndex = 1;
            this.tab_10.Text = "Op. senza fattura (aggregate)";
            this.tab_10.UseVisualStyleBackColor = true;
            // 
            // alrilixUGSA
            // 
            this.alrilixUGSA.AutoResize = true;
            this.alrilixUGSA.DisableBehavior = false;
            this.alrilixUGSA.DisableContextMenu = false;
            this.alrilixUGSA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGSA.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGSA.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGSA.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGSA.MasterDataMember = "SPFileRowsSAs";
            this.alrilixUGSA.Name = "alrilixUGSA";
            this.alrilixUGSA.SaveLayout = true;
            this.alrilixUGSA.Size = new System.Drawing.Size(836, 158);
            this.alrilixUGSA.TabIndex = 1;
            this.alrilixUGSA.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGSA_InitializeLayout);
            this.alrilixUGSA.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGSA.AfterExitEditMode += new System.EventHandler(this.alrilixUGSA_AfterExitEditMode);
            // 
            // tab_11
            // 
            this.tab_11.Controls.Add(this.alrilixUGBL1);
            this.tab_11.Location = new System.Drawing.Point(4, 22);
            this.tab_11.Name = "tab_11";
            this.tab_11.Padding = new System.Windows.Forms.Padding(3);
            this.tab_11.Size = new System.Drawing.Size(842, 164);
            this.tab_11.TabIndex = 3;
            this.tab_11.Text = "Op. sogg. non residenti (aggregate)";
            this.tab_11.UseVisualStyleBackColor = true;
            // 
            // alrilixUGBL1
            // 
            this.alrilixUGBL1.AutoResize = true;
            this.alrilixUGBL1.DisableBehavior = false;
            this.alrilixUGBL1.DisableContextMenu = false;
            this.alrilixUGBL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGBL1.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGBL1.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGBL1.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGBL1.MasterDataMember = "SPFileRowsBL1s";
            this.alrilixUGBL1.Name = "alrilixUGBL1";
            this.alrilixUGBL1.SaveLayout = true;
            this.alrilixUGBL1.Size = new System.Drawing.Size(836, 158);
            this.alrilixUGBL1.TabIndex = 1;
            this.alrilixUGBL1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGBL1_InitializeLayout);
            this.alrilixUGBL1.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGBL1.AfterExitEditMode += new System.EventHandler(this.alrilixUGBL1_AfterExitEditMode);
            // 
            // tab_12
            // 
            this.tab_12.Controls.Add(this.alrilixUGBL2);
            this.tab_12.Location = new System.Drawing.Point(4, 22);
            this.tab_12.Name = "tab_12";
            this.tab_12.Padding = new System.Windows.Forms.Padding(3);
            this.tab_12.Size = new System.Drawing.Size(842, 164);
            this.tab_12.TabIndex = 4;
            this.tab_12.Text = "Acq. servizi non residenti (aggregate)";
            this.tab_12.UseVisualStyleBackColor = true;
            // 
            // alrilixUGBL2
            // 
            this.alrilixUGBL2.AutoResize = true;
            this.alrilixUGBL2.DisableBehavior = false;
            this.alrilixUGBL2.DisableContextMenu = false;
            this.alrilixUGBL2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGBL2.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGBL2.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGBL2.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGBL2.MasterDataMember = "SPFileRowsBL2s";
            this.alrilixUGBL2.Name = "alrilixUGBL2";
            this.alrilixUGBL2.SaveLayout = true;
            this.alrilixUGBL2.Size = new System.Drawing.Size(836, 158);
            this.alrilixUGBL2.TabIndex = 1;
            this.alrilixUGBL2.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGBL2_InitializeLayout);
            this.alrilixUGBL2.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGBL2.AfterExitEditMode += new System.EventHandler(this.alrilixUGBL2_AfterExitEditMode);
            // 
            // tab_13
            // 
            this.tab_13.Controls.Add(this.alrilixUGTUAggregate);
            this.tab_13.Location = new System.Drawing.Point(4, 22);
            this.tab_13.Name = "tab_13";
            this.tab_13.Padding = new System.Windows.Forms.Padding(3);
            this.tab_13.Size = new System.Drawing.Size(842, 164);
            this.tab_13.TabIndex = 2;
            this.tab_13.Text = "Operazioni turismo";
            this.tab_13.UseVisualStyleBackColor = true;
            // 
            // alrilixUGTUAggregate
            // 
            this.alrilixUGTUAggregate.AutoResize = true;
            this.alrilixUGTUAggregate.DisableBehavior = false;
            this.alrilixUGTUAggregate.DisableContextMenu = false;
            this.alrilixUGTUAggregate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGTUAggregate.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGTUAggregate.Location = new System.Drawing.Point(3, 3);
            this.alrilixUGTUAggregate.MasterBindingSource = this.businessBindingSource;
            this.alrilixUGTUAggregate.MasterDataMember = "SPFileRowsTUs";
            this.alrilixUGTUAggregate.Name = "alrilixUGTUAggregate";
            this.alrilixUGTUAggregate.SaveLayout = true;
            this.alrilixUGTUAggregate.Size = new System.Drawing.Size(836, 158);
            this.alrilixUGTUAggregate.TabIndex = 1;
            this.alrilixUGTUAggregate.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGTUAggregate_InitializeLayout);
            this.alrilixUGTUAggregate.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUG_InitializeRow);
            this.alrilixUGTUAggregate.AfterExitEditMode += new System.EventHandler(this.alrilixUGTUAggregate_AfterExitEditMode);
            // 
            // gbHeader
            // 
            this.gbHeader.Controls.Add(this.btAnag);
            this.gbHeader.Controls.Add(this.alrilixCEPreserveFile);
            this.gbHeader.Controls.Add(this.alrilixLPrintDate);
            this.gbHeader.Controls.Add(this.alrilixDTPrintDate);
            this.gbHeader.Controls.Add(this.alrilixLGenerationDate);
            this.gbHeader.Controls.Add(this.alrilixDTGenerationDate);
            this.gbHeader.Controls.Add(this.alrilixLMadeDate);
            this.gbHeader.Controls.Add(this.alrilixDTMadeDate);
            this.gbHeader.Controls.Add(this.alrilixLCreationType);
            this.gbHeader.Controls.Add(this.alrilixCBCreationType);
            this.gbHeader.Controls.Add(this.alrilixLabel2);
            this.gbHeader.Controls.Add(this.alrilixTECompanyCode);
            this.gbHeader.Controls.Add(this.alrilixLabel1);
            this.gbHeader.Controls.Add(this.alrilixIEVATYear);
            this.gbHeader.Controls.Add(this.alrilixLSupplyNumber);
            this.gbHeader.Controls.Add(this.alrilixIESupplyNumber);
            this.gbHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHeader.Location = new System.Drawing.Point(0, 0);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(870, 73);
            this.gbHeader.TabIndex = 97;
            this.gbHeader.TabStop = false;
            // 
            // btAnag
            // 
            this.btAnag.Location = new System.Drawing.Point(198, 42);
            this.btAnag.Name = "btAnag";
            this.btAnag.Size = new System.Drawing.Size(175, 24);
            this.btAnag.TabIndex = 6;
            this.btAnag.Text = "Riprendi dati anagr. azienda";
            this.btAnag.UseVisualStyleBackColor = true;
            this.btAnag.Click += new System.EventHandler(this.btAnag_Click);
            // 
            // alrilixCEPreserveFile
            // 
            this.alrilixCEPreserveFile.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PreserveFile", true));
            this.alrilixCEPreserveFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEPreserveFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEPreserveFile.Location = new System.Drawing.Point(291, 16);
            this.alrilixCEPreserveFile.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEPreserveFile.MasterBindingSource = this.businessBindingSource;
            this.alrilixCEPreserveFile.MasterDataMember = "PreserveFile";
            this.alrilixCEPreserveFile.Name = "alrilixCEPreserveFile";
            this.alrilixCEPreserveFile.SelectionLength = 0;
            this.alrilixCEPreserveFile.Size = new System.Drawing.Size(98, 20);
            this.alrilixCEPreserveFile.TabIndex = 2;
            this.alrilixCEPreserveFile.Text = "Mantieni file";
            // 
            // alrilixLPrintDate
            // 
            this.alrilixLPrintDate.AssociatedControl = this.alrilixDTPrintDate;
            this.alrilixLPrintDate.Location = new System.Drawing.Point(387, 45);
            this.alrilixLPrintDate.Name = "alrilixLPrintDate";
            this.alrilixLPrintDate.Size = new System.Drawing.Size(81, 20);
            this.alrilixLPrintDate.TabIndex = 107;
            this.alrilixLPrintDate.Text = "Data di stampa";
            // 
            // alrilixDTPrintDate
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTPrintDate.Appearance = appearance1;
            this.alrilixDTPrintDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTPrintDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReportGenerationDate", true));
            this.alrilixDTPrintDate.Enabled = false;
            this.alrilixDTPrintDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTPrintDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTPrintDate.Location = new System.Drawing.Point(473, 44);
            this.alrilixDTPrintDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTPrintDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTPrintDate.MasterDataMember = "ReportGenerationDate";
            this.alrilixDTPrintDate.Name = "alrilixDTPrintDate";
            this.alrilixDTPrintDate.NullText = null;
            this.alrilixDTPrintDate.Size = new System.Drawing.Size(142, 21);
            this.alrilixDTPrintDate.TabIndex = 7;
            // 
            // alrilixLGenerationDate
            // 
            this.alrilixLGenerationDate.AssociatedControl = this.alrilixDTGenerationDate;
            this.alrilixLGenerationDate.Location = new System.Drawing.Point(631, 45);
            this.alrilixLGenerationDate.Name = "alrilixLGenerationDate";
            this.alrilixLGenerationDate.Size = new System.Drawing.Size(98, 19);
            this.alrilixLGenerationDate.TabIndex = 106;
            this.alrilixLGenerationDate.Text = "Data gen. file";
            // 
            // alrilixDTGenerationDate
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTGenerationDate.Appearance = appearance2;
            this.alrilixDTGenerationDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTGenerationDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FileGenerationDate", true));
            this.alrilixDTGenerationDate.Enabled = false;
            this.alrilixDTGenerationDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTGenerationDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTGenerationDate.Location = new System.Drawing.Point(734, 43);
            this.alrilixDTGenerationDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTGenerationDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTGenerationDate.MasterDataMember = "FileGenerationDate";
            this.alrilixDTGenerationDate.Name = "alrilixDTGenerationDate";
            this.alrilixDTGenerationDate.NullText = null;
            this.alrilixDTGenerationDate.Size = new System.Drawing.Size(129, 21);
            this.alrilixDTGenerationDate.TabIndex = 8;
            // 
            // alrilixLMadeDate
            // 
            this.alrilixLMadeDate.AssociatedControl = this.alrilixDTMadeDate;
            this.alrilixLMadeDate.Location = new System.Drawing.Point(631, 16);
            this.alrilixLMadeDate.Name = "alrilixLMadeDate";
            this.alrilixLMadeDate.Size = new System.Drawing.Size(98, 20);
            this.alrilixLMadeDate.TabIndex = 103;
            this.alrilixLMadeDate.Text = "Data di creazione";
            // 
            // alrilixDTMadeDate
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTMadeDate.Appearance = appearance3;
            this.alrilixDTMadeDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTMadeDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "MadeDate", true));
            this.alrilixDTMadeDate.Enabled = false;
            this.alrilixDTMadeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTMadeDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTMadeDate.Location = new System.Drawing.Point(734, 13);
            this.alrilixDTMadeDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTMadeDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTMadeDate.MasterDataMember = "MadeDate";
            this.alrilixDTMadeDate.Name = "alrilixDTMadeDate";
            this.alrilixDTMadeDate.NullText = null;
            this.alrilixDTMadeDate.Size = new System.Drawing.Size(129, 21);
            this.alrilixDTMadeDate.TabIndex = 4;
            // 
            // alrilixLCreationType
            // 
            this.alrilixLCreationType.AssociatedControl = this.alrilixCBCreationType;
            this.alrilixLCreationType.Location = new System.Drawing.Point(387, 18);
            this.alrilixLCreationType.Name = "alrilixLCreationType";
            this.alrilixLCreationType.Size = new System.Drawing.Size(80, 20);
            this.alrilixLCreationType.TabIndex = 102;
            this.alrilixLCreationType.Text = "Tipo creazione";
            // 
            // alrilixCBCreationType
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCreationType.Appearance = appearance4;
            this.alrilixCBCreationType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBCreationType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CreationType", true));
            this.alrilixCBCreationType.DisplayMember = "Description";
            this.alrilixCBCreationType.Enabled = false;
            this.alrilixCBCreationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBCreationType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCreationType.Location = new System.Drawing.Point(473, 16);
            this.alrilixCBCreationType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBCreationType.MasterDataMember = "CreationType";
            this.alrilixCBCreationType.Name = "alrilixCBCreationType";
            this.alrilixCBCreationType.Size = new System.Drawing.Size(142, 21);
            this.alrilixCBCreationType.TabIndex = 3;
            this.alrilixCBCreationType.ValueMember = "Value";
            // 
            // alrilixLabel2
            // 
            this.alrilixLabel2.AssociatedControl = this.alrilixTECompanyCode;
            this.alrilixLabel2.Location = new System.Drawing.Point(3, 45);
            this.alrilixLabel2.Name = "alrilixLabel2";
            this.alrilixLabel2.Size = new System.Drawing.Size(85, 21);
            this.alrilixLabel2.TabIndex = 99;
            this.alrilixLabel2.Text = "Codice azienda";
            // 
            // alrilixTECompanyCode
            // 
            this.alrilixTECompanyCode.Location = new System.Drawing.Point(105, 45);
            this.alrilixTECompanyCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTECompanyCode.MasterDataMember = "CompanyCode";
            this.alrilixTECompanyCode.Name = "alrilixTECompanyCode";
            this.alrilixTECompanyCode.Size = new System.Drawing.Size(87, 21);
            this.alrilixTECompanyCode.TabIndex = 5;
            this.alrilixTECompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTECompanyCode.ZeroFilled = false;
            this.alrilixTECompanyCode.Validated += new System.EventHandler(this.alrilixTECompanyCode_Validated);
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.AssociatedControl = this.alrilixIEVATYear;
            this.alrilixLabel1.Location = new System.Drawing.Point(198, 19);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(32, 17);
            this.alrilixLabel1.TabIndex = 97;
            this.alrilixLabel1.Text = "Anno";
            // 
            // alrilixIEVATYear
            // 
            this.alrilixIEVATYear.CustomPromptChar = false;
            this.alrilixIEVATYear.DecimalSettingDependent = false;
            this.alrilixIEVATYear.InsertMode = true;
            this.alrilixIEVATYear.Location = new System.Drawing.Point(235, 15);
            this.alrilixIEVATYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIEVATYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIEVATYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixIEVATYear.MasterDataMember = "VATYear";
            this.alrilixIEVATYear.Name = "alrilixIEVATYear";
            this.alrilixIEVATYear.Nullable = true;
            this.alrilixIEVATYear.NullText = null;
            this.alrilixIEVATYear.PromptChar = ' ';
            this.alrilixIEVATYear.ShowDigitGroupingSymbol = true;
            this.alrilixIEVATYear.Size = new System.Drawing.Size(48, 21);
            this.alrilixIEVATYear.TabIndex = 1;
            // 
            // alrilixLSupplyNumber
            // 
            this.alrilixLSupplyNumber.AssociatedControl = this.alrilixIESupplyNumber;
            this.alrilixLSupplyNumber.Location = new System.Drawing.Point(3, 19);
            this.alrilixLSupplyNumber.Name = "alrilixLSupplyNumber";
            this.alrilixLSupplyNumber.Size = new System.Drawing.Size(100, 23);
            this.alrilixLSupplyNumber.TabIndex = 95;
            this.alrilixLSupplyNumber.Text = "Num. fornitura";
            // 
            // alrilixIESupplyNumber
            // 
            this.alrilixIESupplyNumber.CustomPromptChar = false;
            this.alrilixIESupplyNumber.DecimalSettingDependent = false;
            this.alrilixIESupplyNumber.Enabled = false;
            this.alrilixIESupplyNumber.InsertMode = true;
            this.alrilixIESupplyNumber.Location = new System.Drawing.Point(105, 16);
            this.alrilixIESupplyNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIESupplyNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIESupplyNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixIESupplyNumber.MasterDataMember = "SupplyProgr";
            this.alrilixIESupplyNumber.Name = "alrilixIESupplyNumber";
            this.alrilixIESupplyNumber.Nullable = true;
            this.alrilixIESupplyNumber.NullText = null;
            this.alrilixIESupplyNumber.PromptChar = ' ';
            this.alrilixIESupplyNumber.ShowDigitGroupingSymbol = true;
            this.alrilixIESupplyNumber.Size = new System.Drawing.Size(87, 21);
            this.alrilixIESupplyNumber.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(864, 216);
            this.tabControl1.TabIndex = 98;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbComType);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(856, 190);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dati comunicazione";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbComType
            // 
            this.gbComType.Controls.Add(this.tCDataMode);
            this.gbComType.Controls.Add(this.alrilixLProtocolDocNumber);
            this.gbComType.Controls.Add(this.alrilixTEProtocolDocNumber);
            this.gbComType.Controls.Add(this.alrilixTEProtocolNumber);
            this.gbComType.Controls.Add(this.alrilixLProtocolNumber);
            this.gbComType.Controls.Add(this.alrilixLSendingType);
            this.gbComType.Controls.Add(this.alrilixCBSendingType);
            this.gbComType.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbComType.Location = new System.Drawing.Point(3, 3);
            this.gbComType.Name = "gbComType";
            this.gbComType.Size = new System.Drawing.Size(850, 184);
            this.gbComType.TabIndex = 83;
            this.gbComType.TabStop = false;
            this.gbComType.Text = "Tipo di comunicazione";
            // 
            // tCDataMode
            // 
            this.tCDataMode.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tCDataMode.Controls.Add(this.ultraTabPageControl1);
            this.tCDataMode.Controls.Add(this.ultraTabPageControl2);
            this.tCDataMode.Location = new System.Drawing.Point(6, 101);
            this.tCDataMode.Name = "tCDataMode";
            this.tCDataMode.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tCDataMode.Size = new System.Drawing.Size(793, 60);
            this.tCDataMode.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            this.tCDataMode.TabIndex = 105;
            ultraTab2.Key = "tPSpesometro";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Com. 3000 euro (Spesometro)";
            ultraTab3.Key = "tPCom3000";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Com. 3000 euro";
            this.tCDataMode.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(793, 35);
            // 
            // alrilixLProtocolDocNumber
            // 
            this.alrilixLProtocolDocNumber.Location = new System.Drawing.Point(21, 75);
            this.alrilixLProtocolDocNumber.Name = "alrilixLProtocolDocNumber";
            this.alrilixLProtocolDocNumber.Size = new System.Drawing.Size(185, 19);
            this.alrilixLProtocolDocNumber.TabIndex = 7;
            this.alrilixLProtocolDocNumber.Text = "Protocollo documento";
            // 
            // alrilixTEProtocolDocNumber
            // 
            this.alrilixTEProtocolDocNumber.Location = new System.Drawing.Point(235, 74);
            this.alrilixTEProtocolDocNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEProtocolDocNumber.MasterDataMember = "ProtocolDocNumber";
            this.alrilixTEProtocolDocNumber.Name = "alrilixTEProtocolDocNumber";
            this.alrilixTEProtocolDocNumber.Size = new System.Drawing.Size(128, 21);
            this.alrilixTEProtocolDocNumber.TabIndex = 6;
            this.alrilixTEProtocolDocNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEProtocolDocNumber.ZeroFilled = false;
            // 
            // alrilixTEProtocolNumber
            // 
            this.alrilixTEProtocolNumber.Location = new System.Drawing.Point(235, 47);
            this.alrilixTEProtocolNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEProtocolNumber.MasterDataMember = "ProtocolNumber";
            this.alrilixTEProtocolNumber.Name = "alrilixTEProtocolNumber";
            this.alrilixTEProtocolNumber.Size = new System.Drawing.Size(128, 21);
            this.alrilixTEProtocolNumber.TabIndex = 5;
            this.alrilixTEProtocolNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEProtocolNumber.ZeroFilled = false;
            // 
            // alrilixLProtocolNumber
            // 
            this.alrilixLProtocolNumber.Location = new System.Drawing.Point(21, 48);
            this.alrilixLProtocolNumber.Name = "alrilixLProtocolNumber";
            this.alrilixLProtocolNumber.Size = new System.Drawing.Size(174, 19);
            this.alrilixLProtocolNumber.TabIndex = 4;
            this.alrilixLProtocolNumber.Text = "Protocollo telematico";
            // 
            // alrilixLSendingType
            // 
            this.alrilixLSendingType.Location = new System.Drawing.Point(21, 23);
            this.alrilixLSendingType.Name = "alrilixLSendingType";
            this.alrilixLSendingType.Size = new System.Drawing.Size(185, 17);
            this.alrilixLSendingType.TabIndex = 3;
            this.alrilixLSendingType.Text = "Tipologia di invio";
            // 
            // alrilixCBSendingType
            // 
            this.alrilixCBSendingType.DisplayMember = "Description";
            this.alrilixCBSendingType.Location = new System.Drawing.Point(235, 21);
            this.alrilixCBSendingType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBSendingType.MasterDataMember = "SendingType";
            this.alrilixCBSendingType.Name = "alrilixCBSendingType";
            this.alrilixCBSendingType.Size = new System.Drawing.Size(144, 21);
            this.alrilixCBSendingType.TabIndex = 1;
            this.alrilixCBSendingType.ValueMember = "Value";
            this.alrilixCBSendingType.AfterExitEditMode += new System.EventHandler(this.alrilixCBSendingType_AfterExitEditMode);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gbOthers);
            this.tabPage2.Controls.Add(this.gbPhysicPerson);
            this.tabPage2.Controls.Add(this.gbContribData);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(856, 190);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Dati contribuente";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbOthers
            // 
            this.gbOthers.Controls.Add(this.alrilixLCompanyName);
            this.gbOthers.Controls.Add(this.alrilixTECompanyName);
            this.gbOthers.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOthers.Location = new System.Drawing.Point(3, 140);
            this.gbOthers.Name = "gbOthers";
            this.gbOthers.Size = new System.Drawing.Size(850, 48);
            this.gbOthers.TabIndex = 87;
            this.gbOthers.TabStop = false;
            this.gbOthers.Text = "Soggetti diversi dalle persone fisiche";
            // 
            // alrilixLCompanyName
            // 
            this.alrilixLCompanyName.AssociatedControl = this.alrilixTECompanyName;
            this.alrilixLCompanyName.Location = new System.Drawing.Point(6, 19);
            this.alrilixLCompanyName.Name = "alrilixLCompanyName";
            this.alrilixLCompanyName.Size = new System.Drawing.Size(98, 18);
            this.alrilixLCompanyName.TabIndex = 73;
            this.alrilixLCompanyName.Text = "Denominazione";
            // 
            // alrilixTECompanyName
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECompanyName.Appearance = appearance5;
            this.alrilixTECompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTECompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyName", true));
            this.alrilixTECompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTECompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTECompanyName.Location = new System.Drawing.Point(116, 16);
            this.alrilixTECompanyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTECompanyName.MasterDataMember = "CompanyName";
            this.alrilixTECompanyName.Name = "alrilixTECompanyName";
            this.alrilixTECompanyName.Size = new System.Drawing.Size(675, 21);
            this.alrilixTECompanyName.TabIndex = 10;
            this.alrilixTECompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTECompanyName.ZeroFilled = false;
            this.alrilixTECompanyName.Validated += new System.EventHandler(this.alrilixTECompanyName_Validated);
            // 
            // gbPhysicPerson
            // 
            this.gbPhysicPerson.Controls.Add(this.alrilixLBirthProvince);
            this.gbPhysicPerson.Controls.Add(this.alrilixTEBirthProvince);
            this.gbPhysicPerson.Controls.Add(this.alrilixLBirthDate);
            this.gbPhysicPerson.Controls.Add(this.alrilixDTBirthDate);
            this.gbPhysicPerson.Controls.Add(this.alrilixLBirthCity);
            this.gbPhysicPerson.Controls.Add(this.alrilixTEBirthCity);
            this.gbPhysicPerson.Controls.Add(this.alrilixCBGender);
            this.gbPhysicPerson.Controls.Add(this.alrilixLGender);
            this.gbPhysicPerson.Controls.Add(this.alrilixLFamilyName);
            this.gbPhysicPerson.Controls.Add(this.alrilixTEFamilyName);
            this.gbPhysicPerson.Controls.Add(this.alrilixLFirstName);
            this.gbPhysicPerson.Controls.Add(this.alrilixTEFirstName);
            this.gbPhysicPerson.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbPhysicPerson.Location = new System.Drawing.Point(3, 73);
            this.gbPhysicPerson.Name = "gbPhysicPerson";
            this.gbPhysicPerson.Size = new System.Drawing.Size(850, 67);
            this.gbPhysicPerson.TabIndex = 86;
            this.gbPhysicPerson.TabStop = false;
            this.gbPhysicPerson.Text = "Persona fisica";
            // 
            // alrilixLBirthProvince
            // 
            this.alrilixLBirthProvince.Location = new System.Drawing.Point(581, 43);
            this.alrilixLBirthProvince.Name = "alrilixLBirthProvince";
            this.alrilixLBirthProvince.Size = new System.Drawing.Size(98, 18);
            this.alrilixLBirthProvince.TabIndex = 5;
            this.alrilixLBirthProvince.Text = "Provincia";
            // 
            // alrilixTEBirthProvince
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthProvince.Appearance = appearance6;
            this.alrilixTEBirthProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEBirthProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthProvince", true));
            this.alrilixTEBirthProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEBirthProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthProvince.Location = new System.Drawing.Point(685, 40);
            this.alrilixTEBirthProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEBirthProvince.MasterDataMember = "BirthProvince";
            this.alrilixTEBirthProvince.Name = "alrilixTEBirthProvince";
            this.alrilixTEBirthProvince.Size = new System.Drawing.Size(49, 21);
            this.alrilixTEBirthProvince.TabIndex = 9;
            this.alrilixTEBirthProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEBirthProvince.ZeroFilled = false;
            // 
            // alrilixLBirthDate
            // 
            this.alrilixLBirthDate.Location = new System.Drawing.Point(6, 43);
            this.alrilixLBirthDate.Name = "alrilixLBirthDate";
            this.alrilixLBirthDate.Size = new System.Drawing.Size(98, 18);
            this.alrilixLBirthDate.TabIndex = 112;
            this.alrilixLBirthDate.Text = "Data di nascita";
            // 
            // alrilixDTBirthDate
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTBirthDate.Appearance = appearance7;
            this.alrilixDTBirthDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthDate", true));
            this.alrilixDTBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTBirthDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTBirthDate.Location = new System.Drawing.Point(109, 40);
            this.alrilixDTBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTBirthDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTBirthDate.MasterDataMember = "BirthDate";
            this.alrilixDTBirthDate.Name = "alrilixDTBirthDate";
            this.alrilixDTBirthDate.NullText = null;
            this.alrilixDTBirthDate.Size = new System.Drawing.Size(98, 21);
            this.alrilixDTBirthDate.TabIndex = 7;	
            // 
            // alrilixLBirthCity
            // 
            this.alrilixLBirthCity.Location = new System.Drawing.Point(212, 43);
            this.alrilixLBirthCity.Name = "alrilixLBirthCity";
            this.alrilixLBirthCity.Size = new System.Drawing.Size(111, 18);
            this.alrilixLBirthCity.TabIndex = 111;
            this.alrilixLBirthCity.Text = "Comune di nascita";
            // 
            // alrilixTEBirthCity
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthCity.Appearance = appearance8;
            this.alrilixTEBirthCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEBirthCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthCity", true));
            this.alrilixTEBirthCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEBirthCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEBirthCity.Location = new System.Drawing.Point(329, 40);
            this.alrilixTEBirthCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEBirthCity.MasterDataMember = "BirthCity";
            this.alrilixTEBirthCity.Name = "alrilixTEBirthCity";
            this.alrilixTEBirthCity.Size = new System.Drawing.Size(246, 21);
            this.alrilixTEBirthCity.TabIndex = 8;
            this.alrilixTEBirthCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEBirthCity.ZeroFilled = false;
            // 
            // alrilixCBGender
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBGender.Appearance = appearance9;
            this.alrilixCBGender.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBGender.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthSex", true));
            this.alrilixCBGender.DisplayMember = "Description";
            this.alrilixCBGender.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBGender.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBGender.Location = new System.Drawing.Point(685, 13);
            this.alrilixCBGender.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBGender.MasterDataMember = "BirthSex";
            this.alrilixCBGender.Name = "alrilixCBGender";
            this.alrilixCBGender.Size = new System.Drawing.Size(106, 21);
            this.alrilixCBGender.TabIndex = 6;
            this.alrilixCBGender.ValueMember = "Value";
            // 
            // alrilixLGender
            // 
            this.alrilixLGender.AssociatedControl = this.alrilixCBGender;
            this.alrilixLGender.Location = new System.Drawing.Point(581, 19);
            this.alrilixLGender.Name = "alrilixLGender";
            this.alrilixLGender.Size = new System.Drawing.Size(98, 15);
            this.alrilixLGender.TabIndex = 98;
            this.alrilixLGender.Text = "Sesso";
            // 
            // alrilixLFamilyName
            // 
            this.alrilixLFamilyName.AssociatedControl = this.alrilixTEFamilyName;
            this.alrilixLFamilyName.Location = new System.Drawing.Point(8, 15);
            this.alrilixLFamilyName.Name = "alrilixLFamilyName";
            this.alrilixLFamilyName.Size = new System.Drawing.Size(95, 19);
            this.alrilixLFamilyName.TabIndex = 97;
            this.alrilixLFamilyName.Text = "Cognome";
            // 
            // alrilixTEFamilyName
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFamilyName.Appearance = appearance10;
            this.alrilixTEFamilyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFamilyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FamilyName", true));
            this.alrilixTEFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFamilyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFamilyName.Location = new System.Drawing.Point(109, 13);
            this.alrilixTEFamilyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFamilyName.MasterDataMember = "FamilyName";
            this.alrilixTEFamilyName.Name = "alrilixTEFamilyName";
            this.alrilixTEFamilyName.Size = new System.Drawing.Size(214, 21);
            this.alrilixTEFamilyName.TabIndex = 4;
            this.alrilixTEFamilyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFamilyName.ZeroFilled = false;
            this.alrilixTEFamilyName.Validated += new System.EventHandler(this.alrilixTEFamilyName_Validated);
            // 
            // alrilixLFirstName
            // 
            this.alrilixLFirstName.AssociatedControl = this.alrilixTEFirstName;
            this.alrilixLFirstName.Location = new System.Drawing.Point(329, 19);
            this.alrilixLFirstName.Name = "alrilixLFirstName";
            this.alrilixLFirstName.Size = new System.Drawing.Size(58, 15);
            this.alrilixLFirstName.TabIndex = 96;
            this.alrilixLFirstName.Text = "Nome";
            // 
            // alrilixTEFirstName
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFirstName.Appearance = appearance11;
            this.alrilixTEFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FirstName", true));
            this.alrilixTEFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFirstName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFirstName.Location = new System.Drawing.Point(393, 13);
            this.alrilixTEFirstName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFirstName.MasterDataMember = "FirstName";
            this.alrilixTEFirstName.Name = "alrilixTEFirstName";
            this.alrilixTEFirstName.Size = new System.Drawing.Size(182, 21);
            this.alrilixTEFirstName.TabIndex = 5;
            this.alrilixTEFirstName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFirstName.ZeroFilled = false;
            // 
            // gbContribData
            // 
            this.gbContribData.Controls.Add(this.alrilixTEAtecoName);
            this.gbContribData.Controls.Add(this.alrilixLEMail);
            this.gbContribData.Controls.Add(this.alrilixTEEMail);
            this.gbContribData.Controls.Add(this.alrilixLFaxNumber);
            this.gbContribData.Controls.Add(this.alrilixLPhoneNumber);
            this.gbContribData.Controls.Add(this.alrilixTEFaxNumber);
            this.gbContribData.Controls.Add(this.alrilixTEPhoneNumber);
            this.gbContribData.Controls.Add(this.alrilixLAtecoCode);
            this.gbContribData.Controls.Add(this.alrilixTEAtecoCode);
            this.gbContribData.Controls.Add(this.alrilixLFiscalCode);
            this.gbContribData.Controls.Add(this.alrilixTEFiscalCode);
            this.gbContribData.Controls.Add(this.alrilixLVATRegNo);
            this.gbContribData.Controls.Add(this.alrilixTEVATRegNo);
            this.gbContribData.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbContribData.Location = new System.Drawing.Point(3, 3);
            this.gbContribData.Name = "gbContribData";
            this.gbContribData.Size = new System.Drawing.Size(850, 70);
            this.gbContribData.TabIndex = 85;
            this.gbContribData.TabStop = false;
            this.gbContribData.Text = "Dati del contribuente";
            // 
            // alrilixTEAtecoName
            // 
            this.alrilixTEAtecoName.Enabled = false;
            this.alrilixTEAtecoName.Location = new System.Drawing.Point(637, 39);
            this.alrilixTEAtecoName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEAtecoName.MasterDataMember = "Ateco2007Code_Ateco2007Description";
            this.alrilixTEAtecoName.Name = "alrilixTEAtecoName";
            this.alrilixTEAtecoName.Size = new System.Drawing.Size(154, 21);
            this.alrilixTEAtecoName.TabIndex = 95;
            this.alrilixTEAtecoName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEAtecoName.ZeroFilled = false;
            // 
            // alrilixLEMail
            // 
            this.alrilixLEMail.Location = new System.Drawing.Point(9, 41);
            this.alrilixLEMail.Name = "alrilixLEMail";
            this.alrilixLEMail.Size = new System.Drawing.Size(63, 23);
            this.alrilixLEMail.TabIndex = 94;
            this.alrilixLEMail.Tag = "";
            this.alrilixLEMail.Text = "Indir. EMail";
            // 
            // alrilixTEEMail
            // 
            this.alrilixTEEMail.Location = new System.Drawing.Point(95, 41);
            this.alrilixTEEMail.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEEMail.MasterDataMember = "EMail";
            this.alrilixTEEMail.Name = "alrilixTEEMail";
            this.alrilixTEEMail.Size = new System.Drawing.Size(372, 21);
            this.alrilixTEEMail.TabIndex = 4;
            this.alrilixTEEMail.Text = "alrilixTextEdit1";
            this.alrilixTEEMail.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEEMail.ZeroFilled = false;
            // 
            // alrilixLFaxNumber
            // 
            this.alrilixLFaxNumber.Location = new System.Drawing.Point(664, 18);
            this.alrilixLFaxNumber.Name = "alrilixLFaxNumber";
            this.alrilixLFaxNumber.Size = new System.Drawing.Size(27, 23);
            this.alrilixLFaxNumber.TabIndex = 92;
            this.alrilixLFaxNumber.Text = "Fax";
            // 
            // alrilixLPhoneNumber
            // 
            this.alrilixLPhoneNumber.Location = new System.Drawing.Point(534, 17);
            this.alrilixLPhoneNumber.Name = "alrilixLPhoneNumber";
            this.alrilixLPhoneNumber.Size = new System.Drawing.Size(25, 23);
            this.alrilixLPhoneNumber.TabIndex = 91;
            this.alrilixLPhoneNumber.Text = "Tel.";
            // 
            // alrilixTEFaxNumber
            // 
            this.alrilixTEFaxNumber.Location = new System.Drawing.Point(691, 14);
            this.alrilixTEFaxNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFaxNumber.MasterDataMember = "FaxNumber";
            this.alrilixTEFaxNumber.Name = "alrilixTEFaxNumber";
            this.alrilixTEFaxNumber.Size = new System.Drawing.Size(100, 21);
            this.alrilixTEFaxNumber.TabIndex = 3;
            this.alrilixTEFaxNumber.Text = "alrilixTextEdit2";
            this.alrilixTEFaxNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFaxNumber.ZeroFilled = false;
            // 
            // alrilixTEPhoneNumber
            // 
            this.alrilixTEPhoneNumber.Location = new System.Drawing.Point(560, 14);
            this.alrilixTEPhoneNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPhoneNumber.MasterDataMember = "PhoneNumber";
            this.alrilixTEPhoneNumber.Name = "alrilixTEPhoneNumber";
            this.alrilixTEPhoneNumber.Size = new System.Drawing.Size(100, 21);
            this.alrilixTEPhoneNumber.TabIndex = 2;
            this.alrilixTEPhoneNumber.Text = "alrilixTextEdit1";
            this.alrilixTEPhoneNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPhoneNumber.ZeroFilled = false;
            // 
            // alrilixLAtecoCode
            // 
            this.alrilixLAtecoCode.AssociatedControl = this.alrilixTEAtecoCode;
            this.alrilixLAtecoCode.Location = new System.Drawing.Point(473, 40);
            this.alrilixLAtecoCode.Name = "alrilixLAtecoCode";
            this.alrilixLAtecoCode.Size = new System.Drawing.Size(81, 20);
            this.alrilixLAtecoCode.TabIndex = 85;
            this.alrilixLAtecoCode.Text = "Codice attività";
            // 
            // alrilixTEAtecoCode
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEAtecoCode.Appearance = appearance12;
            this.alrilixTEAtecoCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEAtecoCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AtecoCode", true));
            this.alrilixTEAtecoCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEAtecoCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEAtecoCode.Location = new System.Drawing.Point(560, 40);
            this.alrilixTEAtecoCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEAtecoCode.MasterDataMember = "AtecoCode";
            this.alrilixTEAtecoCode.Name = "alrilixTEAtecoCode";
            this.alrilixTEAtecoCode.Size = new System.Drawing.Size(71, 21);
            this.alrilixTEAtecoCode.TabIndex = 5;
            this.alrilixTEAtecoCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEAtecoCode.ZeroFilled = false;
            // 
            // alrilixLFiscalCode
            // 
            this.alrilixLFiscalCode.AssociatedControl = this.alrilixTEFiscalCode;
            this.alrilixLFiscalCode.Location = new System.Drawing.Point(199, 17);
            this.alrilixLFiscalCode.Name = "alrilixLFiscalCode";
            this.alrilixLFiscalCode.Size = new System.Drawing.Size(76, 18);
            this.alrilixLFiscalCode.TabIndex = 83;
            this.alrilixLFiscalCode.Text = "Codice fiscale";
            // 
            // alrilixTEFiscalCode
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalCode.Appearance = appearance13;
            this.alrilixTEFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEFiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalCode", true));
            this.alrilixTEFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEFiscalCode.Location = new System.Drawing.Point(281, 14);
            this.alrilixTEFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEFiscalCode.MasterDataMember = "FiscalCode";
            this.alrilixTEFiscalCode.Name = "alrilixTEFiscalCode";
            this.alrilixTEFiscalCode.Size = new System.Drawing.Size(247, 21);
            this.alrilixTEFiscalCode.TabIndex = 1;
            this.alrilixTEFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEFiscalCode.ZeroFilled = false;
            // 
            // alrilixLVATRegNo
            // 
            this.alrilixLVATRegNo.AssociatedControl = this.alrilixTEVATRegNo;
            this.alrilixLVATRegNo.Location = new System.Drawing.Point(9, 18);
            this.alrilixLVATRegNo.Name = "alrilixLVATRegNo";
            this.alrilixLVATRegNo.Size = new System.Drawing.Size(84, 17);
            this.alrilixLVATRegNo.TabIndex = 82;
            this.alrilixLVATRegNo.Text = "Partita IVA";
            // 
            // alrilixTEVATRegNo
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEVATRegNo.Appearance = appearance14;
            this.alrilixTEVATRegNo.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEVATRegNo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATRegNo", true));
            this.alrilixTEVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEVATRegNo.Location = new System.Drawing.Point(95, 14);
            this.alrilixTEVATRegNo.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEVATRegNo.MasterDataMember = "VATRegNo";
            this.alrilixTEVATRegNo.Name = "alrilixTEVATRegNo";
            this.alrilixTEVATRegNo.Size = new System.Drawing.Size(96, 21);
            this.alrilixTEVATRegNo.TabIndex = 0;
            this.alrilixTEVATRegNo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEVATRegNo.ZeroFilled = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gpDiffContribPNF);
            this.tabPage3.Controls.Add(this.gpDiffContribPF);
            this.tabPage3.Controls.Add(this.gpDiffContribDG);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(856, 190);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = "Soggetto tenuto alla comunicazione";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gpDiffContribPNF
            // 
            this.gpDiffContribPNF.Controls.Add(this.alrilixLSubscriberCompanyName);
            this.gpDiffContribPNF.Controls.Add(this.alrilixTextEditSubscriberCompanyName);
            this.gpDiffContribPNF.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpDiffContribPNF.Location = new System.Drawing.Point(3, 147);
            this.gpDiffContribPNF.Name = "gpDiffContribPNF";
            this.gpDiffContribPNF.Size = new System.Drawing.Size(850, 39);
            this.gpDiffContribPNF.TabIndex = 3;
            this.gpDiffContribPNF.TabStop = false;
            this.gpDiffContribPNF.Text = "Persona non fisica";
            // 
            // alrilixLSubscriberCompanyName
            // 
            this.alrilixLSubscriberCompanyName.AssociatedControl = this.alrilixTextEditSubscriberCompanyName;
            this.alrilixLSubscriberCompanyName.Location = new System.Drawing.Point(9, 16);
            this.alrilixLSubscriberCompanyName.Name = "alrilixLSubscriberCompanyName";
            this.alrilixLSubscriberCompanyName.Size = new System.Drawing.Size(106, 18);
            this.alrilixLSubscriberCompanyName.TabIndex = 75;
            this.alrilixLSubscriberCompanyName.Text = "Denominazione";
            // 
            // alrilixTextEditSubscriberCompanyName
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberCompanyName.Appearance = appearance15;
            this.alrilixTextEditSubscriberCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSubscriberCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberCompanyName", true));
            this.alrilixTextEditSubscriberCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSubscriberCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberCompanyName.Location = new System.Drawing.Point(122, 13);
            this.alrilixTextEditSubscriberCompanyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberCompanyName.MasterDataMember = "SubscriberCompanyName";
            this.alrilixTextEditSubscriberCompanyName.Name = "alrilixTextEditSubscriberCompanyName";
            this.alrilixTextEditSubscriberCompanyName.Size = new System.Drawing.Size(666, 21);
            this.alrilixTextEditSubscriberCompanyName.TabIndex = 74;
            this.alrilixTextEditSubscriberCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberCompanyName.ZeroFilled = false;
            this.alrilixTextEditSubscriberCompanyName.Validated += new System.EventHandler(this.alrilixTextEditSubscriberCompanyName_Validated);
            // 
            // gpDiffContribPF
            // 
            this.gpDiffContribPF.Controls.Add(this.alrilixLabel8);
            this.gpDiffContribPF.Controls.Add(this.alrilixTextEditSubscriberBirthProvince);
            this.gpDiffContribPF.Controls.Add(this.alrilixLabel9);
            this.gpDiffContribPF.Controls.Add(this.alrilixDateTimeEditSubscriberBirthDate);
            this.gpDiffContribPF.Controls.Add(this.alrilixLabel10);
            this.gpDiffContribPF.Controls.Add(this.alrilixTextEditSubscriberBirthCity);
            this.gpDiffContribPF.Controls.Add(this.alrilixComboBoxSubscriberBirthSex);
            this.gpDiffContribPF.Controls.Add(this.alrilixLabel11);
            this.gpDiffContribPF.Controls.Add(this.alrilixLabel12);
            this.gpDiffContribPF.Controls.Add(this.alrilixTextEditSubscriberFamilyName);
            this.gpDiffContribPF.Controls.Add(this.alrilixLabel13);
            this.gpDiffContribPF.Controls.Add(this.alrilixTextEditSubscriberFirstName);
            this.gpDiffContribPF.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpDiffContribPF.Location = new System.Drawing.Point(3, 73);
            this.gpDiffContribPF.Name = "gpDiffContribPF";
            this.gpDiffContribPF.Size = new System.Drawing.Size(850, 74);
            this.gpDiffContribPF.TabIndex = 2;
            this.gpDiffContribPF.TabStop = false;
            this.gpDiffContribPF.Text = "Persona fisica";
            // 
            // alrilixLabel8
            // 
            this.alrilixLabel8.Location = new System.Drawing.Point(652, 46);
            this.alrilixLabel8.Name = "alrilixLabel8";
            this.alrilixLabel8.Size = new System.Drawing.Size(59, 21);
            this.alrilixLabel8.TabIndex = 8;
            this.alrilixLabel8.Text = "Provincia";
            // 
            // alrilixTextEditSubscriberBirthProvince
            // 
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberBirthProvince.Appearance = appearance35;
            this.alrilixTextEditSubscriberBirthProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSubscriberBirthProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberBirthProvince", true));
            this.alrilixTextEditSubscriberBirthProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSubscriberBirthProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberBirthProvince.Location = new System.Drawing.Point(739, 45);
            this.alrilixTextEditSubscriberBirthProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberBirthProvince.MasterDataMember = "SubscriberBirthProvince";
            this.alrilixTextEditSubscriberBirthProvince.Name = "alrilixTextEditSubscriberBirthProvince";
            this.alrilixTextEditSubscriberBirthProvince.Size = new System.Drawing.Size(49, 21);
            this.alrilixTextEditSubscriberBirthProvince.TabIndex = 9;
            this.alrilixTextEditSubscriberBirthProvince.Text = "alrilixTextEdit2";
            this.alrilixTextEditSubscriberBirthProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberBirthProvince.ZeroFilled = false;
            // 
            // alrilixLabel9
            // 
            this.alrilixLabel9.Location = new System.Drawing.Point(9, 48);
            this.alrilixLabel9.Name = "alrilixLabel9";
            this.alrilixLabel9.Size = new System.Drawing.Size(79, 21);
            this.alrilixLabel9.TabIndex = 118;
            this.alrilixLabel9.Text = "Data di nascita";
            // 
            // alrilixDateTimeEditSubscriberBirthDate
            // 
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditSubscriberBirthDate.Appearance = appearance45;
            this.alrilixDateTimeEditSubscriberBirthDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditSubscriberBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberBirthDate", true));
            this.alrilixDateTimeEditSubscriberBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditSubscriberBirthDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditSubscriberBirthDate.Location = new System.Drawing.Point(98, 45);
            this.alrilixDateTimeEditSubscriberBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditSubscriberBirthDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeEditSubscriberBirthDate.MasterDataMember = "SubscriberBirthDate";
            this.alrilixDateTimeEditSubscriberBirthDate.Name = "alrilixDateTimeEditSubscriberBirthDate";
            this.alrilixDateTimeEditSubscriberBirthDate.NullText = null;
            this.alrilixDateTimeEditSubscriberBirthDate.Size = new System.Drawing.Size(142, 21);
            this.alrilixDateTimeEditSubscriberBirthDate.TabIndex = 7;
            // 
            // alrilixLabel10
            // 
            this.alrilixLabel10.Location = new System.Drawing.Point(256, 48);
            this.alrilixLabel10.Name = "alrilixLabel10";
            this.alrilixLabel10.Size = new System.Drawing.Size(184, 21);
            this.alrilixLabel10.TabIndex = 117;
            this.alrilixLabel10.Text = "Comune (o stato estero) di nascita";
            // 
            // alrilixTextEditSubscriberBirthCity
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberBirthCity.Appearance = appearance44;
            this.alrilixTextEditSubscriberBirthCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSubscriberBirthCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberBirthCity", true));
            this.alrilixTextEditSubscriberBirthCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSubscriberBirthCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberBirthCity.Location = new System.Drawing.Point(446, 45);
            this.alrilixTextEditSubscriberBirthCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberBirthCity.MasterDataMember = "SubscriberBirthCity";
            this.alrilixTextEditSubscriberBirthCity.Name = "alrilixTextEditSubscriberBirthCity";
            this.alrilixTextEditSubscriberBirthCity.Size = new System.Drawing.Size(178, 21);
            this.alrilixTextEditSubscriberBirthCity.TabIndex = 8;
            this.alrilixTextEditSubscriberBirthCity.Text = "alrilixTextEdit3";
            this.alrilixTextEditSubscriberBirthCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberBirthCity.ZeroFilled = false;
            // 
            // alrilixComboBoxSubscriberBirthSex
            // 
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSubscriberBirthSex.Appearance = appearance36;
            this.alrilixComboBoxSubscriberBirthSex.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSubscriberBirthSex.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberBirthSex", true));
            this.alrilixComboBoxSubscriberBirthSex.DisplayMember = "Description";
            this.alrilixComboBoxSubscriberBirthSex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxSubscriberBirthSex.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSubscriberBirthSex.Location = new System.Drawing.Point(652, 19);
            this.alrilixComboBoxSubscriberBirthSex.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxSubscriberBirthSex.MasterDataMember = "SubscriberBirthSex";
            this.alrilixComboBoxSubscriberBirthSex.Name = "alrilixComboBoxSubscriberBirthSex";
            this.alrilixComboBoxSubscriberBirthSex.Size = new System.Drawing.Size(136, 21);
            this.alrilixComboBoxSubscriberBirthSex.TabIndex = 6;
            this.alrilixComboBoxSubscriberBirthSex.ValueMember = "Value";
            // 
            // alrilixLabel11
            // 
            this.alrilixLabel11.Location = new System.Drawing.Point(601, 21);
            this.alrilixLabel11.Name = "alrilixLabel11";
            this.alrilixLabel11.Size = new System.Drawing.Size(45, 21);
            this.alrilixLabel11.TabIndex = 104;
            this.alrilixLabel11.Text = "Sesso";
            // 
            // alrilixLabel12
            // 
            this.alrilixLabel12.Location = new System.Drawing.Point(9, 21);
            this.alrilixLabel12.Name = "alrilixLabel12";
            this.alrilixLabel12.Size = new System.Drawing.Size(53, 21);
            this.alrilixLabel12.TabIndex = 103;
            this.alrilixLabel12.Text = "Cognome";
            // 
            // alrilixTextEditSubscriberFamilyName
            // 
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberFamilyName.Appearance = appearance37;
            this.alrilixTextEditSubscriberFamilyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSubscriberFamilyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberFamilyName", true));
            this.alrilixTextEditSubscriberFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSubscriberFamilyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberFamilyName.Location = new System.Drawing.Point(68, 19);
            this.alrilixTextEditSubscriberFamilyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberFamilyName.MasterDataMember = "SubscriberFamilyName";
            this.alrilixTextEditSubscriberFamilyName.Name = "alrilixTextEditSubscriberFamilyName";
            this.alrilixTextEditSubscriberFamilyName.Size = new System.Drawing.Size(228, 21);
            this.alrilixTextEditSubscriberFamilyName.TabIndex = 4;
            this.alrilixTextEditSubscriberFamilyName.Text = "alrilixTextEdit2";
            this.alrilixTextEditSubscriberFamilyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberFamilyName.ZeroFilled = false;
            this.alrilixTextEditSubscriberFamilyName.Validated += new System.EventHandler(this.alrilixTextEditSubscriberFamilyName_Validated);
            // 
            // alrilixLabel13
            // 
            this.alrilixLabel13.Location = new System.Drawing.Point(302, 21);
            this.alrilixLabel13.Name = "alrilixLabel13";
            this.alrilixLabel13.Size = new System.Drawing.Size(40, 21);
            this.alrilixLabel13.TabIndex = 102;
            this.alrilixLabel13.Text = "Nome";
            // 
            // alrilixTextEditSubscriberFirstName
            // 
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberFirstName.Appearance = appearance38;
            this.alrilixTextEditSubscriberFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSubscriberFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SubscriberFirstName", true));
            this.alrilixTextEditSubscriberFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSubscriberFirstName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberFirstName.Location = new System.Drawing.Point(344, 19);
            this.alrilixTextEditSubscriberFirstName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberFirstName.MasterDataMember = "SubscriberFirstName";
            this.alrilixTextEditSubscriberFirstName.Name = "alrilixTextEditSubscriberFirstName";
            this.alrilixTextEditSubscriberFirstName.Size = new System.Drawing.Size(178, 21);
            this.alrilixTextEditSubscriberFirstName.TabIndex = 5;
            this.alrilixTextEditSubscriberFirstName.Text = "alrilixTextEdit3";
            this.alrilixTextEditSubscriberFirstName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberFirstName.ZeroFilled = false;
            // 
            // gpDiffContribDG
            // 
            this.gpDiffContribDG.Controls.Add(this.alrilixLProcEndDate);
            this.gpDiffContribDG.Controls.Add(this.alrilixDTProcEndDate);
            this.gpDiffContribDG.Controls.Add(this.alrilixLProcStartDate);
            this.gpDiffContribDG.Controls.Add(this.alrilixDTProcStartDate);
            this.gpDiffContribDG.Controls.Add(this.alrilixTEPositionName);
            this.gpDiffContribDG.Controls.Add(this.alrilixLPositionCode);
            this.gpDiffContribDG.Controls.Add(this.alrilixTEPositionCode);
            this.gpDiffContribDG.Controls.Add(this.alrilixLSubscriberFiscalCode);
            this.gpDiffContribDG.Controls.Add(this.alrilixTESubscriberFiscalCode);
            this.gpDiffContribDG.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpDiffContribDG.Location = new System.Drawing.Point(3, 3);
            this.gpDiffContribDG.Name = "gpDiffContribDG";
            this.gpDiffContribDG.Size = new System.Drawing.Size(850, 70);
            this.gpDiffContribDG.TabIndex = 1;
            this.gpDiffContribDG.TabStop = false;
            this.gpDiffContribDG.Text = "Dati generali";
            // 
            // alrilixLProcEndDate
            // 
            this.alrilixLProcEndDate.Location = new System.Drawing.Point(496, 46);
            this.alrilixLProcEndDate.Name = "alrilixLProcEndDate";
            this.alrilixLProcEndDate.Size = new System.Drawing.Size(142, 21);
            this.alrilixLProcEndDate.TabIndex = 122;
            this.alrilixLProcEndDate.Text = "Data fine procedura";
            // 
            // alrilixDTProcEndDate
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTProcEndDate.Appearance = appearance16;
            this.alrilixDTProcEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTProcEndDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ProcEndDate", true));
            this.alrilixDTProcEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTProcEndDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTProcEndDate.Location = new System.Drawing.Point(646, 44);
            this.alrilixDTProcEndDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTProcEndDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTProcEndDate.MasterDataMember = "ProcEndDate";
            this.alrilixDTProcEndDate.Name = "alrilixDTProcEndDate";
            this.alrilixDTProcEndDate.NullText = null;
            this.alrilixDTProcEndDate.Size = new System.Drawing.Size(142, 21);
            this.alrilixDTProcEndDate.TabIndex = 121;	
            // 
            // alrilixLProcStartDate
            // 
            this.alrilixLProcStartDate.Location = new System.Drawing.Point(496, 22);
            this.alrilixLProcStartDate.Name = "alrilixLProcStartDate";
            this.alrilixLProcStartDate.Size = new System.Drawing.Size(150, 21);
            this.alrilixLProcStartDate.TabIndex = 120;
            this.alrilixLProcStartDate.Text = "Data inizio procedura";
            // 
            // alrilixDTProcStartDate
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTProcStartDate.Appearance = appearance17;
            this.alrilixDTProcStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTProcStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ProcStartDate", true));
            this.alrilixDTProcStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTProcStartDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTProcStartDate.Location = new System.Drawing.Point(646, 18);
            this.alrilixDTProcStartDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTProcStartDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTProcStartDate.MasterDataMember = "ProcStartDate";
            this.alrilixDTProcStartDate.Name = "alrilixDTProcStartDate";
            this.alrilixDTProcStartDate.NullText = null;
            this.alrilixDTProcStartDate.Size = new System.Drawing.Size(142, 21);
            this.alrilixDTProcStartDate.TabIndex = 119;
            // 
            // alrilixTEPositionName
            // 
            this.alrilixTEPositionName.Enabled = false;
            this.alrilixTEPositionName.Location = new System.Drawing.Point(122, 43);
            this.alrilixTEPositionName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPositionName.MasterDataMember = "Position_PositionName";
            this.alrilixTEPositionName.Name = "alrilixTEPositionName";
            this.alrilixTEPositionName.Size = new System.Drawing.Size(360, 21);
            this.alrilixTEPositionName.TabIndex = 2;
            this.alrilixTEPositionName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPositionName.ZeroFilled = false;
            // 
            // alrilixLPositionCode
            // 
            this.alrilixLPositionCode.Location = new System.Drawing.Point(11, 46);
            this.alrilixLPositionCode.Name = "alrilixLPositionCode";
            this.alrilixLPositionCode.Size = new System.Drawing.Size(40, 15);
            this.alrilixLPositionCode.TabIndex = 3;
            this.alrilixLPositionCode.Text = "Carica";
            // 
            // alrilixTEPositionCode
            // 
            this.alrilixTEPositionCode.Location = new System.Drawing.Point(95, 43);
            this.alrilixTEPositionCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEPositionCode.MasterDataMember = "PositionCode";
            this.alrilixTEPositionCode.Name = "alrilixTEPositionCode";
            this.alrilixTEPositionCode.Size = new System.Drawing.Size(20, 21);
            this.alrilixTEPositionCode.TabIndex = 1;
            this.alrilixTEPositionCode.Text = "alrilixTextEdit1";
            this.alrilixTEPositionCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEPositionCode.ZeroFilled = false;
            // 
            // alrilixLSubscriberFiscalCode
            // 
            this.alrilixLSubscriberFiscalCode.Location = new System.Drawing.Point(10, 22);
            this.alrilixLSubscriberFiscalCode.Name = "alrilixLSubscriberFiscalCode";
            this.alrilixLSubscriberFiscalCode.Size = new System.Drawing.Size(83, 20);
            this.alrilixLSubscriberFiscalCode.TabIndex = 1;
            this.alrilixLSubscriberFiscalCode.Text = "Codice fiscale";
            //
            // alrilixTESubscriberFiscalCode
            // 
            this.alrilixTESubscriberFiscalCode.Location = new System.Drawing.Point(95, 18);
            this.alrilixTESubscriberFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTESubscriberFiscalCode.MasterDataMember = "SubscriberFiscalCode";
            this.alrilixTESubscriberFiscalCode.Name = "alrilixTESubscriberFiscalCode";
            this.alrilixTESubscriberFiscalCode.Size = new System.Drawing.Size(132, 21);
            this.alrilixTESubscriberFiscalCode.TabIndex = 0;
            this.alrilixTESubscriberFiscalCode.Text = "alrilixTextEdit1";
            this.alrilixTESubscriberFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTESubscriberFiscalCode.ZeroFilled = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.gbTelematic);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(856, 190);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Impegno presentazione";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // gbTelematic
            // 
            this.gbTelematic.Controls.Add(this.alrilixNumericEditCAFNumber);
            this.gbTelematic.Controls.Add(this.alrilixLCommitmentType);
            this.gbTelematic.Controls.Add(this.alrilixCBCommitmentType);
            this.gbTelematic.Controls.Add(this.alrilixLCommitmentDate);
            this.gbTelematic.Controls.Add(this.alrilixDTCommitmentDate);
            this.gbTelematic.Controls.Add(this.alrilixLCAFNumber);
            this.gbTelematic.Controls.Add(this.alrilixLIntermediaryFiscalCode);
            this.gbTelematic.Controls.Add(this.alrilixTEIntermediaryFiscalCode);
            this.gbTelematic.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTelematic.Location = new System.Drawing.Point(3, 3);
            this.gbTelematic.Name = "gbTelematic";
            this.gbTelematic.Size = new System.Drawing.Size(850, 109);
            this.gbTelematic.TabIndex = 0;
            this.gbTelematic.TabStop = false;
            this.gbTelematic.Text = "Impegno alla presentazione telematica";
            // 
            // alrilixNumericEditCAFNumber
            // 
            this.alrilixNumericEditCAFNumber.CustomPromptChar = false;
            this.alrilixNumericEditCAFNumber.DecimalSettingDependent = false;
            this.alrilixNumericEditCAFNumber.InsertMode = true;
            this.alrilixNumericEditCAFNumber.Location = new System.Drawing.Point(664, 28);
            this.alrilixNumericEditCAFNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditCAFNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixNumericEditCAFNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixNumericEditCAFNumber.MasterDataMember = "CAFNumber";
            this.alrilixNumericEditCAFNumber.Name = "alrilixNumericEditCAFNumber";
            this.alrilixNumericEditCAFNumber.Nullable = true;
            this.alrilixNumericEditCAFNumber.NullText = null;
            this.alrilixNumericEditCAFNumber.PromptChar = ' ';
            this.alrilixNumericEditCAFNumber.ShowDigitGroupingSymbol = true;
            this.alrilixNumericEditCAFNumber.Size = new System.Drawing.Size(128, 21);
            this.alrilixNumericEditCAFNumber.TabIndex = 1;
            // 
            // alrilixLCommitmentType
            // 
            this.alrilixLCommitmentType.Location = new System.Drawing.Point(10, 56);
            this.alrilixLCommitmentType.Name = "alrilixLCommitmentType";
            this.alrilixLCommitmentType.Size = new System.Drawing.Size(198, 16);
            this.alrilixLCommitmentType.TabIndex = 111;
            this.alrilixLCommitmentType.Text = "Impegno a presentazione telematica";
            // 
            // alrilixCBCommitmentType
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCommitmentType.Appearance = appearance18;
            this.alrilixCBCommitmentType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixCBCommitmentType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CommitmentType", true));
            this.alrilixCBCommitmentType.DisplayMember = "Description";
            this.alrilixCBCommitmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCBCommitmentType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCBCommitmentType.Location = new System.Drawing.Point(214, 54);
            this.alrilixCBCommitmentType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBCommitmentType.MasterDataMember = "CommitmentType";
            this.alrilixCBCommitmentType.Name = "alrilixCBCommitmentType";
            this.alrilixCBCommitmentType.Size = new System.Drawing.Size(295, 21);
            this.alrilixCBCommitmentType.TabIndex = 2;
            this.alrilixCBCommitmentType.ValueMember = "Value";
            // 
            // alrilixLCommitmentDate
            // 
            this.alrilixLCommitmentDate.Location = new System.Drawing.Point(10, 82);
            this.alrilixLCommitmentDate.Name = "alrilixLCommitmentDate";
            this.alrilixLCommitmentDate.Size = new System.Drawing.Size(198, 16);
            this.alrilixLCommitmentDate.TabIndex = 109;
            this.alrilixLCommitmentDate.Text = "Data dell\'impegno";
            // 
            // alrilixDTCommitmentDate
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTCommitmentDate.Appearance = appearance19;
            this.alrilixDTCommitmentDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTCommitmentDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CommitmentDate", true));
            this.alrilixDTCommitmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTCommitmentDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTCommitmentDate.Location = new System.Drawing.Point(214, 80);
            this.alrilixDTCommitmentDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTCommitmentDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDTCommitmentDate.MasterDataMember = "CommitmentDate";
            this.alrilixDTCommitmentDate.Name = "alrilixDTCommitmentDate";
            this.alrilixDTCommitmentDate.NullText = null;
            this.alrilixDTCommitmentDate.Size = new System.Drawing.Size(100, 21);
            this.alrilixDTCommitmentDate.TabIndex = 3;
            // 
            // alrilixLCAFNumber
            // 
            this.alrilixLCAFNumber.Location = new System.Drawing.Point(467, 29);
            this.alrilixLCAFNumber.Name = "alrilixLCAFNumber";
            this.alrilixLCAFNumber.Size = new System.Drawing.Size(192, 18);
            this.alrilixLCAFNumber.TabIndex = 3;
            this.alrilixLCAFNumber.Text = "N° iscrizione all\'albo dei CAF";
            // 
            // alrilixLIntermediaryFiscalCode
            // 
            this.alrilixLIntermediaryFiscalCode.AssociatedControl = this.alrilixTEIntermediaryFiscalCode;
            this.alrilixLIntermediaryFiscalCode.Location = new System.Drawing.Point(10, 29);
            this.alrilixLIntermediaryFiscalCode.Name = "alrilixLIntermediaryFiscalCode";
            this.alrilixLIntermediaryFiscalCode.Size = new System.Drawing.Size(198, 19);
            this.alrilixLIntermediaryFiscalCode.TabIndex = 1;
            this.alrilixLIntermediaryFiscalCode.Text = "Cod. fiscale intermediario";
            // 
            // alrilixTEIntermediaryFiscalCode
            // 
            this.alrilixTEIntermediaryFiscalCode.Location = new System.Drawing.Point(214, 28);
            this.alrilixTEIntermediaryFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEIntermediaryFiscalCode.MasterDataMember = "IntermediaryFiscalCode";
            this.alrilixTEIntermediaryFiscalCode.Name = "alrilixTEIntermediaryFiscalCode";
            this.alrilixTEIntermediaryFiscalCode.Size = new System.Drawing.Size(192, 21);
            this.alrilixTEIntermediaryFiscalCode.TabIndex = 0;
            this.alrilixTEIntermediaryFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTEIntermediaryFiscalCode.ZeroFilled = false;
            // 
            // tabDetails
            // 
            this.tabDetails.Controls.Add(this.Analitico);
            this.tabDetails.Controls.Add(this.Aggregato);
            this.tabDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetails.Location = new System.Drawing.Point(3, 16);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.SelectedIndex = 0;
            this.tabDetails.Size = new System.Drawing.Size(864, 222);
            this.tabDetails.TabIndex = 107;
            // 
            // Analitico
            // 
            this.Analitico.Controls.Add(this.tabControlDetails);
            this.Analitico.Location = new System.Drawing.Point(4, 22);
            this.Analitico.Name = "Analitico";
            this.Analitico.Padding = new System.Windows.Forms.Padding(3);
            this.Analitico.Size = new System.Drawing.Size(856, 196);
            this.Analitico.TabIndex = 0;
            this.Analitico.UseVisualStyleBackColor = true;
            // 
            // Aggregato
            // 
            this.Aggregato.Controls.Add(this.tabControlAggregate);
            this.Aggregato.Location = new System.Drawing.Point(4, 22);
            this.Aggregato.Name = "Aggregato";
            this.Aggregato.Padding = new System.Windows.Forms.Padding(3);
            this.Aggregato.Size = new System.Drawing.Size(278, 0);
            this.Aggregato.TabIndex = 1;
            this.Aggregato.UseVisualStyleBackColor = true;
            //
            // gbRows
            //
            this.gbRows.Controls.Add(this.tabDetails);
            this.gbRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRows.Location = new System.Drawing.Point(0, 308);
            this.gbRows.Name = "gbRows";
            this.gbRows.Size = new System.Drawing.Size(870, 241);
            this.gbRows.TabIndex = 99;
            this.gbRows.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(870, 235);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            //
            //SPFileCommunicationForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 620);
            this.Name = "SPFileCommunicationForm";
            this.Text = "Comunicazione 3000 euro";
            this.DocumentChangedEvent += new System.EventHandler<BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase>(this.SPFileCommunicationForm_DocumentChangedEvent);
			
			((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBFormatType)).EndInit();
			this.tabControlDetails.ResumeLayout(false);
			this.tab_0.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGFE)).EndInit();
			this.tab_1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGFR)).EndInit();
			this.tab_3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGNE)).EndInit();
			this.tab_4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGNR)).EndInit();
			this.tab_2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGDF)).EndInit();
			this.tab_5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGFN)).EndInit();
			this.tab_6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGSE)).EndInit();
			this.tab_7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGTU)).EndInit();
			this.tabControlAggregate.ResumeLayout(false);
			this.tab_9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGFA)).EndInit();
			this.tab_10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGSA)).EndInit();
			this.tab_11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGBL1)).EndInit();
			this.tab_12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGBL2)).EndInit();
			this.tab_13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixUGTUAggregate)).EndInit();
			this.gbHeader.ResumeLayout(false);
			this.gbHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCEPreserveFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTPrintDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTGenerationDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTMadeDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBCreationType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIEVATYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixIESupplyNumber)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.gbComType.ResumeLayout(false);
			this.gbComType.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tCDataMode)).EndInit();
			this.tCDataMode.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEProtocolDocNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEProtocolNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBSendingType)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.gbOthers.ResumeLayout(false);
			this.gbOthers.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTECompanyName)).EndInit();
			this.gbPhysicPerson.ResumeLayout(false);
			this.gbPhysicPerson.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthProvince)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTBirthDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEBirthCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBGender)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEFamilyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEFirstName)).EndInit();
			this.gbContribData.ResumeLayout(false);
			this.gbContribData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEAtecoName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEEMail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEFaxNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEPhoneNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEAtecoCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEFiscalCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEVATRegNo)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.gpDiffContribPNF.ResumeLayout(false);
			this.gpDiffContribPNF.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberCompanyName)).EndInit();
			this.gpDiffContribPF.ResumeLayout(false);
			this.gpDiffContribPF.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberBirthProvince)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditSubscriberBirthDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberBirthCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSubscriberBirthSex)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberFamilyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberFirstName)).EndInit();
			this.gpDiffContribDG.ResumeLayout(false);
			this.gpDiffContribDG.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTProcEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTProcStartDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEPositionName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEPositionCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTESubscriberFiscalCode)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.gbTelematic.ResumeLayout(false);
			this.gbTelematic.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditCAFNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixCBCommitmentType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixDTCommitmentDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.alrilixTEIntermediaryFiscalCode)).EndInit();
			
			this.tabDetails.ResumeLayout(false);
			this.Analitico.ResumeLayout(false);
			this.Aggregato.ResumeLayout(false);
			this.gbRows.ResumeLayout(false);
			
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
        }

        #endregion
        
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tCDataMode;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBFormatType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFormatType;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFaxNumber;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLPhoneNumber;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLProtocolNumber;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSendingType;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFaxNumber;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEPhoneNumber;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEProtocolNumber;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSupplyNumber;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEProtocolDocNumber;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCommitmentDate;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLIntermediaryFiscalCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEIntermediaryFiscalCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCreationType;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLProtocolDocNumber;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel1;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLAtecoCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEAtecoCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEAtecoName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFiscalCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFiscalCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLVATRegNo;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEVATRegNo;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLEMail;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEEMail;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCompanyName;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTECompanyName;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEBirthCity;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLBirthCity;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBGender;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLGender;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFirstName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFamilyName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLBirthDate;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTBirthDate;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLGenerationDate;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLMadeDate;
		private System.Windows.Forms.GroupBox gbPhysicPerson;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLBirthProvince;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEBirthProvince;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFirstName;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFamilyName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel8;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberBirthProvince;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel9;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditSubscriberBirthDate;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel10;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberBirthCity;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSubscriberBirthSex;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel11;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberFamilyName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel13;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberFirstName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLPositionCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEPositionCode;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSubscriberFiscalCode;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTESubscriberFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel12;
		private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBCommitmentType;
		private System.Windows.Forms.GroupBox gbRows;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSubscriberCompanyName;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberCompanyName;
        private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.GroupBox gbTelematic;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCommitmentType;
		private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixNumericEditCAFNumber;
		private System.Windows.Forms.GroupBox gbContribData;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox gbOthers;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox gpDiffContribDG;
		private System.Windows.Forms.GroupBox gpDiffContribPNF;
		private System.Windows.Forms.GroupBox gpDiffContribPF;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox gbComType;
        private System.Windows.Forms.TabControl tabControl1;
		private BelriVel.eFiscali.SupplyVATOperations.UI.TabControlWithoutHeader tabDetails;
		private System.Windows.Forms.TabPage Analitico;
		private System.Windows.Forms.TabPage Aggregato;
		private System.Windows.Forms.TabControl tabControlDetails;
        private System.Windows.Forms.TabPage tab_0;
        private System.Windows.Forms.TabPage tab_1;
        private System.Windows.Forms.TabPage tab_2;
        private System.Windows.Forms.TabPage tab_3;
        private System.Windows.Forms.TabPage tab_4;
        private System.Windows.Forms.TabPage tab_5;
        private System.Windows.Forms.TabPage tab_6;
        private System.Windows.Forms.TabPage tab_7;
        private System.Windows.Forms.GroupBox groupBox1;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGFE;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGFR;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGDF;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGNE;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGNR;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGFN;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGTU;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGSE;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGFA;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGSA;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGBL1;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGBL2;
		private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGTUAggregate;
        private System.Windows.Forms.TabControl tabControlAggregate;
        private System.Windows.Forms.TabPage tab_9;
        private System.Windows.Forms.TabPage tab_10;
        private System.Windows.Forms.TabPage tab_13;
        private System.Windows.Forms.TabPage tab_11;
        private System.Windows.Forms.TabPage tab_12;
        private System.Windows.Forms.GroupBox gbHeader;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIESupplyNumber;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIEVATYear;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel2;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTECompanyCode;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBCreationType;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTMadeDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTGenerationDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTPrintDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLPrintDate;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEPreserveFile;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEPositionName;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLProcStartDate;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTProcStartDate;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLProcEndDate;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTProcEndDate;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTCommitmentDate;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCAFNumber;
        private System.Windows.Forms.Button btAnag;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBSendingType;
    }
}
