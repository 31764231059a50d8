namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class BLExportTelematicFileForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditMaxRecNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekPreserveSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSendingServiceType)).BeginInit();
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
            // groupBox1
            // 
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
            this.groupBox1.Location = new System.Drawing.Point(3, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(685, 180);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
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
            this.alrilixChekOneFileForAllSupplies.Location = new System.Drawing.Point(11, 101);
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
            this.alrilixChekPreserveSupply.Location = new System.Drawing.Point(11, 123);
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
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboSendingServiceType.Appearance = appearance4;
            this.alrilixComboSendingServiceType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboSendingServiceType.DisplayMember = "Description";
            this.alrilixComboSendingServiceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboSendingServiceType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Servizio Entratel";
            valueListItem2.DataValue = "Servizio Fisconline";
            this.alrilixComboSendingServiceType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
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
            this.lblMaxRecordsNumber.Location = new System.Drawing.Point(11, 76);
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
            // BLExportTelematicFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "BLExportTelematicFileForm";
            this.Text = "Generazione file telematico Black list";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditMaxRecNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekPreserveSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSendingServiceType)).EndInit();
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
    }
}
