namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class DuplicateDataPreviousYearForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.alrilixCECopyCompany = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCECopyVatRegisters = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.alrilixCECopyVATAttachmentItem = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCECopyVatCodes = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCECopyAccountingReasons = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCECopySubjectsIntermediaries = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.alrilixCECopyLocation = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCECopyCustomerSupplier = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVatRegisters)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVATAttachmentItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVatCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyAccountingReasons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsIntermediaries)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyCustomerSupplier)).BeginInit();
            this.SuspendLayout();
            // 
            // alrilixIntEditYear
            // 
            this.alrilixIntEditYear.MaskInput = "nnnn";
            // 
            // gridCompanies
            // 
            this.gridCompanies.AutoResize = true;
            this.gridCompanies.DisableBehavior = false;
            this.gridCompanies.DisableContextMenu = false;
            this.gridCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridCompanies.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            this.gridCompanies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this.gridCompanies.DisplayLayout.Override.RowAppearance = appearance3;
            this.gridCompanies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompanies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridCompanies.Location = new System.Drawing.Point(3, 16);
            this.gridCompanies.MasterBindingSource = null;
            this.gridCompanies.MasterDataMember = null;
            this.gridCompanies.Name = "gridCompanies";
            this.gridCompanies.SaveLayout = true;
            this.gridCompanies.Size = new System.Drawing.Size(626, 266);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 288);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(632, 285);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(477, 370);
            this.btExecute.TabIndex = 60;
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.groupBox2);
            this.tabPParameters.Controls.Add(this.groupBox1);
            this.tabPParameters.Size = new System.Drawing.Size(638, 336);
            this.tabPParameters.Controls.SetChildIndex(this.groupBox1, 0);
            this.tabPParameters.Controls.SetChildIndex(this.groupBox2, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(646, 362);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 399);
            // 
            // alrilixCECopyCompany
            // 
            this.alrilixCECopyCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyCompany.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyCompany.Location = new System.Drawing.Point(14, 18);
            this.alrilixCECopyCompany.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyCompany.MasterBindingSource = null;
            this.alrilixCECopyCompany.MasterDataMember = null;
            this.alrilixCECopyCompany.Name = "alrilixCECopyCompany";
            this.alrilixCECopyCompany.SelectionLength = 0;
            this.alrilixCECopyCompany.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyCompany.TabIndex = 27;
            this.alrilixCECopyCompany.Text = "Dati anagrafici azienda";
            // 
            // alrilixCECopyVatRegisters
            // 
            this.alrilixCECopyVatRegisters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyVatRegisters.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyVatRegisters.Location = new System.Drawing.Point(14, 66);
            this.alrilixCECopyVatRegisters.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyVatRegisters.MasterBindingSource = null;
            this.alrilixCECopyVatRegisters.MasterDataMember = null;
            this.alrilixCECopyVatRegisters.Name = "alrilixCECopyVatRegisters";
            this.alrilixCECopyVatRegisters.SelectionLength = 0;
            this.alrilixCECopyVatRegisters.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyVatRegisters.TabIndex = 28;
            this.alrilixCECopyVatRegisters.Text = "Registri IVA";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.alrilixCECopyVATAttachmentItem);
            this.groupBox1.Controls.Add(this.alrilixCECopyVatCodes);
            this.groupBox1.Controls.Add(this.alrilixCECopyAccountingReasons);
            this.groupBox1.Controls.Add(this.alrilixCECopySubjectsIntermediaries);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(632, 116);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Archivi sovraziendali";
            // 
            // alrilixCECopyVATAttachmentItem
            // 
            this.alrilixCECopyVATAttachmentItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyVATAttachmentItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyVATAttachmentItem.Location = new System.Drawing.Point(14, 90);
            this.alrilixCECopyVATAttachmentItem.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyVATAttachmentItem.MasterBindingSource = null;
            this.alrilixCECopyVATAttachmentItem.MasterDataMember = null;
            this.alrilixCECopyVATAttachmentItem.Name = "alrilixCECopyVATAttachmentItem";
            this.alrilixCECopyVATAttachmentItem.SelectionLength = 0;
            this.alrilixCECopyVATAttachmentItem.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyVATAttachmentItem.TabIndex = 26;
            this.alrilixCECopyVATAttachmentItem.Text = "Voci";
            // 
            // alrilixCECopyVatCodes
            // 
            this.alrilixCECopyVatCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyVatCodes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyVatCodes.Location = new System.Drawing.Point(14, 18);
            this.alrilixCECopyVatCodes.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyVatCodes.MasterBindingSource = null;
            this.alrilixCECopyVatCodes.MasterDataMember = null;
            this.alrilixCECopyVatCodes.Name = "alrilixCECopyVatCodes";
            this.alrilixCECopyVatCodes.SelectionLength = 0;
            this.alrilixCECopyVatCodes.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyVatCodes.TabIndex = 23;
            this.alrilixCECopyVatCodes.Text = "Codici IVA";
            // 
            // alrilixCECopyAccountingReasons
            // 
            this.alrilixCECopyAccountingReasons.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyAccountingReasons.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyAccountingReasons.Location = new System.Drawing.Point(14, 42);
            this.alrilixCECopyAccountingReasons.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyAccountingReasons.MasterBindingSource = null;
            this.alrilixCECopyAccountingReasons.MasterDataMember = null;
            this.alrilixCECopyAccountingReasons.Name = "alrilixCECopyAccountingReasons";
            this.alrilixCECopyAccountingReasons.SelectionLength = 0;
            this.alrilixCECopyAccountingReasons.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyAccountingReasons.TabIndex = 24;
            this.alrilixCECopyAccountingReasons.Text = "Causali contabili";
            // 
            // alrilixCECopySubjectsIntermediaries
            // 
            this.alrilixCECopySubjectsIntermediaries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopySubjectsIntermediaries.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopySubjectsIntermediaries.Location = new System.Drawing.Point(14, 66);
            this.alrilixCECopySubjectsIntermediaries.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopySubjectsIntermediaries.MasterBindingSource = null;
            this.alrilixCECopySubjectsIntermediaries.MasterDataMember = null;
            this.alrilixCECopySubjectsIntermediaries.Name = "alrilixCECopySubjectsIntermediaries";
            this.alrilixCECopySubjectsIntermediaries.SelectionLength = 0;
            this.alrilixCECopySubjectsIntermediaries.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopySubjectsIntermediaries.TabIndex = 25;
            this.alrilixCECopySubjectsIntermediaries.Text = "Intermediari";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.alrilixCECopyLocation);
            this.groupBox2.Controls.Add(this.alrilixCECopyCustomerSupplier);
            this.groupBox2.Controls.Add(this.alrilixCECopyCompany);
            this.groupBox2.Controls.Add(this.alrilixCECopyVatRegisters);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 162);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(632, 116);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Archivi aziendali";
            // 
            // alrilixCECopyLocation
            // 
            this.alrilixCECopyLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyLocation.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyLocation.Location = new System.Drawing.Point(14, 90);
            this.alrilixCECopyLocation.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyLocation.MasterBindingSource = null;
            this.alrilixCECopyLocation.MasterDataMember = null;
            this.alrilixCECopyLocation.Name = "alrilixCECopyLocation";
            this.alrilixCECopyLocation.SelectionLength = 0;
            this.alrilixCECopyLocation.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyLocation.TabIndex = 30;
            this.alrilixCECopyLocation.Text = "Sedi";
            // 
            // alrilixCECopyCustomerSupplier
            // 
            this.alrilixCECopyCustomerSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCECopyCustomerSupplier.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCECopyCustomerSupplier.Location = new System.Drawing.Point(14, 42);
            this.alrilixCECopyCustomerSupplier.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCECopyCustomerSupplier.MasterBindingSource = null;
            this.alrilixCECopyCustomerSupplier.MasterDataMember = null;
            this.alrilixCECopyCustomerSupplier.Name = "alrilixCECopyCustomerSupplier";
            this.alrilixCECopyCustomerSupplier.SelectionLength = 0;
            this.alrilixCECopyCustomerSupplier.Size = new System.Drawing.Size(180, 20);
            this.alrilixCECopyCustomerSupplier.TabIndex = 29;
            this.alrilixCECopyCustomerSupplier.Text = "Clienti/Fornitori";
            // 
            // DuplicateDataPreviousYearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 433);
            this.Name = "DuplicateDataPreviousYearForm";
            this.Text = "Copia dati anno precedente";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVatRegisters)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVATAttachmentItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyVatCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyAccountingReasons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopySubjectsIntermediaries)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCECopyCustomerSupplier)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCECopyVatRegisters;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCECopyCompany;
        private System.Windows.Forms.GroupBox groupBox1;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCECopyVatCodes;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCECopyAccountingReasons;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCECopySubjectsIntermediaries;
        private System.Windows.Forms.GroupBox groupBox2;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCECopyVATAttachmentItem;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCECopyLocation;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCECopyCustomerSupplier;
    }
}
