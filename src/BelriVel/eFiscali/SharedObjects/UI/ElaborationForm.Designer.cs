namespace BelriVel.eFiscali.SharedObjects.UI
{
    partial class ElaborationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElaborationForm));
            this.btExecute = new System.Windows.Forms.Button();
            this.bgwElaborationBase = new System.ComponentModel.BackgroundWorker();
            this.tabPParameters = new System.Windows.Forms.TabPage();
            this.tabParameters = new System.Windows.Forms.TabControl();
            this.CompanyDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanySelection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btSelectAllCompanies = new System.Windows.Forms.Button();
            this.btDeselectAllCompanies = new System.Windows.Forms.Button();
            this.progressElaboration = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.tabParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btExecute.Location = new System.Drawing.Point(381, 242);
            this.btExecute.Name = "btExecute";
            this.btExecute.Size = new System.Drawing.Size(168, 23);
            this.btExecute.TabIndex = 32;
            this.btExecute.Text = "Esegui";
            this.btExecute.UseVisualStyleBackColor = true;
            this.btExecute.Click += new System.EventHandler(this.btExecute_Click);
            // 
            // bgwElaborationBase
            // 
            this.bgwElaborationBase.WorkerReportsProgress = true;
            this.bgwElaborationBase.WorkerSupportsCancellation = true;
            this.bgwElaborationBase.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwElaborationBase_DoWork);
            this.bgwElaborationBase.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwElaborationBase_RunWorkerCompleted);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Location = new System.Drawing.Point(4, 22);
            this.tabPParameters.Name = "tabPParameters";
            this.tabPParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPParameters.Size = new System.Drawing.Size(542, 208);
            this.tabPParameters.TabIndex = 0;
            this.tabPParameters.Text = "Parametri";
            this.tabPParameters.UseVisualStyleBackColor = true;
            // 
            // tabParameters
            // 
            this.tabParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabParameters.Controls.Add(this.tabPParameters);
            this.tabParameters.Location = new System.Drawing.Point(3, 2);
            this.tabParameters.Name = "tabParameters";
            this.tabParameters.SelectedIndex = 0;
            this.tabParameters.Size = new System.Drawing.Size(550, 234);
            this.tabParameters.TabIndex = 31;
            // 
            // CompanyDes
            // 
            this.CompanyDes.HeaderText = "Descrizione";
            this.CompanyDes.Name = "CompanyDes";
            this.CompanyDes.ReadOnly = true;
            this.CompanyDes.Width = 300;
            // 
            // Company
            // 
            this.Company.HeaderText = "Azienda";
            this.Company.Name = "Company";
            this.Company.ReadOnly = true;
            // 
            // CompanySelection
            // 
            this.CompanySelection.Frozen = true;
            this.CompanySelection.HeaderText = "Selezione azienda";
            this.CompanySelection.Name = "CompanySelection";
            // 
            // btSelectAllCompanies
            // 
            this.btSelectAllCompanies.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btSelectAllCompanies.Location = new System.Drawing.Point(178, 176);
            this.btSelectAllCompanies.Name = "btSelectAllCompanies";
            this.btSelectAllCompanies.Size = new System.Drawing.Size(166, 23);
            this.btSelectAllCompanies.TabIndex = 26;
            this.btSelectAllCompanies.Text = "Seleziona tutte le aziende";
            this.btSelectAllCompanies.UseVisualStyleBackColor = true;
            // 
            // btDeselectAllCompanies
            // 
            this.btDeselectAllCompanies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDeselectAllCompanies.Location = new System.Drawing.Point(6, 176);
            this.btDeselectAllCompanies.Name = "btDeselectAllCompanies";
            this.btDeselectAllCompanies.Size = new System.Drawing.Size(166, 23);
            this.btDeselectAllCompanies.TabIndex = 28;
            this.btDeselectAllCompanies.Text = "Deseleziona tutte le aziende";
            this.btDeselectAllCompanies.UseVisualStyleBackColor = true;
            // 
            // progressElaboration
            // 
            this.progressElaboration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressElaboration.Location = new System.Drawing.Point(3, 271);
            this.progressElaboration.Name = "progressElaboration";
            this.progressElaboration.Size = new System.Drawing.Size(546, 22);
            this.progressElaboration.TabIndex = 34;
            this.progressElaboration.Text = "[Formatted]";
            // 
            // ElaborationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 303);
            this.Controls.Add(this.progressElaboration);
            this.Controls.Add(this.btExecute);
            this.Controls.Add(this.tabParameters);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ElaborationForm";
            this.Text = "ElaborationForm";
            this.tabParameters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected System.Windows.Forms.Button btExecute;
        protected System.ComponentModel.BackgroundWorker bgwElaborationBase;
        protected System.Windows.Forms.TabPage tabPParameters;
        protected System.Windows.Forms.TabControl tabParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Company;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CompanySelection;
        private System.Windows.Forms.Button btSelectAllCompanies;
        private System.Windows.Forms.Button btDeselectAllCompanies;
        protected Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressElaboration;
    }
}
