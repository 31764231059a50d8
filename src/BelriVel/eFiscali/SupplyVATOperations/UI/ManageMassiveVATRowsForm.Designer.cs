namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class ManageMassiveVATRowsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageMassiveVATRowsForm));
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.alrilixCEIncludeAll = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.btSimulation = new System.Windows.Forms.Button();
            this.tbWarning = new System.Windows.Forms.TextBox();
            this.btSecureExecute = new System.Windows.Forms.Button();
            this.btConfirmParameter = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.warningTitle = new System.Windows.Forms.Label();
            this.alrilixCBDocType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.panelDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).BeginInit();
            this.tabControlProcess.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.BaseProcessForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEIncludeAll)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBDocType)).BeginInit();
            this.SuspendLayout();
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 3);
            this.progressElaboration.Visible = false;
            // 
            // panelDown
            // 
            this.panelDown.Controls.Add(this.btConfirmParameter);
            this.panelDown.Location = new System.Drawing.Point(0, 413);
            this.panelDown.Size = new System.Drawing.Size(701, 30);
            this.panelDown.Controls.SetChildIndex(this.btExecute, 0);
            this.panelDown.Controls.SetChildIndex(this.progressElaboration, 0);
            this.panelDown.Controls.SetChildIndex(this.btConfirmParameter, 0);
            // 
            // tabControlProcess
            // 
            this.tabControlProcess.Size = new System.Drawing.Size(701, 413);
            this.tabControlProcess.TabPageMargins.ForceSerialization = true;
            this.tabControlProcess.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabControlProcess_SelectedTabChanged);
            // 
            // processQueryExecutorInputParameters
            // 
            this.processQueryExecutorInputParameters.CommandPanelVisible = true;
            this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = true;
            this.processQueryExecutorInputParameters.Size = new System.Drawing.Size(697, 387);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Size = new System.Drawing.Size(697, 387);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.alrilixLabel1);
            this.panel1.Controls.Add(this.alrilixCBDocType);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btSecureExecute);
            this.panel1.Controls.Add(this.btSimulation);
            this.panel1.Controls.Add(this.alrilixCEIncludeAll);
            this.panel1.Size = new System.Drawing.Size(697, 387);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(697, 387);
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.MenuSettings.ForceSerialization = true;
            this.toolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixCEIncludeAll
            // 
            this.alrilixCEIncludeAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alrilixCEIncludeAll.Location = new System.Drawing.Point(10, 283);
            this.alrilixCEIncludeAll.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEIncludeAll.MasterBindingSource = null;
            this.alrilixCEIncludeAll.MasterDataMember = null;
            this.alrilixCEIncludeAll.Name = "alrilixCEIncludeAll";
            this.alrilixCEIncludeAll.SelectionLength = 0;
            this.alrilixCEIncludeAll.Size = new System.Drawing.Size(679, 20);
            this.alrilixCEIncludeAll.TabIndex = 0;
            this.alrilixCEIncludeAll.Text = "Considera anche le operazioni con importo maggiore della soglia";
            // 
            // btSimulation
            // 
            this.btSimulation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btSimulation.Location = new System.Drawing.Point(3, 341);
            this.btSimulation.Name = "btSimulation";
            this.btSimulation.Size = new System.Drawing.Size(168, 43);
            this.btSimulation.TabIndex = 1;
            this.btSimulation.Text = "Simulazione";
            this.btSimulation.UseVisualStyleBackColor = true;
            this.btSimulation.Click += new System.EventHandler(this.btSimulation_Click);
            // 
            // tbWarning
            // 
            this.tbWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbWarning.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbWarning.Location = new System.Drawing.Point(3, 34);
            this.tbWarning.Multiline = true;
            this.tbWarning.Name = "tbWarning";
            this.tbWarning.ReadOnly = true;
            this.tbWarning.Size = new System.Drawing.Size(685, 238);
            this.tbWarning.TabIndex = 1;
            this.tbWarning.Text = resources.GetString("tbWarning.Text");
            // 
            // btSecureExecute
            // 
            this.btSecureExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSecureExecute.Location = new System.Drawing.Point(529, 361);
            this.btSecureExecute.Name = "btSecureExecute";
            this.btSecureExecute.Size = new System.Drawing.Size(165, 23);
            this.btSecureExecute.TabIndex = 2;
            this.btSecureExecute.Text = "Esegui l\'elaborazione";
            this.btSecureExecute.UseVisualStyleBackColor = true;
            this.btSecureExecute.Click += new System.EventHandler(this.btSecureExecute_Click);
            // 
            // btConfirmParameter
            // 
            this.btConfirmParameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btConfirmParameter.Location = new System.Drawing.Point(530, 3);
            this.btConfirmParameter.Name = "btConfirmParameter";
            this.btConfirmParameter.Size = new System.Drawing.Size(168, 23);
            this.btConfirmParameter.TabIndex = 3;
            this.btConfirmParameter.Text = "Applica i filtri";
            this.btConfirmParameter.UseVisualStyleBackColor = true;
            this.btConfirmParameter.Click += new System.EventHandler(this.btConfirmParameter_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tbWarning);
            this.groupBox1.Controls.Add(this.warningTitle);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(691, 275);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // warningTitle
            // 
            this.warningTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningTitle.ForeColor = System.Drawing.Color.Red;
            this.warningTitle.Location = new System.Drawing.Point(3, 16);
            this.warningTitle.Name = "warningTitle";
            this.warningTitle.Size = new System.Drawing.Size(685, 18);
            this.warningTitle.TabIndex = 4;
            this.warningTitle.Text = "ATTENZIONE";
            this.warningTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // alrilixCBDocType
            // 
            this.alrilixCBDocType.DisplayMember = "Description";
            valueListItem3.DataValue = "VAT";
            valueListItem3.DisplayText = "Fatture/Note credito";
            valueListItem4.DataValue = "TICKET";
            valueListItem4.DisplayText = "Scontrini/Ricevute";
            this.alrilixCBDocType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.alrilixCBDocType.Location = new System.Drawing.Point(177, 308);
            this.alrilixCBDocType.MasterBindingSource = null;
            this.alrilixCBDocType.MasterDataMember = null;
            this.alrilixCBDocType.Name = "alrilixCBDocType";
            this.alrilixCBDocType.Size = new System.Drawing.Size(180, 21);
            this.alrilixCBDocType.SyncWithCurrencyManager = false;
            this.alrilixCBDocType.TabIndex = 5;
            this.alrilixCBDocType.ValueMember = "Value";
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.Location = new System.Drawing.Point(11, 308);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(160, 21);
            this.alrilixLabel1.TabIndex = 6;
            this.alrilixLabel1.Text = "Tipi documento da elaborare";
            // 
            // ManageMassiveVATRowsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 443);
            this.Name = "ManageMassiveVATRowsForm";
            this.Text = "Inclusione massiva righe iva";
            this.panelDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).EndInit();
            this.tabControlProcess.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.BaseProcessForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEIncludeAll)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBDocType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Framework.BaseControls.AlrilixCheckEdit alrilixCEIncludeAll;
        private System.Windows.Forms.Button btSimulation;
        private System.Windows.Forms.TextBox tbWarning;
        private System.Windows.Forms.Button btSecureExecute;
        private System.Windows.Forms.Button btConfirmParameter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label warningTitle;
        private Framework.ListControls.AlrilixComboBox alrilixCBDocType;
        private Framework.BaseControls.AlrilixLabel alrilixLabel1;
    }
}
