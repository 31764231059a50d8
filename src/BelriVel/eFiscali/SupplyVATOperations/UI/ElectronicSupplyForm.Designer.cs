namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class ElectronicSupplyForm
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.alrilixLabelInitialPeriodDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeEditInitialPeriodDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelFinalPeriodDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeEditFinalPeriodDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelElectronicSupplyPeriodicity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxElectronicSupplyPeriodicity = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelElectronicSupplyType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixComboBoxElectronicSupplyType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixTextEditCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditVATYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.alrilixDateTimeEditCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelCommitmentType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelIntermediaryCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditIntermediaryCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixComboBoxCommitmentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixTextEditIntermediaryName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.alrilixDTLastGenerationReportDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLblLastGenerationVATFileDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDTLastGenerationVATFileDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLblLastGenerationReportDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditInitialPeriodDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditFinalPeriodDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyPeriodicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditCommitmentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCommitmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryName)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTLastGenerationReportDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTLastGenerationVATFileDate)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.ElectronicSupplyBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.groupBox3);
            this.BaseForm_Fill_Panel.Controls.Add(this.groupBox2);
            this.BaseForm_Fill_Panel.Controls.Add(this.groupBox1);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(717, 370);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 418);
            this.documentStatusBar.Size = new System.Drawing.Size(717, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.alrilixLabelInitialPeriodDate);
            this.groupBox1.Controls.Add(this.alrilixDateTimeEditInitialPeriodDate);
            this.groupBox1.Controls.Add(this.alrilixLabelFinalPeriodDate);
            this.groupBox1.Controls.Add(this.alrilixLabelElectronicSupplyPeriodicity);
            this.groupBox1.Controls.Add(this.alrilixLabelElectronicSupplyType);
            this.groupBox1.Controls.Add(this.alrilixLabelCompanyCode);
            this.groupBox1.Controls.Add(this.alrilixDateTimeEditFinalPeriodDate);
            this.groupBox1.Controls.Add(this.alrilixComboBoxElectronicSupplyPeriodicity);
            this.groupBox1.Controls.Add(this.alrilixComboBoxElectronicSupplyType);
            this.groupBox1.Controls.Add(this.alrilixTextEditCompanyName);
            this.groupBox1.Controls.Add(this.alrilixTextEditCompanyCode);
            this.groupBox1.Controls.Add(this.alrilixLabelVATYear);
            this.groupBox1.Controls.Add(this.alrilixNumericEditVATYear);
            this.groupBox1.Location = new System.Drawing.Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(711, 193);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // alrilixLabelInitialPeriodDate
            // 
            appearance13.FontData.BoldAsString = "True";
            this.alrilixLabelInitialPeriodDate.Appearance = appearance13;
            this.alrilixLabelInitialPeriodDate.AssociatedControl = this.alrilixDateTimeEditInitialPeriodDate;
            this.alrilixLabelInitialPeriodDate.Location = new System.Drawing.Point(9, 103);
            this.alrilixLabelInitialPeriodDate.Name = "alrilixLabelInitialPeriodDate";
            this.alrilixLabelInitialPeriodDate.Size = new System.Drawing.Size(137, 23);
            this.alrilixLabelInitialPeriodDate.TabIndex = 9;
            this.alrilixLabelInitialPeriodDate.Text = "Data iniziale del periodo";
            // 
            // alrilixDateTimeEditInitialPeriodDate
            // 
            this.alrilixDateTimeEditInitialPeriodDate.AllowNull = true;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditInitialPeriodDate.Appearance = appearance14;
            this.alrilixDateTimeEditInitialPeriodDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditInitialPeriodDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InitialPeriodDate", true));
            this.alrilixDateTimeEditInitialPeriodDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditInitialPeriodDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditInitialPeriodDate.Location = new System.Drawing.Point(152, 102);
            this.alrilixDateTimeEditInitialPeriodDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditInitialPeriodDate.MasterBindingSource = null;
            this.alrilixDateTimeEditInitialPeriodDate.MasterDataMember = null;
            this.alrilixDateTimeEditInitialPeriodDate.Name = "alrilixDateTimeEditInitialPeriodDate";
            this.alrilixDateTimeEditInitialPeriodDate.NullText = null;
            this.alrilixDateTimeEditInitialPeriodDate.Size = new System.Drawing.Size(90, 21);
            this.alrilixDateTimeEditInitialPeriodDate.TabIndex = 10;
            // 
            // alrilixLabelFinalPeriodDate
            // 
            this.alrilixLabelFinalPeriodDate.AssociatedControl = this.alrilixDateTimeEditFinalPeriodDate;
            this.alrilixLabelFinalPeriodDate.Location = new System.Drawing.Point(10, 161);
            this.alrilixLabelFinalPeriodDate.Name = "alrilixLabelFinalPeriodDate";
            this.alrilixLabelFinalPeriodDate.Size = new System.Drawing.Size(117, 23);
            this.alrilixLabelFinalPeriodDate.TabIndex = 11;
            this.alrilixLabelFinalPeriodDate.Text = "Data finale del periodo";
            // 
            // alrilixDateTimeEditFinalPeriodDate
            // 
            this.alrilixDateTimeEditFinalPeriodDate.AllowNull = true;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditFinalPeriodDate.Appearance = appearance15;
            this.alrilixDateTimeEditFinalPeriodDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditFinalPeriodDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditFinalPeriodDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditFinalPeriodDate.Location = new System.Drawing.Point(152, 156);
            this.alrilixDateTimeEditFinalPeriodDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditFinalPeriodDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeEditFinalPeriodDate.MasterDataMember = "FinalPeriodDate";
            this.alrilixDateTimeEditFinalPeriodDate.Name = "alrilixDateTimeEditFinalPeriodDate";
            this.alrilixDateTimeEditFinalPeriodDate.NullText = null;
            this.alrilixDateTimeEditFinalPeriodDate.Size = new System.Drawing.Size(90, 21);
            this.alrilixDateTimeEditFinalPeriodDate.TabIndex = 12;
            // 
            // alrilixLabelElectronicSupplyPeriodicity
            // 
            this.alrilixLabelElectronicSupplyPeriodicity.AssociatedControl = this.alrilixComboBoxElectronicSupplyPeriodicity;
            this.alrilixLabelElectronicSupplyPeriodicity.Location = new System.Drawing.Point(10, 132);
            this.alrilixLabelElectronicSupplyPeriodicity.Name = "alrilixLabelElectronicSupplyPeriodicity";
            this.alrilixLabelElectronicSupplyPeriodicity.Size = new System.Drawing.Size(117, 23);
            this.alrilixLabelElectronicSupplyPeriodicity.TabIndex = 7;
            this.alrilixLabelElectronicSupplyPeriodicity.Text = "Periodicità fornitura";
            // 
            // alrilixComboBoxElectronicSupplyPeriodicity
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxElectronicSupplyPeriodicity.Appearance = appearance16;
            this.alrilixComboBoxElectronicSupplyPeriodicity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxElectronicSupplyPeriodicity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ElectronicSupplyPeriodicity", true));
            this.alrilixComboBoxElectronicSupplyPeriodicity.DisplayMember = "Description";
            this.alrilixComboBoxElectronicSupplyPeriodicity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxElectronicSupplyPeriodicity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxElectronicSupplyPeriodicity.Location = new System.Drawing.Point(152, 129);
            this.alrilixComboBoxElectronicSupplyPeriodicity.MasterBindingSource = null;
            this.alrilixComboBoxElectronicSupplyPeriodicity.MasterDataMember = null;
            this.alrilixComboBoxElectronicSupplyPeriodicity.Name = "alrilixComboBoxElectronicSupplyPeriodicity";
            this.alrilixComboBoxElectronicSupplyPeriodicity.Size = new System.Drawing.Size(157, 21);
            this.alrilixComboBoxElectronicSupplyPeriodicity.TabIndex = 8;
            this.alrilixComboBoxElectronicSupplyPeriodicity.ValueMember = "Value";
            // 
            // alrilixLabelElectronicSupplyType
            // 
            appearance17.FontData.BoldAsString = "True";
            this.alrilixLabelElectronicSupplyType.Appearance = appearance17;
            this.alrilixLabelElectronicSupplyType.Location = new System.Drawing.Point(9, 75);
            this.alrilixLabelElectronicSupplyType.Name = "alrilixLabelElectronicSupplyType";
            this.alrilixLabelElectronicSupplyType.Size = new System.Drawing.Size(100, 23);
            this.alrilixLabelElectronicSupplyType.TabIndex = 5;
            this.alrilixLabelElectronicSupplyType.Text = "Tipo fornitura";
            // 
            // alrilixLabelCompanyCode
            // 
            appearance19.FontData.BoldAsString = "True";
            this.alrilixLabelCompanyCode.Appearance = appearance19;
            this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
            this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(9, 48);
            this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
            this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(100, 23);
            this.alrilixLabelCompanyCode.TabIndex = 2;
            this.alrilixLabelCompanyCode.Text = "Codice azienda";
            // 
            // alrilixTextEditCompanyCode
            // 
            this.alrilixTextEditCompanyCode.AllowNull = true;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Appearance = appearance20;
            this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(152, 48);
            this.alrilixTextEditCompanyCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyCode.MasterDataMember = null;
            this.alrilixTextEditCompanyCode.MaxLength = 10;
            this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
            this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditCompanyCode.TabIndex = 3;
            this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyCode.ZeroFilled = false;
            // 
            // alrilixComboBoxElectronicSupplyType
            // 
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxElectronicSupplyType.Appearance = appearance21;
            this.alrilixComboBoxElectronicSupplyType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxElectronicSupplyType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ElectronicSupplyType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.alrilixComboBoxElectronicSupplyType.DisplayMember = "Description";
            this.alrilixComboBoxElectronicSupplyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxElectronicSupplyType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxElectronicSupplyType.Location = new System.Drawing.Point(152, 75);
            this.alrilixComboBoxElectronicSupplyType.MasterBindingSource = null;
            this.alrilixComboBoxElectronicSupplyType.MasterDataMember = null;
            this.alrilixComboBoxElectronicSupplyType.Name = "alrilixComboBoxElectronicSupplyType";
            this.alrilixComboBoxElectronicSupplyType.ReadOnly = true;
            this.alrilixComboBoxElectronicSupplyType.Size = new System.Drawing.Size(203, 21);
            this.alrilixComboBoxElectronicSupplyType.TabIndex = 6;
            this.alrilixComboBoxElectronicSupplyType.TabStop = false;
            this.alrilixComboBoxElectronicSupplyType.ValueMember = "Value";
            this.alrilixComboBoxElectronicSupplyType.ValueChanged += new System.EventHandler(this.alrilixComboBoxElectronicSupplyType_ValueChanged);
            // 
            // alrilixTextEditCompanyName
            // 
            appearance22.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyName.Appearance = appearance22;
            this.alrilixTextEditCompanyName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Company_CompanyName", true));
            this.alrilixTextEditCompanyName.Enabled = false;
            this.alrilixTextEditCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyName.Location = new System.Drawing.Point(279, 48);
            this.alrilixTextEditCompanyName.MasterBindingSource = null;
            this.alrilixTextEditCompanyName.MasterDataMember = null;
            this.alrilixTextEditCompanyName.MaxLength = 0;
            this.alrilixTextEditCompanyName.Name = "alrilixTextEditCompanyName";
            this.alrilixTextEditCompanyName.ReadOnly = true;
            this.alrilixTextEditCompanyName.Size = new System.Drawing.Size(417, 21);
            this.alrilixTextEditCompanyName.TabIndex = 4;
            this.alrilixTextEditCompanyName.TabStop = false;
            this.alrilixTextEditCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyName.ZeroFilled = false;
            // 
            // alrilixLabelVATYear
            // 
            appearance23.FontData.BoldAsString = "True";
            this.alrilixLabelVATYear.Appearance = appearance23;
            this.alrilixLabelVATYear.AssociatedControl = this.alrilixNumericEditVATYear;
            this.alrilixLabelVATYear.Location = new System.Drawing.Point(10, 19);
            this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
            this.alrilixLabelVATYear.Size = new System.Drawing.Size(100, 23);
            this.alrilixLabelVATYear.TabIndex = 0;
            this.alrilixLabelVATYear.Text = "Anno";
            // 
            // alrilixNumericEditVATYear
            // 
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.Appearance = appearance24;
            this.alrilixNumericEditVATYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditVATYear.CustomPromptChar = false;
            this.alrilixNumericEditVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
            this.alrilixNumericEditVATYear.DecimalSettingDependent = false;
            this.alrilixNumericEditVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditVATYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.InsertMode = true;
            this.alrilixNumericEditVATYear.Location = new System.Drawing.Point(152, 17);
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
            this.alrilixNumericEditVATYear.Size = new System.Drawing.Size(50, 21);
            this.alrilixNumericEditVATYear.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.alrilixDateTimeEditCommitmentDate);
            this.groupBox2.Controls.Add(this.alrilixLabelCommitmentDate);
            this.groupBox2.Controls.Add(this.alrilixLabelCommitmentType);
            this.groupBox2.Controls.Add(this.alrilixLabelIntermediaryCode);
            this.groupBox2.Controls.Add(this.alrilixComboBoxCommitmentType);
            this.groupBox2.Controls.Add(this.alrilixTextEditIntermediaryName);
            this.groupBox2.Controls.Add(this.alrilixTextEditIntermediaryCode);
            this.groupBox2.Location = new System.Drawing.Point(3, 205);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(711, 106);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            // 
            // alrilixDateTimeEditCommitmentDate
            // 
            this.alrilixDateTimeEditCommitmentDate.AllowNull = true;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditCommitmentDate.Appearance = appearance25;
            this.alrilixDateTimeEditCommitmentDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditCommitmentDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CommitmentDate", true));
            this.alrilixDateTimeEditCommitmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditCommitmentDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditCommitmentDate.Location = new System.Drawing.Point(152, 73);
            this.alrilixDateTimeEditCommitmentDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditCommitmentDate.MasterBindingSource = null;
            this.alrilixDateTimeEditCommitmentDate.MasterDataMember = null;
            this.alrilixDateTimeEditCommitmentDate.Name = "alrilixDateTimeEditCommitmentDate";
            this.alrilixDateTimeEditCommitmentDate.NullText = null;
            this.alrilixDateTimeEditCommitmentDate.Size = new System.Drawing.Size(90, 21);
            this.alrilixDateTimeEditCommitmentDate.TabIndex = 6;
            // 
            // alrilixLabelCommitmentDate
            // 
            this.alrilixLabelCommitmentDate.AssociatedControl = this.alrilixDateTimeEditCommitmentDate;
            this.alrilixLabelCommitmentDate.Location = new System.Drawing.Point(12, 71);
            this.alrilixLabelCommitmentDate.Name = "alrilixLabelCommitmentDate";
            this.alrilixLabelCommitmentDate.Size = new System.Drawing.Size(120, 23);
            this.alrilixLabelCommitmentDate.TabIndex = 5;
            this.alrilixLabelCommitmentDate.Text = "Data impegno";
            // 
            // alrilixLabelCommitmentType
            // 
            this.alrilixLabelCommitmentType.Location = new System.Drawing.Point(9, 44);
            this.alrilixLabelCommitmentType.Name = "alrilixLabelCommitmentType";
            this.alrilixLabelCommitmentType.Size = new System.Drawing.Size(119, 23);
            this.alrilixLabelCommitmentType.TabIndex = 3;
            this.alrilixLabelCommitmentType.Text = "Tipo impegno";
            // 
            // alrilixLabelIntermediaryCode
            // 
            this.alrilixLabelIntermediaryCode.AssociatedControl = this.alrilixTextEditIntermediaryCode;
            this.alrilixLabelIntermediaryCode.Location = new System.Drawing.Point(9, 15);
            this.alrilixLabelIntermediaryCode.Name = "alrilixLabelIntermediaryCode";
            this.alrilixLabelIntermediaryCode.Size = new System.Drawing.Size(119, 23);
            this.alrilixLabelIntermediaryCode.TabIndex = 0;
            this.alrilixLabelIntermediaryCode.Text = "Codice intermediario";
            // 
            // alrilixTextEditIntermediaryCode
            // 
            this.alrilixTextEditIntermediaryCode.AllowNull = true;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditIntermediaryCode.Appearance = appearance26;
            this.alrilixTextEditIntermediaryCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditIntermediaryCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "IntermediaryCode", true));
            this.alrilixTextEditIntermediaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditIntermediaryCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditIntermediaryCode.Location = new System.Drawing.Point(152, 16);
            this.alrilixTextEditIntermediaryCode.MasterBindingSource = null;
            this.alrilixTextEditIntermediaryCode.MasterDataMember = null;
            this.alrilixTextEditIntermediaryCode.MaxLength = 10;
            this.alrilixTextEditIntermediaryCode.Name = "alrilixTextEditIntermediaryCode";
            this.alrilixTextEditIntermediaryCode.Size = new System.Drawing.Size(120, 21);
            this.alrilixTextEditIntermediaryCode.TabIndex = 1;
            this.alrilixTextEditIntermediaryCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditIntermediaryCode.ZeroFilled = false;
            // 
            // alrilixComboBoxCommitmentType
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCommitmentType.Appearance = appearance27;
            this.alrilixComboBoxCommitmentType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxCommitmentType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CommitmentType", true));
            this.alrilixComboBoxCommitmentType.DisplayMember = "Description";
            this.alrilixComboBoxCommitmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxCommitmentType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCommitmentType.Location = new System.Drawing.Point(152, 46);
            this.alrilixComboBoxCommitmentType.MasterBindingSource = null;
            this.alrilixComboBoxCommitmentType.MasterDataMember = null;
            this.alrilixComboBoxCommitmentType.Name = "alrilixComboBoxCommitmentType";
            this.alrilixComboBoxCommitmentType.Size = new System.Drawing.Size(299, 21);
            this.alrilixComboBoxCommitmentType.TabIndex = 4;
            this.alrilixComboBoxCommitmentType.ValueMember = "Value";
            // 
            // alrilixTextEditIntermediaryName
            // 
            appearance28.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditIntermediaryName.Appearance = appearance28;
            this.alrilixTextEditIntermediaryName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditIntermediaryName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Intermediary_IntermediaryName", true));
            this.alrilixTextEditIntermediaryName.Enabled = false;
            this.alrilixTextEditIntermediaryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditIntermediaryName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditIntermediaryName.Location = new System.Drawing.Point(278, 16);
            this.alrilixTextEditIntermediaryName.MasterBindingSource = null;
            this.alrilixTextEditIntermediaryName.MasterDataMember = null;
            this.alrilixTextEditIntermediaryName.MaxLength = 0;
            this.alrilixTextEditIntermediaryName.Name = "alrilixTextEditIntermediaryName";
            this.alrilixTextEditIntermediaryName.ReadOnly = true;
            this.alrilixTextEditIntermediaryName.Size = new System.Drawing.Size(418, 21);
            this.alrilixTextEditIntermediaryName.TabIndex = 2;
            this.alrilixTextEditIntermediaryName.TabStop = false;
            this.alrilixTextEditIntermediaryName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditIntermediaryName.ZeroFilled = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.alrilixDTLastGenerationReportDate);
            this.groupBox3.Controls.Add(this.alrilixLblLastGenerationVATFileDate);
            this.groupBox3.Controls.Add(this.alrilixLblLastGenerationReportDate);
            this.groupBox3.Controls.Add(this.alrilixDTLastGenerationVATFileDate);
            this.groupBox3.Location = new System.Drawing.Point(3, 317);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(711, 51);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            // 
            // alrilixDTLastGenerationReportDate
            // 
            this.alrilixDTLastGenerationReportDate.AllowNull = true;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTLastGenerationReportDate.Appearance = appearance29;
            this.alrilixDTLastGenerationReportDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTLastGenerationReportDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReportDate", true));
            this.alrilixDTLastGenerationReportDate.Enabled = false;
            this.alrilixDTLastGenerationReportDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTLastGenerationReportDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTLastGenerationReportDate.Location = new System.Drawing.Point(613, 19);
            this.alrilixDTLastGenerationReportDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTLastGenerationReportDate.MasterBindingSource = null;
            this.alrilixDTLastGenerationReportDate.MasterDataMember = null;
            this.alrilixDTLastGenerationReportDate.Name = "alrilixDTLastGenerationReportDate";
            this.alrilixDTLastGenerationReportDate.NullText = null;
            this.alrilixDTLastGenerationReportDate.Size = new System.Drawing.Size(90, 21);
            this.alrilixDTLastGenerationReportDate.TabIndex = 3;
            this.alrilixDTLastGenerationReportDate.Visible = false;
            // 
            // alrilixLblLastGenerationVATFileDate
            // 
            this.alrilixLblLastGenerationVATFileDate.AssociatedControl = this.alrilixDTLastGenerationVATFileDate;
            this.alrilixLblLastGenerationVATFileDate.Location = new System.Drawing.Point(12, 19);
            this.alrilixLblLastGenerationVATFileDate.Name = "alrilixLblLastGenerationVATFileDate";
            this.alrilixLblLastGenerationVATFileDate.Size = new System.Drawing.Size(248, 23);
            this.alrilixLblLastGenerationVATFileDate.TabIndex = 2;
            this.alrilixLblLastGenerationVATFileDate.Text = "Data generazione archivio forniture";
            // 
            // alrilixDTLastGenerationVATFileDate
            // 
            this.alrilixDTLastGenerationVATFileDate.AllowNull = true;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTLastGenerationVATFileDate.Appearance = appearance30;
            this.alrilixDTLastGenerationVATFileDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDTLastGenerationVATFileDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FileDate", true));
            this.alrilixDTLastGenerationVATFileDate.Enabled = false;
            this.alrilixDTLastGenerationVATFileDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDTLastGenerationVATFileDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDTLastGenerationVATFileDate.Location = new System.Drawing.Point(265, 17);
            this.alrilixDTLastGenerationVATFileDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDTLastGenerationVATFileDate.MasterBindingSource = null;
            this.alrilixDTLastGenerationVATFileDate.MasterDataMember = null;
            this.alrilixDTLastGenerationVATFileDate.Name = "alrilixDTLastGenerationVATFileDate";
            this.alrilixDTLastGenerationVATFileDate.NullText = null;
            this.alrilixDTLastGenerationVATFileDate.Size = new System.Drawing.Size(90, 21);
            this.alrilixDTLastGenerationVATFileDate.TabIndex = 1;
            // 
            // alrilixLblLastGenerationReportDate
            // 
            this.alrilixLblLastGenerationReportDate.AssociatedControl = this.alrilixDTLastGenerationReportDate;
            this.alrilixLblLastGenerationReportDate.Location = new System.Drawing.Point(360, 19);
            this.alrilixLblLastGenerationReportDate.Name = "alrilixLblLastGenerationReportDate";
            this.alrilixLblLastGenerationReportDate.Size = new System.Drawing.Size(248, 23);
            this.alrilixLblLastGenerationReportDate.TabIndex = 0;
            this.alrilixLblLastGenerationReportDate.Text = "Data generazione report voci-saldi";
            this.alrilixLblLastGenerationReportDate.Visible = false;
            // 
            // ElectronicSupplyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 441);
            this.Name = "ElectronicSupplyForm";
            this.Text = "Intermediari/aziende Black List";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditInitialPeriodDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditFinalPeriodDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyPeriodicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditCommitmentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCommitmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryName)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTLastGenerationReportDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDTLastGenerationVATFileDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private Framework.BaseControls.AlrilixLabel alrilixLabelVATYear;
        private Framework.BaseControls.AlrilixLabel alrilixLblLastGenerationVATFileDate;
        private Framework.BaseControls.AlrilixLabel alrilixLblLastGenerationReportDate;
        private Framework.BaseControls.AlrilixLabel alrilixLabelCommitmentDate;
        private Framework.BaseControls.AlrilixLabel alrilixLabelCommitmentType;
        private Framework.BaseControls.AlrilixLabel alrilixLabelIntermediaryCode;
        private Framework.BaseControls.AlrilixLabel alrilixLabelFinalPeriodDate;
        private Framework.BaseControls.AlrilixLabel alrilixLabelElectronicSupplyPeriodicity;
        private Framework.BaseControls.AlrilixLabel alrilixLabelElectronicSupplyType;
        private Framework.BaseControls.AlrilixLabel alrilixLabelCompanyCode;
        private Framework.BaseControls.AlrilixLabel alrilixLabelInitialPeriodDate;
        protected Framework.BaseControls.AlrilixDateTimeEdit alrilixDTLastGenerationVATFileDate;
        protected Framework.BaseControls.AlrilixDateTimeEdit alrilixDTLastGenerationReportDate;
        protected Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditFinalPeriodDate;
        protected Framework.ListControls.AlrilixComboBox alrilixComboBoxElectronicSupplyPeriodicity;
        protected Framework.ListControls.AlrilixComboBox alrilixComboBoxElectronicSupplyType;
        protected Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyName;
        protected Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyCode;
        protected Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditVATYear;
        protected Framework.ListControls.AlrilixComboBox alrilixComboBoxCommitmentType;
        protected Framework.BaseControls.AlrilixTextEdit alrilixTextEditIntermediaryName;
        protected Framework.BaseControls.AlrilixTextEdit alrilixTextEditIntermediaryCode;
        protected Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditInitialPeriodDate;
        protected Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditCommitmentDate;
    }
}
