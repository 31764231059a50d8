namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class VATCodeForm
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditVATCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditVATName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyGroupCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATYear;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditVATYear;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATPercentage;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditVATPercentage;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditNonDeductVATPerc;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelNonDeductVATPerc;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupDescription;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditNotTaxable;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSourceApplType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceApplType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboAttachItemType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelAttachItemType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBLItemType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBLItemType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboOperationType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelOperationType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelC3Type;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboC3Type;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATNatureType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxVATNatureType;  /// <summary>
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

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.alrilixTextEditVATCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelVATCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditVATName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelVATName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditVATYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditVATPercentage = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelVATPercentage = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditNonDeductVATPerc = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelNonDeductVATPerc = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyGroupDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixCheckEditNotTaxable = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixComboBoxSourceApplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelSourceApplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboAttachItemType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelAttachItemType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelBLItemType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBLItemType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixComboOperationType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelOperationType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboC3Type = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelC3Type = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelVATNatureType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxVATNatureType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATPercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditNonDeductVATPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditNotTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboAttachItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBLItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboOperationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboC3Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxVATNatureType)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATCodeBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATNatureType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxVATNatureType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelC3Type);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboC3Type);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelOperationType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboOperationType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelBLItemType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBLItemType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelAttachItemType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboAttachItemType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelSourceApplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxSourceApplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckEditNotTaxable);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupDescription);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelNonDeductVATPerc);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditNonDeductVATPerc);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATPercentage);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditVATPercentage);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyGroupCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditVATName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditVATCode);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(579, 415);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 463);
            this.documentStatusBar.Size = new System.Drawing.Size(579, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixTextEditVATCode
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATCode.Appearance = appearance1;
            this.alrilixTextEditVATCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditVATCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATCodeCode", true));
            this.alrilixTextEditVATCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditVATCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATCode.Location = new System.Drawing.Point(180, 100);
            this.alrilixTextEditVATCode.MasterBindingSource = null;
            this.alrilixTextEditVATCode.MasterDataMember = null;
            this.alrilixTextEditVATCode.MaxLength = 5;
            this.alrilixTextEditVATCode.Name = "alrilixTextEditVATCode";
            this.alrilixTextEditVATCode.Size = new System.Drawing.Size(76, 21);
            this.alrilixTextEditVATCode.TabIndex = 30;
            this.alrilixTextEditVATCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditVATCode.ZeroFilled = false;
            // 
            // alrilixLabelVATCode
            // 
            appearance2.FontData.BoldAsString = "True";
            this.alrilixLabelVATCode.Appearance = appearance2;
            this.alrilixLabelVATCode.AssociatedControl = this.alrilixTextEditVATCode;
            this.alrilixLabelVATCode.Location = new System.Drawing.Point(12, 100);
            this.alrilixLabelVATCode.Name = "alrilixLabelVATCode";
            this.alrilixLabelVATCode.Size = new System.Drawing.Size(87, 21);
            this.alrilixLabelVATCode.TabIndex = 1;
            this.alrilixLabelVATCode.Text = "Codice IVA";
            // 
            // alrilixTextEditVATName
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATName.Appearance = appearance5;
            this.alrilixTextEditVATName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditVATName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATName", true));
            this.alrilixTextEditVATName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditVATName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATName.Location = new System.Drawing.Point(180, 127);
            this.alrilixTextEditVATName.MasterBindingSource = null;
            this.alrilixTextEditVATName.MasterDataMember = null;
            this.alrilixTextEditVATName.MaxLength = 50;
            this.alrilixTextEditVATName.Multiline = true;
            this.alrilixTextEditVATName.Name = "alrilixTextEditVATName";
            this.alrilixTextEditVATName.Size = new System.Drawing.Size(387, 139);
            this.alrilixTextEditVATName.TabIndex = 40;
            this.alrilixTextEditVATName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditVATName.ZeroFilled = false;
            // 
            // alrilixLabelVATName
            // 
            this.alrilixLabelVATName.AssociatedControl = this.alrilixTextEditVATName;
            this.alrilixLabelVATName.Location = new System.Drawing.Point(12, 127);
            this.alrilixLabelVATName.Name = "alrilixLabelVATName";
            this.alrilixLabelVATName.Size = new System.Drawing.Size(87, 20);
            this.alrilixLabelVATName.TabIndex = 3;
            this.alrilixLabelVATName.Text = "Descrizione";
            // 
            // alrilixTextEditCompanyGroupCode
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.Appearance = appearance9;
            this.alrilixTextEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyGroupCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroupCode", true));
            this.alrilixTextEditCompanyGroupCode.Enabled = false;
            this.alrilixTextEditCompanyGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.Location = new System.Drawing.Point(180, 46);
            this.alrilixTextEditCompanyGroupCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupCode.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupCode.MaxLength = 80;
            this.alrilixTextEditCompanyGroupCode.Name = "alrilixTextEditCompanyGroupCode";
            this.alrilixTextEditCompanyGroupCode.Size = new System.Drawing.Size(124, 21);
            this.alrilixTextEditCompanyGroupCode.TabIndex = 20;
            this.alrilixTextEditCompanyGroupCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyGroupCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyGroupCode
            // 
            appearance13.FontData.BoldAsString = "True";
            this.alrilixLabelCompanyGroupCode.Appearance = appearance13;
            this.alrilixLabelCompanyGroupCode.AssociatedControl = this.alrilixTextEditCompanyGroupCode;
            this.alrilixLabelCompanyGroupCode.Location = new System.Drawing.Point(12, 46);
            this.alrilixLabelCompanyGroupCode.Name = "alrilixLabelCompanyGroupCode";
            this.alrilixLabelCompanyGroupCode.Size = new System.Drawing.Size(127, 21);
            this.alrilixLabelCompanyGroupCode.TabIndex = 5;
            this.alrilixLabelCompanyGroupCode.Text = "Gruppo di aziende";
            // 
            // alrilixNumericEditVATYear
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.Appearance = appearance18;
            this.alrilixNumericEditVATYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditVATYear.CustomPromptChar = false;
            this.alrilixNumericEditVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
            this.alrilixNumericEditVATYear.DecimalSettingDependent = false;
            this.alrilixNumericEditVATYear.Enabled = false;
            this.alrilixNumericEditVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditVATYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.InsertMode = true;
            this.alrilixNumericEditVATYear.Location = new System.Drawing.Point(180, 19);
            this.alrilixNumericEditVATYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditVATYear.MaskInput = "-nnnnnnnnnnnnnn.nnnnnnn";
            this.alrilixNumericEditVATYear.MasterBindingSource = null;
            this.alrilixNumericEditVATYear.MasterDataMember = null;
            this.alrilixNumericEditVATYear.Name = "alrilixNumericEditVATYear";
            this.alrilixNumericEditVATYear.Nullable = true;
            this.alrilixNumericEditVATYear.NullText = null;
            this.alrilixNumericEditVATYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditVATYear.PromptChar = ' ';
            this.alrilixNumericEditVATYear.ShowDigitGroupingSymbol = false;
            this.alrilixNumericEditVATYear.Size = new System.Drawing.Size(40, 21);
            this.alrilixNumericEditVATYear.TabIndex = 10;
            // 
            // alrilixLabelVATYear
            // 
            appearance19.FontData.BoldAsString = "True";
            this.alrilixLabelVATYear.Appearance = appearance19;
            this.alrilixLabelVATYear.AssociatedControl = this.alrilixNumericEditVATYear;
            this.alrilixLabelVATYear.Location = new System.Drawing.Point(12, 19);
            this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
            this.alrilixLabelVATYear.Size = new System.Drawing.Size(51, 21);
            this.alrilixLabelVATYear.TabIndex = 7;
            this.alrilixLabelVATYear.Text = "Anno";
            // 
            // alrilixNumericEditVATPercentage
            // 
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATPercentage.Appearance = appearance28;
            this.alrilixNumericEditVATPercentage.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditVATPercentage.CustomPromptChar = false;
            this.alrilixNumericEditVATPercentage.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATPercentage", true));
            this.alrilixNumericEditVATPercentage.DecimalSettingDependent = false;
            this.alrilixNumericEditVATPercentage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditVATPercentage.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATPercentage.InsertMode = true;
            this.alrilixNumericEditVATPercentage.Location = new System.Drawing.Point(180, 272);
            this.alrilixNumericEditVATPercentage.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditVATPercentage.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditVATPercentage.MasterBindingSource = null;
            this.alrilixNumericEditVATPercentage.MasterDataMember = null;
            this.alrilixNumericEditVATPercentage.Name = "alrilixNumericEditVATPercentage";
            this.alrilixNumericEditVATPercentage.Nullable = true;
            this.alrilixNumericEditVATPercentage.NullText = null;
            this.alrilixNumericEditVATPercentage.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditVATPercentage.PromptChar = ' ';
            this.alrilixNumericEditVATPercentage.ShowDigitGroupingSymbol = true;
            this.alrilixNumericEditVATPercentage.Size = new System.Drawing.Size(76, 21);
            this.alrilixNumericEditVATPercentage.TabIndex = 45;
            // 
            // alrilixLabelVATPercentage
            // 
            this.alrilixLabelVATPercentage.AssociatedControl = this.alrilixNumericEditVATPercentage;
            this.alrilixLabelVATPercentage.Location = new System.Drawing.Point(13, 272);
            this.alrilixLabelVATPercentage.Name = "alrilixLabelVATPercentage";
            this.alrilixLabelVATPercentage.Size = new System.Drawing.Size(111, 14);
            this.alrilixLabelVATPercentage.TabIndex = 9;
            this.alrilixLabelVATPercentage.Text = "Percentuale IVA";
            // 
            // alrilixNumericEditNonDeductVATPerc
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditNonDeductVATPerc.Appearance = appearance31;
            this.alrilixNumericEditNonDeductVATPerc.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditNonDeductVATPerc.CustomPromptChar = false;
            this.alrilixNumericEditNonDeductVATPerc.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "NonDeductVATPerc", true));
            this.alrilixNumericEditNonDeductVATPerc.DecimalSettingDependent = false;
            this.alrilixNumericEditNonDeductVATPerc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditNonDeductVATPerc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditNonDeductVATPerc.InsertMode = true;
            this.alrilixNumericEditNonDeductVATPerc.Location = new System.Drawing.Point(491, 272);
            this.alrilixNumericEditNonDeductVATPerc.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditNonDeductVATPerc.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditNonDeductVATPerc.MasterBindingSource = null;
            this.alrilixNumericEditNonDeductVATPerc.MasterDataMember = null;
            this.alrilixNumericEditNonDeductVATPerc.Name = "alrilixNumericEditNonDeductVATPerc";
            this.alrilixNumericEditNonDeductVATPerc.Nullable = true;
            this.alrilixNumericEditNonDeductVATPerc.NullText = null;
            this.alrilixNumericEditNonDeductVATPerc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditNonDeductVATPerc.PromptChar = ' ';
            this.alrilixNumericEditNonDeductVATPerc.ShowDigitGroupingSymbol = true;
            this.alrilixNumericEditNonDeductVATPerc.Size = new System.Drawing.Size(76, 21);
            this.alrilixNumericEditNonDeductVATPerc.TabIndex = 50;
            // 
            // alrilixLabelNonDeductVATPerc
            // 
            this.alrilixLabelNonDeductVATPerc.AssociatedControl = this.alrilixNumericEditNonDeductVATPerc;
            this.alrilixLabelNonDeductVATPerc.Location = new System.Drawing.Point(330, 272);
            this.alrilixLabelNonDeductVATPerc.Name = "alrilixLabelNonDeductVATPerc";
            this.alrilixLabelNonDeductVATPerc.Size = new System.Drawing.Size(127, 14);
            this.alrilixLabelNonDeductVATPerc.TabIndex = 11;
            this.alrilixLabelNonDeductVATPerc.Text = "Perc. IVA indetraibile";
            // 
            // alrilixTextEditCompanyGroupDescription
            // 
            appearance32.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyGroupDescription.Appearance = appearance32;
            this.alrilixTextEditCompanyGroupDescription.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCompanyGroupDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroup_CompanyGroupName", true));
            this.alrilixTextEditCompanyGroupDescription.Enabled = false;
            this.alrilixTextEditCompanyGroupDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyGroupDescription.Location = new System.Drawing.Point(310, 46);
            this.alrilixTextEditCompanyGroupDescription.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupDescription.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupDescription.MaxLength = 0;
            this.alrilixTextEditCompanyGroupDescription.Name = "alrilixTextEditCompanyGroupDescription";
            this.alrilixTextEditCompanyGroupDescription.ReadOnly = true;
            this.alrilixTextEditCompanyGroupDescription.Size = new System.Drawing.Size(258, 21);
            this.alrilixTextEditCompanyGroupDescription.TabIndex = 30;
            this.alrilixTextEditCompanyGroupDescription.TabStop = false;
            this.alrilixTextEditCompanyGroupDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyGroupDescription.ZeroFilled = false;
            // 
            // alrilixCheckEditNotTaxable
            // 
            this.alrilixCheckEditNotTaxable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditNotTaxable.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "NotTaxable", true));
            this.alrilixCheckEditNotTaxable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditNotTaxable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditNotTaxable.Location = new System.Drawing.Point(387, 325);
            this.alrilixCheckEditNotTaxable.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditNotTaxable.MasterBindingSource = null;
            this.alrilixCheckEditNotTaxable.MasterDataMember = null;
            this.alrilixCheckEditNotTaxable.Name = "alrilixCheckEditNotTaxable";
            this.alrilixCheckEditNotTaxable.SelectionLength = 0;
            this.alrilixCheckEditNotTaxable.Size = new System.Drawing.Size(180, 20);
            this.alrilixCheckEditNotTaxable.TabIndex = 60;
            this.alrilixCheckEditNotTaxable.Text = "Non imponibile";
            this.alrilixCheckEditNotTaxable.Visible = false;
            // 
            // alrilixComboBoxSourceApplType
            // 
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceApplType.Appearance = appearance33;
            this.alrilixComboBoxSourceApplType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSourceApplType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SourceApplType", true));
            this.alrilixComboBoxSourceApplType.DisplayMember = "Description";
            this.alrilixComboBoxSourceApplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxSourceApplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceApplType.Location = new System.Drawing.Point(180, 73);
            this.alrilixComboBoxSourceApplType.MasterBindingSource = null;
            this.alrilixComboBoxSourceApplType.MasterDataMember = null;
            this.alrilixComboBoxSourceApplType.Name = "alrilixComboBoxSourceApplType";
            this.alrilixComboBoxSourceApplType.Size = new System.Drawing.Size(184, 21);
            this.alrilixComboBoxSourceApplType.TabIndex = 25;
            this.alrilixComboBoxSourceApplType.ValueMember = "Value";
            this.alrilixComboBoxSourceApplType.Validated += new System.EventHandler(this.alrilixComboBoxSourceApplType_Validated);
            // 
            // alrilixLabelSourceApplType
            // 
            appearance34.FontData.BoldAsString = "True";
            this.alrilixLabelSourceApplType.Appearance = appearance34;
            this.alrilixLabelSourceApplType.Location = new System.Drawing.Point(12, 73);
            this.alrilixLabelSourceApplType.Name = "alrilixLabelSourceApplType";
            this.alrilixLabelSourceApplType.Size = new System.Drawing.Size(168, 21);
            this.alrilixLabelSourceApplType.TabIndex = 73;
            this.alrilixLabelSourceApplType.Text = "Applicazione di provenienza";
            // 
            // alrilixComboAttachItemType
            // 
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboAttachItemType.Appearance = appearance35;
            this.alrilixComboAttachItemType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboAttachItemType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATAttachmentType", true));
            this.alrilixComboAttachItemType.DisplayMember = "Description";
            this.alrilixComboAttachItemType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboAttachItemType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboAttachItemType.Location = new System.Drawing.Point(524, 343);
            this.alrilixComboAttachItemType.MasterBindingSource = null;
            this.alrilixComboAttachItemType.MasterDataMember = null;
            this.alrilixComboAttachItemType.Name = "alrilixComboAttachItemType";
            this.alrilixComboAttachItemType.Size = new System.Drawing.Size(44, 21);
            this.alrilixComboAttachItemType.TabIndex = 55;
            this.alrilixComboAttachItemType.ValueMember = "Value";
            this.alrilixComboAttachItemType.Visible = false;
            // 
            // alrilixLabelAttachItemType
            // 
            this.alrilixLabelAttachItemType.Location = new System.Drawing.Point(388, 348);
            this.alrilixLabelAttachItemType.Name = "alrilixLabelAttachItemType";
            this.alrilixLabelAttachItemType.Size = new System.Drawing.Size(127, 14);
            this.alrilixLabelAttachItemType.TabIndex = 75;
            this.alrilixLabelAttachItemType.Text = "Tipo voce elenchi cli/for";
            this.alrilixLabelAttachItemType.Visible = false;
            // 
            // alrilixLabelBLItemType
            // 
            this.alrilixLabelBLItemType.AssociatedControl = this.alrilixComboBLItemType;
            this.alrilixLabelBLItemType.Location = new System.Drawing.Point(13, 332);
            this.alrilixLabelBLItemType.Name = "alrilixLabelBLItemType";
            this.alrilixLabelBLItemType.Size = new System.Drawing.Size(127, 14);
            this.alrilixLabelBLItemType.TabIndex = 77;
            this.alrilixLabelBLItemType.Text = "Tipo voce Black list";
            // 
            // alrilixComboBLItemType
            // 
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBLItemType.Appearance = appearance36;
            this.alrilixComboBLItemType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBLItemType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BLType", true));
            this.alrilixComboBLItemType.DisplayMember = "Description";
            this.alrilixComboBLItemType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBLItemType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBLItemType.Location = new System.Drawing.Point(180, 325);
            this.alrilixComboBLItemType.MasterBindingSource = null;
            this.alrilixComboBLItemType.MasterDataMember = null;
            this.alrilixComboBLItemType.Name = "alrilixComboBLItemType";
            this.alrilixComboBLItemType.Size = new System.Drawing.Size(202, 21);
            this.alrilixComboBLItemType.TabIndex = 65;
            this.alrilixComboBLItemType.ValueMember = "Value";
            // 
            // alrilixComboOperationType
            // 
            this.alrilixComboOperationType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "OperationType", true));
            this.alrilixComboOperationType.DisplayMember = "Description";
            this.alrilixComboOperationType.Location = new System.Drawing.Point(180, 379);
            this.alrilixComboOperationType.MasterBindingSource = null;
            this.alrilixComboOperationType.MasterDataMember = null;
            this.alrilixComboOperationType.Name = "alrilixComboOperationType";
            this.alrilixComboOperationType.Size = new System.Drawing.Size(202, 21);
            this.alrilixComboOperationType.TabIndex = 80;
            this.alrilixComboOperationType.ValueMember = "Value";
            // 
            // alrilixLabelOperationType
            // 
            this.alrilixLabelOperationType.AssociatedControl = this.alrilixComboOperationType;
            this.alrilixLabelOperationType.Location = new System.Drawing.Point(12, 385);
            this.alrilixLabelOperationType.Name = "alrilixLabelOperationType";
            this.alrilixLabelOperationType.Size = new System.Drawing.Size(161, 15);
            this.alrilixLabelOperationType.TabIndex = 79;
            this.alrilixLabelOperationType.Text = "Oggetto operazione";
            // 
            // alrilixComboC3Type
            // 
            this.alrilixComboC3Type.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "C3Type", true));
            this.alrilixComboC3Type.DisplayMember = "Description";
            this.alrilixComboC3Type.Location = new System.Drawing.Point(180, 352);
            this.alrilixComboC3Type.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboC3Type.MasterDataMember = "C3Type";
            this.alrilixComboC3Type.Name = "alrilixComboC3Type";
            this.alrilixComboC3Type.Size = new System.Drawing.Size(202, 21);
            this.alrilixComboC3Type.TabIndex = 70;
            this.alrilixComboC3Type.ValueMember = "Value";
            // 
            // alrilixLabelC3Type
            // 
            this.alrilixLabelC3Type.AssociatedControl = this.alrilixComboC3Type;
            this.alrilixLabelC3Type.Location = new System.Drawing.Point(13, 358);
            this.alrilixLabelC3Type.Name = "alrilixLabelC3Type";
            this.alrilixLabelC3Type.Size = new System.Drawing.Size(161, 15);
            this.alrilixLabelC3Type.TabIndex = 81;
            this.alrilixLabelC3Type.Text = "Tipo voce Com. 3000 euro";
            // 
            // alrilixLabelVATNatureType
            // 
            this.alrilixLabelVATNatureType.AssociatedControl = this.alrilixComboBoxVATNatureType;
            this.alrilixLabelVATNatureType.Location = new System.Drawing.Point(13, 305);
            this.alrilixLabelVATNatureType.Name = "alrilixLabelVATNatureType";
            this.alrilixLabelVATNatureType.Size = new System.Drawing.Size(127, 14);
            this.alrilixLabelVATNatureType.TabIndex = 83;
            this.alrilixLabelVATNatureType.Text = "Natura IVA Dati fatture";
            // 
            // alrilixComboBoxVATNatureType
            // 
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxVATNatureType.Appearance = appearance37;
            this.alrilixComboBoxVATNatureType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxVATNatureType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATNatureType", true));
            this.alrilixComboBoxVATNatureType.DisplayMember = "Description";
            this.alrilixComboBoxVATNatureType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxVATNatureType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxVATNatureType.Location = new System.Drawing.Point(180, 298);
            this.alrilixComboBoxVATNatureType.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxVATNatureType.MasterDataMember = "VATNatureType";
            this.alrilixComboBoxVATNatureType.Name = "alrilixComboBoxVATNatureType";
            this.alrilixComboBoxVATNatureType.Size = new System.Drawing.Size(287, 21);
            this.alrilixComboBoxVATNatureType.TabIndex = 55;
            this.alrilixComboBoxVATNatureType.ValueMember = "Value";
            // 
            // VATCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 486);
            this.MinimumSize = new System.Drawing.Size(530, 359);
            this.Name = "VATCodeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Codici IVA";
            this.DocumentChangedEvent += new System.EventHandler<BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase>(this.VATCodeForm_DocumentChangedEvent);
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATPercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditNonDeductVATPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditNotTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboAttachItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBLItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboOperationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboC3Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxVATNatureType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
