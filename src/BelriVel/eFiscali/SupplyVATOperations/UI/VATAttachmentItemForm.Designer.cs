using BelriVel.eFiscali.ObjectsLibrary;
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class VATAttachmentItemForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATCodeVATAttachmentLinks", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateVATTaxable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateVATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATCodeCode_VATName");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.alrilixTextEditItemCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelItemCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditItemName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelItemName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditVATYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxItemType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelItemType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.baseGridVATCodeVATAttachmentLink = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.alrilixLabelElectroniSupplyType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboElectroniSupplyType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseGridVATCodeVATAttachmentLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboElectroniSupplyType)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentItemBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelElectroniSupplyType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboElectroniSupplyType);
            this.BaseForm_Fill_Panel.Controls.Add(this.baseGridVATCodeVATAttachmentLink);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelItemType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxItemType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelItemName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditItemName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelItemCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditItemCode);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(695, 404);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 448);
            this.documentStatusBar.Size = new System.Drawing.Size(695, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixTextEditItemCode
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditItemCode.Appearance = appearance17;
            this.alrilixTextEditItemCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditItemCode.CausesValidation = false;
            this.alrilixTextEditItemCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ItemCode", true));
            this.alrilixTextEditItemCode.Enabled = false;
            this.alrilixTextEditItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditItemCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditItemCode.Location = new System.Drawing.Point(153, 46);
            this.alrilixTextEditItemCode.MasterBindingSource = null;
            this.alrilixTextEditItemCode.MasterDataMember = null;
            this.alrilixTextEditItemCode.MaxLength = 20;
            this.alrilixTextEditItemCode.Name = "alrilixTextEditItemCode";
            this.alrilixTextEditItemCode.Size = new System.Drawing.Size(100, 21);
            this.alrilixTextEditItemCode.TabIndex = 20;
            this.alrilixTextEditItemCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditItemCode.ZeroFilled = false;
            // 
            // alrilixLabelItemCode
            // 
            appearance18.FontData.BoldAsString = "True";
            this.alrilixLabelItemCode.Appearance = appearance18;
            this.alrilixLabelItemCode.AssociatedControl = this.alrilixTextEditItemCode;
            this.alrilixLabelItemCode.Location = new System.Drawing.Point(12, 46);
            this.alrilixLabelItemCode.Name = "alrilixLabelItemCode";
            this.alrilixLabelItemCode.Size = new System.Drawing.Size(83, 21);
            this.alrilixLabelItemCode.TabIndex = 1;
            this.alrilixLabelItemCode.Text = "Codice voce";
            // 
            // alrilixTextEditItemName
            // 
            this.alrilixTextEditItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditItemName.Appearance = appearance19;
            this.alrilixTextEditItemName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditItemName.CausesValidation = false;
            this.alrilixTextEditItemName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ItemName", true));
            this.alrilixTextEditItemName.Enabled = false;
            this.alrilixTextEditItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditItemName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditItemName.Location = new System.Drawing.Point(153, 127);
            this.alrilixTextEditItemName.MasterBindingSource = null;
            this.alrilixTextEditItemName.MasterDataMember = null;
            this.alrilixTextEditItemName.MaxLength = 50;
            this.alrilixTextEditItemName.Multiline = true;
            this.alrilixTextEditItemName.Name = "alrilixTextEditItemName";
            this.alrilixTextEditItemName.Size = new System.Drawing.Size(530, 58);
            this.alrilixTextEditItemName.TabIndex = 50;
            this.alrilixTextEditItemName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditItemName.ZeroFilled = false;
            // 
            // alrilixLabelItemName
            // 
            this.alrilixLabelItemName.AssociatedControl = this.alrilixTextEditItemName;
            this.alrilixLabelItemName.Location = new System.Drawing.Point(12, 127);
            this.alrilixLabelItemName.Name = "alrilixLabelItemName";
            this.alrilixLabelItemName.Size = new System.Drawing.Size(135, 22);
            this.alrilixLabelItemName.TabIndex = 3;
            this.alrilixLabelItemName.Text = "Descrizione";
            // 
            // alrilixNumericEditVATYear
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.Appearance = appearance20;
            this.alrilixNumericEditVATYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditVATYear.CustomPromptChar = false;
            this.alrilixNumericEditVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
            this.alrilixNumericEditVATYear.DecimalSettingDependent = false;
            this.alrilixNumericEditVATYear.Enabled = false;
            this.alrilixNumericEditVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditVATYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.InsertMode = true;
            this.alrilixNumericEditVATYear.Location = new System.Drawing.Point(153, 19);
            this.alrilixNumericEditVATYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditVATYear.MaskInput = "-nnnnnnnnnnnnnn.nnnnnnn";
            this.alrilixNumericEditVATYear.MasterBindingSource = null;
            this.alrilixNumericEditVATYear.MasterDataMember = null;
            this.alrilixNumericEditVATYear.Name = "alrilixNumericEditVATYear";
            this.alrilixNumericEditVATYear.Nullable = true;
            this.alrilixNumericEditVATYear.NullText = "(Null)";
            this.alrilixNumericEditVATYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditVATYear.PromptChar = ' ';
            this.alrilixNumericEditVATYear.ShowDigitGroupingSymbol = false;
            this.alrilixNumericEditVATYear.Size = new System.Drawing.Size(44, 21);
            this.alrilixNumericEditVATYear.TabIndex = 10;
            // 
            // alrilixLabelVATYear
            // 
            appearance21.FontData.BoldAsString = "True";
            this.alrilixLabelVATYear.Appearance = appearance21;
            this.alrilixLabelVATYear.AssociatedControl = this.alrilixNumericEditVATYear;
            this.alrilixLabelVATYear.Location = new System.Drawing.Point(12, 19);
            this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
            this.alrilixLabelVATYear.Size = new System.Drawing.Size(83, 21);
            this.alrilixLabelVATYear.TabIndex = 7;
            this.alrilixLabelVATYear.Text = "Anno";
            // 
            // alrilixComboBoxItemType
            // 
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxItemType.Appearance = appearance22;
            this.alrilixComboBoxItemType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxItemType.CausesValidation = false;
            this.alrilixComboBoxItemType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ItemType", true));
            this.alrilixComboBoxItemType.DisplayMember = "Description";
            this.alrilixComboBoxItemType.Enabled = false;
            this.alrilixComboBoxItemType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxItemType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxItemType.Location = new System.Drawing.Point(153, 73);
            this.alrilixComboBoxItemType.MasterBindingSource = null;
            this.alrilixComboBoxItemType.MasterDataMember = null;
            this.alrilixComboBoxItemType.Name = "alrilixComboBoxItemType";
            this.alrilixComboBoxItemType.Size = new System.Drawing.Size(121, 21);
            this.alrilixComboBoxItemType.SyncWithCurrencyManager = false;
            this.alrilixComboBoxItemType.TabIndex = 30;
            this.alrilixComboBoxItemType.ValueMember = "Value";
            // 
            // alrilixLabelItemType
            // 
            this.alrilixLabelItemType.AssociatedControl = this.alrilixComboBoxItemType;
            this.alrilixLabelItemType.Location = new System.Drawing.Point(12, 73);
            this.alrilixLabelItemType.Name = "alrilixLabelItemType";
            this.alrilixLabelItemType.Size = new System.Drawing.Size(135, 21);
            this.alrilixLabelItemType.TabIndex = 9;
            this.alrilixLabelItemType.Text = "Tipo voce";
            // 
            // baseGridVATCodeVATAttachmentLink
            // 
            this.baseGridVATCodeVATAttachmentLink.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.baseGridVATCodeVATAttachmentLink.AutoResize = true;
            this.baseGridVATCodeVATAttachmentLink.DataMember = "VATCodeVATAttachmentLinks";
            this.baseGridVATCodeVATAttachmentLink.DataSource = this.businessBindingSource;
            this.baseGridVATCodeVATAttachmentLink.DisableBehavior = false;
            this.baseGridVATCodeVATAttachmentLink.DisableContextMenu = false;
            ultraGridColumn1.Header.Caption = "Gruppo";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 44;
            ultraGridColumn2.Header.VisiblePosition = 9;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 32;
            ultraGridColumn3.Header.Caption = "Cod. IVA";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 51;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 8;
            ultraGridColumn5.Header.Caption = "Provenienza";
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 70;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn10.Header.Caption = "Aggiornamento imponibile";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 8;
            ultraGridColumn11.Header.Caption = "Aggiornamento imposta";
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 8;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.baseGridVATCodeVATAttachmentLink.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance23.AlphaLevel = ((short)(125));
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance23.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance23.ForeColor = System.Drawing.Color.Black;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.baseGridVATCodeVATAttachmentLink.DisplayLayout.Override.CellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.Azure;
            this.baseGridVATCodeVATAttachmentLink.DisplayLayout.Override.RowAlternateAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.White;
            this.baseGridVATCodeVATAttachmentLink.DisplayLayout.Override.RowAppearance = appearance25;
            this.baseGridVATCodeVATAttachmentLink.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.baseGridVATCodeVATAttachmentLink.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.baseGridVATCodeVATAttachmentLink.Location = new System.Drawing.Point(12, 191);
            this.baseGridVATCodeVATAttachmentLink.MasterBindingSource = null;
            this.baseGridVATCodeVATAttachmentLink.MasterDataMember = null;
            this.baseGridVATCodeVATAttachmentLink.Name = "baseGridVATCodeVATAttachmentLink";
            this.baseGridVATCodeVATAttachmentLink.SaveLayout = true;
            this.baseGridVATCodeVATAttachmentLink.Size = new System.Drawing.Size(671, 207);
            this.baseGridVATCodeVATAttachmentLink.TabIndex = 51;
            // 
            // alrilixLabelElectroniSupplyType
            // 
            this.alrilixLabelElectroniSupplyType.AssociatedControl = this.alrilixComboElectroniSupplyType;
            this.alrilixLabelElectroniSupplyType.Location = new System.Drawing.Point(12, 100);
            this.alrilixLabelElectroniSupplyType.Name = "alrilixLabelElectroniSupplyType";
            this.alrilixLabelElectroniSupplyType.Size = new System.Drawing.Size(135, 21);
            this.alrilixLabelElectroniSupplyType.TabIndex = 52;
            this.alrilixLabelElectroniSupplyType.Text = "Tipo fornitura telematica";
            // 
            // alrilixComboElectroniSupplyType
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboElectroniSupplyType.Appearance = appearance26;
            this.alrilixComboElectroniSupplyType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboElectroniSupplyType.CausesValidation = false;
            this.alrilixComboElectroniSupplyType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ElectronicSupplyType", true));
            this.alrilixComboElectroniSupplyType.DisplayMember = "Description";
            this.alrilixComboElectroniSupplyType.Enabled = false;
            this.alrilixComboElectroniSupplyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboElectroniSupplyType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboElectroniSupplyType.Location = new System.Drawing.Point(153, 100);
            this.alrilixComboElectroniSupplyType.MasterBindingSource = null;
            this.alrilixComboElectroniSupplyType.MasterDataMember = null;
            this.alrilixComboElectroniSupplyType.Name = "alrilixComboElectroniSupplyType";
            this.alrilixComboElectroniSupplyType.Size = new System.Drawing.Size(250, 21);
            this.alrilixComboElectroniSupplyType.SyncWithCurrencyManager = false;
            this.alrilixComboElectroniSupplyType.TabIndex = 53;
            this.alrilixComboElectroniSupplyType.ValueMember = "Value";
            // 
            // VATAttachmentItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 471);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(485, 331);
            this.Name = "VATAttachmentItemForm";
            this.Text = "Voci";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseGridVATCodeVATAttachmentLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboElectroniSupplyType)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private System.ComponentModel.IContainer components;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextEditItemCode;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextEditItemName;
        private Framework.BaseControls.AlrilixLabel alrilixLabelItemCode;
        private Framework.ListControls.AlrilixComboBox alrilixComboBoxItemType;
        private Framework.BaseControls.AlrilixLabel alrilixLabelVATYear;
        private Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditVATYear;
        private Framework.BaseControls.AlrilixLabel alrilixLabelItemName;
        private Framework.BaseControls.AlrilixLabel alrilixLabelItemType;
        private Framework.GridControls.AlrilixUltraGrid baseGridVATCodeVATAttachmentLink;
        private Framework.BaseControls.AlrilixLabel alrilixLabelElectroniSupplyType;
        private Framework.ListControls.AlrilixComboBox alrilixComboElectroniSupplyType;
	}
}
