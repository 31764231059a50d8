namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    partial class CheckLinkItemsVATCodesBaseForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.lblYear = new System.Windows.Forms.Label();
            this.alrilixComboBoxElectronicSupplyType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.lblElectronicSupplyType = new System.Windows.Forms.Label();
            this.alrilixIntEditYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(483, 240);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixIntEditYear);
            this.tabPParameters.Controls.Add(this.alrilixComboBoxElectronicSupplyType);
            this.tabPParameters.Controls.Add(this.lblElectronicSupplyType);
            this.tabPParameters.Controls.Add(this.lblYear);
            this.tabPParameters.Size = new System.Drawing.Size(638, 198);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(646, 224);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(5, 269);
            this.progressElaboration.Size = new System.Drawing.Size(646, 20);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(16, 15);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 8;
            this.lblYear.Text = "Anno";
            // 
            // alrilixComboBoxElectronicSupplyType
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxElectronicSupplyType.Appearance = appearance1;
            this.alrilixComboBoxElectronicSupplyType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxElectronicSupplyType.DisplayMember = "Description";
            this.alrilixComboBoxElectronicSupplyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxElectronicSupplyType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Elenchi clienti/fornitori";
            valueListItem2.DataValue = "Comunicazione Black list";
            this.alrilixComboBoxElectronicSupplyType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.alrilixComboBoxElectronicSupplyType.Location = new System.Drawing.Point(147, 44);
            this.alrilixComboBoxElectronicSupplyType.MasterBindingSource = null;
            this.alrilixComboBoxElectronicSupplyType.MasterDataMember = null;
            this.alrilixComboBoxElectronicSupplyType.Name = "alrilixComboBoxElectronicSupplyType";
            this.alrilixComboBoxElectronicSupplyType.Size = new System.Drawing.Size(187, 21);
            this.alrilixComboBoxElectronicSupplyType.SyncWithCurrencyManager = false;
            this.alrilixComboBoxElectronicSupplyType.TabIndex = 40;
            this.alrilixComboBoxElectronicSupplyType.ValueMember = "Value";
            // 
            // lblElectronicSupplyType
            // 
            this.lblElectronicSupplyType.AutoSize = true;
            this.lblElectronicSupplyType.Location = new System.Drawing.Point(14, 44);
            this.lblElectronicSupplyType.Name = "lblElectronicSupplyType";
            this.lblElectronicSupplyType.Size = new System.Drawing.Size(127, 13);
            this.lblElectronicSupplyType.TabIndex = 39;
            this.lblElectronicSupplyType.Text = "Tipo Fornitura Telematica";
            // 
            // alrilixIntEditYear
            // 
            this.alrilixIntEditYear.CustomPromptChar = false;
            this.alrilixIntEditYear.DecimalSettingDependent = false;
            this.alrilixIntEditYear.InsertMode = true;
            this.alrilixIntEditYear.Location = new System.Drawing.Point(147, 15);
            this.alrilixIntEditYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntEditYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIntEditYear.MasterBindingSource = null;
            this.alrilixIntEditYear.MasterDataMember = null;
            this.alrilixIntEditYear.Name = "alrilixIntEditYear";
            this.alrilixIntEditYear.Nullable = true;
            this.alrilixIntEditYear.NullText = null;
            this.alrilixIntEditYear.PromptChar = ' ';
            this.alrilixIntEditYear.ReadOnly = true;
            this.alrilixIntEditYear.ShowDigitGroupingSymbol = true;
            this.alrilixIntEditYear.Size = new System.Drawing.Size(75, 21);
            this.alrilixIntEditYear.TabIndex = 41;
            this.alrilixIntEditYear.TabStop = false;
            // 
            // CheckLinkItemsVATCodesBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(656, 301);
            this.Name = "CheckLinkItemsVATCodesForm";
            this.Text = "Stampa controllo collegamento voci";
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxElectronicSupplyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblYear;
        protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxElectronicSupplyType;
        private System.Windows.Forms.Label lblElectronicSupplyType;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntEditYear;
    }
}
