namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    partial class VATFileComunicationReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.gbOtherParameter = new System.Windows.Forms.GroupBox();
            this.alrilixLabelSPPrintType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBVATPrintType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCEOpenFileOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEPrintFileOption = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbOtherParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBVATPrintType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOpenFileOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintFileOption)).BeginInit();
            this.SuspendLayout();
            // 
            // alrilixNEditYear
            // 
            this.alrilixNEditYear.MaskInput = "nnnn";
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            this.gridSupplies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance3;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.Standard;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(678, 176);
            this.gridSupplies.TabIndex = 30;
            this.gridSupplies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 198);
            this.gbButtons.Size = new System.Drawing.Size(684, 73);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(684, 195);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(529, 308);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.gbOtherParameter);
            this.tabPParameters.Size = new System.Drawing.Size(690, 274);
            this.tabPParameters.Controls.SetChildIndex(this.gbOtherParameter, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(698, 300);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 337);
            this.progressElaboration.Size = new System.Drawing.Size(694, 20);
            // 
            // gbOtherParameter
            // 
            this.gbOtherParameter.Controls.Add(this.alrilixLabelSPPrintType);
            this.gbOtherParameter.Controls.Add(this.alrilixCBVATPrintType);
            this.gbOtherParameter.Controls.Add(this.alrilixCEOpenFileOption);
            this.gbOtherParameter.Controls.Add(this.alrilixCEPrintFileOption);
            this.gbOtherParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOtherParameter.Location = new System.Drawing.Point(3, 46);
            this.gbOtherParameter.Name = "gbOtherParameter";
            this.gbOtherParameter.Size = new System.Drawing.Size(684, 75);
            this.gbOtherParameter.TabIndex = 17;
            this.gbOtherParameter.TabStop = false;
            // 
            // alrilixLabelSPPrintType
            // 
            this.alrilixLabelSPPrintType.Location = new System.Drawing.Point(16, 22);
            this.alrilixLabelSPPrintType.Name = "alrilixLabelSPPrintType";
            this.alrilixLabelSPPrintType.Size = new System.Drawing.Size(114, 14);
            this.alrilixLabelSPPrintType.TabIndex = 73;
            this.alrilixLabelSPPrintType.Text = "Formato di stampa";
            // 
            // alrilixCBVATPrintType
            // 
            this.alrilixCBVATPrintType.DisplayMember = "Description";
            valueListItem1.DataValue = "Stampa brogliaccio";
            valueListItem2.DataValue = "Stampa modello";
            this.alrilixCBVATPrintType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.alrilixCBVATPrintType.Location = new System.Drawing.Point(136, 18);
            this.alrilixCBVATPrintType.MasterBindingSource = null;
            this.alrilixCBVATPrintType.MasterDataMember = "FormatType";
            this.alrilixCBVATPrintType.Name = "alrilixCBVATPrintType";
            this.alrilixCBVATPrintType.Size = new System.Drawing.Size(205, 21);
            this.alrilixCBVATPrintType.TabIndex = 72;
            this.alrilixCBVATPrintType.ValueMember = "Value";
            this.alrilixCBVATPrintType.ValueChanged += new System.EventHandler(this.alrilixCBVATPrintType_ValueChanged);
            // 
            // alrilixCEOpenFileOption
            // 
            this.alrilixCEOpenFileOption.Location = new System.Drawing.Point(294, 44);
            this.alrilixCEOpenFileOption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEOpenFileOption.MasterBindingSource = null;
            this.alrilixCEOpenFileOption.MasterDataMember = null;
            this.alrilixCEOpenFileOption.Name = "alrilixCEOpenFileOption";
            this.alrilixCEOpenFileOption.SelectionLength = 0;
            this.alrilixCEOpenFileOption.Size = new System.Drawing.Size(255, 22);
            this.alrilixCEOpenFileOption.TabIndex = 2;
            this.alrilixCEOpenFileOption.Text = "Apri al termine dell\'elaborazione";
            // 
            // alrilixCEPrintFileOption
            // 
            this.alrilixCEPrintFileOption.Checked = true;
            this.alrilixCEPrintFileOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.alrilixCEPrintFileOption.Location = new System.Drawing.Point(18, 44);
            this.alrilixCEPrintFileOption.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEPrintFileOption.MasterBindingSource = null;
            this.alrilixCEPrintFileOption.MasterDataMember = null;
            this.alrilixCEPrintFileOption.Name = "alrilixCEPrintFileOption";
            this.alrilixCEPrintFileOption.SelectionLength = 0;
            this.alrilixCEPrintFileOption.Size = new System.Drawing.Size(261, 22);
            this.alrilixCEPrintFileOption.TabIndex = 1;
            this.alrilixCEPrintFileOption.Text = "Effettua la stampa al termine dell\'elaborazione";
            // 
            // VATFileComunicationReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "VATFileComunicationReportForm";
            this.Text = "Stampa comunicazione Liquidazioni IVA";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbOtherParameter.ResumeLayout(false);
            this.gbOtherParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBVATPrintType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOpenFileOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintFileOption)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbOtherParameter;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEPrintFileOption;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEOpenFileOption;
        protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSPPrintType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBVATPrintType;
    }
}
