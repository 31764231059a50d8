namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class C3ExportTelematicFileForm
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.alrilixComboFormatType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelSelfInvoiceType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tCDataMode = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.alrilixIntEditMaxRecNumber = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.alrilixChekOneFileForAllSupplies = new System.Windows.Forms.CheckBox();
            this.alrilixChekPreserveSupply = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.lblSendingType = new System.Windows.Forms.Label();
            this.alrilixComboSendingServiceType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.lblMaxRecordsNumber = new System.Windows.Forms.Label();
            this.btFolderBrowser = new System.Windows.Forms.Button();
            this.txtDestinationPath = new System.Windows.Forms.TextBox();
            this.lblDestinationPath = new System.Windows.Forms.Label();
            this.fbdDestinationPath = new System.Windows.Forms.FolderBrowserDialog();
            this.alrilixComboSendingType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboFormatType)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tCDataMode)).BeginInit();
            this.tCDataMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditMaxRecNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekPreserveSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSendingServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSendingType)).BeginInit();
            this.SuspendLayout();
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
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(679, 174);
            this.gridSupplies.TabIndex = 30;
            this.gridSupplies.Text = "alrilixUltraGrid1";
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.groupBox1);
            this.tabPParameters.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.alrilixComboFormatType);
            this.ultraTabPageControl1.Controls.Add(this.alrilixLabelSelfInvoiceType);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(680, 77);
            // 
            // alrilixComboFormatType
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboFormatType.Appearance = appearance4;
            this.alrilixComboFormatType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboFormatType.DisplayMember = "Description";
            this.alrilixComboFormatType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboFormatType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Dati analitici";
            valueListItem2.DataValue = "Dati aggregati";
            this.alrilixComboFormatType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.alrilixComboFormatType.Location = new System.Drawing.Point(143, 3);
            this.alrilixComboFormatType.MasterBindingSource = null;
            this.alrilixComboFormatType.MasterDataMember = "";
            this.alrilixComboFormatType.Name = "alrilixComboFormatType";
            this.alrilixComboFormatType.Size = new System.Drawing.Size(128, 21);
            this.alrilixComboFormatType.TabIndex = 67;
            this.alrilixComboFormatType.ValueMember = "Value";
            // 
            // alrilixLabelSelfInvoiceType
            // 
            this.alrilixLabelSelfInvoiceType.AssociatedControl = this.alrilixComboFormatType;
            this.alrilixLabelSelfInvoiceType.Location = new System.Drawing.Point(6, 7);
            this.alrilixLabelSelfInvoiceType.Name = "alrilixLabelSelfInvoiceType";
            this.alrilixLabelSelfInvoiceType.Size = new System.Drawing.Size(131, 14);
            this.alrilixLabelSelfInvoiceType.TabIndex = 68;
            this.alrilixLabelSelfInvoiceType.Text = "Formato comunicazione";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(680, 77);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tCDataMode);
            this.groupBox1.Controls.Add(this.alrilixIntEditMaxRecNumber);
            this.groupBox1.Controls.Add(this.alrilixChekOneFileForAllSupplies);
            this.groupBox1.Controls.Add(this.alrilixChekPreserveSupply);
            this.groupBox1.Controls.Add(this.lblSendingType);
            this.groupBox1.Controls.Add(this.alrilixComboSendingServiceType);
            this.groupBox1.Controls.Add(this.lblMaxRecordsNumber);
            this.groupBox1.Controls.Add(this.btFolderBrowser);
            this.groupBox1.Controls.Add(this.txtDestinationPath);
            this.groupBox1.Controls.Add(this.lblDestinationPath);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(685, 223);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // tCDataMode
            // 
            this.tCDataMode.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tCDataMode.Controls.Add(this.ultraTabPageControl1);
            this.tCDataMode.Controls.Add(this.ultraTabPageControl2);
            this.tCDataMode.Location = new System.Drawing.Point(2, 140);
            this.tCDataMode.Name = "tCDataMode";
            this.tCDataMode.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tCDataMode.Size = new System.Drawing.Size(680, 77);
            this.tCDataMode.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tCDataMode.TabIndex = 53;
            ultraTab1.Key = "tPSpesometro";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Com. 3000 euro (Spesometro)";
            ultraTab2.Key = "tPCom3000";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Com. 3000 euro";
            this.tCDataMode.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(680, 77);
            // 
            // alrilixIntEditMaxRecNumber
            // 
            this.alrilixIntEditMaxRecNumber.CustomPromptChar = false;
            this.alrilixIntEditMaxRecNumber.DecimalSettingDependent = false;
            this.alrilixIntEditMaxRecNumber.InsertMode = false;
            this.alrilixIntEditMaxRecNumber.Location = new System.Drawing.Point(137, 72);
            this.alrilixIntEditMaxRecNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntEditMaxRecNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIntEditMaxRecNumber.MasterBindingSource = null;
            this.alrilixIntEditMaxRecNumber.MasterDataMember = null;
            this.alrilixIntEditMaxRecNumber.Name = "alrilixIntEditMaxRecNumber";
            this.alrilixIntEditMaxRecNumber.Nullable = true;
            this.alrilixIntEditMaxRecNumber.NullText = null;
            this.alrilixIntEditMaxRecNumber.PromptChar = ' ';
            this.alrilixIntEditMaxRecNumber.ShowDigitGroupingSymbol = true;
            this.alrilixIntEditMaxRecNumber.Size = new System.Drawing.Size(78, 21);
            this.alrilixIntEditMaxRecNumber.TabIndex = 48;
            this.alrilixIntEditMaxRecNumber.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixIntEditMaxRecNumber_Validating);
            // 
            // alrilixChekOneFileForAllSupplies
            // 
            this.alrilixChekOneFileForAllSupplies.AutoSize = true;
            this.alrilixChekOneFileForAllSupplies.Location = new System.Drawing.Point(9, 98);
            this.alrilixChekOneFileForAllSupplies.Name = "alrilixChekOneFileForAllSupplies";
            this.alrilixChekOneFileForAllSupplies.Size = new System.Drawing.Size(165, 17);
            this.alrilixChekOneFileForAllSupplies.TabIndex = 50;
            this.alrilixChekOneFileForAllSupplies.Text = "File unico per tutte le forniture";
            this.alrilixChekOneFileForAllSupplies.UseVisualStyleBackColor = true;
            // 
            // alrilixChekPreserveSupply
            // 
            this.alrilixChekPreserveSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixChekPreserveSupply.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixChekPreserveSupply.Location = new System.Drawing.Point(9, 120);
            this.alrilixChekPreserveSupply.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixChekPreserveSupply.MasterBindingSource = null;
            this.alrilixChekPreserveSupply.MasterDataMember = null;
            this.alrilixChekPreserveSupply.Name = "alrilixChekPreserveSupply";
            this.alrilixChekPreserveSupply.SelectionLength = 0;
            this.alrilixChekPreserveSupply.Size = new System.Drawing.Size(230, 20);
            this.alrilixChekPreserveSupply.TabIndex = 52;
            this.alrilixChekPreserveSupply.Text = "Mantieni dati";
            // 
            // lblSendingType
            // 
            this.lblSendingType.AutoSize = true;
            this.lblSendingType.Location = new System.Drawing.Point(9, 48);
            this.lblSendingType.Name = "lblSendingType";
            this.lblSendingType.Size = new System.Drawing.Size(88, 13);
            this.lblSendingType.TabIndex = 37;
            this.lblSendingType.Text = "Tipo trasmissione";
            // 
            // alrilixComboSendingServiceType
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboSendingServiceType.Appearance = appearance5;
            this.alrilixComboSendingServiceType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboSendingServiceType.DisplayMember = "Description";
            this.alrilixComboSendingServiceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboSendingServiceType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem3.DataValue = "Servizio Entratel";
            valueListItem4.DataValue = "Servizio Fisconline";
            this.alrilixComboSendingServiceType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.alrilixComboSendingServiceType.Location = new System.Drawing.Point(136, 45);
            this.alrilixComboSendingServiceType.MasterBindingSource = null;
            this.alrilixComboSendingServiceType.MasterDataMember = null;
            this.alrilixComboSendingServiceType.Name = "alrilixComboSendingServiceType";
            this.alrilixComboSendingServiceType.Size = new System.Drawing.Size(137, 21);
            this.alrilixComboSendingServiceType.TabIndex = 45;
            this.alrilixComboSendingServiceType.ValueMember = "Value";
            this.alrilixComboSendingServiceType.SelectionChangeCommitted += new System.EventHandler(this.alrilixComboSendingServiceType_SelectionChangeCommitted);
            // 
            // lblMaxRecordsNumber
            // 
            this.lblMaxRecordsNumber.AutoSize = true;
            this.lblMaxRecordsNumber.Location = new System.Drawing.Point(9, 76);
            this.lblMaxRecordsNumber.Name = "lblMaxRecordsNumber";
            this.lblMaxRecordsNumber.Size = new System.Drawing.Size(110, 17);
            this.lblMaxRecordsNumber.TabIndex = 35;
            this.lblMaxRecordsNumber.Text = "N. massimo righe file";
            this.lblMaxRecordsNumber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMaxRecordsNumber.UseCompatibleTextRendering = true;
            // 
            // btFolderBrowser
            // 
            this.btFolderBrowser.Location = new System.Drawing.Point(512, 19);
            this.btFolderBrowser.Name = "btFolderBrowser";
            this.btFolderBrowser.Size = new System.Drawing.Size(25, 22);
            this.btFolderBrowser.TabIndex = 41;
            this.btFolderBrowser.Text = "...";
            this.btFolderBrowser.UseVisualStyleBackColor = true;
            this.btFolderBrowser.Click += new System.EventHandler(this.btFolderBrowser_Click);
            // 
            // txtDestinationPath
            // 
            this.txtDestinationPath.Enabled = false;
            this.txtDestinationPath.Location = new System.Drawing.Point(136, 19);
            this.txtDestinationPath.Name = "txtDestinationPath";
            this.txtDestinationPath.Size = new System.Drawing.Size(370, 20);
            this.txtDestinationPath.TabIndex = 40;
            // 
            // lblDestinationPath
            // 
            this.lblDestinationPath.AutoSize = true;
            this.lblDestinationPath.Location = new System.Drawing.Point(9, 22);
            this.lblDestinationPath.Name = "lblDestinationPath";
            this.lblDestinationPath.Size = new System.Drawing.Size(115, 13);
            this.lblDestinationPath.TabIndex = 33;
            this.lblDestinationPath.Text = "Cartella di destinazione";
            // 
            // fbdDestinationPath
            // 
            this.fbdDestinationPath.SelectedPath = "C:\\";
            // 
            // alrilixComboSendingType
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboSendingType.Appearance = appearance6;
            this.alrilixComboSendingType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboSendingType.DisplayMember = "Description";
            this.alrilixComboSendingType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboSendingType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboSendingType.Location = new System.Drawing.Point(144, 3);
            this.alrilixComboSendingType.MasterBindingSource = null;
            this.alrilixComboSendingType.MasterDataMember = "SelfInvoiceType";
            this.alrilixComboSendingType.Name = "alrilixComboSendingType";
            this.alrilixComboSendingType.Size = new System.Drawing.Size(121, 21);
            this.alrilixComboSendingType.TabIndex = 67;
            this.alrilixComboSendingType.ValueMember = "Value";
            // 
            // C3ExportTelematicFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "C3ExportTelematicFileForm";
            this.Text = "Generazione file telematico 3000 euro";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboFormatType)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tCDataMode)).EndInit();
            this.tCDataMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditMaxRecNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekPreserveSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSendingServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSendingType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntEditMaxRecNumber;
        private System.Windows.Forms.CheckBox alrilixChekOneFileForAllSupplies;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixChekPreserveSupply;
        private System.Windows.Forms.Label lblSendingType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboSendingServiceType;
        private System.Windows.Forms.Label lblMaxRecordsNumber;
        private System.Windows.Forms.Button btFolderBrowser;
        protected System.Windows.Forms.TextBox txtDestinationPath;
        private System.Windows.Forms.Label lblDestinationPath;
        private System.Windows.Forms.FolderBrowserDialog fbdDestinationPath;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tCDataMode;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboFormatType;
        protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSelfInvoiceType;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboSendingType;
    }
}
