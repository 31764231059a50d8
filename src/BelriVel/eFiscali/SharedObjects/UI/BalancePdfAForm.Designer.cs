using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.eFiscali.SharedObjects.UI
{
  partial class BalancePdfAForm
  {
    private System.ComponentModel.IContainer components;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalancePdfAForm));
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.alrilixChkDocBalanceGenFromE = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
      this.btBalancePDF = new System.Windows.Forms.Button();
      this.btIntegrativeNoteFile = new System.Windows.Forms.Button();
      this.btBalanceFile = new System.Windows.Forms.Button();
      this.alrilixChkOpenPdfFile = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
      this.lblCofirmPassword = new System.Windows.Forms.Label();
      this.alrilixTEPdfFile = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
      this.lblIntegrativeNoteFileDoc = new System.Windows.Forms.Label();
      this.lblBalanceFileDoc = new System.Windows.Forms.Label();
      this.alrilixTEIntegrativeNoteFileDoc = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
      this.alrilixTEBalanceFileDoc = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.btCreatePdf = new System.Windows.Forms.Button();
      this.ofdBalanceFile = new System.Windows.Forms.OpenFileDialog();
      this.ofdIntegrativeNoteFile = new System.Windows.Forms.OpenFileDialog();
      this.svdBalancePDF = new System.Windows.Forms.SaveFileDialog();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixChkDocBalanceGenFromE)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixChkOpenPdfFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPdfFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTEIntegrativeNoteFileDoc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTEBalanceFileDoc)).BeginInit();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.alrilixChkDocBalanceGenFromE);
      this.groupBox1.Controls.Add(this.btBalancePDF);
      this.groupBox1.Controls.Add(this.btIntegrativeNoteFile);
      this.groupBox1.Controls.Add(this.btBalanceFile);
      this.groupBox1.Controls.Add(this.alrilixChkOpenPdfFile);
      this.groupBox1.Controls.Add(this.lblCofirmPassword);
      this.groupBox1.Controls.Add(this.alrilixTEPdfFile);
      this.groupBox1.Controls.Add(this.lblIntegrativeNoteFileDoc);
      this.groupBox1.Controls.Add(this.lblBalanceFileDoc);
      this.groupBox1.Controls.Add(this.alrilixTEIntegrativeNoteFileDoc);
      this.groupBox1.Controls.Add(this.alrilixTEBalanceFileDoc);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(592, 151);
      this.groupBox1.TabIndex = 42;
      this.groupBox1.TabStop = false;
      // 
      // alrilixChkDocBalanceGenFromE
      // 
      this.alrilixChkDocBalanceGenFromE.Checked = true;
      this.alrilixChkDocBalanceGenFromE.CheckState = System.Windows.Forms.CheckState.Checked;
      this.alrilixChkDocBalanceGenFromE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.alrilixChkDocBalanceGenFromE.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixChkDocBalanceGenFromE.Location = new System.Drawing.Point(16, 99);
      this.alrilixChkDocBalanceGenFromE.Margin = new System.Windows.Forms.Padding(2);
      this.alrilixChkDocBalanceGenFromE.MasterBindingSource = null;
      this.alrilixChkDocBalanceGenFromE.MasterDataMember = null;
      this.alrilixChkDocBalanceGenFromE.Name = "alrilixChkDocBalanceGenFromE";
      this.alrilixChkDocBalanceGenFromE.SelectionLength = 0;
      this.alrilixChkDocBalanceGenFromE.Size = new System.Drawing.Size(281, 20);
      this.alrilixChkDocBalanceGenFromE.TabIndex = 51;
      this.alrilixChkDocBalanceGenFromE.Text = "Documento di Bilancio generato da e/";
      // 
      // btBalancePDF
      // 
      this.btBalancePDF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btBalancePDF.Location = new System.Drawing.Point(548, 73);
      this.btBalancePDF.Name = "btBalancePDF";
      this.btBalancePDF.Size = new System.Drawing.Size(28, 21);
      this.btBalancePDF.TabIndex = 50;
      this.btBalancePDF.Text = "...";
      this.btBalancePDF.UseVisualStyleBackColor = true;
      this.btBalancePDF.Click += new System.EventHandler(this.btBalancePDF_Click);
      // 
      // btIntegrativeNoteFile
      // 
      this.btIntegrativeNoteFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btIntegrativeNoteFile.Location = new System.Drawing.Point(548, 46);
      this.btIntegrativeNoteFile.Name = "btIntegrativeNoteFile";
      this.btIntegrativeNoteFile.Size = new System.Drawing.Size(28, 21);
      this.btIntegrativeNoteFile.TabIndex = 49;
      this.btIntegrativeNoteFile.Text = "...";
      this.btIntegrativeNoteFile.UseVisualStyleBackColor = true;
      this.btIntegrativeNoteFile.Click += new System.EventHandler(this.btIntegrativeNoteFile_Click);
      // 
      // btBalanceFile
      // 
      this.btBalanceFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btBalanceFile.Location = new System.Drawing.Point(548, 19);
      this.btBalanceFile.Name = "btBalanceFile";
      this.btBalanceFile.Size = new System.Drawing.Size(28, 21);
      this.btBalanceFile.TabIndex = 48;
      this.btBalanceFile.Text = "...";
      this.btBalanceFile.UseVisualStyleBackColor = true;
      this.btBalanceFile.Click += new System.EventHandler(this.btBalanceFile_Click);
      // 
      // alrilixChkOpenPdfFile
      // 
      this.alrilixChkOpenPdfFile.Checked = true;
      this.alrilixChkOpenPdfFile.CheckState = System.Windows.Forms.CheckState.Checked;
      this.alrilixChkOpenPdfFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.alrilixChkOpenPdfFile.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixChkOpenPdfFile.Location = new System.Drawing.Point(16, 123);
      this.alrilixChkOpenPdfFile.Margin = new System.Windows.Forms.Padding(2);
      this.alrilixChkOpenPdfFile.MasterBindingSource = null;
      this.alrilixChkOpenPdfFile.MasterDataMember = null;
      this.alrilixChkOpenPdfFile.Name = "alrilixChkOpenPdfFile";
      this.alrilixChkOpenPdfFile.SelectionLength = 0;
      this.alrilixChkOpenPdfFile.Size = new System.Drawing.Size(281, 20);
      this.alrilixChkOpenPdfFile.TabIndex = 47;
      this.alrilixChkOpenPdfFile.Text = "Apri bilancio PDF a generazione terminata";
      // 
      // lblCofirmPassword
      // 
      this.lblCofirmPassword.AutoSize = true;
      this.lblCofirmPassword.Location = new System.Drawing.Point(13, 73);
      this.lblCofirmPassword.Name = "lblCofirmPassword";
      this.lblCofirmPassword.Size = new System.Drawing.Size(175, 13);
      this.lblCofirmPassword.TabIndex = 46;
      this.lblCofirmPassword.Text = "Nome documento PDF da generare";
      // 
      // alrilixTEPdfFile
      // 
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTEPdfFile.Appearance = appearance1;
      this.alrilixTEPdfFile.BackColor = System.Drawing.SystemColors.Window;
      this.alrilixTEPdfFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.alrilixTEPdfFile.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTEPdfFile.Location = new System.Drawing.Point(192, 73);
      this.alrilixTEPdfFile.MasterBindingSource = null;
      this.alrilixTEPdfFile.MasterDataMember = null;
      this.alrilixTEPdfFile.Name = "alrilixTEPdfFile";
      this.alrilixTEPdfFile.Size = new System.Drawing.Size(350, 21);
      this.alrilixTEPdfFile.TabIndex = 45;
      this.alrilixTEPdfFile.TrimType = default(TrimTypes);
      this.alrilixTEPdfFile.ZeroFilled = false;
      // 
      // lblIntegrativeNoteFileDoc
      // 
      this.lblIntegrativeNoteFileDoc.AutoSize = true;
      this.lblIntegrativeNoteFileDoc.Location = new System.Drawing.Point(13, 46);
      this.lblIntegrativeNoteFileDoc.Name = "lblIntegrativeNoteFileDoc";
      this.lblIntegrativeNoteFileDoc.Size = new System.Drawing.Size(152, 13);
      this.lblIntegrativeNoteFileDoc.TabIndex = 44;
      this.lblIntegrativeNoteFileDoc.Text = "Documento di Nota Integrativa";
      // 
      // lblBalanceFileDoc
      // 
      this.lblBalanceFileDoc.AutoSize = true;
      this.lblBalanceFileDoc.Location = new System.Drawing.Point(13, 19);
      this.lblBalanceFileDoc.Name = "lblBalanceFileDoc";
      this.lblBalanceFileDoc.Size = new System.Drawing.Size(113, 13);
      this.lblBalanceFileDoc.TabIndex = 43;
      this.lblBalanceFileDoc.Text = "Documento di Bilancio";
      // 
      // alrilixTEIntegrativeNoteFileDoc
      // 
      appearance2.BackColor = System.Drawing.SystemColors.Window;
      appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTEIntegrativeNoteFileDoc.Appearance = appearance2;
      this.alrilixTEIntegrativeNoteFileDoc.BackColor = System.Drawing.SystemColors.Window;
      this.alrilixTEIntegrativeNoteFileDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.alrilixTEIntegrativeNoteFileDoc.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTEIntegrativeNoteFileDoc.Location = new System.Drawing.Point(192, 46);
      this.alrilixTEIntegrativeNoteFileDoc.MasterBindingSource = null;
      this.alrilixTEIntegrativeNoteFileDoc.MasterDataMember = null;
      this.alrilixTEIntegrativeNoteFileDoc.Name = "alrilixTEIntegrativeNoteFileDoc";
      this.alrilixTEIntegrativeNoteFileDoc.Size = new System.Drawing.Size(350, 21);
      this.alrilixTEIntegrativeNoteFileDoc.TabIndex = 42;
      this.alrilixTEIntegrativeNoteFileDoc.TrimType = default(TrimTypes);
      this.alrilixTEIntegrativeNoteFileDoc.ZeroFilled = false;
      // 
      // alrilixTEBalanceFileDoc
      // 
      appearance3.BackColor = System.Drawing.SystemColors.Window;
      appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTEBalanceFileDoc.Appearance = appearance3;
      this.alrilixTEBalanceFileDoc.BackColor = System.Drawing.SystemColors.Window;
      this.alrilixTEBalanceFileDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.alrilixTEBalanceFileDoc.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTEBalanceFileDoc.Location = new System.Drawing.Point(192, 19);
      this.alrilixTEBalanceFileDoc.MasterBindingSource = null;
      this.alrilixTEBalanceFileDoc.MasterDataMember = null;
      this.alrilixTEBalanceFileDoc.Name = "alrilixTEBalanceFileDoc";
      this.alrilixTEBalanceFileDoc.Size = new System.Drawing.Size(350, 21);
      this.alrilixTEBalanceFileDoc.TabIndex = 40;
      this.alrilixTEBalanceFileDoc.TrimType = default(TrimTypes);
      this.alrilixTEBalanceFileDoc.ZeroFilled = false;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.btCreatePdf);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.groupBox2.Location = new System.Drawing.Point(0, 151);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(592, 46);
      this.groupBox2.TabIndex = 43;
      this.groupBox2.TabStop = false;
      // 
      // btCreatePdf
      // 
      this.btCreatePdf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btCreatePdf.Location = new System.Drawing.Point(226, 17);
      this.btCreatePdf.Name = "btCreatePdf";
      this.btCreatePdf.Size = new System.Drawing.Size(140, 23);
      this.btCreatePdf.TabIndex = 38;
      this.btCreatePdf.Text = "Genera bilancio PDF";
      this.btCreatePdf.UseVisualStyleBackColor = true;
      this.btCreatePdf.Click += new System.EventHandler(this.btCreatePdf_Click);
      // 
      // BalancePdfAForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(592, 197);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.groupBox2);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "BalancePdfAForm";
      this.Text = "Generazione bilancio PDF";
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixChkDocBalanceGenFromE)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixChkOpenPdfFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPdfFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTEIntegrativeNoteFileDoc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTEBalanceFileDoc)).EndInit();
      this.groupBox2.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label lblCofirmPassword;
    private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEPdfFile;
    private System.Windows.Forms.Label lblIntegrativeNoteFileDoc;
    private System.Windows.Forms.Label lblBalanceFileDoc;
    private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEIntegrativeNoteFileDoc;
    private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEBalanceFileDoc;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Button btCreatePdf;
    private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixChkOpenPdfFile;
    private System.Windows.Forms.Button btBalancePDF;
    private System.Windows.Forms.Button btIntegrativeNoteFile;
    private System.Windows.Forms.Button btBalanceFile;
    private System.Windows.Forms.OpenFileDialog ofdBalanceFile;
    private System.Windows.Forms.OpenFileDialog ofdIntegrativeNoteFile;
    private System.Windows.Forms.SaveFileDialog svdBalancePDF;
    private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixChkDocBalanceGenFromE;
  }
}
