namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class ExportVATFileForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.btFolderBrowser = new System.Windows.Forms.Button();
            this.txtDestinationPath = new System.Windows.Forms.TextBox();
            this.lblDestinationPath = new System.Windows.Forms.Label();
            this.fbdDestinationPath = new System.Windows.Forms.FolderBrowserDialog();
            this.lblCustSupplData = new System.Windows.Forms.Label();
            this.alrilixComboBoxCustSupplData = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixEditMaxRecordsNumber = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.lblMaxRecordsNumber = new System.Windows.Forms.Label();
            this.alrilixComboSendingServiceType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.lblSendingType = new System.Windows.Forms.Label();
            this.alrilixChekPreserveSupply = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixChekOneFileForAllSupplies = new System.Windows.Forms.CheckBox();
            this.gbButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCustSupplData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditMaxRecordsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSendingServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekPreserveSupply)).BeginInit();
            this.SuspendLayout();
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 210);
            this.gbButtons.Size = new System.Drawing.Size(683, 48);
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance1;
            appearance15.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance16;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.False;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(677, 188);
            this.gridSupplies.TabIndex = 0;
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(534, 297);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixChekOneFileForAllSupplies);
            this.tabPParameters.Controls.Add(this.alrilixChekPreserveSupply);
            this.tabPParameters.Controls.Add(this.lblSendingType);
            this.tabPParameters.Controls.Add(this.alrilixComboSendingServiceType);
            this.tabPParameters.Controls.Add(this.lblMaxRecordsNumber);
            this.tabPParameters.Controls.Add(this.alrilixEditMaxRecordsNumber);
            this.tabPParameters.Controls.Add(this.lblCustSupplData);
            this.tabPParameters.Controls.Add(this.alrilixComboBoxCustSupplData);
            this.tabPParameters.Controls.Add(this.btFolderBrowser);
            this.tabPParameters.Controls.Add(this.txtDestinationPath);
            this.tabPParameters.Controls.Add(this.lblDestinationPath);
            this.tabPParameters.Size = new System.Drawing.Size(689, 261);
            this.tabPParameters.Controls.SetChildIndex(this.lblYear, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixNEditYear, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblDestinationPath, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtDestinationPath, 0);
            this.tabPParameters.Controls.SetChildIndex(this.btFolderBrowser, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixComboBoxCustSupplData, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblCustSupplData, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixEditMaxRecordsNumber, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblMaxRecordsNumber, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixComboSendingServiceType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblSendingType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixChekPreserveSupply, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixChekOneFileForAllSupplies, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Location = new System.Drawing.Point(5, 4);
            this.tabParameters.Size = new System.Drawing.Size(697, 287);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(5, 326);
            this.progressElaboration.Size = new System.Drawing.Size(697, 20);
            // 
            // btFolderBrowser
            // 
            this.btFolderBrowser.Location = new System.Drawing.Point(649, 19);
            this.btFolderBrowser.Name = "btFolderBrowser";
            this.btFolderBrowser.Size = new System.Drawing.Size(25, 22);
            this.btFolderBrowser.TabIndex = 19;
            this.btFolderBrowser.Text = "...";
            this.btFolderBrowser.UseVisualStyleBackColor = true;
            this.btFolderBrowser.Click += new System.EventHandler(this.btFolderBrowser_Click);
            // 
            // txtDestinationPath
            // 
            this.txtDestinationPath.Enabled = false;
            this.txtDestinationPath.Location = new System.Drawing.Point(273, 19);
            this.txtDestinationPath.Name = "txtDestinationPath";
            this.txtDestinationPath.Size = new System.Drawing.Size(370, 20);
            this.txtDestinationPath.TabIndex = 20;
            // 
            // lblDestinationPath
            // 
            this.lblDestinationPath.AutoSize = true;
            this.lblDestinationPath.Location = new System.Drawing.Point(152, 19);
            this.lblDestinationPath.Name = "lblDestinationPath";
            this.lblDestinationPath.Size = new System.Drawing.Size(115, 13);
            this.lblDestinationPath.TabIndex = 21;
            this.lblDestinationPath.Text = "Cartella di destinazione";
            // 
            // fbdDestinationPath
            // 
            this.fbdDestinationPath.SelectedPath = "C:\\";
            // 
            // lblCustSupplData
            // 
            this.lblCustSupplData.AutoSize = true;
            this.lblCustSupplData.Location = new System.Drawing.Point(14, 51);
            this.lblCustSupplData.Name = "lblCustSupplData";
            this.lblCustSupplData.Size = new System.Drawing.Size(107, 13);
            this.lblCustSupplData.TabIndex = 24;
            this.lblCustSupplData.Text = "Dati Cliente/Fornitore";
            // 
            // alrilixComboBoxCustSupplData
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCustSupplData.Appearance = appearance2;
            this.alrilixComboBoxCustSupplData.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxCustSupplData.DisplayMember = "Description";
            this.alrilixComboBoxCustSupplData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxCustSupplData.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem9.DataValue = "Solo Partita IVA";
            valueListItem10.DataValue = "Partita IVA e Codice Fiscale";
            this.alrilixComboBoxCustSupplData.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10});
            this.alrilixComboBoxCustSupplData.Location = new System.Drawing.Point(142, 48);
            this.alrilixComboBoxCustSupplData.MasterBindingSource = null;
            this.alrilixComboBoxCustSupplData.MasterDataMember = null;
            this.alrilixComboBoxCustSupplData.Name = "alrilixComboBoxCustSupplData";
            this.alrilixComboBoxCustSupplData.Size = new System.Drawing.Size(194, 21);
            this.alrilixComboBoxCustSupplData.SyncWithCurrencyManager = false;
            this.alrilixComboBoxCustSupplData.TabIndex = 23;
            this.alrilixComboBoxCustSupplData.ValueMember = "Value";
            // 
            // alrilixEditMaxRecordsNumber
            // 
            appearance3.BackColor = System.Drawing.Color.Yellow;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditMaxRecordsNumber.Appearance = appearance3;
            this.alrilixEditMaxRecordsNumber.BackColor = System.Drawing.Color.Yellow;
            this.alrilixEditMaxRecordsNumber.CustomPromptChar = false;
            this.alrilixEditMaxRecordsNumber.DecimalSettingDependent = false;
            this.alrilixEditMaxRecordsNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditMaxRecordsNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditMaxRecordsNumber.InsertMode = true;
            this.alrilixEditMaxRecordsNumber.Location = new System.Drawing.Point(142, 102);
            this.alrilixEditMaxRecordsNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixEditMaxRecordsNumber.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixEditMaxRecordsNumber.MasterBindingSource = null;
            this.alrilixEditMaxRecordsNumber.MasterDataMember = null;
            this.alrilixEditMaxRecordsNumber.Name = "alrilixEditMaxRecordsNumber";
            this.alrilixEditMaxRecordsNumber.Nullable = true;
            this.alrilixEditMaxRecordsNumber.NullText = null;
            this.alrilixEditMaxRecordsNumber.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.alrilixEditMaxRecordsNumber.PromptChar = ' ';
            this.alrilixEditMaxRecordsNumber.ShowDigitGroupingSymbol = true;
            this.alrilixEditMaxRecordsNumber.Size = new System.Drawing.Size(105, 21);
            this.alrilixEditMaxRecordsNumber.TabIndex = 25;
            this.alrilixEditMaxRecordsNumber.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixEditMaxRecordsNumber_Validating);
            // 
            // lblMaxRecordsNumber
            // 
            this.lblMaxRecordsNumber.AutoSize = true;
            this.lblMaxRecordsNumber.Location = new System.Drawing.Point(11, 106);
            this.lblMaxRecordsNumber.Name = "lblMaxRecordsNumber";
            this.lblMaxRecordsNumber.Size = new System.Drawing.Size(110, 17);
            this.lblMaxRecordsNumber.TabIndex = 26;
            this.lblMaxRecordsNumber.Text = "N. massimo righe file";
            this.lblMaxRecordsNumber.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMaxRecordsNumber.UseCompatibleTextRendering = true;
            // 
            // alrilixComboSendingServiceType
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboSendingServiceType.Appearance = appearance17;
            this.alrilixComboSendingServiceType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboSendingServiceType.DisplayMember = "Description";
            this.alrilixComboSendingServiceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboSendingServiceType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem3.DataValue = "Servizio Entratel";
            valueListItem4.DataValue = "Servizio Fisconline";
            this.alrilixComboSendingServiceType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.alrilixComboSendingServiceType.Location = new System.Drawing.Point(142, 75);
            this.alrilixComboSendingServiceType.MasterBindingSource = null;
            this.alrilixComboSendingServiceType.MasterDataMember = null;
            this.alrilixComboSendingServiceType.Name = "alrilixComboSendingServiceType";
            this.alrilixComboSendingServiceType.Size = new System.Drawing.Size(137, 21);
            this.alrilixComboSendingServiceType.SyncWithCurrencyManager = false;
            this.alrilixComboSendingServiceType.TabIndex = 27;
            this.alrilixComboSendingServiceType.ValueMember = "Value";
            this.alrilixComboSendingServiceType.SelectionChangeCommitted += new System.EventHandler(this.alrilixComboSendingServiceType_SelectionChangeCommitted);
            // 
            // lblSendingType
            // 
            this.lblSendingType.AutoSize = true;
            this.lblSendingType.Location = new System.Drawing.Point(15, 78);
            this.lblSendingType.Name = "lblSendingType";
            this.lblSendingType.Size = new System.Drawing.Size(88, 13);
            this.lblSendingType.TabIndex = 28;
            this.lblSendingType.Text = "Tipo trasmissione";
            // 
            // alrilixChekPreserveSupply
            // 
            this.alrilixChekPreserveSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixChekPreserveSupply.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixChekPreserveSupply.Location = new System.Drawing.Point(17, 153);
            this.alrilixChekPreserveSupply.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixChekPreserveSupply.MasterBindingSource = null;
            this.alrilixChekPreserveSupply.MasterDataMember = null;
            this.alrilixChekPreserveSupply.Name = "alrilixChekPreserveSupply";
            this.alrilixChekPreserveSupply.SelectionLength = 0;
            this.alrilixChekPreserveSupply.Size = new System.Drawing.Size(230, 20);
            this.alrilixChekPreserveSupply.TabIndex = 29;
            this.alrilixChekPreserveSupply.Text = "Mantieni dati";
            // 
            // alrilixChekOneFileForAllSupplies
            // 
            this.alrilixChekOneFileForAllSupplies.AutoSize = true;
            this.alrilixChekOneFileForAllSupplies.Location = new System.Drawing.Point(17, 131);
            this.alrilixChekOneFileForAllSupplies.Name = "alrilixChekOneFileForAllSupplies";
            this.alrilixChekOneFileForAllSupplies.Size = new System.Drawing.Size(165, 17);
            this.alrilixChekOneFileForAllSupplies.TabIndex = 30;
            this.alrilixChekOneFileForAllSupplies.Text = "File unico per tutte le forniture";
            this.alrilixChekOneFileForAllSupplies.UseVisualStyleBackColor = true;
            // 
            // ExportVATFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 365);
            this.Name = "ExportVATFileForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generazione file telematico";
            this.gbButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCustSupplData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditMaxRecordsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSendingServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekPreserveSupply)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btFolderBrowser;
        protected System.Windows.Forms.TextBox txtDestinationPath;
        private System.Windows.Forms.Label lblDestinationPath;
        private System.Windows.Forms.FolderBrowserDialog fbdDestinationPath;
        private System.Windows.Forms.Label lblCustSupplData;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxCustSupplData;
        private System.Windows.Forms.Label lblMaxRecordsNumber;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixEditMaxRecordsNumber;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboSendingServiceType;
        private System.Windows.Forms.Label lblSendingType;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixChekPreserveSupply;
        private System.Windows.Forms.CheckBox alrilixChekOneFileForAllSupplies;
    }
}
