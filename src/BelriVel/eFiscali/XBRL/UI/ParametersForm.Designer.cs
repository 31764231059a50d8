namespace BelriVel.eFiscali.XBRL.UI
{
  partial class ParametersForm
  {
    /// <summary>
    /// Variabile di progettazione necessaria.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Pulire le risorse in uso.
    /// </summary>
    /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate; false in caso contrario.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Codice generato da Progettazione componenti

    /// <summary>
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.btUserParameters = new System.Windows.Forms.Button();
      this.btCompanyParameter = new System.Windows.Forms.Button();
      this.alrilixCheckBalanceSheetCEEAccountEnable = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
      this.alrilixLabelPathIstanzaXbrl = new BelriVel.Framework.BaseControls.AlrilixLabel();
      this.alrilixTextPathIstanzaXbrl = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
      this.alrilixTextXBRLUrl = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
      this.alrilixLabelXBRLUrl = new BelriVel.Framework.BaseControls.AlrilixLabel();
      this.alrilixCheckExecuteXBRLUrl = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
      this.alrilixLabelPathTassonomiaXbrl = new BelriVel.Framework.BaseControls.AlrilixLabel();
      this.alrilixTextPathTassonomiaXbrl = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
      this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
      this.btOk = new System.Windows.Forms.Button();
      this.btCancel = new System.Windows.Forms.Button();
      this.buttonChooseDir = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckBalanceSheetCEEAccountEnable)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathIstanzaXbrl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTextXBRLUrl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckExecuteXBRLUrl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathTassonomiaXbrl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
      this.ultraGroupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Controls.Add(this.buttonChooseDir);
      this.ultraGroupBox1.Controls.Add(this.btUserParameters);
      this.ultraGroupBox1.Controls.Add(this.btCompanyParameter);
      this.ultraGroupBox1.Controls.Add(this.alrilixCheckBalanceSheetCEEAccountEnable);
      this.ultraGroupBox1.Controls.Add(this.alrilixLabelPathIstanzaXbrl);
      this.ultraGroupBox1.Controls.Add(this.alrilixTextPathIstanzaXbrl);
      this.ultraGroupBox1.Controls.Add(this.alrilixTextXBRLUrl);
      this.ultraGroupBox1.Controls.Add(this.alrilixLabelXBRLUrl);
      this.ultraGroupBox1.Controls.Add(this.alrilixCheckExecuteXBRLUrl);
      this.ultraGroupBox1.Controls.Add(this.alrilixLabelPathTassonomiaXbrl);
      this.ultraGroupBox1.Controls.Add(this.alrilixTextPathTassonomiaXbrl);
      this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      this.ultraGroupBox1.Size = new System.Drawing.Size(861, 118);
      this.ultraGroupBox1.TabIndex = 10;
      // 
      // btUserParameters
      // 
      this.btUserParameters.Location = new System.Drawing.Point(788, 39);
      this.btUserParameters.Name = "btUserParameters";
      this.btUserParameters.Size = new System.Drawing.Size(62, 21);
      this.btUserParameters.TabIndex = 17;
      this.btUserParameters.Text = "Utente";
      this.btUserParameters.UseVisualStyleBackColor = true;
      this.btUserParameters.Click += new System.EventHandler(this.btUserParameters_Click);
      // 
      // btCompanyParameter
      // 
      this.btCompanyParameter.Location = new System.Drawing.Point(720, 39);
      this.btCompanyParameter.Name = "btCompanyParameter";
      this.btCompanyParameter.Size = new System.Drawing.Size(62, 21);
      this.btCompanyParameter.TabIndex = 16;
      this.btCompanyParameter.Text = "Aziende";
      this.btCompanyParameter.UseVisualStyleBackColor = true;
      this.btCompanyParameter.Click += new System.EventHandler(this.btCompanyParameter_Click);
      // 
      // alrilixCheckBalanceSheetCEEAccountEnable
      // 
      this.alrilixCheckBalanceSheetCEEAccountEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.alrilixCheckBalanceSheetCEEAccountEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.alrilixCheckBalanceSheetCEEAccountEnable.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixCheckBalanceSheetCEEAccountEnable.Location = new System.Drawing.Point(8, 91);
      this.alrilixCheckBalanceSheetCEEAccountEnable.Margin = new System.Windows.Forms.Padding(2);
      this.alrilixCheckBalanceSheetCEEAccountEnable.MasterBindingSource = null;
      this.alrilixCheckBalanceSheetCEEAccountEnable.MasterDataMember = null;
      this.alrilixCheckBalanceSheetCEEAccountEnable.Name = "alrilixCheckBalanceSheetCEEAccountEnable";
      this.alrilixCheckBalanceSheetCEEAccountEnable.SelectionLength = 0;
      this.alrilixCheckBalanceSheetCEEAccountEnable.Size = new System.Drawing.Size(255, 21);
      this.alrilixCheckBalanceSheetCEEAccountEnable.TabIndex = 15;
      this.alrilixCheckBalanceSheetCEEAccountEnable.Text = "Abilita saldi su situazioni CEE importate";
      // 
      // alrilixLabelPathIstanzaXbrl
      // 
      this.alrilixLabelPathIstanzaXbrl.Location = new System.Drawing.Point(8, 39);
      this.alrilixLabelPathIstanzaXbrl.Name = "alrilixLabelPathIstanzaXbrl";
      this.alrilixLabelPathIstanzaXbrl.Size = new System.Drawing.Size(150, 21);
      this.alrilixLabelPathIstanzaXbrl.TabIndex = 10;
      this.alrilixLabelPathIstanzaXbrl.Text = "Percorso istanza XBRL";
      // 
      // alrilixTextPathIstanzaXbrl
      // 
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTextPathIstanzaXbrl.Appearance = appearance1;
      this.alrilixTextPathIstanzaXbrl.BackColor = System.Drawing.SystemColors.Window;
      this.alrilixTextPathIstanzaXbrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.alrilixTextPathIstanzaXbrl.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTextPathIstanzaXbrl.Location = new System.Drawing.Point(164, 39);
      this.alrilixTextPathIstanzaXbrl.MasterBindingSource = null;
      this.alrilixTextPathIstanzaXbrl.MasterDataMember = null;
      this.alrilixTextPathIstanzaXbrl.Name = "alrilixTextPathIstanzaXbrl";
      this.alrilixTextPathIstanzaXbrl.Size = new System.Drawing.Size(518, 21);
      this.alrilixTextPathIstanzaXbrl.TabIndex = 11;
      this.alrilixTextPathIstanzaXbrl.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
      this.alrilixTextPathIstanzaXbrl.ZeroFilled = false;
      // 
      // alrilixTextXBRLUrl
      // 
      appearance3.BackColor = System.Drawing.SystemColors.Window;
      appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTextXBRLUrl.Appearance = appearance3;
      this.alrilixTextXBRLUrl.BackColor = System.Drawing.SystemColors.Window;
      this.alrilixTextXBRLUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.alrilixTextXBRLUrl.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTextXBRLUrl.Location = new System.Drawing.Point(326, 66);
      this.alrilixTextXBRLUrl.MasterBindingSource = null;
      this.alrilixTextXBRLUrl.MasterDataMember = null;
      this.alrilixTextXBRLUrl.Name = "alrilixTextXBRLUrl";
      this.alrilixTextXBRLUrl.Size = new System.Drawing.Size(356, 21);
      this.alrilixTextXBRLUrl.TabIndex = 14;
      this.alrilixTextXBRLUrl.Text = "http://tebeni.infocamere.it/tebe/";
      this.alrilixTextXBRLUrl.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
      this.alrilixTextXBRLUrl.ZeroFilled = false;
      // 
      // alrilixLabelXBRLUrl
      // 
      this.alrilixLabelXBRLUrl.Location = new System.Drawing.Point(164, 68);
      this.alrilixLabelXBRLUrl.Name = "alrilixLabelXBRLUrl";
      this.alrilixLabelXBRLUrl.Size = new System.Drawing.Size(156, 20);
      this.alrilixLabelXBRLUrl.TabIndex = 13;
      this.alrilixLabelXBRLUrl.Text = "Sito validazione istanza XBRL";
      // 
      // alrilixCheckExecuteXBRLUrl
      // 
      this.alrilixCheckExecuteXBRLUrl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.alrilixCheckExecuteXBRLUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.alrilixCheckExecuteXBRLUrl.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixCheckExecuteXBRLUrl.Location = new System.Drawing.Point(8, 66);
      this.alrilixCheckExecuteXBRLUrl.Margin = new System.Windows.Forms.Padding(2);
      this.alrilixCheckExecuteXBRLUrl.MasterBindingSource = null;
      this.alrilixCheckExecuteXBRLUrl.MasterDataMember = null;
      this.alrilixCheckExecuteXBRLUrl.Name = "alrilixCheckExecuteXBRLUrl";
      this.alrilixCheckExecuteXBRLUrl.SelectionLength = 0;
      this.alrilixCheckExecuteXBRLUrl.Size = new System.Drawing.Size(130, 21);
      this.alrilixCheckExecuteXBRLUrl.TabIndex = 12;
      this.alrilixCheckExecuteXBRLUrl.Text = "Valida istanza XBRL";
      this.alrilixCheckExecuteXBRLUrl.CheckedValueChanged += new System.EventHandler(this.alrilixCheckExecuteXBRLUrl_CheckedValueChanged);
      // 
      // alrilixLabelPathTassonomiaXbrl
      // 
      this.alrilixLabelPathTassonomiaXbrl.Location = new System.Drawing.Point(8, 12);
      this.alrilixLabelPathTassonomiaXbrl.Name = "alrilixLabelPathTassonomiaXbrl";
      this.alrilixLabelPathTassonomiaXbrl.Size = new System.Drawing.Size(150, 21);
      this.alrilixLabelPathTassonomiaXbrl.TabIndex = 8;
      this.alrilixLabelPathTassonomiaXbrl.Text = "Percorso tassonomia XBRL";
      // 
      // alrilixTextPathTassonomiaXbrl
      // 
      appearance6.BackColor = System.Drawing.SystemColors.Window;
      appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTextPathTassonomiaXbrl.Appearance = appearance6;
      this.alrilixTextPathTassonomiaXbrl.BackColor = System.Drawing.SystemColors.Window;
      this.alrilixTextPathTassonomiaXbrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.alrilixTextPathTassonomiaXbrl.ForeColor = System.Drawing.SystemColors.WindowText;
      this.alrilixTextPathTassonomiaXbrl.Location = new System.Drawing.Point(164, 12);
      this.alrilixTextPathTassonomiaXbrl.MasterBindingSource = null;
      this.alrilixTextPathTassonomiaXbrl.MasterDataMember = null;
      this.alrilixTextPathTassonomiaXbrl.Name = "alrilixTextPathTassonomiaXbrl";
      this.alrilixTextPathTassonomiaXbrl.Size = new System.Drawing.Size(518, 21);
      this.alrilixTextPathTassonomiaXbrl.TabIndex = 9;
      this.alrilixTextPathTassonomiaXbrl.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
      this.alrilixTextPathTassonomiaXbrl.ZeroFilled = false;
      // 
      // ultraGroupBox2
      // 
      this.ultraGroupBox2.Controls.Add(this.btOk);
      this.ultraGroupBox2.Controls.Add(this.btCancel);
      this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.ultraGroupBox2.Location = new System.Drawing.Point(0, 118);
      this.ultraGroupBox2.Name = "ultraGroupBox2";
      this.ultraGroupBox2.Size = new System.Drawing.Size(861, 34);
      this.ultraGroupBox2.TabIndex = 11;
      // 
      // btOk
      // 
      this.btOk.Location = new System.Drawing.Point(526, 6);
      this.btOk.Name = "btOk";
      this.btOk.Size = new System.Drawing.Size(75, 23);
      this.btOk.TabIndex = 10;
      this.btOk.Text = "Ok";
      this.btOk.UseVisualStyleBackColor = true;
      this.btOk.Click += new System.EventHandler(this.btOk_Click);
      // 
      // btCancel
      // 
      this.btCancel.Location = new System.Drawing.Point(607, 6);
      this.btCancel.Name = "btCancel";
      this.btCancel.Size = new System.Drawing.Size(75, 23);
      this.btCancel.TabIndex = 11;
      this.btCancel.Text = "Annulla";
      this.btCancel.UseVisualStyleBackColor = true;
      this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
      // 
      // buttonChooseDir
      // 
      this.buttonChooseDir.Location = new System.Drawing.Point(688, 39);
      this.buttonChooseDir.Name = "buttonChooseDir";
      this.buttonChooseDir.Size = new System.Drawing.Size(25, 21);
      this.buttonChooseDir.TabIndex = 18;
      this.buttonChooseDir.Text = "...";
      this.buttonChooseDir.UseVisualStyleBackColor = true;
      this.buttonChooseDir.Click += new System.EventHandler(this.buttonChooseDir_Click);
      // 
      // ParametersForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(861, 152);
      this.Controls.Add(this.ultraGroupBox1);
      this.Controls.Add(this.ultraGroupBox2);
      this.Name = "ParametersForm";
      this.Text = "Parametri";
      this.Load += new System.EventHandler(this.ParametersForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      this.ultraGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckBalanceSheetCEEAccountEnable)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathIstanzaXbrl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTextXBRLUrl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckExecuteXBRLUrl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathTassonomiaXbrl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
      this.ultraGroupBox2.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    private Framework.BaseControls.AlrilixLabel alrilixLabelPathIstanzaXbrl;
    private Framework.BaseControls.AlrilixTextEdit alrilixTextPathIstanzaXbrl;
    private Framework.BaseControls.AlrilixTextEdit alrilixTextXBRLUrl;
    private Framework.BaseControls.AlrilixLabel alrilixLabelXBRLUrl;
    private Framework.BaseControls.AlrilixCheckEdit alrilixCheckExecuteXBRLUrl;
    private Framework.BaseControls.AlrilixLabel alrilixLabelPathTassonomiaXbrl;
    private Framework.BaseControls.AlrilixTextEdit alrilixTextPathTassonomiaXbrl;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
    private System.Windows.Forms.Button btOk;
    private System.Windows.Forms.Button btCancel;
    private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckBalanceSheetCEEAccountEnable;
    private System.Windows.Forms.Button btCompanyParameter;
    private System.Windows.Forms.Button btUserParameters;
    private System.Windows.Forms.Button buttonChooseDir;
  }
}
