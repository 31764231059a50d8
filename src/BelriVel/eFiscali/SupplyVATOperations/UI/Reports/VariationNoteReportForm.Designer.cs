namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    partial class VariationNoteReportForm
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
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.alrilixIntEditYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.alrilixComboBoxVariationNoteReportType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.lblVariationNoteReportType = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.panelDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).BeginInit();
            this.tabControlProcess.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.BaseProcessForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxVariationNoteReportType)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(350, 3);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Size = new System.Drawing.Size(515, 22);
            // 
            // panelDown
            // 
            this.panelDown.Location = new System.Drawing.Point(0, 243);
            this.panelDown.Size = new System.Drawing.Size(656, 58);
            // 
            // tabControlProcess
            // 
            this.tabControlProcess.Size = new System.Drawing.Size(656, 243);
            this.tabControlProcess.TabPageMargins.ForceSerialization = true;
            this.tabControlProcess.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabControlProcess_SelectedTabChanged);
            // 
            // processQueryExecutorInputParameters
            // 
            this.processQueryExecutorInputParameters.CommandPanelVisible = true;
            this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = true;
            this.processQueryExecutorInputParameters.Size = new System.Drawing.Size(652, 217);
            this.processQueryExecutorInputParameters.Load += new System.EventHandler(this.processQueryExecutorInputParameters_Load);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Size = new System.Drawing.Size(652, 217);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.alrilixIntEditYear);
            this.panel1.Controls.Add(this.alrilixComboBoxVariationNoteReportType);
            this.panel1.Controls.Add(this.lblVariationNoteReportType);
            this.panel1.Controls.Add(this.lblYear);
            this.panel1.Size = new System.Drawing.Size(652, 217);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(652, 217);
            // 
            // BaseProcessForm_Fill_Panel
            // 
            this.BaseProcessForm_Fill_Panel.Size = new System.Drawing.Size(656, 301);
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.MenuSettings.ForceSerialization = true;
            this.toolbarsManager.ToolbarSettings.ForceSerialization = true;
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
            this.alrilixIntEditYear.TabIndex = 45;
            this.alrilixIntEditYear.TabStop = false;
            // 
            // alrilixComboBoxVariationNoteReportType
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxVariationNoteReportType.Appearance = appearance19;
            this.alrilixComboBoxVariationNoteReportType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxVariationNoteReportType.DisplayMember = "Description";
            this.alrilixComboBoxVariationNoteReportType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxVariationNoteReportType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxVariationNoteReportType.Location = new System.Drawing.Point(147, 44);
            this.alrilixComboBoxVariationNoteReportType.MasterBindingSource = null;
            this.alrilixComboBoxVariationNoteReportType.MasterDataMember = null;
            this.alrilixComboBoxVariationNoteReportType.Name = "alrilixComboBoxVariationNoteReportType";
            this.alrilixComboBoxVariationNoteReportType.Size = new System.Drawing.Size(287, 21);
            this.alrilixComboBoxVariationNoteReportType.SyncWithCurrencyManager = false;
            this.alrilixComboBoxVariationNoteReportType.TabIndex = 44;
            this.alrilixComboBoxVariationNoteReportType.ValueMember = "Value";
            // 
            // lblVariationNoteReportType
            // 
            this.lblVariationNoteReportType.AllowDrop = true;
            this.lblVariationNoteReportType.AutoSize = true;
            this.lblVariationNoteReportType.Location = new System.Drawing.Point(14, 44);
            this.lblVariationNoteReportType.Name = "lblVariationNoteReportType";
            this.lblVariationNoteReportType.Size = new System.Drawing.Size(65, 13);
            this.lblVariationNoteReportType.TabIndex = 43;
            this.lblVariationNoteReportType.Text = "Tipo stampa";
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(16, 15);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 42;
            this.lblYear.Text = "Anno";
            // 
            // VariationNoteReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(656, 301);
            this.Name = "VariationNoteReportForm";
            this.Text = "Stampa note di variazione";
            this.panelDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).EndInit();
            this.tabControlProcess.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.BaseProcessForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxVariationNoteReportType)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntEditYear;
        protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxVariationNoteReportType;
        private System.Windows.Forms.Label lblVariationNoteReportType;
        private System.Windows.Forms.Label lblYear;
    }
}
