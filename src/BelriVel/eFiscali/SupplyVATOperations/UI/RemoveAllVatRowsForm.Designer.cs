namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class RemoveAllVatRowsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione Windows Form
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.warningBox = new System.Windows.Forms.GroupBox();
            this.warningMessage = new System.Windows.Forms.TextBox();
            this.warningTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.warningBox.SuspendLayout();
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
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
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
            this.gridCompanies.Size = new System.Drawing.Size(626, 161);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 183);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(632, 180);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.warningBox);
            this.tabPParameters.Controls.SetChildIndex(this.warningBox, 0);
            // 
            // warningBox
            // 
            this.warningBox.BackColor = System.Drawing.Color.Transparent;
            this.warningBox.Controls.Add(this.warningMessage);
            this.warningBox.Controls.Add(this.warningTitle);
            this.warningBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warningBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.warningBox.Location = new System.Drawing.Point(3, 46);
            this.warningBox.Name = "warningBox";
            this.warningBox.Size = new System.Drawing.Size(632, 182);
            this.warningBox.TabIndex = 17;
            this.warningBox.TabStop = false;
            // 
            // warningMessage
            // 
            this.warningMessage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.warningMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.warningMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warningMessage.Location = new System.Drawing.Point(3, 34);
            this.warningMessage.Multiline = true;
            this.warningMessage.Name = "warningMessage";
            this.warningMessage.Size = new System.Drawing.Size(626, 145);
            this.warningMessage.TabIndex = 0;
            this.warningMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // warningTitle
            // 
            this.warningTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningTitle.ForeColor = System.Drawing.Color.Red;
            this.warningTitle.Location = new System.Drawing.Point(3, 16);
            this.warningTitle.Name = "warningTitle";
            this.warningTitle.Size = new System.Drawing.Size(626, 18);
            this.warningTitle.TabIndex = 1;
            this.warningTitle.Text = "ATTENZIONE";
            this.warningTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // RemoveAllVatRowsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 320);
            this.Name = "RemoveAllVatRowsForm";
            this.Text = "Azzera righe IVA";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.warningBox.ResumeLayout(false);
            this.warningBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox warningBox;
        private System.Windows.Forms.Label warningTitle;
        private System.Windows.Forms.TextBox warningMessage;


    }
}
