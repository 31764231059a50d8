namespace BelriVel.eFiscali.XBRL.UI
{
    partial class INSituationForm
    {
        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelINSituationProgrOrig1;
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(INSituationForm));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.alrilixTextEditINSituationDescriptionOrig = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxTextValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextBlockTagValue = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextBlockTagValueNoHtml = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraGroupBoxTagDescription1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.esabtCopyOption = new System.Windows.Forms.Button();
            this.alrilixComboCopyOption = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixTextTagDescription1 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextStringTagValue = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraGroupBoxTagDescription2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextTagDescription2 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxNumberValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixDecimalTagValue = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
            this.ultraGroupBoxTagDescription3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextTagDescription3 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxDateValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixDateTagValue = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.ultraGroupBoxTagDescription4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextTagDescription4 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxBooleanValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixCheckTagValue = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.ultraGroupBoxTagDescription5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextTagDescription5 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixGridChart = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextTagDescription6 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixGridTuple = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.alrilixGridTupleTotals = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextTagDescription7 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxOriginTextValue = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.esabtAbort = new System.Windows.Forms.Button();
            this.esabtTextCopy = new System.Windows.Forms.Button();
            this.alrilixTextTagDescription8 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextTaxonomyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelDisplayStructure = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboDisplayStructure = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelSelectionRows = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboSelectionRowsType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixTextCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextAccountSituationDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextStructureDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextStructureCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelStructureCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextINSituationDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelINSituationDescription = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextAccountSituationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelBalanceSheetItemCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelBalanceSheetModelCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextBalanceSheetModelCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxAdditionalData = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextNote = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelNote = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixIntINSituationProgrOrig = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.esabtCopiaDati = new System.Windows.Forms.Button();
            this.alrilixTextAccountSituationDescriptionOrig = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelINSituationProgrOrig = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditAccountSituationCodeOrig = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelAccountSituationCodeOrig = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelBalanceSheetModelCodeOrig = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextBalanceSheetModelCodeOrig = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextBalanceSheetModelDescriptionOrig = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.btnExpColl = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraTreeINSituation = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraGroupBoxSearchNode = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonSearchNode = new Infragistics.Win.Misc.UltraButton();
            this.alrilixTextSearchNode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraTabControlInputValue = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabItemBalanceSheet = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBoxHeader = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControlHeader = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixTextEdit1 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEdit2 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            alrilixLabelINSituationProgrOrig1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditINSituationDescriptionOrig)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTextValue)).BeginInit();
            this.ultraGroupBoxTextValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBlockTagValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBlockTagValueNoHtml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTagDescription1)).BeginInit();
            this.ultraGroupBoxTagDescription1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboCopyOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription1)).BeginInit();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextStringTagValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTagDescription2)).BeginInit();
            this.ultraGroupBoxTagDescription2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription2)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumberValue)).BeginInit();
            this.ultraGroupBoxNumberValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalTagValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTagDescription3)).BeginInit();
            this.ultraGroupBoxTagDescription3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription3)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDateValue)).BeginInit();
            this.ultraGroupBoxDateValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTagValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTagDescription4)).BeginInit();
            this.ultraGroupBoxTagDescription4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription4)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBooleanValue)).BeginInit();
            this.ultraGroupBoxBooleanValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckTagValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTagDescription5)).BeginInit();
            this.ultraGroupBoxTagDescription5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription5)).BeginInit();
            this.ultraTabPageControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixGridChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription6)).BeginInit();
            this.ultraTabPageControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixGridTuple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixGridTupleTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription7)).BeginInit();
            this.ultraTabPageControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOriginTextValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription8)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTaxonomyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboDisplayStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSelectionRowsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAccountSituationDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextStructureDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextStructureCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextINSituationDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAccountSituationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBalanceSheetModelCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextCompanyGroupCode)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAdditionalData)).BeginInit();
            this.ultraGroupBoxAdditionalData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextNote)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntINSituationProgrOrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAccountSituationDescriptionOrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountSituationCodeOrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBalanceSheetModelCodeOrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBalanceSheetModelDescriptionOrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeINSituation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSearchNode)).BeginInit();
            this.ultraGroupBoxSearchNode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextSearchNode)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlInputValue)).BeginInit();
            this.ultraTabControlInputValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHeader)).BeginInit();
            this.ultraGroupBoxHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlHeader)).BeginInit();
            this.ultraTabControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.XBRL.BS.INSituationBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.splitContainer1);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(872, 500);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 548);
            this.documentStatusBar.Size = new System.Drawing.Size(872, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixLabelINSituationProgrOrig1
            // 
            alrilixLabelINSituationProgrOrig1.AssociatedControl = this.alrilixTextEditINSituationDescriptionOrig;
            alrilixLabelINSituationProgrOrig1.Location = new System.Drawing.Point(8, 39);
            alrilixLabelINSituationProgrOrig1.Name = "alrilixLabelINSituationDescriptionOrig";
            alrilixLabelINSituationProgrOrig1.Size = new System.Drawing.Size(157, 18);
            alrilixLabelINSituationProgrOrig1.TabIndex = 51;
            alrilixLabelINSituationProgrOrig1.Text = "Descrizione Nota Integrativa";
            // 
            // alrilixTextEditINSituationDescriptionOrig
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditINSituationDescriptionOrig.Appearance = appearance6;
            this.alrilixTextEditINSituationDescriptionOrig.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditINSituationDescriptionOrig.Enabled = false;
            this.alrilixTextEditINSituationDescriptionOrig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditINSituationDescriptionOrig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditINSituationDescriptionOrig.Location = new System.Drawing.Point(170, 36);
            this.alrilixTextEditINSituationDescriptionOrig.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditINSituationDescriptionOrig.MasterBindingSource = null;
            this.alrilixTextEditINSituationDescriptionOrig.MasterDataMember = null;
            this.alrilixTextEditINSituationDescriptionOrig.Name = "alrilixTextEditINSituationDescriptionOrig";
            this.alrilixTextEditINSituationDescriptionOrig.Size = new System.Drawing.Size(462, 21);
            this.alrilixTextEditINSituationDescriptionOrig.TabIndex = 8;
            this.alrilixTextEditINSituationDescriptionOrig.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextEditINSituationDescriptionOrig.ZeroFilled = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBoxTextValue);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBoxTagDescription1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(646, 283);
            // 
            // ultraGroupBoxTextValue
            // 
            this.ultraGroupBoxTextValue.Controls.Add(this.alrilixTextBlockTagValue);
            this.ultraGroupBoxTextValue.Controls.Add(this.alrilixTextBlockTagValueNoHtml);
            this.ultraGroupBoxTextValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxTextValue.Location = new System.Drawing.Point(0, 43);
            this.ultraGroupBoxTextValue.Name = "ultraGroupBoxTextValue";
            this.ultraGroupBoxTextValue.Size = new System.Drawing.Size(646, 240);
            this.ultraGroupBoxTextValue.TabIndex = 25;
            // 
            // alrilixTextBlockTagValue
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBlockTagValue.Appearance = appearance2;
            this.alrilixTextBlockTagValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextBlockTagValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBlockTagValue.Location = new System.Drawing.Point(3, 34);
            this.alrilixTextBlockTagValue.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextBlockTagValue.MasterDataMember = "INSituationRowss.TagValue";
            this.alrilixTextBlockTagValue.Multiline = true;
            this.alrilixTextBlockTagValue.Name = "alrilixTextBlockTagValue";
            this.alrilixTextBlockTagValue.Size = new System.Drawing.Size(278, 189);
            this.alrilixTextBlockTagValue.TabIndex = 57;
            this.alrilixTextBlockTagValue.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextBlockTagValue.ZeroFilled = false;
            this.alrilixTextBlockTagValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextBlockTagValue_KeyDown);
            // 
            // alrilixTextBlockTagValueNoHtml
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBlockTagValueNoHtml.Appearance = appearance3;
            this.alrilixTextBlockTagValueNoHtml.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextBlockTagValueNoHtml.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBlockTagValueNoHtml.Location = new System.Drawing.Point(354, 34);
            this.alrilixTextBlockTagValueNoHtml.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextBlockTagValueNoHtml.MasterDataMember = "INSituationRowss.TagValueNoHtml";
            this.alrilixTextBlockTagValueNoHtml.Multiline = true;
            this.alrilixTextBlockTagValueNoHtml.Name = "alrilixTextBlockTagValueNoHtml";
            this.alrilixTextBlockTagValueNoHtml.Size = new System.Drawing.Size(278, 189);
            this.alrilixTextBlockTagValueNoHtml.TabIndex = 59;
            this.alrilixTextBlockTagValueNoHtml.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextBlockTagValueNoHtml.ZeroFilled = false;
            // 
            // ultraGroupBoxTagDescription1
            // 
            this.ultraGroupBoxTagDescription1.Controls.Add(this.esabtCopyOption);
            this.ultraGroupBoxTagDescription1.Controls.Add(this.alrilixComboCopyOption);
            this.ultraGroupBoxTagDescription1.Controls.Add(this.alrilixTextTagDescription1);
            this.ultraGroupBoxTagDescription1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxTagDescription1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxTagDescription1.Name = "ultraGroupBoxTagDescription1";
            this.ultraGroupBoxTagDescription1.Size = new System.Drawing.Size(646, 43);
            this.ultraGroupBoxTagDescription1.TabIndex = 59;
            // 
            // esabtCopyOption
            // 
            this.esabtCopyOption.Image = ((System.Drawing.Image)(resources.GetObject("esabtCopyOption.Image")));
            this.esabtCopyOption.Location = new System.Drawing.Point(622, 13);
            this.esabtCopyOption.Name = "esabtCopyOption";
            this.esabtCopyOption.Size = new System.Drawing.Size(21, 23);
            this.esabtCopyOption.TabIndex = 66;
            this.esabtCopyOption.UseVisualStyleBackColor = true;
            this.esabtCopyOption.Click += new System.EventHandler(this.esabtCopyOption_Click);
            // 
            // alrilixComboCopyOption
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboCopyOption.Appearance = appearance7;
            this.alrilixComboCopyOption.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboCopyOption.DisplayMember = "Description";
            this.alrilixComboCopyOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboCopyOption.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem2.DataValue = "Nessuna copia";
            valueListItem3.DataValue = "Visualizza testo N.I. di origine";
            valueListItem4.DataValue = "Copia testo N.I. di origine";
            valueListItem5.DataValue = "Ripristina testo precedente";
            valueListItem8.DataValue = "Ripristina testo standard";
            this.alrilixComboCopyOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem8});
            this.alrilixComboCopyOption.Location = new System.Drawing.Point(439, 13);
            this.alrilixComboCopyOption.MasterBindingSource = null;
            this.alrilixComboCopyOption.MasterDataMember = null;
            this.alrilixComboCopyOption.Name = "alrilixComboCopyOption";
            this.alrilixComboCopyOption.Size = new System.Drawing.Size(177, 21);
            this.alrilixComboCopyOption.TabIndex = 65;
            this.alrilixComboCopyOption.ValueMember = "Value";
            this.alrilixComboCopyOption.ValueChanged += new System.EventHandler(this.alrilixComboCopyOption_ValueChanged);
            // 
            // alrilixTextTagDescription1
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription1.Appearance = appearance4;
            this.alrilixTextTagDescription1.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextTagDescription1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.alrilixTextTagDescription1.Enabled = false;
            this.alrilixTextTagDescription1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription1.Location = new System.Drawing.Point(5, 6);
            this.alrilixTextTagDescription1.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextTagDescription1.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextTagDescription1.MasterDataMember = "INSituationRowss.TagDescription";
            this.alrilixTextTagDescription1.Multiline = true;
            this.alrilixTextTagDescription1.Name = "alrilixTextTagDescription1";
            this.alrilixTextTagDescription1.Size = new System.Drawing.Size(429, 32);
            this.alrilixTextTagDescription1.TabIndex = 57;
            this.alrilixTextTagDescription1.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextTagDescription1.ZeroFilled = false;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl8.Controls.Add(this.ultraGroupBoxTagDescription2);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(646, 283);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox2.Controls.Add(this.alrilixTextStringTagValue);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 27);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(646, 256);
            this.ultraGroupBox2.TabIndex = 61;
            // 
            // alrilixTextStringTagValue
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextStringTagValue.Appearance = appearance5;
            this.alrilixTextStringTagValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextStringTagValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextStringTagValue.Location = new System.Drawing.Point(3, 0);
            this.alrilixTextStringTagValue.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextStringTagValue.MasterDataMember = "INSituationRowss.TagValue";
            this.alrilixTextStringTagValue.Multiline = true;
            this.alrilixTextStringTagValue.Name = "alrilixTextStringTagValue";
            this.alrilixTextStringTagValue.Size = new System.Drawing.Size(631, 21);
            this.alrilixTextStringTagValue.TabIndex = 58;
            this.alrilixTextStringTagValue.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextStringTagValue.ZeroFilled = false;
            this.alrilixTextStringTagValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextStringTagValue_KeyDown);
            this.alrilixTextStringTagValue.Validated += new System.EventHandler(this.alrilixTextStringTagValue_Validated);
            // 
            // ultraGroupBoxTagDescription2
            // 
            this.ultraGroupBoxTagDescription2.Controls.Add(this.alrilixTextTagDescription2);
            this.ultraGroupBoxTagDescription2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxTagDescription2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxTagDescription2.Name = "ultraGroupBoxTagDescription2";
            this.ultraGroupBoxTagDescription2.Size = new System.Drawing.Size(646, 27);
            this.ultraGroupBoxTagDescription2.TabIndex = 60;
            // 
            // alrilixTextTagDescription2
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription2.Appearance = appearance8;
            this.alrilixTextTagDescription2.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextTagDescription2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.alrilixTextTagDescription2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.alrilixTextTagDescription2.Enabled = false;
            this.alrilixTextTagDescription2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription2.Location = new System.Drawing.Point(3, 7);
            this.alrilixTextTagDescription2.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextTagDescription2.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextTagDescription2.MasterDataMember = "INSituationRowss.TagDescription";
            this.alrilixTextTagDescription2.Name = "alrilixTextTagDescription2";
            this.alrilixTextTagDescription2.Size = new System.Drawing.Size(640, 17);
            this.alrilixTextTagDescription2.TabIndex = 57;
            this.alrilixTextTagDescription2.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextTagDescription2.ZeroFilled = false;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraGroupBoxNumberValue);
            this.ultraTabPageControl5.Controls.Add(this.ultraGroupBoxTagDescription3);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(646, 283);
            // 
            // ultraGroupBoxNumberValue
            // 
            this.ultraGroupBoxNumberValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBoxNumberValue.Controls.Add(this.alrilixDecimalTagValue);
            this.ultraGroupBoxNumberValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxNumberValue.Location = new System.Drawing.Point(0, 33);
            this.ultraGroupBoxNumberValue.Name = "ultraGroupBoxNumberValue";
            this.ultraGroupBoxNumberValue.Size = new System.Drawing.Size(646, 250);
            this.ultraGroupBoxNumberValue.TabIndex = 26;
            // 
            // alrilixDecimalTagValue
            // 
            this.alrilixDecimalTagValue.CustomPromptChar = false;
            this.alrilixDecimalTagValue.InsertMode = true;
            this.alrilixDecimalTagValue.Location = new System.Drawing.Point(3, 1);
            this.alrilixDecimalTagValue.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDecimalTagValue.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDecimalTagValue.MasterBindingSource = null;
            this.alrilixDecimalTagValue.MasterDataMember = "";
            this.alrilixDecimalTagValue.Name = "alrilixDecimalTagValue";
            this.alrilixDecimalTagValue.NullText = null;
            this.alrilixDecimalTagValue.PromptChar = ' ';
            this.alrilixDecimalTagValue.Size = new System.Drawing.Size(191, 21);
            this.alrilixDecimalTagValue.TabIndex = 63;
            this.alrilixDecimalTagValue.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.alrilixDecimalTagValue.Enter += new System.EventHandler(this.alrilixDecimalTagValue_Enter);
            this.alrilixDecimalTagValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixDecimalTagValue_KeyDown);
            this.alrilixDecimalTagValue.Leave += new System.EventHandler(this.alrilixDecimalTagValue_Leave);
            this.alrilixDecimalTagValue.Validated += new System.EventHandler(this.alrilixDecimalTagValue_Validated);
            // 
            // ultraGroupBoxTagDescription3
            // 
            this.ultraGroupBoxTagDescription3.Controls.Add(this.alrilixTextTagDescription3);
            this.ultraGroupBoxTagDescription3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxTagDescription3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxTagDescription3.Name = "ultraGroupBoxTagDescription3";
            this.ultraGroupBoxTagDescription3.Size = new System.Drawing.Size(646, 33);
            this.ultraGroupBoxTagDescription3.TabIndex = 62;
            // 
            // alrilixTextTagDescription3
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription3.Appearance = appearance9;
            this.alrilixTextTagDescription3.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextTagDescription3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.alrilixTextTagDescription3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.alrilixTextTagDescription3.Enabled = false;
            this.alrilixTextTagDescription3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription3.Location = new System.Drawing.Point(3, 13);
            this.alrilixTextTagDescription3.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextTagDescription3.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextTagDescription3.MasterDataMember = "INSituationRowss.TagDescription";
            this.alrilixTextTagDescription3.Name = "alrilixTextTagDescription3";
            this.alrilixTextTagDescription3.Size = new System.Drawing.Size(640, 17);
            this.alrilixTextTagDescription3.TabIndex = 57;
            this.alrilixTextTagDescription3.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextTagDescription3.ZeroFilled = false;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ultraGroupBoxDateValue);
            this.ultraTabPageControl6.Controls.Add(this.ultraGroupBoxTagDescription4);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(646, 283);
            // 
            // ultraGroupBoxDateValue
            // 
            this.ultraGroupBoxDateValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBoxDateValue.Controls.Add(this.alrilixDateTagValue);
            this.ultraGroupBoxDateValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxDateValue.Location = new System.Drawing.Point(0, 32);
            this.ultraGroupBoxDateValue.Name = "ultraGroupBoxDateValue";
            this.ultraGroupBoxDateValue.Size = new System.Drawing.Size(646, 251);
            this.ultraGroupBoxDateValue.TabIndex = 27;
            // 
            // alrilixDateTagValue
            // 
            this.alrilixDateTagValue.Location = new System.Drawing.Point(3, 2);
            this.alrilixDateTagValue.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTagValue.MasterBindingSource = null;
            this.alrilixDateTagValue.MasterDataMember = "";
            this.alrilixDateTagValue.Name = "alrilixDateTagValue";
            this.alrilixDateTagValue.NullText = null;
            this.alrilixDateTagValue.Size = new System.Drawing.Size(90, 21);
            this.alrilixDateTagValue.TabIndex = 62;
            this.alrilixDateTagValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixDateTagValue_KeyDown);
            this.alrilixDateTagValue.Leave += new System.EventHandler(this.alrilixDateTagValue_Leave);
            this.alrilixDateTagValue.Validated += new System.EventHandler(this.alrilixDateTagValue_Validated);
            // 
            // ultraGroupBoxTagDescription4
            // 
            this.ultraGroupBoxTagDescription4.Controls.Add(this.alrilixTextTagDescription4);
            this.ultraGroupBoxTagDescription4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxTagDescription4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxTagDescription4.Name = "ultraGroupBoxTagDescription4";
            this.ultraGroupBoxTagDescription4.Size = new System.Drawing.Size(646, 32);
            this.ultraGroupBoxTagDescription4.TabIndex = 65;
            // 
            // alrilixTextTagDescription4
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription4.Appearance = appearance10;
            this.alrilixTextTagDescription4.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextTagDescription4.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.alrilixTextTagDescription4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.alrilixTextTagDescription4.Enabled = false;
            this.alrilixTextTagDescription4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription4.Location = new System.Drawing.Point(3, 12);
            this.alrilixTextTagDescription4.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextTagDescription4.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextTagDescription4.MasterDataMember = "INSituationRowss.TagDescription";
            this.alrilixTextTagDescription4.Name = "alrilixTextTagDescription4";
            this.alrilixTextTagDescription4.Size = new System.Drawing.Size(640, 17);
            this.alrilixTextTagDescription4.TabIndex = 57;
            this.alrilixTextTagDescription4.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextTagDescription4.ZeroFilled = false;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ultraGroupBoxBooleanValue);
            this.ultraTabPageControl7.Controls.Add(this.ultraGroupBoxTagDescription5);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(646, 283);
            // 
            // ultraGroupBoxBooleanValue
            // 
            this.ultraGroupBoxBooleanValue.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBoxBooleanValue.Controls.Add(this.alrilixCheckTagValue);
            this.ultraGroupBoxBooleanValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxBooleanValue.Location = new System.Drawing.Point(0, 31);
            this.ultraGroupBoxBooleanValue.Name = "ultraGroupBoxBooleanValue";
            this.ultraGroupBoxBooleanValue.Size = new System.Drawing.Size(646, 252);
            this.ultraGroupBoxBooleanValue.TabIndex = 28;
            // 
            // alrilixCheckTagValue
            // 
            this.alrilixCheckTagValue.Location = new System.Drawing.Point(3, 2);
            this.alrilixCheckTagValue.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckTagValue.MasterBindingSource = null;
            this.alrilixCheckTagValue.MasterDataMember = null;
            this.alrilixCheckTagValue.Name = "alrilixCheckTagValue";
            this.alrilixCheckTagValue.SelectionLength = 0;
            this.alrilixCheckTagValue.Size = new System.Drawing.Size(36, 20);
            this.alrilixCheckTagValue.TabIndex = 57;
            this.alrilixCheckTagValue.CheckedValueChanged += new System.EventHandler(this.alrilixCheckTagValue_CheckedValueChanged);
            this.alrilixCheckTagValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixCheckTagValue_KeyDown);
            // 
            // ultraGroupBoxTagDescription5
            // 
            this.ultraGroupBoxTagDescription5.Controls.Add(this.alrilixTextTagDescription5);
            this.ultraGroupBoxTagDescription5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxTagDescription5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxTagDescription5.Name = "ultraGroupBoxTagDescription5";
            this.ultraGroupBoxTagDescription5.Size = new System.Drawing.Size(646, 31);
            this.ultraGroupBoxTagDescription5.TabIndex = 65;
            // 
            // alrilixTextTagDescription5
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription5.Appearance = appearance11;
            this.alrilixTextTagDescription5.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextTagDescription5.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.alrilixTextTagDescription5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.alrilixTextTagDescription5.Enabled = false;
            this.alrilixTextTagDescription5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixTextTagDescription5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription5.Location = new System.Drawing.Point(3, 11);
            this.alrilixTextTagDescription5.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextTagDescription5.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextTagDescription5.MasterDataMember = "INSituationRowss.TagDescription";
            this.alrilixTextTagDescription5.Name = "alrilixTextTagDescription5";
            this.alrilixTextTagDescription5.Size = new System.Drawing.Size(640, 17);
            this.alrilixTextTagDescription5.TabIndex = 57;
            this.alrilixTextTagDescription5.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextTagDescription5.ZeroFilled = false;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl9.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(646, 283);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.alrilixGridChart);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 31);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(646, 252);
            this.ultraGroupBox4.TabIndex = 68;
            // 
            // alrilixGridChart
            // 
            this.alrilixGridChart.AutoResize = true;
            this.alrilixGridChart.DisableBehavior = false;
            this.alrilixGridChart.DisableContextMenu = false;
            this.alrilixGridChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixGridChart.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixGridChart.Location = new System.Drawing.Point(3, 0);
            this.alrilixGridChart.MasterBindingSource = null;
            this.alrilixGridChart.MasterDataMember = null;
            this.alrilixGridChart.Name = "alrilixGridChart";
            this.alrilixGridChart.SaveLayout = true;
            this.alrilixGridChart.Size = new System.Drawing.Size(640, 249);
            this.alrilixGridChart.TabIndex = 1;
            this.alrilixGridChart.AfterCellActivate += new System.EventHandler(this.alrilixGridChart_AfterCellActivate);
            this.alrilixGridChart.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.alrilixGridChart_AfterCellUpdate);
            this.alrilixGridChart.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixGridChart_InitializeLayout);
            this.alrilixGridChart.AfterEnterEditMode += new System.EventHandler(this.alrilixGridChart_AfterEnterEditMode);
            this.alrilixGridChart.AfterExitEditMode += new System.EventHandler(this.alrilixGridChart_AfterExitEditMode);
            this.alrilixGridChart.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.alrilixGridChart_CellChange);
            this.alrilixGridChart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixGridChart_KeyDown);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.alrilixTextTagDescription6);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(646, 31);
            this.ultraGroupBox3.TabIndex = 67;
            // 
            // alrilixTextTagDescription6
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription6.Appearance = appearance12;
            this.alrilixTextTagDescription6.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextTagDescription6.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.alrilixTextTagDescription6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.alrilixTextTagDescription6.Enabled = false;
            this.alrilixTextTagDescription6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription6.Location = new System.Drawing.Point(3, 11);
            this.alrilixTextTagDescription6.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextTagDescription6.MasterBindingSource = null;
            this.alrilixTextTagDescription6.MasterDataMember = "";
            this.alrilixTextTagDescription6.Name = "alrilixTextTagDescription6";
            this.alrilixTextTagDescription6.Size = new System.Drawing.Size(640, 17);
            this.alrilixTextTagDescription6.TabIndex = 57;
            this.alrilixTextTagDescription6.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextTagDescription6.ZeroFilled = false;
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl10.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(646, 283);
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Controls.Add(this.alrilixGridTuple);
            this.ultraGroupBox6.Controls.Add(this.alrilixGridTupleTotals);
            this.ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox6.Location = new System.Drawing.Point(0, 31);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(646, 252);
            this.ultraGroupBox6.TabIndex = 69;
            // 
            // alrilixGridTuple
            // 
            this.alrilixGridTuple.AutoResize = true;
            this.alrilixGridTuple.DisableBehavior = false;
            this.alrilixGridTuple.DisableContextMenu = false;
            this.alrilixGridTuple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixGridTuple.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixGridTuple.Location = new System.Drawing.Point(3, 0);
            this.alrilixGridTuple.MasterBindingSource = null;
            this.alrilixGridTuple.MasterDataMember = null;
            this.alrilixGridTuple.Name = "alrilixGridTuple";
            this.alrilixGridTuple.SaveLayout = true;
            this.alrilixGridTuple.Size = new System.Drawing.Size(640, 170);
            this.alrilixGridTuple.TabIndex = 2;
            this.alrilixGridTuple.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.alrilixGridTuple_AfterCellUpdate);
            this.alrilixGridTuple.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixGridTuple_InitializeLayout);
            this.alrilixGridTuple.AfterEnterEditMode += new System.EventHandler(this.alrilixGridTuple_AfterEnterEditMode);
            this.alrilixGridTuple.AfterRowsDeleted += new System.EventHandler(this.alrilixGridTuple_AfterRowsDeleted);
            this.alrilixGridTuple.AfterColRegionScroll += new Infragistics.Win.UltraWinGrid.ColScrollRegionEventHandler(this.alrilixGridTuple_AfterColRegionScroll);
            this.alrilixGridTuple.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.alrilixGridChart_CellChange);
            this.alrilixGridTuple.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.alrilixGridTuple_AfterColPosChanged);
            this.alrilixGridTuple.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixGridTuple_KeyDown);
            // 
            // alrilixGridTupleTotals
            // 
            this.alrilixGridTupleTotals.AutoResize = true;
            this.alrilixGridTupleTotals.DisableBehavior = false;
            this.alrilixGridTupleTotals.DisableContextMenu = false;
            this.alrilixGridTupleTotals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.alrilixGridTupleTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.alrilixGridTupleTotals.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixGridTupleTotals.Location = new System.Drawing.Point(3, 170);
            this.alrilixGridTupleTotals.MasterBindingSource = null;
            this.alrilixGridTupleTotals.MasterDataMember = null;
            this.alrilixGridTupleTotals.Name = "alrilixGridTupleTotals";
            this.alrilixGridTupleTotals.SaveLayout = true;
            this.alrilixGridTupleTotals.Size = new System.Drawing.Size(640, 79);
            this.alrilixGridTupleTotals.TabIndex = 3;
            this.alrilixGridTupleTotals.Text = "alrilixUltraGrid1";
            this.alrilixGridTupleTotals.AfterCellActivate += new System.EventHandler(this.alrilixGridTupleTotals_AfterCellActivate);
            this.alrilixGridTupleTotals.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.alrilixGridTupleTotals_AfterCellUpdate);
            this.alrilixGridTupleTotals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixGridTupleTotals_InitializeLayout);
            this.alrilixGridTupleTotals.AfterColRegionScroll += new Infragistics.Win.UltraWinGrid.ColScrollRegionEventHandler(this.alrilixGridTupleTotals_AfterColRegionScroll);
            this.alrilixGridTupleTotals.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.alrilixGridTupleTotals_CellChange);
            this.alrilixGridTupleTotals.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixGridTupleTotals_KeyDown);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.alrilixTextTagDescription7);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(646, 31);
            this.ultraGroupBox5.TabIndex = 68;
            // 
            // alrilixTextTagDescription7
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription7.Appearance = appearance13;
            this.alrilixTextTagDescription7.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextTagDescription7.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.alrilixTextTagDescription7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.alrilixTextTagDescription7.Enabled = false;
            this.alrilixTextTagDescription7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription7.Location = new System.Drawing.Point(3, 11);
            this.alrilixTextTagDescription7.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextTagDescription7.MasterBindingSource = null;
            this.alrilixTextTagDescription7.MasterDataMember = "";
            this.alrilixTextTagDescription7.Name = "alrilixTextTagDescription7";
            this.alrilixTextTagDescription7.Size = new System.Drawing.Size(640, 17);
            this.alrilixTextTagDescription7.TabIndex = 57;
            this.alrilixTextTagDescription7.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextTagDescription7.ZeroFilled = false;
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.ultraGroupBoxOriginTextValue);
            this.ultraTabPageControl11.Controls.Add(this.ultraGroupBox9);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(646, 283);
            // 
            // ultraGroupBoxOriginTextValue
            // 
            this.ultraGroupBoxOriginTextValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxOriginTextValue.Location = new System.Drawing.Point(0, 42);
            this.ultraGroupBoxOriginTextValue.Name = "ultraGroupBoxOriginTextValue";
            this.ultraGroupBoxOriginTextValue.Size = new System.Drawing.Size(646, 241);
            this.ultraGroupBoxOriginTextValue.TabIndex = 61;
            // 
            // ultraGroupBox9
            // 
            this.ultraGroupBox9.Controls.Add(this.esabtAbort);
            this.ultraGroupBox9.Controls.Add(this.esabtTextCopy);
            this.ultraGroupBox9.Controls.Add(this.alrilixTextTagDescription8);
            this.ultraGroupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox9.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(646, 42);
            this.ultraGroupBox9.TabIndex = 60;
            // 
            // esabtAbort
            // 
            this.esabtAbort.Location = new System.Drawing.Point(565, 17);
            this.esabtAbort.Name = "esabtAbort";
            this.esabtAbort.Size = new System.Drawing.Size(74, 21);
            this.esabtAbort.TabIndex = 63;
            this.esabtAbort.Text = "Annulla";
            this.esabtAbort.UseVisualStyleBackColor = true;
            this.esabtAbort.Click += new System.EventHandler(this.esabtAbort_Click);
            // 
            // esabtTextCopy
            // 
            this.esabtTextCopy.Location = new System.Drawing.Point(487, 17);
            this.esabtTextCopy.Name = "esabtTextCopy";
            this.esabtTextCopy.Size = new System.Drawing.Size(74, 21);
            this.esabtTextCopy.TabIndex = 62;
            this.esabtTextCopy.Text = "Copia testo";
            this.esabtTextCopy.UseVisualStyleBackColor = true;
            this.esabtTextCopy.Click += new System.EventHandler(this.esabtTextCopy_Click);
            // 
            // alrilixTextTagDescription8
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription8.Appearance = appearance17;
            this.alrilixTextTagDescription8.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextTagDescription8.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.alrilixTextTagDescription8.Enabled = false;
            this.alrilixTextTagDescription8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTagDescription8.Location = new System.Drawing.Point(5, 6);
            this.alrilixTextTagDescription8.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextTagDescription8.MasterBindingSource = null;
            this.alrilixTextTagDescription8.MasterDataMember = "";
            this.alrilixTextTagDescription8.Multiline = true;
            this.alrilixTextTagDescription8.Name = "alrilixTextTagDescription8";
            this.alrilixTextTagDescription8.Size = new System.Drawing.Size(428, 32);
            this.alrilixTextTagDescription8.TabIndex = 57;
            this.alrilixTextTagDescription8.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextTagDescription8.ZeroFilled = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(642, 169);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.alrilixTextTaxonomyCode);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabelDisplayStructure);
            this.ultraGroupBox1.Controls.Add(this.alrilixComboDisplayStructure);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabelSelectionRows);
            this.ultraGroupBox1.Controls.Add(this.alrilixComboSelectionRowsType);
            this.ultraGroupBox1.Controls.Add(this.alrilixTextCompanyName);
            this.ultraGroupBox1.Controls.Add(this.alrilixTextAccountSituationDescription);
            this.ultraGroupBox1.Controls.Add(this.alrilixTextStructureDescription);
            this.ultraGroupBox1.Controls.Add(this.alrilixTextStructureCode);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabelStructureCode);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabelCompanyCode);
            this.ultraGroupBox1.Controls.Add(this.alrilixTextCompanyCode);
            this.ultraGroupBox1.Controls.Add(this.alrilixTextINSituationDescription);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabelINSituationDescription);
            this.ultraGroupBox1.Controls.Add(this.alrilixTextAccountSituationCode);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabelBalanceSheetItemCode);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabelBalanceSheetModelCode);
            this.ultraGroupBox1.Controls.Add(this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription);
            this.ultraGroupBox1.Controls.Add(this.alrilixTextBalanceSheetModelCode);
            this.ultraGroupBox1.Controls.Add(this.alrilixTextCompanyGroupCode);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabelCompanyGroupCode);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(642, 169);
            this.ultraGroupBox1.TabIndex = 25;
            // 
            // alrilixTextTaxonomyCode
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTaxonomyCode.Appearance = appearance15;
            this.alrilixTextTaxonomyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextTaxonomyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "INStructure_TaxonomyCode", true));
            this.alrilixTextTaxonomyCode.Enabled = false;
            this.alrilixTextTaxonomyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextTaxonomyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextTaxonomyCode.Location = new System.Drawing.Point(486, 111);
            this.alrilixTextTaxonomyCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextTaxonomyCode.MasterBindingSource = null;
            this.alrilixTextTaxonomyCode.MasterDataMember = null;
            this.alrilixTextTaxonomyCode.Name = "alrilixTextTaxonomyCode";
            this.alrilixTextTaxonomyCode.Size = new System.Drawing.Size(145, 21);
            this.alrilixTextTaxonomyCode.TabIndex = 15;
            this.alrilixTextTaxonomyCode.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextTaxonomyCode.ZeroFilled = false;
            // 
            // alrilixLabelDisplayStructure
            // 
            this.alrilixLabelDisplayStructure.Location = new System.Drawing.Point(313, 141);
            this.alrilixLabelDisplayStructure.Name = "alrilixLabelDisplayStructure";
            this.alrilixLabelDisplayStructure.Size = new System.Drawing.Size(140, 18);
            this.alrilixLabelDisplayStructure.TabIndex = 63;
            this.alrilixLabelDisplayStructure.Text = "Visualizzazione struttura";
            // 
            // alrilixComboDisplayStructure
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboDisplayStructure.Appearance = appearance18;
            this.alrilixComboDisplayStructure.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboDisplayStructure.DisplayMember = "Description";
            this.alrilixComboDisplayStructure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboDisplayStructure.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem6.DataValue = "Sintetica";
            valueListItem7.DataValue = "Analitica";
            this.alrilixComboDisplayStructure.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            this.alrilixComboDisplayStructure.Location = new System.Drawing.Point(459, 138);
            this.alrilixComboDisplayStructure.MasterBindingSource = null;
            this.alrilixComboDisplayStructure.MasterDataMember = null;
            this.alrilixComboDisplayStructure.Name = "alrilixComboDisplayStructure";
            this.alrilixComboDisplayStructure.Size = new System.Drawing.Size(172, 21);
            this.alrilixComboDisplayStructure.TabIndex = 17;
            this.alrilixComboDisplayStructure.ValueMember = "Value";
            this.alrilixComboDisplayStructure.ValueChanged += new System.EventHandler(this.alrilixComboDisplayStructure_ValueChanged);
            this.alrilixComboDisplayStructure.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.alrilixComboDisplayStructure_BeforeEnterEditMode);
            this.alrilixComboDisplayStructure.AfterExitEditMode += new System.EventHandler(this.alrilixComboDisplayStructure_AfterExitEditMode);
            // 
            // alrilixLabelSelectionRows
            // 
            this.alrilixLabelSelectionRows.Location = new System.Drawing.Point(8, 141);
            this.alrilixLabelSelectionRows.Name = "alrilixLabelSelectionRows";
            this.alrilixLabelSelectionRows.Size = new System.Drawing.Size(103, 18);
            this.alrilixLabelSelectionRows.TabIndex = 60;
            this.alrilixLabelSelectionRows.Text = "Selezione righe";
            // 
            // alrilixComboSelectionRowsType
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboSelectionRowsType.Appearance = appearance19;
            this.alrilixComboSelectionRowsType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboSelectionRowsType.DisplayMember = "Description";
            this.alrilixComboSelectionRowsType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboSelectionRowsType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Tutte";
            valueListItem9.DataValue = "Dichiarate in XML";
            this.alrilixComboSelectionRowsType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem9});
            this.alrilixComboSelectionRowsType.Location = new System.Drawing.Point(117, 138);
            this.alrilixComboSelectionRowsType.MasterBindingSource = null;
            this.alrilixComboSelectionRowsType.MasterDataMember = null;
            this.alrilixComboSelectionRowsType.Name = "alrilixComboSelectionRowsType";
            this.alrilixComboSelectionRowsType.Size = new System.Drawing.Size(172, 21);
            this.alrilixComboSelectionRowsType.TabIndex = 16;
            this.alrilixComboSelectionRowsType.ValueMember = "Value";
            this.alrilixComboSelectionRowsType.ValueChanged += new System.EventHandler(this.alrilixComboSelectionRowsType_ValueChanged);
            this.alrilixComboSelectionRowsType.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.alrilixComboSelectionRowsType_BeforeEnterEditMode);
            this.alrilixComboSelectionRowsType.AfterExitEditMode += new System.EventHandler(this.alrilixComboSelectionRowsType_AfterExitEditMode);
            // 
            // alrilixTextCompanyName
            // 
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextCompanyName.Appearance = appearance21;
            this.alrilixTextCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyMaster_CompanyName", true));
            this.alrilixTextCompanyName.Enabled = false;
            this.alrilixTextCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextCompanyName.Location = new System.Drawing.Point(198, 11);
            this.alrilixTextCompanyName.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextCompanyName.MasterBindingSource = null;
            this.alrilixTextCompanyName.MasterDataMember = "";
            this.alrilixTextCompanyName.Name = "alrilixTextCompanyName";
            this.alrilixTextCompanyName.Size = new System.Drawing.Size(207, 21);
            this.alrilixTextCompanyName.TabIndex = 6;
            this.alrilixTextCompanyName.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextCompanyName.ZeroFilled = false;
            // 
            // alrilixTextAccountSituationDescription
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAccountSituationDescription.Appearance = appearance20;
            this.alrilixTextAccountSituationDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextAccountSituationDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountSituationCEE_AccountSituationDescription", true));
            this.alrilixTextAccountSituationDescription.Enabled = false;
            this.alrilixTextAccountSituationDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextAccountSituationDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAccountSituationDescription.Location = new System.Drawing.Point(254, 86);
            this.alrilixTextAccountSituationDescription.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextAccountSituationDescription.MasterBindingSource = null;
            this.alrilixTextAccountSituationDescription.MasterDataMember = null;
            this.alrilixTextAccountSituationDescription.Name = "alrilixTextAccountSituationDescription";
            this.alrilixTextAccountSituationDescription.Size = new System.Drawing.Size(378, 21);
            this.alrilixTextAccountSituationDescription.TabIndex = 12;
            this.alrilixTextAccountSituationDescription.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextAccountSituationDescription.ZeroFilled = false;
            // 
            // alrilixTextStructureDescription
            // 
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextStructureDescription.Appearance = appearance22;
            this.alrilixTextStructureDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextStructureDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "INStructure_StructureDescription", true));
            this.alrilixTextStructureDescription.Enabled = false;
            this.alrilixTextStructureDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextStructureDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextStructureDescription.Location = new System.Drawing.Point(234, 111);
            this.alrilixTextStructureDescription.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextStructureDescription.MasterBindingSource = null;
            this.alrilixTextStructureDescription.MasterDataMember = null;
            this.alrilixTextStructureDescription.Name = "alrilixTextStructureDescription";
            this.alrilixTextStructureDescription.Size = new System.Drawing.Size(248, 21);
            this.alrilixTextStructureDescription.TabIndex = 14;
            this.alrilixTextStructureDescription.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextStructureDescription.ZeroFilled = false;
            // 
            // alrilixTextStructureCode
            // 
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextStructureCode.Appearance = appearance23;
            this.alrilixTextStructureCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextStructureCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "StructureCode", true));
            this.alrilixTextStructureCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextStructureCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextStructureCode.Location = new System.Drawing.Point(152, 111);
            this.alrilixTextStructureCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextStructureCode.MasterBindingSource = null;
            this.alrilixTextStructureCode.MasterDataMember = null;
            this.alrilixTextStructureCode.Name = "alrilixTextStructureCode";
            this.alrilixTextStructureCode.Size = new System.Drawing.Size(78, 21);
            this.alrilixTextStructureCode.TabIndex = 13;
            this.alrilixTextStructureCode.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextStructureCode.ZeroFilled = false;
            this.alrilixTextStructureCode.Validated += new System.EventHandler(this.alrilixTextStructureCode_Validated);
            // 
            // alrilixLabelStructureCode
            // 
            this.alrilixLabelStructureCode.AssociatedControl = this.alrilixTextStructureCode;
            this.alrilixLabelStructureCode.Location = new System.Drawing.Point(8, 114);
            this.alrilixLabelStructureCode.Name = "alrilixLabelStructureCode";
            this.alrilixLabelStructureCode.Size = new System.Drawing.Size(140, 18);
            this.alrilixLabelStructureCode.TabIndex = 56;
            this.alrilixLabelStructureCode.Text = "Struttura NI di riferimento";
            // 
            // alrilixLabelCompanyCode
            // 
            this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextCompanyCode;
            this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(8, 15);
            this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
            this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(60, 18);
            this.alrilixLabelCompanyCode.TabIndex = 54;
            this.alrilixLabelCompanyCode.Text = "Azienda";
            // 
            // alrilixTextCompanyCode
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextCompanyCode.Appearance = appearance16;
            this.alrilixTextCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            this.alrilixTextCompanyCode.Enabled = false;
            this.alrilixTextCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextCompanyCode.Location = new System.Drawing.Point(73, 11);
            this.alrilixTextCompanyCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextCompanyCode.MasterBindingSource = null;
            this.alrilixTextCompanyCode.MasterDataMember = null;
            this.alrilixTextCompanyCode.Name = "alrilixTextCompanyCode";
            this.alrilixTextCompanyCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextCompanyCode.TabIndex = 5;
            this.alrilixTextCompanyCode.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextCompanyCode.ZeroFilled = false;
            // 
            // alrilixTextINSituationDescription
            // 
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextINSituationDescription.Appearance = appearance24;
            this.alrilixTextINSituationDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextINSituationDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "INSituationDescription", true));
            this.alrilixTextINSituationDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextINSituationDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextINSituationDescription.Location = new System.Drawing.Point(170, 36);
            this.alrilixTextINSituationDescription.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextINSituationDescription.MasterBindingSource = null;
            this.alrilixTextINSituationDescription.MasterDataMember = null;
            this.alrilixTextINSituationDescription.Name = "alrilixTextINSituationDescription";
            this.alrilixTextINSituationDescription.Size = new System.Drawing.Size(462, 21);
            this.alrilixTextINSituationDescription.TabIndex = 8;
            this.alrilixTextINSituationDescription.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextINSituationDescription.ZeroFilled = false;
            this.alrilixTextINSituationDescription.Validated += new System.EventHandler(this.alrilixTextINSituationDescription_Validated);
            // 
            // alrilixLabelINSituationDescription
            // 
            this.alrilixLabelINSituationDescription.AssociatedControl = this.alrilixTextINSituationDescription;
            this.alrilixLabelINSituationDescription.Location = new System.Drawing.Point(8, 39);
            this.alrilixLabelINSituationDescription.Name = "alrilixLabelINSituationDescription";
            this.alrilixLabelINSituationDescription.Size = new System.Drawing.Size(157, 18);
            this.alrilixLabelINSituationDescription.TabIndex = 51;
            this.alrilixLabelINSituationDescription.Text = "Descrizione Nota Integrativa";
            // 
            // alrilixTextAccountSituationCode
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAccountSituationCode.Appearance = appearance25;
            this.alrilixTextAccountSituationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextAccountSituationCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountSituationCode", true));
            this.alrilixTextAccountSituationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextAccountSituationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAccountSituationCode.Location = new System.Drawing.Point(128, 86);
            this.alrilixTextAccountSituationCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextAccountSituationCode.MasterBindingSource = null;
            this.alrilixTextAccountSituationCode.MasterDataMember = null;
            this.alrilixTextAccountSituationCode.Name = "alrilixTextAccountSituationCode";
            this.alrilixTextAccountSituationCode.Size = new System.Drawing.Size(122, 21);
            this.alrilixTextAccountSituationCode.TabIndex = 11;
            this.alrilixTextAccountSituationCode.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextAccountSituationCode.ZeroFilled = false;
            this.alrilixTextAccountSituationCode.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTextAccountSituationCode_Validating);
            // 
            // alrilixLabelBalanceSheetItemCode
            // 
            this.alrilixLabelBalanceSheetItemCode.AssociatedControl = this.alrilixTextAccountSituationCode;
            this.alrilixLabelBalanceSheetItemCode.Location = new System.Drawing.Point(8, 89);
            this.alrilixLabelBalanceSheetItemCode.Name = "alrilixLabelBalanceSheetItemCode";
            this.alrilixLabelBalanceSheetItemCode.Size = new System.Drawing.Size(115, 18);
            this.alrilixLabelBalanceSheetItemCode.TabIndex = 48;
            this.alrilixLabelBalanceSheetItemCode.Text = "Situazione contabile";
            // 
            // alrilixLabelBalanceSheetModelCode
            // 
            this.alrilixLabelBalanceSheetModelCode.AssociatedControl = this.alrilixTextBalanceSheetModelCode;
            this.alrilixLabelBalanceSheetModelCode.Location = new System.Drawing.Point(8, 65);
            this.alrilixLabelBalanceSheetModelCode.Name = "alrilixLabelBalanceSheetModelCode";
            this.alrilixLabelBalanceSheetModelCode.Size = new System.Drawing.Size(95, 18);
            this.alrilixLabelBalanceSheetModelCode.TabIndex = 46;
            this.alrilixLabelBalanceSheetModelCode.Text = "Modello bilancio";
            // 
            // alrilixTextBalanceSheetModelCode
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBalanceSheetModelCode.Appearance = appearance26;
            this.alrilixTextBalanceSheetModelCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextBalanceSheetModelCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetModelCode", true));
            this.alrilixTextBalanceSheetModelCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextBalanceSheetModelCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBalanceSheetModelCode.Location = new System.Drawing.Point(108, 61);
            this.alrilixTextBalanceSheetModelCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextBalanceSheetModelCode.MasterBindingSource = null;
            this.alrilixTextBalanceSheetModelCode.MasterDataMember = null;
            this.alrilixTextBalanceSheetModelCode.Name = "alrilixTextBalanceSheetModelCode";
            this.alrilixTextBalanceSheetModelCode.Size = new System.Drawing.Size(57, 21);
            this.alrilixTextBalanceSheetModelCode.TabIndex = 9;
            this.alrilixTextBalanceSheetModelCode.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextBalanceSheetModelCode.ZeroFilled = false;
            // 
            // alrilixTextBalanceSheetModel_BalanceSheetModelDescription
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.Appearance = appearance27;
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetModel_BalanceSheetModelDescription", true));
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.Enabled = false;
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.Location = new System.Drawing.Point(169, 61);
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.MasterBindingSource = null;
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.MasterDataMember = null;
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.Name = "alrilixTextBalanceSheetModel_BalanceSheetModelDescription";
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.Size = new System.Drawing.Size(463, 21);
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.TabIndex = 10;
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription.ZeroFilled = false;
            // 
            // alrilixTextCompanyGroupCode
            // 
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextCompanyGroupCode.Appearance = appearance28;
            this.alrilixTextCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextCompanyGroupCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroupCode", true));
            this.alrilixTextCompanyGroupCode.Enabled = false;
            this.alrilixTextCompanyGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextCompanyGroupCode.Location = new System.Drawing.Point(511, 11);
            this.alrilixTextCompanyGroupCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextCompanyGroupCode.MasterBindingSource = null;
            this.alrilixTextCompanyGroupCode.MasterDataMember = null;
            this.alrilixTextCompanyGroupCode.Name = "alrilixTextCompanyGroupCode";
            this.alrilixTextCompanyGroupCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextCompanyGroupCode.TabIndex = 7;
            this.alrilixTextCompanyGroupCode.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextCompanyGroupCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyGroupCode
            // 
            this.alrilixLabelCompanyGroupCode.AssociatedControl = this.alrilixTextCompanyGroupCode;
            this.alrilixLabelCompanyGroupCode.Location = new System.Drawing.Point(410, 15);
            this.alrilixLabelCompanyGroupCode.Name = "alrilixLabelCompanyGroupCode";
            this.alrilixLabelCompanyGroupCode.Size = new System.Drawing.Size(96, 18);
            this.alrilixLabelCompanyGroupCode.TabIndex = 41;
            this.alrilixLabelCompanyGroupCode.Text = "Gruppo aziende";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBoxAdditionalData);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(642, 169);
            // 
            // ultraGroupBoxAdditionalData
            // 
            this.ultraGroupBoxAdditionalData.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBoxAdditionalData.Controls.Add(this.alrilixTextNote);
            this.ultraGroupBoxAdditionalData.Controls.Add(this.alrilixLabelNote);
            this.ultraGroupBoxAdditionalData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxAdditionalData.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxAdditionalData.Name = "ultraGroupBoxAdditionalData";
            this.ultraGroupBoxAdditionalData.Size = new System.Drawing.Size(642, 169);
            this.ultraGroupBoxAdditionalData.TabIndex = 18;
            // 
            // alrilixTextNote
            // 
            this.alrilixTextNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextNote.Appearance = appearance29;
            this.alrilixTextNote.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextNote.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "INSituationNotes", true));
            this.alrilixTextNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextNote.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextNote.Location = new System.Drawing.Point(57, 14);
            this.alrilixTextNote.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextNote.MasterBindingSource = null;
            this.alrilixTextNote.MasterDataMember = null;
            this.alrilixTextNote.Multiline = true;
            this.alrilixTextNote.Name = "alrilixTextNote";
            this.alrilixTextNote.Size = new System.Drawing.Size(577, 141);
            this.alrilixTextNote.TabIndex = 19;
            this.alrilixTextNote.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextNote.ZeroFilled = false;
            // 
            // alrilixLabelNote
            // 
            this.alrilixLabelNote.AssociatedControl = this.alrilixTextNote;
            this.alrilixLabelNote.Location = new System.Drawing.Point(8, 14);
            this.alrilixLabelNote.Name = "alrilixLabelNote";
            this.alrilixLabelNote.Size = new System.Drawing.Size(45, 18);
            this.alrilixLabelNote.TabIndex = 62;
            this.alrilixLabelNote.Text = "Note";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(642, 169);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox7.Controls.Add(this.alrilixIntINSituationProgrOrig);
            this.ultraGroupBox7.Controls.Add(this.esabtCopiaDati);
            this.ultraGroupBox7.Controls.Add(this.alrilixTextAccountSituationDescriptionOrig);
            this.ultraGroupBox7.Controls.Add(this.alrilixLabelINSituationProgrOrig);
            this.ultraGroupBox7.Controls.Add(this.alrilixTextEditINSituationDescriptionOrig);
            this.ultraGroupBox7.Controls.Add(alrilixLabelINSituationProgrOrig1);
            this.ultraGroupBox7.Controls.Add(this.alrilixTextEditAccountSituationCodeOrig);
            this.ultraGroupBox7.Controls.Add(this.alrilixLabelAccountSituationCodeOrig);
            this.ultraGroupBox7.Controls.Add(this.alrilixLabelBalanceSheetModelCodeOrig);
            this.ultraGroupBox7.Controls.Add(this.alrilixTextBalanceSheetModelDescriptionOrig);
            this.ultraGroupBox7.Controls.Add(this.alrilixTextBalanceSheetModelCodeOrig);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(642, 169);
            this.ultraGroupBox7.TabIndex = 26;
            // 
            // alrilixIntINSituationProgrOrig
            // 
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixIntINSituationProgrOrig.Appearance = appearance30;
            this.alrilixIntINSituationProgrOrig.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixIntINSituationProgrOrig.CustomPromptChar = false;
            this.alrilixIntINSituationProgrOrig.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "INSituationProgrOrig", true));
            this.alrilixIntINSituationProgrOrig.DecimalSettingDependent = false;
            this.alrilixIntINSituationProgrOrig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixIntINSituationProgrOrig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixIntINSituationProgrOrig.InsertMode = true;
            this.alrilixIntINSituationProgrOrig.Location = new System.Drawing.Point(169, 11);
            this.alrilixIntINSituationProgrOrig.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntINSituationProgrOrig.MaskInput = "-nnnnnnnnnnnnnnnnnnnnn";
            this.alrilixIntINSituationProgrOrig.MasterBindingSource = null;
            this.alrilixIntINSituationProgrOrig.MasterDataMember = null;
            this.alrilixIntINSituationProgrOrig.Name = "alrilixIntINSituationProgrOrig";
            this.alrilixIntINSituationProgrOrig.Nullable = true;
            this.alrilixIntINSituationProgrOrig.NullText = null;
            this.alrilixIntINSituationProgrOrig.PromptChar = ' ';
            this.alrilixIntINSituationProgrOrig.ShowDigitGroupingSymbol = false;
            this.alrilixIntINSituationProgrOrig.Size = new System.Drawing.Size(93, 21);
            this.alrilixIntINSituationProgrOrig.TabIndex = 57;
            this.alrilixIntINSituationProgrOrig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixIntINSituationProgrOrig_KeyDown);
            this.alrilixIntINSituationProgrOrig.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixIntINSituationProgrOrig_Validating);
            this.alrilixIntINSituationProgrOrig.Validated += new System.EventHandler(this.alrilixIntINSituationProgrOrig_Validated);
            // 
            // esabtCopiaDati
            // 
            this.esabtCopiaDati.Location = new System.Drawing.Point(254, 129);
            this.esabtCopiaDati.Name = "esabtCopiaDati";
            this.esabtCopiaDati.Size = new System.Drawing.Size(105, 23);
            this.esabtCopiaDati.TabIndex = 56;
            this.esabtCopiaDati.Text = "Copia dati";
            this.esabtCopiaDati.UseVisualStyleBackColor = true;
            this.esabtCopiaDati.Click += new System.EventHandler(this.esabtCopiaDati_Click);
            // 
            // alrilixTextAccountSituationDescriptionOrig
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAccountSituationDescriptionOrig.Appearance = appearance31;
            this.alrilixTextAccountSituationDescriptionOrig.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextAccountSituationDescriptionOrig.Enabled = false;
            this.alrilixTextAccountSituationDescriptionOrig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextAccountSituationDescriptionOrig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAccountSituationDescriptionOrig.Location = new System.Drawing.Point(254, 86);
            this.alrilixTextAccountSituationDescriptionOrig.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextAccountSituationDescriptionOrig.MasterBindingSource = null;
            this.alrilixTextAccountSituationDescriptionOrig.MasterDataMember = null;
            this.alrilixTextAccountSituationDescriptionOrig.Name = "alrilixTextAccountSituationDescriptionOrig";
            this.alrilixTextAccountSituationDescriptionOrig.Size = new System.Drawing.Size(378, 21);
            this.alrilixTextAccountSituationDescriptionOrig.TabIndex = 12;
            this.alrilixTextAccountSituationDescriptionOrig.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextAccountSituationDescriptionOrig.ZeroFilled = false;
            // 
            // alrilixLabelINSituationProgrOrig
            // 
            this.alrilixLabelINSituationProgrOrig.Location = new System.Drawing.Point(8, 15);
            this.alrilixLabelINSituationProgrOrig.Name = "alrilixLabelINSituationProgrOrig";
            this.alrilixLabelINSituationProgrOrig.Size = new System.Drawing.Size(157, 18);
            this.alrilixLabelINSituationProgrOrig.TabIndex = 54;
            this.alrilixLabelINSituationProgrOrig.Text = "Nota integrativa di origine";
            // 
            // alrilixTextEditAccountSituationCodeOrig
            // 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountSituationCodeOrig.Appearance = appearance32;
            this.alrilixTextEditAccountSituationCodeOrig.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAccountSituationCodeOrig.Enabled = false;
            this.alrilixTextEditAccountSituationCodeOrig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditAccountSituationCodeOrig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAccountSituationCodeOrig.Location = new System.Drawing.Point(128, 86);
            this.alrilixTextEditAccountSituationCodeOrig.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditAccountSituationCodeOrig.MasterBindingSource = null;
            this.alrilixTextEditAccountSituationCodeOrig.MasterDataMember = null;
            this.alrilixTextEditAccountSituationCodeOrig.Name = "alrilixTextEditAccountSituationCodeOrig";
            this.alrilixTextEditAccountSituationCodeOrig.Size = new System.Drawing.Size(122, 21);
            this.alrilixTextEditAccountSituationCodeOrig.TabIndex = 11;
            this.alrilixTextEditAccountSituationCodeOrig.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextEditAccountSituationCodeOrig.ZeroFilled = false;
            // 
            // alrilixLabelAccountSituationCodeOrig
            // 
            this.alrilixLabelAccountSituationCodeOrig.AssociatedControl = this.alrilixTextEditAccountSituationCodeOrig;
            this.alrilixLabelAccountSituationCodeOrig.Location = new System.Drawing.Point(8, 89);
            this.alrilixLabelAccountSituationCodeOrig.Name = "alrilixLabelAccountSituationCodeOrig";
            this.alrilixLabelAccountSituationCodeOrig.Size = new System.Drawing.Size(115, 18);
            this.alrilixLabelAccountSituationCodeOrig.TabIndex = 48;
            this.alrilixLabelAccountSituationCodeOrig.Text = "Situazione contabile";
            // 
            // alrilixLabelBalanceSheetModelCodeOrig
            // 
            this.alrilixLabelBalanceSheetModelCodeOrig.AssociatedControl = this.alrilixTextBalanceSheetModelCodeOrig;
            this.alrilixLabelBalanceSheetModelCodeOrig.Location = new System.Drawing.Point(8, 65);
            this.alrilixLabelBalanceSheetModelCodeOrig.Name = "alrilixLabelBalanceSheetModelCodeOrig";
            this.alrilixLabelBalanceSheetModelCodeOrig.Size = new System.Drawing.Size(95, 18);
            this.alrilixLabelBalanceSheetModelCodeOrig.TabIndex = 46;
            this.alrilixLabelBalanceSheetModelCodeOrig.Text = "Modello bilancio";
            // 
            // alrilixTextBalanceSheetModelCodeOrig
            // 
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBalanceSheetModelCodeOrig.Appearance = appearance33;
            this.alrilixTextBalanceSheetModelCodeOrig.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextBalanceSheetModelCodeOrig.Enabled = false;
            this.alrilixTextBalanceSheetModelCodeOrig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextBalanceSheetModelCodeOrig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBalanceSheetModelCodeOrig.Location = new System.Drawing.Point(108, 61);
            this.alrilixTextBalanceSheetModelCodeOrig.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextBalanceSheetModelCodeOrig.MasterBindingSource = null;
            this.alrilixTextBalanceSheetModelCodeOrig.MasterDataMember = null;
            this.alrilixTextBalanceSheetModelCodeOrig.Name = "alrilixTextBalanceSheetModelCodeOrig";
            this.alrilixTextBalanceSheetModelCodeOrig.Size = new System.Drawing.Size(57, 21);
            this.alrilixTextBalanceSheetModelCodeOrig.TabIndex = 9;
            this.alrilixTextBalanceSheetModelCodeOrig.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextBalanceSheetModelCodeOrig.ZeroFilled = false;
            // 
            // alrilixTextBalanceSheetModelDescriptionOrig
            // 
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBalanceSheetModelDescriptionOrig.Appearance = appearance34;
            this.alrilixTextBalanceSheetModelDescriptionOrig.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextBalanceSheetModelDescriptionOrig.Enabled = false;
            this.alrilixTextBalanceSheetModelDescriptionOrig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextBalanceSheetModelDescriptionOrig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextBalanceSheetModelDescriptionOrig.Location = new System.Drawing.Point(169, 61);
            this.alrilixTextBalanceSheetModelDescriptionOrig.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextBalanceSheetModelDescriptionOrig.MasterBindingSource = null;
            this.alrilixTextBalanceSheetModelDescriptionOrig.MasterDataMember = null;
            this.alrilixTextBalanceSheetModelDescriptionOrig.Name = "alrilixTextBalanceSheetModelDescriptionOrig";
            this.alrilixTextBalanceSheetModelDescriptionOrig.Size = new System.Drawing.Size(463, 21);
            this.alrilixTextBalanceSheetModelDescriptionOrig.TabIndex = 10;
            this.alrilixTextBalanceSheetModelDescriptionOrig.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextBalanceSheetModelDescriptionOrig.ZeroFilled = false;
            // 
            // btnExpColl
            // 
            this.btnExpColl.Location = new System.Drawing.Point(3, 33);
            this.btnExpColl.Name = "btnExpColl";
            this.btnExpColl.Size = new System.Drawing.Size(101, 22);
            this.btnExpColl.TabIndex = 64;
            this.btnExpColl.Text = "Espandi/Comprimi";
            this.btnExpColl.UseVisualStyleBackColor = true;
            this.btnExpColl.Click += new System.EventHandler(this.button1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraTreeINSituation);
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBoxSearchNode);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBoxHeader);
            this.splitContainer1.Size = new System.Drawing.Size(872, 500);
            this.splitContainer1.SplitterDistance = 216;
            this.splitContainer1.TabIndex = 0;
            // 
            // ultraTreeINSituation
            // 
            this.ultraTreeINSituation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeINSituation.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTreeINSituation.Location = new System.Drawing.Point(0, 61);
            this.ultraTreeINSituation.Name = "ultraTreeINSituation";
            this.ultraTreeINSituation.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.ultraTreeINSituation.Size = new System.Drawing.Size(216, 439);
            this.ultraTreeINSituation.TabIndex = 103;
            // 
            // ultraGroupBoxSearchNode
            // 
            this.ultraGroupBoxSearchNode.Controls.Add(this.btnExpColl);
            this.ultraGroupBoxSearchNode.Controls.Add(this.ultraButtonSearchNode);
            this.ultraGroupBoxSearchNode.Controls.Add(this.alrilixTextSearchNode);
            this.ultraGroupBoxSearchNode.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxSearchNode.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxSearchNode.Name = "ultraGroupBoxSearchNode";
            this.ultraGroupBoxSearchNode.Size = new System.Drawing.Size(216, 61);
            this.ultraGroupBoxSearchNode.TabIndex = 100;
            // 
            // ultraButtonSearchNode
            // 
            this.ultraButtonSearchNode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance35.Image = global::BelriVel.eFiscali.XBRL.UI.Properties.Resources.SearchNode;
            this.ultraButtonSearchNode.Appearance = appearance35;
            this.ultraButtonSearchNode.Location = new System.Drawing.Point(180, 6);
            this.ultraButtonSearchNode.Name = "ultraButtonSearchNode";
            this.ultraButtonSearchNode.Size = new System.Drawing.Size(28, 21);
            this.ultraButtonSearchNode.TabIndex = 102;
            this.ultraButtonSearchNode.Click += new System.EventHandler(this.ultraButtonSearchNode_Click);
            // 
            // alrilixTextSearchNode
            // 
            this.alrilixTextSearchNode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alrilixTextSearchNode.Location = new System.Drawing.Point(3, 6);
            this.alrilixTextSearchNode.MasterBindingSource = null;
            this.alrilixTextSearchNode.MasterDataMember = null;
            this.alrilixTextSearchNode.Name = "alrilixTextSearchNode";
            this.alrilixTextSearchNode.Size = new System.Drawing.Size(171, 21);
            this.alrilixTextSearchNode.TabIndex = 101;
            this.alrilixTextSearchNode.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextSearchNode.ZeroFilled = false;
            this.alrilixTextSearchNode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextSearchNode_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraTabControlInputValue);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 198);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(652, 302);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            // 
            // ultraTabControlInputValue
            // 
            this.ultraTabControlInputValue.Controls.Add(this.ultraTabItemBalanceSheet);
            this.ultraTabControlInputValue.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControlInputValue.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControlInputValue.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControlInputValue.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControlInputValue.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControlInputValue.Controls.Add(this.ultraTabPageControl9);
            this.ultraTabControlInputValue.Controls.Add(this.ultraTabPageControl10);
            this.ultraTabControlInputValue.Controls.Add(this.ultraTabPageControl11);
            this.ultraTabControlInputValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControlInputValue.Location = new System.Drawing.Point(3, 16);
            this.ultraTabControlInputValue.Name = "ultraTabControlInputValue";
            this.ultraTabControlInputValue.SharedControlsPage = this.ultraTabItemBalanceSheet;
            this.ultraTabControlInputValue.Size = new System.Drawing.Size(646, 283);
            this.ultraTabControlInputValue.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.ultraTabControlInputValue.TabIndex = 16;
            ultraTab1.Key = TabKeyTextValue;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "";
            ultraTab5.Key = TabKeyStringValue;
            ultraTab5.TabPage = this.ultraTabPageControl8;
            ultraTab5.Text = "";
            ultraTab2.Key = TabKeyNumberValue;
            ultraTab2.TabPage = this.ultraTabPageControl5;
            ultraTab2.Text = "";
            ultraTab3.Key = TabKeyDateValue;
            ultraTab3.TabPage = this.ultraTabPageControl6;
            ultraTab3.Text = "";
            ultraTab4.Key = TabKeyBooleanValue;
            ultraTab4.TabPage = this.ultraTabPageControl7;
            ultraTab4.Text = "";
            ultraTab6.Key = TabKeyChart;
            ultraTab6.TabPage = this.ultraTabPageControl9;
            ultraTab6.Text = "";
            ultraTab7.Key = TabKeyTuple;
            ultraTab7.TabPage = this.ultraTabPageControl10;
            ultraTab7.Text = "";
            ultraTab8.Key = TabKeyOriginTextValue;
            ultraTab8.TabPage = this.ultraTabPageControl11;
            ultraTab8.Text = "";
            this.ultraTabControlInputValue.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab5,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab6,
            ultraTab7,
            ultraTab8});
            // 
            // ultraTabItemBalanceSheet
            // 
            this.ultraTabItemBalanceSheet.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabItemBalanceSheet.Name = "ultraTabItemBalanceSheet";
            this.ultraTabItemBalanceSheet.Size = new System.Drawing.Size(646, 283);
            // 
            // ultraGroupBoxHeader
            // 
            this.ultraGroupBoxHeader.Controls.Add(this.ultraTabControlHeader);
            this.ultraGroupBoxHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxHeader.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxHeader.Name = "ultraGroupBoxHeader";
            this.ultraGroupBoxHeader.Size = new System.Drawing.Size(652, 198);
            this.ultraGroupBoxHeader.TabIndex = 2;
            // 
            // ultraTabControlHeader
            // 
            this.ultraTabControlHeader.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControlHeader.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControlHeader.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControlHeader.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControlHeader.Location = new System.Drawing.Point(3, 0);
            this.ultraTabControlHeader.Name = "ultraTabControlHeader";
            this.ultraTabControlHeader.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControlHeader.Size = new System.Drawing.Size(646, 195);
            this.ultraTabControlHeader.TabIndex = 1;
            ultraTab11.TabPage = this.ultraTabPageControl3;
            ultraTab11.Text = "Generale";
            ultraTab12.TabPage = this.ultraTabPageControl4;
            ultraTab12.Text = "Dati aggiuntivi";
            ultraTab13.TabPage = this.ultraTabPageControl2;
            ultraTab13.Text = "Ripresa dati";
            this.ultraTabControlHeader.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab11,
            ultraTab12,
            ultraTab13});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(642, 169);
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.alrilixTextEdit1);
            this.ultraGroupBox8.Controls.Add(this.alrilixTextEdit2);
            this.ultraGroupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox8.Location = new System.Drawing.Point(0, 33);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(640, 231);
            this.ultraGroupBox8.TabIndex = 25;
            // 
            // alrilixTextEdit1
            // 
            appearance36.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEdit1.Appearance = appearance36;
            this.alrilixTextEdit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEdit1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEdit1.Location = new System.Drawing.Point(3, 21);
            this.alrilixTextEdit1.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEdit1.MasterDataMember = "INSituationRowss.TagValue";
            this.alrilixTextEdit1.Multiline = true;
            this.alrilixTextEdit1.Name = "alrilixTextEdit1";
            this.alrilixTextEdit1.Size = new System.Drawing.Size(278, 189);
            this.alrilixTextEdit1.TabIndex = 57;
            this.alrilixTextEdit1.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextEdit1.ZeroFilled = false;
            // 
            // alrilixTextEdit2
            // 
            appearance37.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEdit2.Appearance = appearance37;
            this.alrilixTextEdit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEdit2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEdit2.Location = new System.Drawing.Point(362, 21);
            this.alrilixTextEdit2.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEdit2.MasterDataMember = "INSituationRowss.TagValueNoHtml";
            this.alrilixTextEdit2.Multiline = true;
            this.alrilixTextEdit2.Name = "alrilixTextEdit2";
            this.alrilixTextEdit2.Size = new System.Drawing.Size(278, 189);
            this.alrilixTextEdit2.TabIndex = 59;
            this.alrilixTextEdit2.TrimType = Framework.BusinessDescriptors.TrimTypes.NoTrim;
            this.alrilixTextEdit2.ZeroFilled = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 100);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl1.Size = new System.Drawing.Size(200, 100);
            this.ultraTabControl1.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(196, 77);
            // 
            // INSituationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 571);
            this.Name = "INSituationForm";
            this.Text = "Gestione dati Nota Integrativa";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditINSituationDescriptionOrig)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTextValue)).EndInit();
            this.ultraGroupBoxTextValue.ResumeLayout(false);
            this.ultraGroupBoxTextValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBlockTagValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBlockTagValueNoHtml)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTagDescription1)).EndInit();
            this.ultraGroupBoxTagDescription1.ResumeLayout(false);
            this.ultraGroupBoxTagDescription1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboCopyOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription1)).EndInit();
            this.ultraTabPageControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextStringTagValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTagDescription2)).EndInit();
            this.ultraGroupBoxTagDescription2.ResumeLayout(false);
            this.ultraGroupBoxTagDescription2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription2)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumberValue)).EndInit();
            this.ultraGroupBoxNumberValue.ResumeLayout(false);
            this.ultraGroupBoxNumberValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDecimalTagValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTagDescription3)).EndInit();
            this.ultraGroupBoxTagDescription3.ResumeLayout(false);
            this.ultraGroupBoxTagDescription3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription3)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDateValue)).EndInit();
            this.ultraGroupBoxDateValue.ResumeLayout(false);
            this.ultraGroupBoxDateValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTagValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTagDescription4)).EndInit();
            this.ultraGroupBoxTagDescription4.ResumeLayout(false);
            this.ultraGroupBoxTagDescription4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription4)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBooleanValue)).EndInit();
            this.ultraGroupBoxBooleanValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckTagValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTagDescription5)).EndInit();
            this.ultraGroupBoxTagDescription5.ResumeLayout(false);
            this.ultraGroupBoxTagDescription5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription5)).EndInit();
            this.ultraTabPageControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixGridChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription6)).EndInit();
            this.ultraTabPageControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixGridTuple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixGridTupleTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription7)).EndInit();
            this.ultraTabPageControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOriginTextValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTagDescription8)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextTaxonomyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboDisplayStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSelectionRowsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAccountSituationDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextStructureDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextStructureCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextINSituationDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAccountSituationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBalanceSheetModelCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBalanceSheetModel_BalanceSheetModelDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextCompanyGroupCode)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAdditionalData)).EndInit();
            this.ultraGroupBoxAdditionalData.ResumeLayout(false);
            this.ultraGroupBoxAdditionalData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextNote)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntINSituationProgrOrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAccountSituationDescriptionOrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAccountSituationCodeOrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBalanceSheetModelCodeOrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextBalanceSheetModelDescriptionOrig)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeINSituation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSearchNode)).EndInit();
            this.ultraGroupBoxSearchNode.ResumeLayout(false);
            this.ultraGroupBoxSearchNode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextSearchNode)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlInputValue)).EndInit();
            this.ultraTabControlInputValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHeader)).EndInit();
            this.ultraGroupBoxHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlHeader)).EndInit();
            this.ultraTabControlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditINSituationDescriptionOrig;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTextValue;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTagDescription1;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextTagDescription1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextStringTagValue;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTagDescription2;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextTagDescription2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNumberValue;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDecimalTagValue;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTagDescription3;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextTagDescription3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxDateValue;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTagValue;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTagDescription4;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextTagDescription4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxBooleanValue;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckTagValue;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTagDescription5;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextTagDescription5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixGridChart;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextTagDescription6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixGridTuple;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixGridTupleTotals;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextTagDescription7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOriginTextValue;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextTagDescription8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextTaxonomyCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelDisplayStructure;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboDisplayStructure;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSelectionRows;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboSelectionRowsType;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextAccountSituationDescription;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextStructureDescription;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextStructureCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelStructureCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextINSituationDescription;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelINSituationDescription;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextAccountSituationCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBalanceSheetItemCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBalanceSheetModelCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextBalanceSheetModelCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextBalanceSheetModel_BalanceSheetModelDescription;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyGroupCode;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAdditionalData;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextNote;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelNote;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextAccountSituationDescriptionOrig;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelINSituationProgrOrig;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditAccountSituationCodeOrig;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelAccountSituationCodeOrig;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBalanceSheetModelCodeOrig;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextBalanceSheetModelCodeOrig;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextBalanceSheetModelDescriptionOrig;
        private System.Windows.Forms.Button esabtCopiaDati;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntINSituationProgrOrig;
        private System.Windows.Forms.Button btnExpColl;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxHeader;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControlHeader;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextBlockTagValue;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextBlockTagValueNoHtml;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit1;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEdit2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabItemBalanceSheet;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControlInputValue;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeINSituation;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSearchNode;
        private Infragistics.Win.Misc.UltraButton ultraButtonSearchNode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextSearchNode;
        private System.Windows.Forms.Button esabtTextCopy;
        private System.Windows.Forms.Button esabtAbort;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboCopyOption;
        private System.Windows.Forms.Button esabtCopyOption;
    }
}
