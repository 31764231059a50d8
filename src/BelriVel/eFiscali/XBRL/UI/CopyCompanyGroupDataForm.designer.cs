namespace BelriVel.eFiscali.XBRL.UI
{
    partial class CopyCompanyGroupDataForm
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.alrilixTextEditCompanyGroupNameFrom = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyGroupCodeFrom = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyGroupNameTo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyGroupCodeTo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyGroupFrom = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelCompanyGroupTo = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.ugbXbrlData = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixCheckEditItemBalanceSheetFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditBalanceSheetModelFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.ultraGroupBoxParametri = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixCheckEditXbrlOnly = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditUpdate = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupNameFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCodeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupNameTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCodeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbXbrlData)).BeginInit();
            this.ugbXbrlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditItemBalanceSheetFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditBalanceSheetModelFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxParametri)).BeginInit();
            this.ultraGroupBoxParametri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditXbrlOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(544, 285);
            this.btExecute.TabIndex = 13;
            // 
            // bgwElaborationBase
            // 
            this.bgwElaborationBase.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwElaborationBase_ProgressChanged);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.ultraGroupBoxParametri);
            this.tabPParameters.Controls.Add(this.ugbXbrlData);
            this.tabPParameters.Controls.Add(this.alrilixLabelCompanyGroupTo);
            this.tabPParameters.Controls.Add(this.alrilixLabelCompanyGroupFrom);
            this.tabPParameters.Controls.Add(this.alrilixTextEditCompanyGroupNameTo);
            this.tabPParameters.Controls.Add(this.alrilixTextEditCompanyGroupCodeTo);
            this.tabPParameters.Controls.Add(this.alrilixTextEditCompanyGroupNameFrom);
            this.tabPParameters.Controls.Add(this.alrilixTextEditCompanyGroupCodeFrom);
            this.tabPParameters.Size = new System.Drawing.Size(705, 251);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(713, 277);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 314);
            this.progressElaboration.Size = new System.Drawing.Size(709, 22);
            // 
            // alrilixTextEditCompanyGroupNameFrom
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyGroupNameFrom.Appearance = appearance1;
            this.alrilixTextEditCompanyGroupNameFrom.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCompanyGroupNameFrom.Enabled = false;
            this.alrilixTextEditCompanyGroupNameFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupNameFrom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyGroupNameFrom.Location = new System.Drawing.Point(314, 16);
            this.alrilixTextEditCompanyGroupNameFrom.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupNameFrom.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupNameFrom.Name = "alrilixTextEditCompanyGroupNameFrom";
            this.alrilixTextEditCompanyGroupNameFrom.ReadOnly = true;
            this.alrilixTextEditCompanyGroupNameFrom.Size = new System.Drawing.Size(381, 21);
            this.alrilixTextEditCompanyGroupNameFrom.TabIndex = 3;
            this.alrilixTextEditCompanyGroupNameFrom.TabStop = false;
            this.alrilixTextEditCompanyGroupNameFrom.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyGroupNameFrom.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyGroupCodeFrom
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCodeFrom.Appearance = appearance2;
            this.alrilixTextEditCompanyGroupCodeFrom.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyGroupCodeFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupCodeFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCodeFrom.Location = new System.Drawing.Point(182, 16);
            this.alrilixTextEditCompanyGroupCodeFrom.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupCodeFrom.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupCodeFrom.Name = "alrilixTextEditCompanyGroupCodeFrom";
            this.alrilixTextEditCompanyGroupCodeFrom.Size = new System.Drawing.Size(126, 21);
            this.alrilixTextEditCompanyGroupCodeFrom.TabIndex = 2;
            this.alrilixTextEditCompanyGroupCodeFrom.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyGroupCodeFrom.ZeroFilled = false;
            this.alrilixTextEditCompanyGroupCodeFrom.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTextEditCompanyGroupCodeFrom_Validating);
            this.alrilixTextEditCompanyGroupCodeFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditCompanyGroupCodeFrom_KeyDown);
            // 
            // alrilixTextEditCompanyGroupNameTo
            // 
            appearance3.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyGroupNameTo.Appearance = appearance3;
            this.alrilixTextEditCompanyGroupNameTo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCompanyGroupNameTo.Enabled = false;
            this.alrilixTextEditCompanyGroupNameTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupNameTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyGroupNameTo.Location = new System.Drawing.Point(314, 43);
            this.alrilixTextEditCompanyGroupNameTo.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupNameTo.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupNameTo.Name = "alrilixTextEditCompanyGroupNameTo";
            this.alrilixTextEditCompanyGroupNameTo.ReadOnly = true;
            this.alrilixTextEditCompanyGroupNameTo.Size = new System.Drawing.Size(381, 21);
            this.alrilixTextEditCompanyGroupNameTo.TabIndex = 6;
            this.alrilixTextEditCompanyGroupNameTo.TabStop = false;
            this.alrilixTextEditCompanyGroupNameTo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyGroupNameTo.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyGroupCodeTo
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCodeTo.Appearance = appearance4;
            this.alrilixTextEditCompanyGroupCodeTo.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyGroupCodeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupCodeTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCodeTo.Location = new System.Drawing.Point(182, 43);
            this.alrilixTextEditCompanyGroupCodeTo.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupCodeTo.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupCodeTo.Name = "alrilixTextEditCompanyGroupCodeTo";
            this.alrilixTextEditCompanyGroupCodeTo.Size = new System.Drawing.Size(126, 21);
            this.alrilixTextEditCompanyGroupCodeTo.TabIndex = 5;
            this.alrilixTextEditCompanyGroupCodeTo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyGroupCodeTo.ZeroFilled = false;
            this.alrilixTextEditCompanyGroupCodeTo.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTextEditCompanyGroupCodeTo_Validating);
            this.alrilixTextEditCompanyGroupCodeTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditCompanyGroupCodeTo_KeyDown);
            // 
            // alrilixLabelCompanyGroupFrom
            // 
            this.alrilixLabelCompanyGroupFrom.Location = new System.Drawing.Point(16, 16);
            this.alrilixLabelCompanyGroupFrom.Name = "alrilixLabelCompanyGroupFrom";
            this.alrilixLabelCompanyGroupFrom.Size = new System.Drawing.Size(149, 21);
            this.alrilixLabelCompanyGroupFrom.TabIndex = 1;
            this.alrilixLabelCompanyGroupFrom.Text = "Gruppo aziende origine";
            // 
            // alrilixLabelCompanyGroupTo
            // 
            this.alrilixLabelCompanyGroupTo.Location = new System.Drawing.Point(16, 43);
            this.alrilixLabelCompanyGroupTo.Name = "alrilixLabelCompanyGroupTo";
            this.alrilixLabelCompanyGroupTo.Size = new System.Drawing.Size(155, 21);
            this.alrilixLabelCompanyGroupTo.TabIndex = 4;
            this.alrilixLabelCompanyGroupTo.Text = "Gruppo aziende destinazione";
            // 
            // ugbXbrlData
            // 
            this.ugbXbrlData.Controls.Add(this.alrilixCheckEditItemBalanceSheetFlag);
            this.ugbXbrlData.Controls.Add(this.alrilixCheckEditBalanceSheetModelFlag);
            this.ugbXbrlData.Location = new System.Drawing.Point(16, 70);
            this.ugbXbrlData.Name = "ugbXbrlData";
            this.ugbXbrlData.Size = new System.Drawing.Size(679, 65);
            this.ugbXbrlData.TabIndex = 7;
            this.ugbXbrlData.Text = "Archivi da copiare";
            // 
            // alrilixCheckEditItemBalanceSheetFlag
            // 
            this.alrilixCheckEditItemBalanceSheetFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditItemBalanceSheetFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditItemBalanceSheetFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditItemBalanceSheetFlag.Location = new System.Drawing.Point(16, 38);
            this.alrilixCheckEditItemBalanceSheetFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditItemBalanceSheetFlag.MasterBindingSource = null;
            this.alrilixCheckEditItemBalanceSheetFlag.MasterDataMember = null;
            this.alrilixCheckEditItemBalanceSheetFlag.Name = "alrilixCheckEditItemBalanceSheetFlag";
            this.alrilixCheckEditItemBalanceSheetFlag.SelectionLength = 0;
            this.alrilixCheckEditItemBalanceSheetFlag.Size = new System.Drawing.Size(177, 22);
            this.alrilixCheckEditItemBalanceSheetFlag.TabIndex = 9;
            this.alrilixCheckEditItemBalanceSheetFlag.Text = "Voci di riclassificazione bilancio";
            // 
            // alrilixCheckEditBalanceSheetModelFlag
            // 
            this.alrilixCheckEditBalanceSheetModelFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditBalanceSheetModelFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditBalanceSheetModelFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditBalanceSheetModelFlag.Location = new System.Drawing.Point(16, 18);
            this.alrilixCheckEditBalanceSheetModelFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditBalanceSheetModelFlag.MasterBindingSource = null;
            this.alrilixCheckEditBalanceSheetModelFlag.MasterDataMember = null;
            this.alrilixCheckEditBalanceSheetModelFlag.Name = "alrilixCheckEditBalanceSheetModelFlag";
            this.alrilixCheckEditBalanceSheetModelFlag.SelectionLength = 0;
            this.alrilixCheckEditBalanceSheetModelFlag.Size = new System.Drawing.Size(177, 22);
            this.alrilixCheckEditBalanceSheetModelFlag.TabIndex = 8;
            this.alrilixCheckEditBalanceSheetModelFlag.Text = "Modelli di Bilancio";
            // 
            // ultraGroupBoxParametri
            // 
            this.ultraGroupBoxParametri.Controls.Add(this.alrilixCheckEditXbrlOnly);
            this.ultraGroupBoxParametri.Controls.Add(this.alrilixCheckEditUpdate);
            this.ultraGroupBoxParametri.Location = new System.Drawing.Point(16, 141);
            this.ultraGroupBoxParametri.Name = "ultraGroupBoxParametri";
            this.ultraGroupBoxParametri.Size = new System.Drawing.Size(679, 73);
            this.ultraGroupBoxParametri.TabIndex = 10;
            this.ultraGroupBoxParametri.Text = "Opzioni di copia";
            // 
            // alrilixCheckEditXbrlOnly
            // 
            this.alrilixCheckEditXbrlOnly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditXbrlOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditXbrlOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditXbrlOnly.Location = new System.Drawing.Point(16, 18);
            this.alrilixCheckEditXbrlOnly.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditXbrlOnly.MasterBindingSource = null;
            this.alrilixCheckEditXbrlOnly.MasterDataMember = null;
            this.alrilixCheckEditXbrlOnly.Name = "alrilixCheckEditXbrlOnly";
            this.alrilixCheckEditXbrlOnly.SelectionLength = 0;
            this.alrilixCheckEditXbrlOnly.Size = new System.Drawing.Size(177, 16);
            this.alrilixCheckEditXbrlOnly.TabIndex = 11;
            this.alrilixCheckEditXbrlOnly.Text = "Solo dati Xbrl";
            // 
            // alrilixCheckEditUpdate
            // 
            this.alrilixCheckEditUpdate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditUpdate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditUpdate.Location = new System.Drawing.Point(16, 38);
            this.alrilixCheckEditUpdate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditUpdate.MasterBindingSource = null;
            this.alrilixCheckEditUpdate.MasterDataMember = null;
            this.alrilixCheckEditUpdate.Name = "alrilixCheckEditUpdate";
            this.alrilixCheckEditUpdate.SelectionLength = 0;
            this.alrilixCheckEditUpdate.Size = new System.Drawing.Size(177, 18);
            this.alrilixCheckEditUpdate.TabIndex = 12;
            this.alrilixCheckEditUpdate.Text = "Sovrascrivi dati esistenti";
            // 
            // CopyCompanyGroupDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 346);
            this.Name = "CopyCompanyGroupDataForm";
            this.Text = "Copia archivi";
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupNameFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCodeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupNameTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCodeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbXbrlData)).EndInit();
            this.ugbXbrlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditItemBalanceSheetFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditBalanceSheetModelFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxParametri)).EndInit();
            this.ultraGroupBoxParametri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditXbrlOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditUpdate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Ragione sociale gruppo aziende origine
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupNameFrom;
        /// <summary>
        /// Codice gruppo aziende di origine
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupCodeFrom;
        /// <summary>
        /// Ragione sociale azienda destinazione
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupNameTo;
        /// <summary>
        /// Codice gruppo aziende destinazione
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupCodeTo;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyGroupTo;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyGroupFrom;
        private Infragistics.Win.Misc.UltraGroupBox ugbXbrlData;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditItemBalanceSheetFlag;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditBalanceSheetModelFlag;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxParametri;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditUpdate;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditXbrlOnly;
    }
}
