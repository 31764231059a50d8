namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class IntermediaryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.alrilixNumericEditVATYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditIntermediaryCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditIntermediaryName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelIntermediaryCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelIntermediaryName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditCAFNumber = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelCAFNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditCAFNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.IntermediaryBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelFiscalCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCAFNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditCAFNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelIntermediaryName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelIntermediaryCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditFiscalCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditIntermediaryName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditIntermediaryCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditVATYear);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(653, 232);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 276);
            this.documentStatusBar.Size = new System.Drawing.Size(653, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixNumericEditVATYear
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.Appearance = appearance1;
            this.alrilixNumericEditVATYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditVATYear.CustomPromptChar = false;
            this.alrilixNumericEditVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
            this.alrilixNumericEditVATYear.DecimalSettingDependent = false;
            this.alrilixNumericEditVATYear.Enabled = false;
            this.alrilixNumericEditVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditVATYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.InsertMode = true;
            this.alrilixNumericEditVATYear.Location = new System.Drawing.Point(157, 25);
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
            this.alrilixNumericEditVATYear.TabIndex = 0;
            // 
            // alrilixLabelVATYear
            // 
            appearance2.FontData.BoldAsString = "True";
            this.alrilixLabelVATYear.Appearance = appearance2;
            this.alrilixLabelVATYear.AssociatedControl = this.alrilixNumericEditVATYear;
            this.alrilixLabelVATYear.Location = new System.Drawing.Point(12, 28);
            this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
            this.alrilixLabelVATYear.Size = new System.Drawing.Size(74, 18);
            this.alrilixLabelVATYear.TabIndex = 1;
            this.alrilixLabelVATYear.Text = "Anno";
            // 
            // alrilixTextEditIntermediaryCode
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditIntermediaryCode.Appearance = appearance3;
            this.alrilixTextEditIntermediaryCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditIntermediaryCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "IntermediaryCode", true));
            this.alrilixTextEditIntermediaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditIntermediaryCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditIntermediaryCode.Location = new System.Drawing.Point(157, 63);
            this.alrilixTextEditIntermediaryCode.MasterBindingSource = null;
            this.alrilixTextEditIntermediaryCode.MasterDataMember = null;
            this.alrilixTextEditIntermediaryCode.MaxLength = 10;
            this.alrilixTextEditIntermediaryCode.Name = "alrilixTextEditIntermediaryCode";
            this.alrilixTextEditIntermediaryCode.Size = new System.Drawing.Size(96, 21);
            this.alrilixTextEditIntermediaryCode.TabIndex = 2;
            this.alrilixTextEditIntermediaryCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditIntermediaryCode.ZeroFilled = false;
            // 
            // alrilixTextEditIntermediaryName
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditIntermediaryName.Appearance = appearance4;
            this.alrilixTextEditIntermediaryName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditIntermediaryName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "IntermediaryName", true));
            this.alrilixTextEditIntermediaryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditIntermediaryName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditIntermediaryName.Location = new System.Drawing.Point(157, 99);
            this.alrilixTextEditIntermediaryName.MasterBindingSource = null;
            this.alrilixTextEditIntermediaryName.MasterDataMember = null;
            this.alrilixTextEditIntermediaryName.MaxLength = 80;
            this.alrilixTextEditIntermediaryName.Name = "alrilixTextEditIntermediaryName";
            this.alrilixTextEditIntermediaryName.Size = new System.Drawing.Size(478, 21);
            this.alrilixTextEditIntermediaryName.TabIndex = 3;
            this.alrilixTextEditIntermediaryName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditIntermediaryName.ZeroFilled = false;
            // 
            // alrilixTextEditFiscalCode
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalCode.Appearance = appearance5;
            this.alrilixTextEditFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalCode", true));
            this.alrilixTextEditFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalCode.Location = new System.Drawing.Point(157, 135);
            this.alrilixTextEditFiscalCode.MasterBindingSource = null;
            this.alrilixTextEditFiscalCode.MasterDataMember = null;
            this.alrilixTextEditFiscalCode.MaxLength = 20;
            this.alrilixTextEditFiscalCode.Name = "alrilixTextEditFiscalCode";
            this.alrilixTextEditFiscalCode.Size = new System.Drawing.Size(166, 21);
            this.alrilixTextEditFiscalCode.TabIndex = 4;
            this.alrilixTextEditFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditFiscalCode.ZeroFilled = false;
            // 
            // alrilixLabelIntermediaryCode
            // 
            appearance6.FontData.BoldAsString = "True";
            this.alrilixLabelIntermediaryCode.Appearance = appearance6;
            this.alrilixLabelIntermediaryCode.AssociatedControl = this.alrilixTextEditIntermediaryCode;
            this.alrilixLabelIntermediaryCode.Location = new System.Drawing.Point(12, 64);
            this.alrilixLabelIntermediaryCode.Name = "alrilixLabelIntermediaryCode";
            this.alrilixLabelIntermediaryCode.Size = new System.Drawing.Size(139, 20);
            this.alrilixLabelIntermediaryCode.TabIndex = 5;
            this.alrilixLabelIntermediaryCode.Text = "Codice intermediario";
            // 
            // alrilixLabelIntermediaryName
            // 
            this.alrilixLabelIntermediaryName.AssociatedControl = this.alrilixTextEditIntermediaryName;
            this.alrilixLabelIntermediaryName.Location = new System.Drawing.Point(12, 99);
            this.alrilixLabelIntermediaryName.Name = "alrilixLabelIntermediaryName";
            this.alrilixLabelIntermediaryName.Size = new System.Drawing.Size(100, 23);
            this.alrilixLabelIntermediaryName.TabIndex = 6;
            this.alrilixLabelIntermediaryName.Text = "Denominazione";
            // 
            // alrilixNumericEditCAFNumber
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditCAFNumber.Appearance = appearance7;
            this.alrilixNumericEditCAFNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditCAFNumber.CustomPromptChar = false;
            this.alrilixNumericEditCAFNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CAFNumber", true));
            this.alrilixNumericEditCAFNumber.DecimalSettingDependent = false;
            this.alrilixNumericEditCAFNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditCAFNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditCAFNumber.InsertMode = true;
            this.alrilixNumericEditCAFNumber.Location = new System.Drawing.Point(157, 173);
            this.alrilixNumericEditCAFNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditCAFNumber.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditCAFNumber.MasterBindingSource = null;
            this.alrilixNumericEditCAFNumber.MasterDataMember = null;
            this.alrilixNumericEditCAFNumber.Name = "alrilixNumericEditCAFNumber";
            this.alrilixNumericEditCAFNumber.Nullable = true;
            this.alrilixNumericEditCAFNumber.NullText = null;
            this.alrilixNumericEditCAFNumber.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditCAFNumber.PromptChar = ' ';
            this.alrilixNumericEditCAFNumber.ShowDigitGroupingSymbol = true;
            this.alrilixNumericEditCAFNumber.Size = new System.Drawing.Size(69, 21);
            this.alrilixNumericEditCAFNumber.TabIndex = 7;
            // 
            // alrilixLabelCAFNumber
            // 
            this.alrilixLabelCAFNumber.AssociatedControl = this.alrilixNumericEditCAFNumber;
            this.alrilixLabelCAFNumber.Location = new System.Drawing.Point(12, 173);
            this.alrilixLabelCAFNumber.Name = "alrilixLabelCAFNumber";
            this.alrilixLabelCAFNumber.Size = new System.Drawing.Size(135, 19);
            this.alrilixLabelCAFNumber.TabIndex = 8;
            this.alrilixLabelCAFNumber.Text = "N. iscrizione all'albo CAF";
            // 
            // alrilixLabelFiscalCode
            // 
            this.alrilixLabelFiscalCode.AssociatedControl = this.alrilixTextEditFiscalCode;
            this.alrilixLabelFiscalCode.Location = new System.Drawing.Point(12, 135);
            this.alrilixLabelFiscalCode.Name = "alrilixLabelFiscalCode";
            this.alrilixLabelFiscalCode.Size = new System.Drawing.Size(126, 21);
            this.alrilixLabelFiscalCode.TabIndex = 9;
            this.alrilixLabelFiscalCode.Text = "Codice fiscale";
            // 
            // IntermediaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 299);
            this.Name = "IntermediaryForm";
            this.Text = "Intermediari";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditIntermediaryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditCAFNumber)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditVATYear;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditIntermediaryName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditIntermediaryCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATYear;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelIntermediaryCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelIntermediaryName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCAFNumber;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditCAFNumber;
    }
}
