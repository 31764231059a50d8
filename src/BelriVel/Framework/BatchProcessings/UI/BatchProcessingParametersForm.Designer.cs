namespace BelriVel.Framework.BatchProcessings.UI {
    partial class BatchProcessingParametersForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.UserLabel = new System.Windows.Forms.Label();
            this.UserText = new System.Windows.Forms.TextBox();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.PasswordText = new System.Windows.Forms.TextBox();
            this.LicensorLabel = new System.Windows.Forms.Label();
            this.LicensorText = new System.Windows.Forms.TextBox();
            this.ApplicationLabel = new System.Windows.Forms.Label();
            this.ApplicationText = new System.Windows.Forms.TextBox();
            this.CompanyLabel = new System.Windows.Forms.Label();
            this.CompanyText = new System.Windows.Forms.TextBox();
            this.StopQueueOnJobErrorCheck = new System.Windows.Forms.CheckBox();
            this.ObsolescentDaysLabel = new System.Windows.Forms.Label();
            this.ObsolescentDaysNumeric = new System.Windows.Forms.NumericUpDown();
            this.PollingIntervalLabel = new System.Windows.Forms.Label();
            this.PollingIntervalNumeric = new System.Windows.Forms.NumericUpDown();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ObsolescentDaysNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PollingIntervalNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // UserLabel
            // 
            this.UserLabel.AutoSize = true;
            this.UserLabel.Location = new System.Drawing.Point(12, 15);
            this.UserLabel.Name = "UserLabel";
            this.UserLabel.Text = "Utente";
            // 
            // UserText
            // 
            this.UserText.Location = new System.Drawing.Point(190, 12);
            this.UserText.Name = "UserText";
            this.UserText.Size = new System.Drawing.Size(180, 20);
            this.UserText.TabIndex = 0;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new System.Drawing.Point(12, 41);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Text = "Password";
            // 
            // PasswordText
            // 
            this.PasswordText.Location = new System.Drawing.Point(190, 38);
            this.PasswordText.Name = "PasswordText";
            this.PasswordText.Size = new System.Drawing.Size(180, 20);
            this.PasswordText.TabIndex = 1;
            this.PasswordText.UseSystemPasswordChar = true;
            // 
            // LicensorLabel
            // 
            this.LicensorLabel.AutoSize = true;
            this.LicensorLabel.Location = new System.Drawing.Point(12, 67);
            this.LicensorLabel.Name = "LicensorLabel";
            this.LicensorLabel.Text = "Licenziatario";
            // 
            // LicensorText
            // 
            this.LicensorText.Location = new System.Drawing.Point(190, 64);
            this.LicensorText.Name = "LicensorText";
            this.LicensorText.Size = new System.Drawing.Size(180, 20);
            this.LicensorText.TabIndex = 2;
            // 
            // ApplicationLabel
            // 
            this.ApplicationLabel.AutoSize = true;
            this.ApplicationLabel.Location = new System.Drawing.Point(12, 93);
            this.ApplicationLabel.Name = "ApplicationLabel";
            this.ApplicationLabel.Text = "Applicazione";
            // 
            // ApplicationText
            // 
            this.ApplicationText.Location = new System.Drawing.Point(190, 90);
            this.ApplicationText.Name = "ApplicationText";
            this.ApplicationText.Size = new System.Drawing.Size(180, 20);
            this.ApplicationText.TabIndex = 3;
            // 
            // CompanyLabel
            // 
            this.CompanyLabel.AutoSize = true;
            this.CompanyLabel.Location = new System.Drawing.Point(12, 119);
            this.CompanyLabel.Name = "CompanyLabel";
            this.CompanyLabel.Text = "Azienda";
            // 
            // CompanyText
            // 
            this.CompanyText.Location = new System.Drawing.Point(190, 116);
            this.CompanyText.Name = "CompanyText";
            this.CompanyText.Size = new System.Drawing.Size(180, 20);
            this.CompanyText.TabIndex = 4;
            // 
            // StopQueueOnJobErrorCheck
            // 
            this.StopQueueOnJobErrorCheck.AutoSize = true;
            this.StopQueueOnJobErrorCheck.Location = new System.Drawing.Point(15, 145);
            this.StopQueueOnJobErrorCheck.Name = "StopQueueOnJobErrorCheck";
            this.StopQueueOnJobErrorCheck.TabIndex = 5;
            this.StopQueueOnJobErrorCheck.Text = "Ferma la coda in caso di errore";
            // 
            // ObsolescentDaysLabel
            // 
            this.ObsolescentDaysLabel.AutoSize = true;
            this.ObsolescentDaysLabel.Location = new System.Drawing.Point(12, 175);
            this.ObsolescentDaysLabel.Name = "ObsolescentDaysLabel";
            this.ObsolescentDaysLabel.Text = "Giorni di conservazione";
            // 
            // ObsolescentDaysNumeric
            // 
            this.ObsolescentDaysNumeric.Location = new System.Drawing.Point(190, 172);
            this.ObsolescentDaysNumeric.Maximum = new decimal(new int[] { 36500, 0, 0, 0 });
            this.ObsolescentDaysNumeric.Name = "ObsolescentDaysNumeric";
            this.ObsolescentDaysNumeric.Size = new System.Drawing.Size(100, 20);
            this.ObsolescentDaysNumeric.TabIndex = 6;
            // 
            // PollingIntervalLabel
            // 
            this.PollingIntervalLabel.AutoSize = true;
            this.PollingIntervalLabel.Location = new System.Drawing.Point(12, 201);
            this.PollingIntervalLabel.Name = "PollingIntervalLabel";
            this.PollingIntervalLabel.Text = "Intervallo di controllo (ms)";
            // 
            // PollingIntervalNumeric
            // 
            this.PollingIntervalNumeric.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.PollingIntervalNumeric.Location = new System.Drawing.Point(190, 198);
            this.PollingIntervalNumeric.Maximum = new decimal(new int[] { 3600000, 0, 0, 0 });
            this.PollingIntervalNumeric.Name = "PollingIntervalNumeric";
            this.PollingIntervalNumeric.Size = new System.Drawing.Size(100, 20);
            this.PollingIntervalNumeric.TabIndex = 7;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(214, 235);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 8;
            this.SaveButton.Text = "Salva";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(295, 235);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 9;
            this.CloseButton.Text = "Annulla";
            this.CloseButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // BatchProcessingParametersForm
            // 
            this.AcceptButton = this.SaveButton;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(384, 270);
            this.Controls.Add(this.UserLabel);
            this.Controls.Add(this.UserText);
            this.Controls.Add(this.PasswordLabel);
            this.Controls.Add(this.PasswordText);
            this.Controls.Add(this.LicensorLabel);
            this.Controls.Add(this.LicensorText);
            this.Controls.Add(this.ApplicationLabel);
            this.Controls.Add(this.ApplicationText);
            this.Controls.Add(this.CompanyLabel);
            this.Controls.Add(this.CompanyText);
            this.Controls.Add(this.StopQueueOnJobErrorCheck);
            this.Controls.Add(this.ObsolescentDaysLabel);
            this.Controls.Add(this.ObsolescentDaysNumeric);
            this.Controls.Add(this.PollingIntervalLabel);
            this.Controls.Add(this.PollingIntervalNumeric);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchProcessingParametersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametri batch processing";
            ((System.ComponentModel.ISupportInitialize)(this.ObsolescentDaysNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PollingIntervalNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label UserLabel;
        private System.Windows.Forms.TextBox UserText;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.TextBox PasswordText;
        private System.Windows.Forms.Label LicensorLabel;
        private System.Windows.Forms.TextBox LicensorText;
        private System.Windows.Forms.Label ApplicationLabel;
        private System.Windows.Forms.TextBox ApplicationText;
        private System.Windows.Forms.Label CompanyLabel;
        private System.Windows.Forms.TextBox CompanyText;
        private System.Windows.Forms.CheckBox StopQueueOnJobErrorCheck;
        private System.Windows.Forms.Label ObsolescentDaysLabel;
        private System.Windows.Forms.NumericUpDown ObsolescentDaysNumeric;
        private System.Windows.Forms.Label PollingIntervalLabel;
        private System.Windows.Forms.NumericUpDown PollingIntervalNumeric;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CloseButton;
    }
}
