using BelriVel.Framework.UserInterfaces;
namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    partial class CheckBLCountryCommunicationDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label quarterLabel;
        private System.Windows.Forms.Label monthLabel;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.quarterLabel = new System.Windows.Forms.Label();
            this.monthLabel = new System.Windows.Forms.Label();
            this.btLoadAllOverThreshold = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // alrilixNEditYear
            // 
            this.alrilixNEditYear.MaskInput = "nnnn";
            // 
            // monthCombo
            // 
            this.monthCombo.Size = new System.Drawing.Size(121, 21);
            this.monthCombo.TabIndex = 0;
            // 
            // quarterCombo
            // 
            this.quarterCombo.Location = new System.Drawing.Point(361, 16);
            this.quarterCombo.Size = new System.Drawing.Size(121, 21);
            this.quarterCombo.TabIndex = 1;
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            this.gridSupplies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.AlphaLevel = ((short)(125));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance3.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance5;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(678, 175);
            this.gridSupplies.TabIndex = 30;
            this.gridSupplies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.btLoadAllOverThreshold);
            this.gbButtons.Location = new System.Drawing.Point(3, 197);
            this.gbButtons.Size = new System.Drawing.Size(684, 74);
            this.gbButtons.Controls.SetChildIndex(this.btSelectAllSupplies, 0);
            this.gbButtons.Controls.SetChildIndex(this.btDeselectAllSupplies, 0);
            this.gbButtons.Controls.SetChildIndex(this.btSelectOnlyNotGeneratedSupplies, 0);
            this.gbButtons.Controls.SetChildIndex(this.btLoadAllSupplies, 0);
            this.gbButtons.Controls.SetChildIndex(this.btLoadAllOverThreshold, 0);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(684, 194);
            // 
            // btLoadAllSupplies
            // 
            this.btLoadAllSupplies.Location = new System.Drawing.Point(549, 16);
            this.btLoadAllSupplies.TabIndex = 30;
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(529, 308);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Size = new System.Drawing.Size(690, 274);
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
            // quarterLabel
            // 
            this.quarterLabel.AutoSize = true;
            this.quarterLabel.Location = new System.Drawing.Point(291, 19);
            this.quarterLabel.Name = "quarterLabel";
            this.quarterLabel.Size = new System.Drawing.Size(50, 13);
            this.quarterLabel.TabIndex = 3;
            this.quarterLabel.Text = "Trimestre";
            // 
            // monthLabel
            // 
            this.monthLabel.AutoSize = true;
            this.monthLabel.Location = new System.Drawing.Point(15, 19);
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(33, 13);
            this.monthLabel.TabIndex = 2;
            this.monthLabel.Text = "Mese";
            // 
            // btLoadAllOverThreshold
            // 
            this.btLoadAllOverThreshold.Location = new System.Drawing.Point(411, 16);
            this.btLoadAllOverThreshold.Name = "btLoadAllOverThreshold";
            this.btLoadAllOverThreshold.Size = new System.Drawing.Size(131, 51);
            this.btLoadAllOverThreshold.TabIndex = 29;
            this.btLoadAllOverThreshold.Text = "Seleziona solo le forniture sopra la soglia";
            this.btLoadAllOverThreshold.UseVisualStyleBackColor = true;
            this.btLoadAllOverThreshold.Click += new System.EventHandler(this.btLoadAllOverThreshold_Click);
            // 
            // CheckBLCountryCommunicationDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "CheckBLCountryCommunicationDataForm";
            this.Text = "Stampa controllo dati com. paesi Black list";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
