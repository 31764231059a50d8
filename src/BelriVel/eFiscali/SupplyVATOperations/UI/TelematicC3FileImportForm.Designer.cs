namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class TelematicC3FileImportForm
    {
        /// <summary> 
        ///  Required designer variable.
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            this.openTelematicFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gbTelematicFiles = new System.Windows.Forms.GroupBox();
            this.btFolderBrowser = new System.Windows.Forms.Button();
            this.lbTelematicFiles = new System.Windows.Forms.ListBox();
            this.alrilixCEOverwriteSupplies = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbTelematicFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOverwriteSupplies)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(505, 225);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixCEOverwriteSupplies);
            this.tabPParameters.Controls.Add(this.gbTelematicFiles);
            this.tabPParameters.Size = new System.Drawing.Size(662, 191);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(670, 217);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 254);
            this.progressElaboration.Size = new System.Drawing.Size(670, 20);
            // 
            // gbTelematicFiles
            // 
            this.gbTelematicFiles.Controls.Add(this.btFolderBrowser);
            this.gbTelematicFiles.Controls.Add(this.lbTelematicFiles);
            this.gbTelematicFiles.Location = new System.Drawing.Point(6, 6);
            this.gbTelematicFiles.Name = "gbTelematicFiles";
            this.gbTelematicFiles.Size = new System.Drawing.Size(650, 154);
            this.gbTelematicFiles.TabIndex = 32;
            this.gbTelematicFiles.TabStop = false;
            this.gbTelematicFiles.Text = "Lista file telematici";
            // 
            // btFolderBrowser
            // 
            this.btFolderBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFolderBrowser.Location = new System.Drawing.Point(619, 19);
            this.btFolderBrowser.Name = "btFolderBrowser";
            this.btFolderBrowser.Size = new System.Drawing.Size(25, 22);
            this.btFolderBrowser.TabIndex = 33;
            this.btFolderBrowser.Text = "...";
            this.btFolderBrowser.UseVisualStyleBackColor = true;
            this.btFolderBrowser.Click += new System.EventHandler(this.btFolderBrowser_Click);
            // 
            // lbTelematicFiles
            // 
            this.lbTelematicFiles.FormattingEnabled = true;
            this.lbTelematicFiles.Location = new System.Drawing.Point(6, 19);
            this.lbTelematicFiles.Name = "lbTelematicFiles";
            this.lbTelematicFiles.Size = new System.Drawing.Size(607, 121);
            this.lbTelematicFiles.TabIndex = 32;
            // 
            // alrilixCEOverwriteSupplies
            // 
            this.alrilixCEOverwriteSupplies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEOverwriteSupplies.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEOverwriteSupplies.Location = new System.Drawing.Point(12, 165);
            this.alrilixCEOverwriteSupplies.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEOverwriteSupplies.MasterBindingSource = null;
            this.alrilixCEOverwriteSupplies.MasterDataMember = null;
            this.alrilixCEOverwriteSupplies.Name = "alrilixCEOverwriteSupplies";
            this.alrilixCEOverwriteSupplies.SelectionLength = 0;
            this.alrilixCEOverwriteSupplies.Size = new System.Drawing.Size(180, 20);
            this.alrilixCEOverwriteSupplies.TabIndex = 33;
            this.alrilixCEOverwriteSupplies.Text = "Sovrascrivi forniture esistenti";
            // 
            // TelematicC3FileImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 296);
            this.Name = "TelematicC3FileImportForm";
            this.Text = "Import file telematico";
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbTelematicFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOverwriteSupplies)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openTelematicFileDialog;
        private System.Windows.Forms.GroupBox gbTelematicFiles;
        private System.Windows.Forms.ListBox lbTelematicFiles;
        private System.Windows.Forms.Button btFolderBrowser;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEOverwriteSupplies;
    }
}
