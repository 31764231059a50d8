namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	partial class ConsiderationsImportForm
	{
		/// <summary>
		/// Required designer variable.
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gBoxParams.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).BeginInit();
			this.gbProgress.SuspendLayout();
			this.gbExecute.SuspendLayout();
			this.SuspendLayout();
			// 
			// gBoxCompaniesSelection
			// 
			this.gBoxCompaniesSelection.Size = new System.Drawing.Size(692, 142);
			// 
			// txtImportPath
			// 
			this.txtImportPath.Size = new System.Drawing.Size(272, 20);
			// 
			// gBoxDataImportSelection
			// 
			this.gBoxDataImportSelection.Location = new System.Drawing.Point(0, 277);
			this.gBoxDataImportSelection.Size = new System.Drawing.Size(692, 281);
			// 
			// gbProgress
			// 
			this.gbProgress.Location = new System.Drawing.Point(0, 600);
			this.gbProgress.Size = new System.Drawing.Size(692, 48);
			// 
			// progressImport
			// 
			this.progressImport.Location = new System.Drawing.Point(3, 22);
			this.progressImport.Size = new System.Drawing.Size(683, 20);
			// 
			// btFolderBrowser
			// 
			this.btFolderBrowser.Location = new System.Drawing.Point(663, 13);
			// 
			// btShowLog
			// 
			this.btShowLog.Location = new System.Drawing.Point(590, 9);
			// 
			// btExecuteImport
			// 
			this.btExecuteImport.Location = new System.Drawing.Point(480, 9);
			// 
			// gbExecute
			// 
			this.gbExecute.Location = new System.Drawing.Point(0, 558);
			// 
			// gbCompanySelection
			// 
			this.gbCompanySelection.Location = new System.Drawing.Point(0, 241);
			// 
			// ConsiderationsImportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(692, 648);
			this.Name = "ConsiderationsImportForm";
			this.Text = "Corrispettivi : import aziende";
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
