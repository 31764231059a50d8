namespace BelriVel.eFiscali.SharedObjects.UI
{
    partial class CompaniesElaborationForm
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
            this.tabPCompaniesSelection = new System.Windows.Forms.TabPage();
            this.groupBoxCompanies = new System.Windows.Forms.GroupBox();
            this.gridCompanies = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.btDeselectAllCompanies = new System.Windows.Forms.Button();
            this.btSelectAllCompanies = new System.Windows.Forms.Button();
            this.tabParameters.SuspendLayout();
            this.tabPCompaniesSelection.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(477, 259);
            this.btExecute.Size = new System.Drawing.Size(172, 23);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Size = new System.Drawing.Size(638, 225);
            // 
            // tabParameters
            // 
            this.tabParameters.Controls.Add(this.tabPCompaniesSelection);
            this.tabParameters.Size = new System.Drawing.Size(646, 251);
            this.tabParameters.Controls.SetChildIndex(this.tabPCompaniesSelection, 0);
            this.tabParameters.Controls.SetChildIndex(this.tabPParameters, 0);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 288);
            this.progressElaboration.Size = new System.Drawing.Size(646, 22);
            // 
            // tabPCompaniesSelection
            // 
            this.tabPCompaniesSelection.Controls.Add(this.groupBoxCompanies);
            this.tabPCompaniesSelection.Controls.Add(this.gbButtons);
            this.tabPCompaniesSelection.Location = new System.Drawing.Point(4, 22);
            this.tabPCompaniesSelection.Name = "tabPCompaniesSelection";
            this.tabPCompaniesSelection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPCompaniesSelection.Size = new System.Drawing.Size(638, 225);
            this.tabPCompaniesSelection.TabIndex = 1;
            this.tabPCompaniesSelection.Text = "Selezione aziende";
            this.tabPCompaniesSelection.UseVisualStyleBackColor = true;
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Controls.Add(this.gridCompanies);
            this.groupBoxCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCompanies.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCompanies.Name = "groupBoxCompanies";
            this.groupBoxCompanies.Size = new System.Drawing.Size(632, 174);
            this.groupBoxCompanies.TabIndex = 1;
            this.groupBoxCompanies.TabStop = false;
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
            this.gridCompanies.Size = new System.Drawing.Size(626, 155);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.btDeselectAllCompanies);
            this.gbButtons.Controls.Add(this.btSelectAllCompanies);
            this.gbButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbButtons.Location = new System.Drawing.Point(3, 177);
            this.gbButtons.Name = "gbButtons";
            this.gbButtons.Size = new System.Drawing.Size(632, 45);
            this.gbButtons.TabIndex = 0;
            this.gbButtons.TabStop = false;
            // 
            // btDeselectAllCompanies
            // 
            this.btDeselectAllCompanies.Location = new System.Drawing.Point(6, 16);
            this.btDeselectAllCompanies.Name = "btDeselectAllCompanies";
            this.btDeselectAllCompanies.Size = new System.Drawing.Size(166, 23);
            this.btDeselectAllCompanies.TabIndex = 28;
            this.btDeselectAllCompanies.Text = "Deseleziona tutte le aziende";
            this.btDeselectAllCompanies.UseVisualStyleBackColor = true;
            this.btDeselectAllCompanies.Click += new System.EventHandler(this.btDeselectAllCompanies_Click);
            // 
            // btSelectAllCompanies
            // 
            this.btSelectAllCompanies.Location = new System.Drawing.Point(185, 16);
            this.btSelectAllCompanies.Name = "btSelectAllCompanies";
            this.btSelectAllCompanies.Size = new System.Drawing.Size(166, 23);
            this.btSelectAllCompanies.TabIndex = 26;
            this.btSelectAllCompanies.Text = "Seleziona tutte le aziende";
            this.btSelectAllCompanies.UseVisualStyleBackColor = true;
            this.btSelectAllCompanies.Click += new System.EventHandler(this.btSelectAllCompanies_Click);
            // 
            // CompaniesElaborationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 322);
            this.Name = "CompaniesElaborationForm";
            this.Text = "CompaniesElaborationForm";
            this.tabParameters.ResumeLayout(false);
            this.tabPCompaniesSelection.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabPage tabPCompaniesSelection;
        protected BelriVel.Framework.GridControls.AlrilixUltraGrid gridCompanies;
        protected System.Windows.Forms.Button btDeselectAllCompanies;
        protected System.Windows.Forms.Button btSelectAllCompanies;
        protected System.Windows.Forms.GroupBox gbButtons;
        protected System.Windows.Forms.GroupBox groupBoxCompanies;
    }
}
