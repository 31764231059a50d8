namespace BelriVel.eFiscali.XBRL.UI
{
    partial class ItemBalanceSheetForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ItemBalanceSheetXBRLLinked", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn alrilixCheckEditBoldLettersFlag1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetCodeXBRLLinked");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetItemCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetItemCodeXBRLLinked");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemBalanceSheet_BalanceSheetItemDescription");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemBalanceSheetForm));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab79 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab80 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxFormula = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnCharacterType = new System.Windows.Forms.Button();
            this.alrilixComboBoxAlignmentIndicator = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelAlignmentIndicator = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditCharacterDimension = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelCharacterDimension = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditUnderlinedFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditItalicsFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditBoldLettersFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixTextEditCharacterType = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCharacterType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxPrintingTotalIndicator = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelPrintingTotalIndicator = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFormulaField = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFormulaField = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditFormulaFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.splitContainerItemBalanceSheet = new System.Windows.Forms.SplitContainer();
            this.btNextNode = new System.Windows.Forms.Button();
            this.btPreviousNode = new System.Windows.Forms.Button();
            this.ultraTreeBalanceSheetModelItems = new Infragistics.Win.UltraWinTree.UltraTree();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraTabControlItemBalanceSheet = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabItemBalanceSheet = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBoxItemBalanceSheetData = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixCheckEditSignXBRLInstanceChangeFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixLabelItemBalanceSheetParentDesciption = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditItemBalanceSheetParentDesciption = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSectionType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxSectionType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixTextEditParentItemCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraMaskedEditBalanceSheetItemCode = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.alrilixComboBoxPrintingValueIndicator = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelPrintingValueIndicator = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditPrintingDescriptionFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditDescriptiveItemFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixNumericEditLevelNumber = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelLevelNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditElementaryItemFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixLabelParentItemCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditBalanceSheetItemDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelBalanceSheetItemDescription = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditPrintingInitItem = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelPrintingInitItem = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditBalanceSheetItemCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelBalanceSheetItemCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelBalanceSheetModelCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditBalanceSheetModelCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyGroup_CompanyGroupName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.characterTypeDialog = new System.Windows.Forms.FontDialog();
            this.toolTipTreeViewNavigation = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFormula)).BeginInit();
            this.ultraGroupBoxFormula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxAlignmentIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditCharacterDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditUnderlinedFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditItalicsFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditBoldLettersFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCharacterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxPrintingTotalIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFormulaField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditFormulaFlag)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail)).BeginInit();
            this.splitContainerItemBalanceSheet.Panel1.SuspendLayout();
            this.splitContainerItemBalanceSheet.Panel2.SuspendLayout();
            this.splitContainerItemBalanceSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeBalanceSheetModelItems)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlItemBalanceSheet)).BeginInit();
            this.ultraTabControlItemBalanceSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxItemBalanceSheetData)).BeginInit();
            this.ultraGroupBoxItemBalanceSheetData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditSignXBRLInstanceChangeFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditItemBalanceSheetParentDesciption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditParentItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxPrintingValueIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditPrintingDescriptionFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditDescriptiveItemFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditLevelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditElementaryItemFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPrintingInitItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModelCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroup_CompanyGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.XBRL.BS.ItemBalanceSheetBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.splitContainerItemBalanceSheet);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(852, 479);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 523);
            this.documentStatusBar.Size = new System.Drawing.Size(852, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBoxFormula);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(602, 190);
            // 
            // ultraGroupBoxFormula
            // 
            this.ultraGroupBoxFormula.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBoxFormula.Controls.Add(this.btnCharacterType);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixComboBoxAlignmentIndicator);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixLabelAlignmentIndicator);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixNumericEditCharacterDimension);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixLabelCharacterDimension);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixCheckEditUnderlinedFlag);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixCheckEditItalicsFlag);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixCheckEditBoldLettersFlag);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixTextEditCharacterType);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixLabelCharacterType);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixComboBoxPrintingTotalIndicator);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixLabelPrintingTotalIndicator);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixTextEditFormulaField);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixLabelFormulaField);
            this.ultraGroupBoxFormula.Controls.Add(this.alrilixCheckEditFormulaFlag);
            this.ultraGroupBoxFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxFormula.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxFormula.Name = "ultraGroupBoxFormula";
            this.ultraGroupBoxFormula.Size = new System.Drawing.Size(602, 190);
            this.ultraGroupBoxFormula.TabIndex = 25;
            // 
            // btnCharacterType
            // 
            this.btnCharacterType.Location = new System.Drawing.Point(260, 75);
            this.btnCharacterType.Name = "btnCharacterType";
            this.btnCharacterType.Size = new System.Drawing.Size(75, 21);
            this.btnCharacterType.TabIndex = 21;
            this.btnCharacterType.Text = "Seleziona";
            this.btnCharacterType.UseVisualStyleBackColor = true;
            this.btnCharacterType.Click += new System.EventHandler(this.btnCharacterType_Click);
            // 
            // alrilixComboBoxAlignmentIndicator
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxAlignmentIndicator.Appearance = appearance27;
            this.alrilixComboBoxAlignmentIndicator.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxAlignmentIndicator.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AlignmentIndicator", true));
            this.alrilixComboBoxAlignmentIndicator.DisplayMember = "Description";
            this.alrilixComboBoxAlignmentIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxAlignmentIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxAlignmentIndicator.Location = new System.Drawing.Point(349, 123);
            this.alrilixComboBoxAlignmentIndicator.MasterBindingSource = null;
            this.alrilixComboBoxAlignmentIndicator.MasterDataMember = null;
            this.alrilixComboBoxAlignmentIndicator.Name = "alrilixComboBoxAlignmentIndicator";
            this.alrilixComboBoxAlignmentIndicator.Size = new System.Drawing.Size(108, 21);
            this.alrilixComboBoxAlignmentIndicator.SyncWithCurrencyManager = false;
            this.alrilixComboBoxAlignmentIndicator.TabIndex = 27;
            this.alrilixComboBoxAlignmentIndicator.ValueMember = "Value";
            // 
            // alrilixLabelAlignmentIndicator
            // 
            this.alrilixLabelAlignmentIndicator.AssociatedControl = this.alrilixComboBoxAlignmentIndicator;
            this.alrilixLabelAlignmentIndicator.Location = new System.Drawing.Point(243, 123);
            this.alrilixLabelAlignmentIndicator.Name = "alrilixLabelAlignmentIndicator";
            this.alrilixLabelAlignmentIndicator.Size = new System.Drawing.Size(92, 18);
            this.alrilixLabelAlignmentIndicator.TabIndex = 36;
            this.alrilixLabelAlignmentIndicator.Text = "alrilixLabelAlignmentIndicator";
            // 
            // alrilixNumericEditCharacterDimension
            // 
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditCharacterDimension.Appearance = appearance28;
            this.alrilixNumericEditCharacterDimension.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditCharacterDimension.CustomPromptChar = false;
            this.alrilixNumericEditCharacterDimension.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CharacterDimension", true));
            this.alrilixNumericEditCharacterDimension.DecimalSettingDependent = false;
            this.alrilixNumericEditCharacterDimension.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditCharacterDimension.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditCharacterDimension.InsertMode = true;
            this.alrilixNumericEditCharacterDimension.Location = new System.Drawing.Point(110, 122);
            this.alrilixNumericEditCharacterDimension.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditCharacterDimension.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditCharacterDimension.MasterBindingSource = null;
            this.alrilixNumericEditCharacterDimension.MasterDataMember = null;
            this.alrilixNumericEditCharacterDimension.Name = "alrilixNumericEditCharacterDimension";
            this.alrilixNumericEditCharacterDimension.Nullable = true;
            this.alrilixNumericEditCharacterDimension.NullText = null;
            this.alrilixNumericEditCharacterDimension.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditCharacterDimension.PromptChar = ' ';
            this.alrilixNumericEditCharacterDimension.ShowDigitGroupingSymbol = true;
            this.alrilixNumericEditCharacterDimension.Size = new System.Drawing.Size(67, 21);
            this.alrilixNumericEditCharacterDimension.TabIndex = 26;
            // 
            // alrilixLabelCharacterDimension
            // 
            this.alrilixLabelCharacterDimension.AssociatedControl = this.alrilixNumericEditCharacterDimension;
            this.alrilixLabelCharacterDimension.Location = new System.Drawing.Point(1, 125);
            this.alrilixLabelCharacterDimension.Name = "alrilixLabelCharacterDimension";
            this.alrilixLabelCharacterDimension.Size = new System.Drawing.Size(103, 18);
            this.alrilixLabelCharacterDimension.TabIndex = 34;
            this.alrilixLabelCharacterDimension.Text = "alrilixLabelCharacterDimension";
            // 
            // alrilixCheckEditUnderlinedFlag
            // 
            this.alrilixCheckEditUnderlinedFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditUnderlinedFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "UnderlinedFlag", true));
            this.alrilixCheckEditUnderlinedFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditUnderlinedFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditUnderlinedFlag.Location = new System.Drawing.Point(376, 102);
            this.alrilixCheckEditUnderlinedFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditUnderlinedFlag.MasterBindingSource = null;
            this.alrilixCheckEditUnderlinedFlag.MasterDataMember = null;
            this.alrilixCheckEditUnderlinedFlag.Name = "alrilixCheckEditUnderlinedFlag";
            this.alrilixCheckEditUnderlinedFlag.SelectionLength = 0;
            this.alrilixCheckEditUnderlinedFlag.Size = new System.Drawing.Size(81, 16);
            this.alrilixCheckEditUnderlinedFlag.TabIndex = 25;
            this.alrilixCheckEditUnderlinedFlag.Text = "Sottolineato";
            // 
            // alrilixCheckEditItalicsFlag
            // 
            this.alrilixCheckEditItalicsFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditItalicsFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ItalicsFlag", true));
            this.alrilixCheckEditItalicsFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditItalicsFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditItalicsFlag.Location = new System.Drawing.Point(110, 102);
            this.alrilixCheckEditItalicsFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditItalicsFlag.MasterBindingSource = null;
            this.alrilixCheckEditItalicsFlag.MasterDataMember = null;
            this.alrilixCheckEditItalicsFlag.Name = "alrilixCheckEditItalicsFlag";
            this.alrilixCheckEditItalicsFlag.SelectionLength = 0;
            this.alrilixCheckEditItalicsFlag.Size = new System.Drawing.Size(75, 16);
            this.alrilixCheckEditItalicsFlag.TabIndex = 23;
            this.alrilixCheckEditItalicsFlag.Text = "Corsivo";
            // 
            // alrilixCheckEditBoldLettersFlag
            // 
            this.alrilixCheckEditBoldLettersFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditBoldLettersFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BoldLettersFlag", true));
            this.alrilixCheckEditBoldLettersFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditBoldLettersFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditBoldLettersFlag.Location = new System.Drawing.Point(247, 102);
            this.alrilixCheckEditBoldLettersFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditBoldLettersFlag.MasterBindingSource = null;
            this.alrilixCheckEditBoldLettersFlag.MasterDataMember = null;
            this.alrilixCheckEditBoldLettersFlag.Name = "alrilixCheckEditBoldLettersFlag";
            this.alrilixCheckEditBoldLettersFlag.SelectionLength = 0;
            this.alrilixCheckEditBoldLettersFlag.Size = new System.Drawing.Size(74, 16);
            this.alrilixCheckEditBoldLettersFlag.TabIndex = 24;
            this.alrilixCheckEditBoldLettersFlag.Text = "Grassetto";
            // 
            // alrilixTextEditCharacterType
            // 
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCharacterType.Appearance = appearance29;
            this.alrilixTextEditCharacterType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCharacterType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CharacterType", true));
            this.alrilixTextEditCharacterType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCharacterType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCharacterType.Location = new System.Drawing.Point(110, 76);
            this.alrilixTextEditCharacterType.MasterBindingSource = null;
            this.alrilixTextEditCharacterType.MasterDataMember = null;
            this.alrilixTextEditCharacterType.Name = "alrilixTextEditCharacterType";
            this.alrilixTextEditCharacterType.Size = new System.Drawing.Size(144, 21);
            this.alrilixTextEditCharacterType.TabIndex = 20;
            this.alrilixTextEditCharacterType.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCharacterType.ZeroFilled = false;
            // 
            // alrilixLabelCharacterType
            // 
            this.alrilixLabelCharacterType.AssociatedControl = this.alrilixTextEditCharacterType;
            this.alrilixLabelCharacterType.Location = new System.Drawing.Point(1, 79);
            this.alrilixLabelCharacterType.Name = "alrilixLabelCharacterType";
            this.alrilixLabelCharacterType.Size = new System.Drawing.Size(103, 18);
            this.alrilixLabelCharacterType.TabIndex = 29;
            this.alrilixLabelCharacterType.Text = "alrilixLabelCharacterType";
            // 
            // alrilixComboBoxPrintingTotalIndicator
            // 
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxPrintingTotalIndicator.Appearance = appearance30;
            this.alrilixComboBoxPrintingTotalIndicator.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxPrintingTotalIndicator.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PrintingTotalIndicator", true));
            this.alrilixComboBoxPrintingTotalIndicator.DisplayMember = "Description";
            this.alrilixComboBoxPrintingTotalIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxPrintingTotalIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxPrintingTotalIndicator.Location = new System.Drawing.Point(110, 53);
            this.alrilixComboBoxPrintingTotalIndicator.MasterBindingSource = null;
            this.alrilixComboBoxPrintingTotalIndicator.MasterDataMember = null;
            this.alrilixComboBoxPrintingTotalIndicator.Name = "alrilixComboBoxPrintingTotalIndicator";
            this.alrilixComboBoxPrintingTotalIndicator.Size = new System.Drawing.Size(144, 21);
            this.alrilixComboBoxPrintingTotalIndicator.SyncWithCurrencyManager = false;
            this.alrilixComboBoxPrintingTotalIndicator.TabIndex = 19;
            this.alrilixComboBoxPrintingTotalIndicator.ValueMember = "Value";
            // 
            // alrilixLabelPrintingTotalIndicator
            // 
            this.alrilixLabelPrintingTotalIndicator.AssociatedControl = this.alrilixComboBoxPrintingTotalIndicator;
            this.alrilixLabelPrintingTotalIndicator.Location = new System.Drawing.Point(1, 56);
            this.alrilixLabelPrintingTotalIndicator.Name = "alrilixLabelPrintingTotalIndicator";
            this.alrilixLabelPrintingTotalIndicator.Size = new System.Drawing.Size(103, 18);
            this.alrilixLabelPrintingTotalIndicator.TabIndex = 27;
            this.alrilixLabelPrintingTotalIndicator.Text = "alrilixLabelPrintingTotalIndicator";
            // 
            // alrilixTextEditFormulaField
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFormulaField.Appearance = appearance31;
            this.alrilixTextEditFormulaField.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFormulaField.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FormulaField", true));
            this.alrilixTextEditFormulaField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFormulaField.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFormulaField.Location = new System.Drawing.Point(110, 29);
            this.alrilixTextEditFormulaField.MasterBindingSource = null;
            this.alrilixTextEditFormulaField.MasterDataMember = null;
            this.alrilixTextEditFormulaField.Name = "alrilixTextEditFormulaField";
            this.alrilixTextEditFormulaField.Size = new System.Drawing.Size(414, 21);
            this.alrilixTextEditFormulaField.TabIndex = 18;
            this.alrilixTextEditFormulaField.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditFormulaField.ZeroFilled = false;
            // 
            // alrilixLabelFormulaField
            // 
            this.alrilixLabelFormulaField.AssociatedControl = this.alrilixTextEditFormulaField;
            this.alrilixLabelFormulaField.Location = new System.Drawing.Point(1, 32);
            this.alrilixLabelFormulaField.Name = "alrilixLabelFormulaField";
            this.alrilixLabelFormulaField.Size = new System.Drawing.Size(103, 18);
            this.alrilixLabelFormulaField.TabIndex = 25;
            this.alrilixLabelFormulaField.Text = "alrilixLabelFormulaField";
            // 
            // alrilixCheckEditFormulaFlag
            // 
            this.alrilixCheckEditFormulaFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditFormulaFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FormulaFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.alrilixCheckEditFormulaFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditFormulaFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditFormulaFlag.Location = new System.Drawing.Point(1, 11);
            this.alrilixCheckEditFormulaFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditFormulaFlag.MasterBindingSource = null;
            this.alrilixCheckEditFormulaFlag.MasterDataMember = null;
            this.alrilixCheckEditFormulaFlag.Name = "alrilixCheckEditFormulaFlag";
            this.alrilixCheckEditFormulaFlag.SelectionLength = 0;
            this.alrilixCheckEditFormulaFlag.Size = new System.Drawing.Size(122, 16);
            this.alrilixCheckEditFormulaFlag.TabIndex = 17;
            this.alrilixCheckEditFormulaFlag.Text = "alrilixCheckEditFormulaFlag";
            this.alrilixCheckEditFormulaFlag.CheckedValueChanged += new System.EventHandler(this.alrilixCheckEditFormulaFlag_CheckedValueChanged);
            this.alrilixCheckEditFormulaFlag.CheckedChanged += new System.EventHandler(this.alrilixCheckEditFormulaFlag_CheckedChanged);
            this.alrilixCheckEditFormulaFlag.CheckStateChanged += new System.EventHandler(this.alrilixCheckEditFormulaFlag_CheckStateChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(602, 190);
            // 
            // alrilixUltraGridItemBalanceSheetXBRLLinkedDetail
            // 
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.AutoResize = true;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.DisableBehavior = false;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.DisableContextMenu = false;
            alrilixCheckEditBoldLettersFlag1.Header.VisiblePosition = 8;
            alrilixCheckEditBoldLettersFlag1.Hidden = true;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridBand4.Columns.AddRange(new object[] {
            alrilixCheckEditBoldLettersFlag1,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.AlphaLevel = ((short)(125));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance6.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance6.BackColorDisabled2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.DisplayLayout.Override.CellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Azure;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.DisplayLayout.Override.RowAlternateAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.White;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.DisplayLayout.Override.RowAppearance = appearance8;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.Location = new System.Drawing.Point(0, 0);
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.MasterDataMember = "ItemBalanceSheetXBRLLinkeds";
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.Name = "alrilixUltraGridItemBalanceSheetXBRLLinkedDetail";
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.SaveLayout = true;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.Size = new System.Drawing.Size(602, 190);
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.TabIndex = 27;
            this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail.Click += new System.EventHandler(this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail_Click);
            // 
            // splitContainerItemBalanceSheet
            // 
            this.splitContainerItemBalanceSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerItemBalanceSheet.Location = new System.Drawing.Point(0, 0);
            this.splitContainerItemBalanceSheet.Name = "splitContainerItemBalanceSheet";
            // 
            // splitContainerItemBalanceSheet.Panel1
            // 
            this.splitContainerItemBalanceSheet.Panel1.Controls.Add(this.btNextNode);
            this.splitContainerItemBalanceSheet.Panel1.Controls.Add(this.btPreviousNode);
            this.splitContainerItemBalanceSheet.Panel1.Controls.Add(this.ultraTreeBalanceSheetModelItems);
            // 
            // splitContainerItemBalanceSheet.Panel2
            // 
            this.splitContainerItemBalanceSheet.Panel2.Controls.Add(this.groupBox1);
            this.splitContainerItemBalanceSheet.Panel2.Controls.Add(this.ultraGroupBoxItemBalanceSheetData);
            this.splitContainerItemBalanceSheet.Size = new System.Drawing.Size(852, 479);
            this.splitContainerItemBalanceSheet.SplitterDistance = 236;
            this.splitContainerItemBalanceSheet.TabIndex = 0;
            // 
            // btNextNode
            // 
            this.btNextNode.Image = ((System.Drawing.Image)(resources.GetObject("btNextNode.Image")));
            this.btNextNode.Location = new System.Drawing.Point(52, 6);
            this.btNextNode.Name = "btNextNode";
            this.btNextNode.Size = new System.Drawing.Size(40, 23);
            this.btNextNode.TabIndex = 3;
            this.btNextNode.UseVisualStyleBackColor = true;
            this.btNextNode.Click += new System.EventHandler(this.btNextNode_Click);
            // 
            // btPreviousNode
            // 
            this.btPreviousNode.Image = ((System.Drawing.Image)(resources.GetObject("btPreviousNode.Image")));
            this.btPreviousNode.Location = new System.Drawing.Point(6, 6);
            this.btPreviousNode.Name = "btPreviousNode";
            this.btPreviousNode.Size = new System.Drawing.Size(40, 23);
            this.btPreviousNode.TabIndex = 2;
            this.btPreviousNode.UseVisualStyleBackColor = true;
            this.btPreviousNode.Click += new System.EventHandler(this.btPreviousNode_Click);
            // 
            // ultraTreeBalanceSheetModelItems
            // 
            this.ultraTreeBalanceSheetModelItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraTreeBalanceSheetModelItems.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTreeBalanceSheetModelItems.Location = new System.Drawing.Point(0, 35);
            this.ultraTreeBalanceSheetModelItems.Name = "ultraTreeBalanceSheetModelItems";
            this.ultraTreeBalanceSheetModelItems.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.ultraTreeBalanceSheetModelItems.Size = new System.Drawing.Size(236, 444);
            this.ultraTreeBalanceSheetModelItems.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraTabControlItemBalanceSheet);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 244);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(612, 235);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // ultraTabControlItemBalanceSheet
            // 
            this.ultraTabControlItemBalanceSheet.Controls.Add(this.ultraTabItemBalanceSheet);
            this.ultraTabControlItemBalanceSheet.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControlItemBalanceSheet.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControlItemBalanceSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControlItemBalanceSheet.Location = new System.Drawing.Point(3, 16);
            this.ultraTabControlItemBalanceSheet.Name = "ultraTabControlItemBalanceSheet";
            this.ultraTabControlItemBalanceSheet.SharedControlsPage = this.ultraTabItemBalanceSheet;
            this.ultraTabControlItemBalanceSheet.Size = new System.Drawing.Size(606, 216);
            this.ultraTabControlItemBalanceSheet.TabIndex = 16;
            ultraTab79.TabPage = this.ultraTabPageControl1;
            ultraTab79.Text = "Formula";
            ultraTab80.TabPage = this.ultraTabPageControl2;
            ultraTab80.Text = "Voci XBRL associate";
            this.ultraTabControlItemBalanceSheet.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab79,
            ultraTab80});
            // 
            // ultraTabItemBalanceSheet
            // 
            this.ultraTabItemBalanceSheet.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabItemBalanceSheet.Name = "ultraTabItemBalanceSheet";
            this.ultraTabItemBalanceSheet.Size = new System.Drawing.Size(602, 190);
            // 
            // ultraGroupBoxItemBalanceSheetData
            // 
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixCheckEditSignXBRLInstanceChangeFlag);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixLabelItemBalanceSheetParentDesciption);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixLabelSectionType);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixTextEditItemBalanceSheetParentDesciption);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixTextEditParentItemCode);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.ultraMaskedEditBalanceSheetItemCode);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixComboBoxPrintingValueIndicator);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixLabelPrintingValueIndicator);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixCheckEditPrintingDescriptionFlag);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixCheckEditDescriptiveItemFlag);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixNumericEditLevelNumber);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixLabelLevelNumber);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixCheckEditElementaryItemFlag);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixComboBoxSectionType);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixLabelParentItemCode);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixTextEditBalanceSheetItemDescription);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixLabelBalanceSheetItemDescription);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixTextEditPrintingInitItem);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixLabelPrintingInitItem);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixTextEditBalanceSheetItemCode);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixLabelBalanceSheetItemCode);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixLabelBalanceSheetModelCode);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixTextEditBalanceSheetModelCode);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixTextEditCompanyGroup_CompanyGroupName);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixTextEditCompanyGroupCode);
            this.ultraGroupBoxItemBalanceSheetData.Controls.Add(this.alrilixLabelCompanyGroupCode);
            this.ultraGroupBoxItemBalanceSheetData.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBoxItemBalanceSheetData.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxItemBalanceSheetData.Name = "ultraGroupBoxItemBalanceSheetData";
            this.ultraGroupBoxItemBalanceSheetData.Size = new System.Drawing.Size(612, 244);
            this.ultraGroupBoxItemBalanceSheetData.TabIndex = 0;
            this.ultraGroupBoxItemBalanceSheetData.Text = " Voci bilancio ";
            // 
            // alrilixCheckEditSignXBRLInstanceChangeFlag
            // 
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SignXBRLInstanceChangeFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.Location = new System.Drawing.Point(374, 143);
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.MasterBindingSource = null;
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.MasterDataMember = null;
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.Name = "alrilixCheckEditSignXBRLInstanceChangeFlag";
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.SelectionLength = 0;
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.Size = new System.Drawing.Size(182, 16);
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.TabIndex = 41;
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.Text = "Inverti segno nell\'istanza XBRL";
            // 
            // alrilixLabelItemBalanceSheetParentDesciption
            // 
            this.alrilixLabelItemBalanceSheetParentDesciption.AssociatedControl = this.alrilixTextEditItemBalanceSheetParentDesciption;
            this.alrilixLabelItemBalanceSheetParentDesciption.Location = new System.Drawing.Point(6, 171);
            this.alrilixLabelItemBalanceSheetParentDesciption.Name = "alrilixLabelItemBalanceSheetParentDesciption";
            this.alrilixLabelItemBalanceSheetParentDesciption.Size = new System.Drawing.Size(127, 18);
            this.alrilixLabelItemBalanceSheetParentDesciption.TabIndex = 40;
            this.alrilixLabelItemBalanceSheetParentDesciption.Text = "alrilixLabelItemBalanceSheetParentDesciption";
            // 
            // alrilixTextEditItemBalanceSheetParentDesciption
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditItemBalanceSheetParentDesciption.Appearance = appearance26;
            this.alrilixTextEditItemBalanceSheetParentDesciption.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditItemBalanceSheetParentDesciption.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ItemBalanceSheetParent_BalanceSheetItemDescription", true));
            this.alrilixTextEditItemBalanceSheetParentDesciption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditItemBalanceSheetParentDesciption.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditItemBalanceSheetParentDesciption.Location = new System.Drawing.Point(138, 168);
            this.alrilixTextEditItemBalanceSheetParentDesciption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditItemBalanceSheetParentDesciption.MasterBindingSource = null;
            this.alrilixTextEditItemBalanceSheetParentDesciption.MasterDataMember = null;
            this.alrilixTextEditItemBalanceSheetParentDesciption.Name = "alrilixTextEditItemBalanceSheetParentDesciption";
            this.alrilixTextEditItemBalanceSheetParentDesciption.Size = new System.Drawing.Size(418, 21);
            this.alrilixTextEditItemBalanceSheetParentDesciption.TabIndex = 10;
            this.alrilixTextEditItemBalanceSheetParentDesciption.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditItemBalanceSheetParentDesciption.ZeroFilled = false;
            // 
            // alrilixLabelSectionType
            // 
            this.alrilixLabelSectionType.AssociatedControl = this.alrilixComboBoxSectionType;
            this.alrilixLabelSectionType.Location = new System.Drawing.Point(6, 196);
            this.alrilixLabelSectionType.Name = "alrilixLabelSectionType";
            this.alrilixLabelSectionType.Size = new System.Drawing.Size(127, 18);
            this.alrilixLabelSectionType.TabIndex = 39;
            this.alrilixLabelSectionType.Text = "alrilixLabelSectionType";
            // 
            // alrilixComboBoxSectionType
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSectionType.Appearance = appearance5;
            this.alrilixComboBoxSectionType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSectionType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SectionType", true));
            this.alrilixComboBoxSectionType.DisplayMember = "Description";
            this.alrilixComboBoxSectionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxSectionType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSectionType.Location = new System.Drawing.Point(138, 193);
            this.alrilixComboBoxSectionType.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixComboBoxSectionType.MasterBindingSource = null;
            this.alrilixComboBoxSectionType.MasterDataMember = null;
            this.alrilixComboBoxSectionType.Name = "alrilixComboBoxSectionType";
            this.alrilixComboBoxSectionType.Size = new System.Drawing.Size(125, 21);
            this.alrilixComboBoxSectionType.SyncWithCurrencyManager = false;
            this.alrilixComboBoxSectionType.TabIndex = 11;
            this.alrilixComboBoxSectionType.ValueMember = "Value";
            // 
            // alrilixTextEditParentItemCode
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditParentItemCode.Appearance = appearance2;
            this.alrilixTextEditParentItemCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditParentItemCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ParentItemCode", true));
            this.alrilixTextEditParentItemCode.Enabled = false;
            this.alrilixTextEditParentItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditParentItemCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditParentItemCode.Location = new System.Drawing.Point(139, 143);
            this.alrilixTextEditParentItemCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditParentItemCode.MasterBindingSource = null;
            this.alrilixTextEditParentItemCode.MasterDataMember = null;
            this.alrilixTextEditParentItemCode.Name = "alrilixTextEditParentItemCode";
            this.alrilixTextEditParentItemCode.Size = new System.Drawing.Size(128, 21);
            this.alrilixTextEditParentItemCode.TabIndex = 9;
            this.alrilixTextEditParentItemCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditParentItemCode.ZeroFilled = false;
            // 
            // ultraMaskedEditBalanceSheetItemCode
            // 
            this.ultraMaskedEditBalanceSheetItemCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetItemCode", true));
            this.ultraMaskedEditBalanceSheetItemCode.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.ultraMaskedEditBalanceSheetItemCode.Enabled = false;
            this.ultraMaskedEditBalanceSheetItemCode.Location = new System.Drawing.Point(264, 68);
            this.ultraMaskedEditBalanceSheetItemCode.Margin = new System.Windows.Forms.Padding(2);
            this.ultraMaskedEditBalanceSheetItemCode.Name = "ultraMaskedEditBalanceSheetItemCode";
            this.ultraMaskedEditBalanceSheetItemCode.Size = new System.Drawing.Size(292, 20);
            this.ultraMaskedEditBalanceSheetItemCode.TabIndex = 6;
            this.ultraMaskedEditBalanceSheetItemCode.Text = "_._.__.__._._ ";
            this.ultraMaskedEditBalanceSheetItemCode.InvalidChar += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.InvalidCharEventHandler(this.ultraMaskedEditBalanceSheetItemCode_InvalidChar);
            // 
            // alrilixComboBoxPrintingValueIndicator
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxPrintingValueIndicator.Appearance = appearance14;
            this.alrilixComboBoxPrintingValueIndicator.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxPrintingValueIndicator.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PrintingValueIndicator", true));
            this.alrilixComboBoxPrintingValueIndicator.DisplayMember = "Description";
            this.alrilixComboBoxPrintingValueIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxPrintingValueIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxPrintingValueIndicator.Location = new System.Drawing.Point(376, 218);
            this.alrilixComboBoxPrintingValueIndicator.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixComboBoxPrintingValueIndicator.MasterBindingSource = null;
            this.alrilixComboBoxPrintingValueIndicator.MasterDataMember = null;
            this.alrilixComboBoxPrintingValueIndicator.Name = "alrilixComboBoxPrintingValueIndicator";
            this.alrilixComboBoxPrintingValueIndicator.Size = new System.Drawing.Size(180, 21);
            this.alrilixComboBoxPrintingValueIndicator.SyncWithCurrencyManager = false;
            this.alrilixComboBoxPrintingValueIndicator.TabIndex = 15;
            this.alrilixComboBoxPrintingValueIndicator.ValueMember = "Value";
            // 
            // alrilixLabelPrintingValueIndicator
            // 
            this.alrilixLabelPrintingValueIndicator.AssociatedControl = this.alrilixComboBoxPrintingValueIndicator;
            this.alrilixLabelPrintingValueIndicator.Location = new System.Drawing.Point(283, 221);
            this.alrilixLabelPrintingValueIndicator.Name = "alrilixLabelPrintingValueIndicator";
            this.alrilixLabelPrintingValueIndicator.Size = new System.Drawing.Size(88, 18);
            this.alrilixLabelPrintingValueIndicator.TabIndex = 38;
            this.alrilixLabelPrintingValueIndicator.Text = "stampa valore";
            // 
            // alrilixCheckEditPrintingDescriptionFlag
            // 
            this.alrilixCheckEditPrintingDescriptionFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditPrintingDescriptionFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PrintingDescriptionFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.alrilixCheckEditPrintingDescriptionFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditPrintingDescriptionFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditPrintingDescriptionFlag.Location = new System.Drawing.Point(138, 221);
            this.alrilixCheckEditPrintingDescriptionFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditPrintingDescriptionFlag.MasterBindingSource = null;
            this.alrilixCheckEditPrintingDescriptionFlag.MasterDataMember = null;
            this.alrilixCheckEditPrintingDescriptionFlag.Name = "alrilixCheckEditPrintingDescriptionFlag";
            this.alrilixCheckEditPrintingDescriptionFlag.SelectionLength = 0;
            this.alrilixCheckEditPrintingDescriptionFlag.Size = new System.Drawing.Size(122, 16);
            this.alrilixCheckEditPrintingDescriptionFlag.TabIndex = 14;
            this.alrilixCheckEditPrintingDescriptionFlag.Text = "Stampa descrizione";
            this.alrilixCheckEditPrintingDescriptionFlag.ThreeState = true;
            // 
            // alrilixCheckEditDescriptiveItemFlag
            // 
            this.alrilixCheckEditDescriptiveItemFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditDescriptiveItemFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DescriptiveItemFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.alrilixCheckEditDescriptiveItemFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditDescriptiveItemFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditDescriptiveItemFlag.Location = new System.Drawing.Point(8, 221);
            this.alrilixCheckEditDescriptiveItemFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditDescriptiveItemFlag.MasterBindingSource = null;
            this.alrilixCheckEditDescriptiveItemFlag.MasterDataMember = null;
            this.alrilixCheckEditDescriptiveItemFlag.Name = "alrilixCheckEditDescriptiveItemFlag";
            this.alrilixCheckEditDescriptiveItemFlag.SelectionLength = 0;
            this.alrilixCheckEditDescriptiveItemFlag.Size = new System.Drawing.Size(108, 16);
            this.alrilixCheckEditDescriptiveItemFlag.TabIndex = 13;
            this.alrilixCheckEditDescriptiveItemFlag.Text = "Voce descrittiva";
            this.alrilixCheckEditDescriptiveItemFlag.CheckedValueChanged += new System.EventHandler(this.alrilixCheckEditDescriptiveItemFlag_CheckedValueChanged);
            this.alrilixCheckEditDescriptiveItemFlag.CheckedChanged += new System.EventHandler(this.alrilixCheckEditDescriptiveItemFlag_CheckedChanged);
            // 
            // alrilixNumericEditLevelNumber
            // 
            appearance21.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixNumericEditLevelNumber.Appearance = appearance21;
            this.alrilixNumericEditLevelNumber.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixNumericEditLevelNumber.CustomPromptChar = false;
            this.alrilixNumericEditLevelNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "LevelNumber", true));
            this.alrilixNumericEditLevelNumber.DecimalSettingDependent = false;
            this.alrilixNumericEditLevelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditLevelNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixNumericEditLevelNumber.InsertMode = true;
            this.alrilixNumericEditLevelNumber.Location = new System.Drawing.Point(486, 193);
            this.alrilixNumericEditLevelNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditLevelNumber.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditLevelNumber.MasterBindingSource = null;
            this.alrilixNumericEditLevelNumber.MasterDataMember = null;
            this.alrilixNumericEditLevelNumber.Name = "alrilixNumericEditLevelNumber";
            this.alrilixNumericEditLevelNumber.Nullable = true;
            this.alrilixNumericEditLevelNumber.NullText = null;
            this.alrilixNumericEditLevelNumber.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditLevelNumber.PromptChar = ' ';
            this.alrilixNumericEditLevelNumber.ReadOnly = true;
            this.alrilixNumericEditLevelNumber.ShowDigitGroupingSymbol = true;
            this.alrilixNumericEditLevelNumber.Size = new System.Drawing.Size(70, 21);
            this.alrilixNumericEditLevelNumber.TabIndex = 21;
            this.alrilixNumericEditLevelNumber.TabStop = false;
            // 
            // alrilixLabelLevelNumber
            // 
            this.alrilixLabelLevelNumber.AssociatedControl = this.alrilixNumericEditLevelNumber;
            this.alrilixLabelLevelNumber.Location = new System.Drawing.Point(430, 196);
            this.alrilixLabelLevelNumber.Name = "alrilixLabelLevelNumber";
            this.alrilixLabelLevelNumber.Size = new System.Drawing.Size(51, 18);
            this.alrilixLabelLevelNumber.TabIndex = 20;
            this.alrilixLabelLevelNumber.Text = "alrilixLabelLevelNumber";
            // 
            // alrilixCheckEditElementaryItemFlag
            // 
            this.alrilixCheckEditElementaryItemFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditElementaryItemFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ElementaryItemFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.alrilixCheckEditElementaryItemFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditElementaryItemFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditElementaryItemFlag.Location = new System.Drawing.Point(283, 196);
            this.alrilixCheckEditElementaryItemFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditElementaryItemFlag.MasterBindingSource = null;
            this.alrilixCheckEditElementaryItemFlag.MasterDataMember = null;
            this.alrilixCheckEditElementaryItemFlag.Name = "alrilixCheckEditElementaryItemFlag";
            this.alrilixCheckEditElementaryItemFlag.SelectionLength = 0;
            this.alrilixCheckEditElementaryItemFlag.Size = new System.Drawing.Size(105, 16);
            this.alrilixCheckEditElementaryItemFlag.TabIndex = 12;
            this.alrilixCheckEditElementaryItemFlag.Text = "Elementare";
            // 
            // alrilixLabelParentItemCode
            // 
            this.alrilixLabelParentItemCode.AssociatedControl = this.alrilixTextEditParentItemCode;
            this.alrilixLabelParentItemCode.Location = new System.Drawing.Point(6, 146);
            this.alrilixLabelParentItemCode.Name = "alrilixLabelParentItemCode";
            this.alrilixLabelParentItemCode.Size = new System.Drawing.Size(127, 18);
            this.alrilixLabelParentItemCode.TabIndex = 12;
            this.alrilixLabelParentItemCode.Text = "alrilixLabelParentItemCode";
            // 
            // alrilixTextEditBalanceSheetItemDescription
            // 
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetItemDescription.Appearance = appearance23;
            this.alrilixTextEditBalanceSheetItemDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBalanceSheetItemDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetItemDescription", true));
            this.alrilixTextEditBalanceSheetItemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBalanceSheetItemDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetItemDescription.Location = new System.Drawing.Point(138, 93);
            this.alrilixTextEditBalanceSheetItemDescription.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditBalanceSheetItemDescription.MasterBindingSource = null;
            this.alrilixTextEditBalanceSheetItemDescription.MasterDataMember = null;
            this.alrilixTextEditBalanceSheetItemDescription.Name = "alrilixTextEditBalanceSheetItemDescription";
            this.alrilixTextEditBalanceSheetItemDescription.Size = new System.Drawing.Size(418, 21);
            this.alrilixTextEditBalanceSheetItemDescription.TabIndex = 7;
            this.alrilixTextEditBalanceSheetItemDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBalanceSheetItemDescription.ZeroFilled = false;
            // 
            // alrilixLabelBalanceSheetItemDescription
            // 
            this.alrilixLabelBalanceSheetItemDescription.AssociatedControl = this.alrilixTextEditBalanceSheetItemDescription;
            this.alrilixLabelBalanceSheetItemDescription.Location = new System.Drawing.Point(6, 96);
            this.alrilixLabelBalanceSheetItemDescription.Name = "alrilixLabelBalanceSheetItemDescription";
            this.alrilixLabelBalanceSheetItemDescription.Size = new System.Drawing.Size(127, 18);
            this.alrilixLabelBalanceSheetItemDescription.TabIndex = 10;
            this.alrilixLabelBalanceSheetItemDescription.Text = "alrilixLabelBalanceSheetItemDescription";
            // 
            // alrilixTextEditPrintingInitItem
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditPrintingInitItem.Appearance = appearance15;
            this.alrilixTextEditPrintingInitItem.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditPrintingInitItem.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PrintingInitItem", true));
            this.alrilixTextEditPrintingInitItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditPrintingInitItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditPrintingInitItem.Location = new System.Drawing.Point(139, 118);
            this.alrilixTextEditPrintingInitItem.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditPrintingInitItem.MasterBindingSource = null;
            this.alrilixTextEditPrintingInitItem.MasterDataMember = null;
            this.alrilixTextEditPrintingInitItem.Name = "alrilixTextEditPrintingInitItem";
            this.alrilixTextEditPrintingInitItem.Size = new System.Drawing.Size(128, 21);
            this.alrilixTextEditPrintingInitItem.TabIndex = 8;
            this.alrilixTextEditPrintingInitItem.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditPrintingInitItem.ZeroFilled = false;
            // 
            // alrilixLabelPrintingInitItem
            // 
            this.alrilixLabelPrintingInitItem.AssociatedControl = this.alrilixTextEditPrintingInitItem;
            this.alrilixLabelPrintingInitItem.Location = new System.Drawing.Point(6, 121);
            this.alrilixLabelPrintingInitItem.Name = "alrilixLabelPrintingInitItem";
            this.alrilixLabelPrintingInitItem.Size = new System.Drawing.Size(92, 18);
            this.alrilixLabelPrintingInitItem.TabIndex = 8;
            this.alrilixLabelPrintingInitItem.Text = "alrilixLabelPrintingInitItem";
            // 
            // alrilixTextEditBalanceSheetItemCode
            // 
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetItemCode.Appearance = appearance33;
            this.alrilixTextEditBalanceSheetItemCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBalanceSheetItemCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetItemCode", true));
            this.alrilixTextEditBalanceSheetItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBalanceSheetItemCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetItemCode.Location = new System.Drawing.Point(138, 68);
            this.alrilixTextEditBalanceSheetItemCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditBalanceSheetItemCode.MasterBindingSource = null;
            this.alrilixTextEditBalanceSheetItemCode.MasterDataMember = null;
            this.alrilixTextEditBalanceSheetItemCode.Name = "alrilixTextEditBalanceSheetItemCode";
            this.alrilixTextEditBalanceSheetItemCode.Size = new System.Drawing.Size(122, 21);
            this.alrilixTextEditBalanceSheetItemCode.TabIndex = 5;
            this.alrilixTextEditBalanceSheetItemCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBalanceSheetItemCode.ZeroFilled = false;
            this.alrilixTextEditBalanceSheetItemCode.Validated += new System.EventHandler(this.alrilixTextEditBalanceSheetItemCode_Validated);
            this.alrilixTextEditBalanceSheetItemCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.alrilixTextEditBalanceSheetItemCode_KeyPress);
            // 
            // alrilixLabelBalanceSheetItemCode
            // 
            this.alrilixLabelBalanceSheetItemCode.AssociatedControl = this.alrilixTextEditBalanceSheetItemCode;
            this.alrilixLabelBalanceSheetItemCode.Location = new System.Drawing.Point(6, 70);
            this.alrilixLabelBalanceSheetItemCode.Name = "alrilixLabelBalanceSheetItemCode";
            this.alrilixLabelBalanceSheetItemCode.Size = new System.Drawing.Size(127, 18);
            this.alrilixLabelBalanceSheetItemCode.TabIndex = 6;
            this.alrilixLabelBalanceSheetItemCode.Text = "alrilixLabelBalanceSheetItemCode";
            // 
            // alrilixLabelBalanceSheetModelCode
            // 
            this.alrilixLabelBalanceSheetModelCode.AssociatedControl = this.alrilixTextEditBalanceSheetModelCode;
            this.alrilixLabelBalanceSheetModelCode.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabelBalanceSheetModelCode.Name = "alrilixLabelBalanceSheetModelCode";
            this.alrilixLabelBalanceSheetModelCode.Size = new System.Drawing.Size(127, 18);
            this.alrilixLabelBalanceSheetModelCode.TabIndex = 5;
            this.alrilixLabelBalanceSheetModelCode.Text = "alrilixLabelBalanceSheetModelCode";
            // 
            // alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.Appearance = appearance18;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetModel_BalanceSheetModelDescription", true));
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.Location = new System.Drawing.Point(200, 43);
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.MasterBindingSource = null;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.MasterDataMember = null;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.Name = "alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription";
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.Size = new System.Drawing.Size(356, 21);
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.TabIndex = 4;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription.ZeroFilled = false;
            // 
            // alrilixTextEditBalanceSheetModelCode
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModelCode.Appearance = appearance12;
            this.alrilixTextEditBalanceSheetModelCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBalanceSheetModelCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetModelCode", true));
            this.alrilixTextEditBalanceSheetModelCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBalanceSheetModelCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModelCode.Location = new System.Drawing.Point(139, 44);
            this.alrilixTextEditBalanceSheetModelCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditBalanceSheetModelCode.MasterBindingSource = null;
            this.alrilixTextEditBalanceSheetModelCode.MasterDataMember = null;
            this.alrilixTextEditBalanceSheetModelCode.Name = "alrilixTextEditBalanceSheetModelCode";
            this.alrilixTextEditBalanceSheetModelCode.Size = new System.Drawing.Size(57, 21);
            this.alrilixTextEditBalanceSheetModelCode.TabIndex = 3;
            this.alrilixTextEditBalanceSheetModelCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBalanceSheetModelCode.ZeroFilled = false;
            this.alrilixTextEditBalanceSheetModelCode.Validated += new System.EventHandler(this.alrilixTextEditBalanceSheetModelCode_Validated);
            // 
            // alrilixTextEditCompanyGroup_CompanyGroupName
            // 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroup_CompanyGroupName.Appearance = appearance32;
            this.alrilixTextEditCompanyGroup_CompanyGroupName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyGroup_CompanyGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroup_CompanyGroupName", true));
            this.alrilixTextEditCompanyGroup_CompanyGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroup_CompanyGroupName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroup_CompanyGroupName.Location = new System.Drawing.Point(264, 19);
            this.alrilixTextEditCompanyGroup_CompanyGroupName.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditCompanyGroup_CompanyGroupName.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroup_CompanyGroupName.MasterDataMember = null;
            this.alrilixTextEditCompanyGroup_CompanyGroupName.Name = "alrilixTextEditCompanyGroup_CompanyGroupName";
            this.alrilixTextEditCompanyGroup_CompanyGroupName.Size = new System.Drawing.Size(292, 21);
            this.alrilixTextEditCompanyGroup_CompanyGroupName.TabIndex = 2;
            this.alrilixTextEditCompanyGroup_CompanyGroupName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCompanyGroup_CompanyGroupName.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyGroupCode
            // 
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.Appearance = appearance24;
            this.alrilixTextEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyGroupCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroupCode", true));
            this.alrilixTextEditCompanyGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.Location = new System.Drawing.Point(139, 19);
            this.alrilixTextEditCompanyGroupCode.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixTextEditCompanyGroupCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupCode.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupCode.Name = "alrilixTextEditCompanyGroupCode";
            this.alrilixTextEditCompanyGroupCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditCompanyGroupCode.TabIndex = 1;
            this.alrilixTextEditCompanyGroupCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCompanyGroupCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyGroupCode
            // 
            this.alrilixLabelCompanyGroupCode.AssociatedControl = this.alrilixTextEditCompanyGroupCode;
            this.alrilixLabelCompanyGroupCode.Location = new System.Drawing.Point(6, 22);
            this.alrilixLabelCompanyGroupCode.Name = "alrilixLabelCompanyGroupCode";
            this.alrilixLabelCompanyGroupCode.Size = new System.Drawing.Size(127, 18);
            this.alrilixLabelCompanyGroupCode.TabIndex = 0;
            this.alrilixLabelCompanyGroupCode.Text = "alrilixLabelCompanyGroupCode";
            // 
            // ItemBalanceSheetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 546);
            this.Name = "ItemBalanceSheetForm";
            this.Text = "Voci riclassificazione CEE";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFormula)).EndInit();
            this.ultraGroupBoxFormula.ResumeLayout(false);
            this.ultraGroupBoxFormula.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxAlignmentIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditCharacterDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditUnderlinedFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditItalicsFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditBoldLettersFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCharacterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxPrintingTotalIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFormulaField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditFormulaFlag)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridItemBalanceSheetXBRLLinkedDetail)).EndInit();
            this.splitContainerItemBalanceSheet.Panel1.ResumeLayout(false);
            this.splitContainerItemBalanceSheet.Panel2.ResumeLayout(false);
            this.splitContainerItemBalanceSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeBalanceSheetModelItems)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlItemBalanceSheet)).EndInit();
            this.ultraTabControlItemBalanceSheet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxItemBalanceSheetData)).EndInit();
            this.ultraGroupBoxItemBalanceSheetData.ResumeLayout(false);
            this.ultraGroupBoxItemBalanceSheetData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditSignXBRLInstanceChangeFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditItemBalanceSheetParentDesciption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditParentItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxPrintingValueIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditPrintingDescriptionFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditDescriptiveItemFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditLevelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditElementaryItemFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPrintingInitItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModelCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroup_CompanyGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerItemBalanceSheet;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeBalanceSheetModelItems;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxItemBalanceSheetData;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroup_CompanyGroupName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBalanceSheetModelCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBalanceSheetModelCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBalanceSheetItemCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBalanceSheetItemCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPrintingInitItem;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditPrintingInitItem;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBalanceSheetItemDescription;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBalanceSheetItemDescription;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelParentItemCode;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSectionType;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditElementaryItemFlag;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelLevelNumber;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditLevelNumber;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditDescriptiveItemFlag;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditPrintingDescriptionFlag;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxPrintingValueIndicator;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPrintingValueIndicator;
        private System.Windows.Forms.FontDialog characterTypeDialog;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEditBalanceSheetItemCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditItemBalanceSheetParentDesciption;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditParentItemCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControlItemBalanceSheet;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabItemBalanceSheet;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFormula;
        private System.Windows.Forms.Button btnCharacterType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxAlignmentIndicator;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelAlignmentIndicator;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditCharacterDimension;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCharacterDimension;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditUnderlinedFlag;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditItalicsFlag;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditBoldLettersFlag;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCharacterType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCharacterType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxPrintingTotalIndicator;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPrintingTotalIndicator;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFormulaField;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFormulaField;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditFormulaFlag;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUltraGridItemBalanceSheetXBRLLinkedDetail;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelItemBalanceSheetParentDesciption;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSectionType;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditSignXBRLInstanceChangeFlag;
        private System.Windows.Forms.Button btNextNode;
        private System.Windows.Forms.Button btPreviousNode;
        private System.Windows.Forms.ToolTip toolTipTreeViewNavigation;

    }
}
