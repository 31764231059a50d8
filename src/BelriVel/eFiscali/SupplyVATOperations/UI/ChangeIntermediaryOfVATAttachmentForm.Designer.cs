namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class ChangeIntermediaryOfVATAttachmentForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true if il componente gestito deve essere eliminato; false in caso contrario.</param>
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
            Infragistics.Win.Appearance gridSupplies_DisplayLayout_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance gridSupplies_DisplayLayout_Override_RowAlternateAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance gridSupplies_DisplayLayout_Override_RowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance alrilixComboBoxCommitmentType_AppearanceDropDown = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance alrilixDateTimeEditCommitmentDate_InvalidTextAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance alrilixEditIntermediaryName_InvalidTextAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance alrilixEditIntermediaryCode_DropDownButtonDisplayStyle = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance alrilixEditIntermediaryFiscalCode_InvalidTextAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance alrilixEditCAFNumber_InvalidTextAppearance = new Infragistics.Win.Appearance();
            this.alrilixComboBoxCommitmentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixDateTimeEditCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixEditIntermediaryName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixEditIntermediaryCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.lblCommitmentDate = new System.Windows.Forms.Label();
            this.lblCommitmentType = new System.Windows.Forms.Label();
            this.lblIntermediaryCode = new System.Windows.Forms.Label();
            this.alrilixEditIntermediaryFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.lblFiscalCode = new System.Windows.Forms.Label();
            this.lblCAFNumber = new System.Windows.Forms.Label();
            this.alrilixEditCAFNumber = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.gbButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCommitmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditCommitmentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditCAFNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 146);
            this.gbButtons.Size = new System.Drawing.Size(685, 48);
            // 
            // alrilixNEditYear
            // 
            this.alrilixNEditYear.Location = new System.Drawing.Point(144, 19);
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(9, 19);
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            gridSupplies_DisplayLayout_Appearance.AlphaLevel = ((short)(125));
            gridSupplies_DisplayLayout_Appearance.BackColor = System.Drawing.Color.White;
            gridSupplies_DisplayLayout_Appearance.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            gridSupplies_DisplayLayout_Appearance.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            gridSupplies_DisplayLayout_Appearance.BackColorDisabled2 = System.Drawing.Color.White;
            gridSupplies_DisplayLayout_Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            gridSupplies_DisplayLayout_Appearance.ForeColor = System.Drawing.Color.Black;
            gridSupplies_DisplayLayout_Appearance.ForeColorDisabled = System.Drawing.Color.Black;
            gridSupplies_DisplayLayout_Appearance.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = gridSupplies_DisplayLayout_Appearance;
            gridSupplies_DisplayLayout_Override_RowAlternateAppearance.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = gridSupplies_DisplayLayout_Override_RowAlternateAppearance;
            gridSupplies_DisplayLayout_Override_RowAppearance.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = gridSupplies_DisplayLayout_Override_RowAppearance;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(679, 124);
            this.gridSupplies.TabIndex = 0;
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(530, 239);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixEditCAFNumber);
            this.tabPParameters.Controls.Add(this.lblCAFNumber);
            this.tabPParameters.Controls.Add(this.lblFiscalCode);
            this.tabPParameters.Controls.Add(this.alrilixEditIntermediaryFiscalCode);
            this.tabPParameters.Controls.Add(this.alrilixComboBoxCommitmentType);
            this.tabPParameters.Controls.Add(this.alrilixDateTimeEditCommitmentDate);
            this.tabPParameters.Controls.Add(this.alrilixEditIntermediaryName);
            this.tabPParameters.Controls.Add(this.alrilixEditIntermediaryCode);
            this.tabPParameters.Controls.Add(this.lblCommitmentDate);
            this.tabPParameters.Controls.Add(this.lblCommitmentType);
            this.tabPParameters.Controls.Add(this.lblIntermediaryCode);
            this.tabPParameters.Size = new System.Drawing.Size(691, 197);
            this.tabPParameters.Controls.SetChildIndex(this.lblIntermediaryCode, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblCommitmentType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblCommitmentDate, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixEditIntermediaryCode, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixEditIntermediaryName, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixDateTimeEditCommitmentDate, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixComboBoxCommitmentType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixEditIntermediaryFiscalCode, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblFiscalCode, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblCAFNumber, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixNEditYear, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblYear, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixEditCAFNumber, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(699, 223);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 268);
            this.progressElaboration.Size = new System.Drawing.Size(695, 20);
            // 
            // alrilixComboBoxCommitmentType
            // 
            alrilixComboBoxCommitmentType_AppearanceDropDown.BackColor = System.Drawing.SystemColors.Window;
            alrilixComboBoxCommitmentType_AppearanceDropDown.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCommitmentType.Appearance = alrilixComboBoxCommitmentType_AppearanceDropDown;
            this.alrilixComboBoxCommitmentType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxCommitmentType.DisplayMember = "Description";
            this.alrilixComboBoxCommitmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxCommitmentType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Comunicazione predisposta dal contribuente";
            valueListItem2.DataValue = "Comunicazione predisposta da chi effettua l\'invio";
            this.alrilixComboBoxCommitmentType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.alrilixComboBoxCommitmentType.Location = new System.Drawing.Point(144, 106);
            this.alrilixComboBoxCommitmentType.MasterBindingSource = null;
            this.alrilixComboBoxCommitmentType.MasterDataMember = null;
            this.alrilixComboBoxCommitmentType.Name = "alrilixComboBoxCommitmentType";
            this.alrilixComboBoxCommitmentType.Size = new System.Drawing.Size(281, 21);
            this.alrilixComboBoxCommitmentType.SyncWithCurrencyManager = false;
            this.alrilixComboBoxCommitmentType.TabIndex = 31;
            this.alrilixComboBoxCommitmentType.ValueMember = "Value";
            // 
            // alrilixDateTimeEditCommitmentDate
            // 
            alrilixDateTimeEditCommitmentDate_InvalidTextAppearance.BackColor = System.Drawing.SystemColors.Window;
            alrilixDateTimeEditCommitmentDate_InvalidTextAppearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditCommitmentDate.Appearance = alrilixDateTimeEditCommitmentDate_InvalidTextAppearance;
            this.alrilixDateTimeEditCommitmentDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditCommitmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditCommitmentDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditCommitmentDate.Location = new System.Drawing.Point(144, 134);
            this.alrilixDateTimeEditCommitmentDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditCommitmentDate.MasterBindingSource = null;
            this.alrilixDateTimeEditCommitmentDate.MasterDataMember = null;
            this.alrilixDateTimeEditCommitmentDate.Name = "alrilixDateTimeEditCommitmentDate";
            this.alrilixDateTimeEditCommitmentDate.NullText = null;
            this.alrilixDateTimeEditCommitmentDate.Size = new System.Drawing.Size(89, 21);
            this.alrilixDateTimeEditCommitmentDate.TabIndex = 30;
            // 
            // alrilixEditIntermediaryName
            // 
            alrilixEditIntermediaryName_InvalidTextAppearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            alrilixEditIntermediaryName_InvalidTextAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditIntermediaryName.Appearance = alrilixEditIntermediaryName_InvalidTextAppearance;
            this.alrilixEditIntermediaryName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixEditIntermediaryName.Enabled = false;
            this.alrilixEditIntermediaryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditIntermediaryName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditIntermediaryName.Location = new System.Drawing.Point(294, 52);
            this.alrilixEditIntermediaryName.MasterBindingSource = null;
            this.alrilixEditIntermediaryName.MasterDataMember = null;
            this.alrilixEditIntermediaryName.Name = "alrilixEditIntermediaryName";
            this.alrilixEditIntermediaryName.ReadOnly = true;
            this.alrilixEditIntermediaryName.Size = new System.Drawing.Size(320, 21);
            this.alrilixEditIntermediaryName.TabIndex = 29;
            this.alrilixEditIntermediaryName.TabStop = false;
            this.alrilixEditIntermediaryName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixEditIntermediaryName.ZeroFilled = false;
            // 
            // alrilixEditIntermediaryCode
            // 
            alrilixEditIntermediaryCode_DropDownButtonDisplayStyle.BackColor = System.Drawing.SystemColors.Window;
            alrilixEditIntermediaryCode_DropDownButtonDisplayStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditIntermediaryCode.Appearance = alrilixEditIntermediaryCode_DropDownButtonDisplayStyle;
            this.alrilixEditIntermediaryCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixEditIntermediaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditIntermediaryCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditIntermediaryCode.Location = new System.Drawing.Point(144, 52);
            this.alrilixEditIntermediaryCode.MasterBindingSource = null;
            this.alrilixEditIntermediaryCode.MasterDataMember = null;
            this.alrilixEditIntermediaryCode.Name = "alrilixEditIntermediaryCode";
            this.alrilixEditIntermediaryCode.Size = new System.Drawing.Size(144, 21);
            this.alrilixEditIntermediaryCode.TabIndex = 28;
            this.alrilixEditIntermediaryCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixEditIntermediaryCode.ZeroFilled = false;
            this.alrilixEditIntermediaryCode.Validated += new System.EventHandler(this.alrilixEditIntermediaryCode_Validated);
            this.alrilixEditIntermediaryCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixEditIntermediaryCode_KeyDown);
            // 
            // lblCommitmentDate
            // 
            this.lblCommitmentDate.AutoSize = true;
            this.lblCommitmentDate.Location = new System.Drawing.Point(9, 134);
            this.lblCommitmentDate.Name = "lblCommitmentDate";
            this.lblCommitmentDate.Size = new System.Drawing.Size(91, 13);
            this.lblCommitmentDate.TabIndex = 27;
            this.lblCommitmentDate.Text = "Data dell\'impegno";
            // 
            // lblCommitmentType
            // 
            this.lblCommitmentType.AutoSize = true;
            this.lblCommitmentType.Location = new System.Drawing.Point(9, 106);
            this.lblCommitmentType.Name = "lblCommitmentType";
            this.lblCommitmentType.Size = new System.Drawing.Size(112, 13);
            this.lblCommitmentType.TabIndex = 26;
            this.lblCommitmentType.Text = "Impegno a trasmettere";
            // 
            // lblIntermediaryCode
            // 
            this.lblIntermediaryCode.AutoSize = true;
            this.lblIntermediaryCode.Location = new System.Drawing.Point(9, 52);
            this.lblIntermediaryCode.Name = "lblIntermediaryCode";
            this.lblIntermediaryCode.Size = new System.Drawing.Size(102, 13);
            this.lblIntermediaryCode.TabIndex = 25;
            this.lblIntermediaryCode.Text = "Codice intermediario";
            // 
            // alrilixEditIntermediaryFiscalCode
            // 
            alrilixEditIntermediaryFiscalCode_InvalidTextAppearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            alrilixEditIntermediaryFiscalCode_InvalidTextAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditIntermediaryFiscalCode.Appearance = alrilixEditIntermediaryFiscalCode_InvalidTextAppearance;
            this.alrilixEditIntermediaryFiscalCode.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixEditIntermediaryFiscalCode.Enabled = false;
            this.alrilixEditIntermediaryFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditIntermediaryFiscalCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditIntermediaryFiscalCode.Location = new System.Drawing.Point(144, 79);
            this.alrilixEditIntermediaryFiscalCode.MasterBindingSource = null;
            this.alrilixEditIntermediaryFiscalCode.MasterDataMember = null;
            this.alrilixEditIntermediaryFiscalCode.Name = "alrilixEditIntermediaryFiscalCode";
            this.alrilixEditIntermediaryFiscalCode.ReadOnly = true;
            this.alrilixEditIntermediaryFiscalCode.Size = new System.Drawing.Size(189, 21);
            this.alrilixEditIntermediaryFiscalCode.TabIndex = 32;
            this.alrilixEditIntermediaryFiscalCode.TabStop = false;
            this.alrilixEditIntermediaryFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixEditIntermediaryFiscalCode.ZeroFilled = false;
            // 
            // lblFiscalCode
            // 
            this.lblFiscalCode.AutoSize = true;
            this.lblFiscalCode.Location = new System.Drawing.Point(9, 79);
            this.lblFiscalCode.Name = "lblFiscalCode";
            this.lblFiscalCode.Size = new System.Drawing.Size(73, 13);
            this.lblFiscalCode.TabIndex = 34;
            this.lblFiscalCode.Text = "Codice fiscale";
            // 
            // lblCAFNumber
            // 
            this.lblCAFNumber.AutoSize = true;
            this.lblCAFNumber.Location = new System.Drawing.Point(365, 79);
            this.lblCAFNumber.Name = "lblCAFNumber";
            this.lblCAFNumber.Size = new System.Drawing.Size(87, 13);
            this.lblCAFNumber.TabIndex = 35;
            this.lblCAFNumber.Text = "N. iscrizione CAF";
            // 
            // alrilixEditCAFNumber
            // 
            alrilixEditCAFNumber_InvalidTextAppearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            alrilixEditCAFNumber_InvalidTextAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditCAFNumber.Appearance = alrilixEditCAFNumber_InvalidTextAppearance;
            this.alrilixEditCAFNumber.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixEditCAFNumber.CustomPromptChar = false;
            this.alrilixEditCAFNumber.DecimalSettingDependent = false;
            this.alrilixEditCAFNumber.Enabled = false;
            this.alrilixEditCAFNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditCAFNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditCAFNumber.InsertMode = true;
            this.alrilixEditCAFNumber.Location = new System.Drawing.Point(545, 79);
            this.alrilixEditCAFNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixEditCAFNumber.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixEditCAFNumber.MasterBindingSource = null;
            this.alrilixEditCAFNumber.MasterDataMember = null;
            this.alrilixEditCAFNumber.Name = "alrilixEditCAFNumber";
            this.alrilixEditCAFNumber.Nullable = true;
            this.alrilixEditCAFNumber.NullText = null;
            this.alrilixEditCAFNumber.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixEditCAFNumber.PromptChar = ' ';
            this.alrilixEditCAFNumber.ReadOnly = true;
            this.alrilixEditCAFNumber.ShowDigitGroupingSymbol = true;
            this.alrilixEditCAFNumber.Size = new System.Drawing.Size(69, 21);
            this.alrilixEditCAFNumber.TabIndex = 36;
            this.alrilixEditCAFNumber.TabStop = false;
            // 
            // ChangeIntermediaryOfVATAttachmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 311);
            this.Name = "ChangeIntermediaryOfVATAttachmentForm";
            this.Text = "Assegna intermediario a forniture";
            this.gbButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCommitmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditCommitmentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditCAFNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Framework.ListControls.AlrilixComboBox alrilixComboBoxCommitmentType;
        private Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditCommitmentDate;
        private Framework.BaseControls.AlrilixTextEdit alrilixEditIntermediaryName;
        private Framework.BaseControls.AlrilixTextEdit alrilixEditIntermediaryCode;
        private System.Windows.Forms.Label lblCommitmentDate;
        private System.Windows.Forms.Label lblCommitmentType;
        private System.Windows.Forms.Label lblIntermediaryCode;
        private Framework.BaseControls.AlrilixTextEdit alrilixEditIntermediaryFiscalCode;
        private System.Windows.Forms.Label lblCAFNumber;
        private System.Windows.Forms.Label lblFiscalCode;
        private Framework.BaseControls.AlrilixNumericEdit alrilixEditCAFNumber;
    }
}
