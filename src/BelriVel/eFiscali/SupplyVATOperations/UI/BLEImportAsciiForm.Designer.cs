namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class BLEImportAsciiForm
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
            this.gBoxParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).BeginInit();
            this.gbProgress.SuspendLayout();
            this.gbExecute.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBoxParams
            // 
            this.gBoxParams.Size = new System.Drawing.Size(780, 94);
            // 
            // gBoxCompaniesSelection
            // 
            this.gBoxCompaniesSelection.Location = new System.Drawing.Point(0, 94);
            this.gBoxCompaniesSelection.Size = new System.Drawing.Size(780, 158);
            // 
            // gBoxDataImportSelection
            // 
            this.gBoxDataImportSelection.Location = new System.Drawing.Point(0, 292);
            this.gBoxDataImportSelection.Size = new System.Drawing.Size(780, 300);
            // 
            // gbProgress
            // 
            this.gbProgress.Location = new System.Drawing.Point(0, 633);
            this.gbProgress.Size = new System.Drawing.Size(780, 57);
            // 
            // progressImport
            // 
            this.progressImport.Location = new System.Drawing.Point(3, 31);
            // 
            // gbExecute
            // 
            this.gbExecute.Location = new System.Drawing.Point(0, 592);
            this.gbExecute.Size = new System.Drawing.Size(780, 41);
            // 
            // gbCompanySelection
            // 
            this.gbCompanySelection.Location = new System.Drawing.Point(0, 252);
            this.gbCompanySelection.Size = new System.Drawing.Size(780, 40);
            // 
            // BLEImportAsciiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 690);
            this.Name = "BLEImportAsciiForm";
            this.Text = "Import diretto da E/";
            this.gBoxParams.ResumeLayout(false);
            this.gBoxParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).EndInit();
            this.gbProgress.ResumeLayout(false);
            this.gbExecute.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
