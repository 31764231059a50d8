namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	partial class VATParametersForm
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VATParametersForm));
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.alrilixCEVATInvoiceIssuedUniqueNumber = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCELogExcludedInvoices = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEVatAttachmentRowModify = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEVATInvoiceDataFileOnlyRequiredFields = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.buttonChooseDirVATInvoiceDataReport = new System.Windows.Forms.Button();
            this.btUserParamVATInvoiceDataReport = new System.Windows.Forms.Button();
            this.btCompanyParamVATInvoiceDataReport = new System.Windows.Forms.Button();
            this.alrilixLabelPathVATInvoiceDataReport = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextPathVATInvoiceDataReport = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.buttonChooseDirVATInvoiceDataFile = new System.Windows.Forms.Button();
            this.btUserParamVATInvoiceDataFile = new System.Windows.Forms.Button();
            this.btCompanyParamVATInvoiceDataFile = new System.Windows.Forms.Button();
            this.alrilixLabelPathVATInvoiceDataFile = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextPathVATInvoiceDataFile = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonChooseDirReport = new System.Windows.Forms.Button();
            this.btUserParametersReportFile = new System.Windows.Forms.Button();
            this.btCompanyParameterReportFile = new System.Windows.Forms.Button();
            this.alrilixLabelPathReportFile = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextPathReportFile = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.buttonChooseDirTelematicFile = new System.Windows.Forms.Button();
            this.btUserParametersTelematicFile = new System.Windows.Forms.Button();
            this.btCompanyParameterTelematicFile = new System.Windows.Forms.Button();
            this.alrilixLabelPathTelematicFile = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextPathTelematicFile = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.groupBoxAgyoWebServices = new System.Windows.Forms.GroupBox();
            this.btRestoreAgyoDigitalCommAddress = new System.Windows.Forms.Button();
            this.btAgyoAuthenticationAddress = new System.Windows.Forms.Button();
            this.btRestoreAgyoConsoleLink = new System.Windows.Forms.Button();
            this.alrilixLabelAgyoConsoleLink = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextAgyoConsoleLink = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.groupBoxAgyoSigning = new System.Windows.Forms.GroupBox();
            this.alrilixLabelAgyoSignatoryPIN = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextAgyoSignatoryPIN = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelAgyoSignatoryFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextAgyoSignatoryFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelAgyoAuthenticationAddress = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditAgyoAuthenticationAddress = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelAgyoDigitalCommAddress = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditAgyoDigitalCommAddress = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.groupBoxAgyoCredential = new System.Windows.Forms.GroupBox();
            this.alrilixLabelAgyoUserPwd = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextAgyoUserPwd = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelAgyoUserId = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextAgyoUserId = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATInvoiceIssuedUniqueNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCELogExcludedInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEVatAttachmentRowModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATInvoiceDataFileOnlyRequiredFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathVATInvoiceDataReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathVATInvoiceDataFile)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathReportFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathTelematicFile)).BeginInit();
            this.groupBoxAgyoWebServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAgyoConsoleLink)).BeginInit();
            this.groupBoxAgyoSigning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAgyoSignatoryPIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAgyoSignatoryFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAgyoAuthenticationAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAgyoDigitalCommAddress)).BeginInit();
            this.groupBoxAgyoCredential.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAgyoUserPwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAgyoUserId)).BeginInit();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(717, 559);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 41;
            this.btCancel.Text = "Annulla";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(636, 559);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 40;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBoxAgyoWebServices);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(797, 553);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.alrilixCEVATInvoiceIssuedUniqueNumber);
            this.groupBox3.Controls.Add(this.alrilixCELogExcludedInvoices);
            this.groupBox3.Controls.Add(this.alrilixCEVatAttachmentRowModify);
            this.groupBox3.Controls.Add(this.alrilixCEVATInvoiceDataFileOnlyRequiredFields);
            this.groupBox3.Controls.Add(this.buttonChooseDirVATInvoiceDataReport);
            this.groupBox3.Controls.Add(this.btUserParamVATInvoiceDataReport);
            this.groupBox3.Controls.Add(this.btCompanyParamVATInvoiceDataReport);
            this.groupBox3.Controls.Add(this.alrilixLabelPathVATInvoiceDataReport);
            this.groupBox3.Controls.Add(this.alrilixTextPathVATInvoiceDataReport);
            this.groupBox3.Controls.Add(this.buttonChooseDirVATInvoiceDataFile);
            this.groupBox3.Controls.Add(this.btUserParamVATInvoiceDataFile);
            this.groupBox3.Controls.Add(this.btCompanyParamVATInvoiceDataFile);
            this.groupBox3.Controls.Add(this.alrilixLabelPathVATInvoiceDataFile);
            this.groupBox3.Controls.Add(this.alrilixTextPathVATInvoiceDataFile);
            this.groupBox3.Location = new System.Drawing.Point(5, 93);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(787, 171);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dati fatture";
            // 
            // alrilixCEVATInvoiceIssuedUniqueNumber
            // 
            this.alrilixCEVATInvoiceIssuedUniqueNumber.Location = new System.Drawing.Point(14, 146);
            this.alrilixCEVATInvoiceIssuedUniqueNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEVATInvoiceIssuedUniqueNumber.MasterBindingSource = null;
            this.alrilixCEVATInvoiceIssuedUniqueNumber.MasterDataMember = null;
            this.alrilixCEVATInvoiceIssuedUniqueNumber.Name = "alrilixCEVATInvoiceIssuedUniqueNumber";
            this.alrilixCEVATInvoiceIssuedUniqueNumber.SelectionLength = 0;
            this.alrilixCEVATInvoiceIssuedUniqueNumber.Size = new System.Drawing.Size(592, 20);
            this.alrilixCEVATInvoiceIssuedUniqueNumber.TabIndex = 23;
            this.alrilixCEVATInvoiceIssuedUniqueNumber.Text = "Garantisci univocità num. doc. vendite in dati fatture";
            // 
            // alrilixCELogExcludedInvoices
            // 
            this.alrilixCELogExcludedInvoices.Location = new System.Drawing.Point(14, 122);
            this.alrilixCELogExcludedInvoices.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCELogExcludedInvoices.MasterBindingSource = null;
            this.alrilixCELogExcludedInvoices.MasterDataMember = null;
            this.alrilixCELogExcludedInvoices.Name = "alrilixCELogExcludedInvoices";
            this.alrilixCELogExcludedInvoices.SelectionLength = 0;
            this.alrilixCELogExcludedInvoices.Size = new System.Drawing.Size(592, 20);
            this.alrilixCELogExcludedInvoices.TabIndex = 22;
            this.alrilixCELogExcludedInvoices.Text = "Riporta nel LOG le fatture escluse";
            // 
            // alrilixCEVatAttachmentRowModify
            // 
            this.alrilixCEVatAttachmentRowModify.Location = new System.Drawing.Point(14, 74);
            this.alrilixCEVatAttachmentRowModify.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEVatAttachmentRowModify.MasterBindingSource = null;
            this.alrilixCEVatAttachmentRowModify.MasterDataMember = null;
            this.alrilixCEVatAttachmentRowModify.Name = "alrilixCEVatAttachmentRowModify";
            this.alrilixCEVatAttachmentRowModify.SelectionLength = 0;
            this.alrilixCEVatAttachmentRowModify.Size = new System.Drawing.Size(600, 20);
            this.alrilixCEVatAttachmentRowModify.TabIndex = 19;
            this.alrilixCEVatAttachmentRowModify.Text = "Consenti modifiche su Dati fatture/Righe IVA importate";
            // 
            // alrilixCEVATInvoiceDataFileOnlyRequiredFields
            // 
            this.alrilixCEVATInvoiceDataFileOnlyRequiredFields.Location = new System.Drawing.Point(14, 98);
            this.alrilixCEVATInvoiceDataFileOnlyRequiredFields.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEVATInvoiceDataFileOnlyRequiredFields.MasterBindingSource = null;
            this.alrilixCEVATInvoiceDataFileOnlyRequiredFields.MasterDataMember = null;
            this.alrilixCEVATInvoiceDataFileOnlyRequiredFields.Name = "alrilixCEVATInvoiceDataFileOnlyRequiredFields";
            this.alrilixCEVATInvoiceDataFileOnlyRequiredFields.SelectionLength = 0;
            this.alrilixCEVATInvoiceDataFileOnlyRequiredFields.Size = new System.Drawing.Size(600, 20);
            this.alrilixCEVATInvoiceDataFileOnlyRequiredFields.TabIndex = 20;
            this.alrilixCEVATInvoiceDataFileOnlyRequiredFields.Text = "Genera file xml con i soli dati obbligatori";
            // 
            // buttonChooseDirVATInvoiceDataReport
            // 
            this.buttonChooseDirVATInvoiceDataReport.Location = new System.Drawing.Point(619, 46);
            this.buttonChooseDirVATInvoiceDataReport.Name = "buttonChooseDirVATInvoiceDataReport";
            this.buttonChooseDirVATInvoiceDataReport.Size = new System.Drawing.Size(25, 21);
            this.buttonChooseDirVATInvoiceDataReport.TabIndex = 16;
            this.buttonChooseDirVATInvoiceDataReport.Text = "...";
            this.buttonChooseDirVATInvoiceDataReport.UseVisualStyleBackColor = true;
            this.buttonChooseDirVATInvoiceDataReport.Click += new System.EventHandler(this.buttonChooseDirVATInvoiceDataReport_Click);
            // 
            // btUserParamVATInvoiceDataReport
            // 
            this.btUserParamVATInvoiceDataReport.Location = new System.Drawing.Point(719, 46);
            this.btUserParamVATInvoiceDataReport.Name = "btUserParamVATInvoiceDataReport";
            this.btUserParamVATInvoiceDataReport.Size = new System.Drawing.Size(62, 21);
            this.btUserParamVATInvoiceDataReport.TabIndex = 18;
            this.btUserParamVATInvoiceDataReport.Text = "Utente";
            this.btUserParamVATInvoiceDataReport.UseVisualStyleBackColor = true;
            this.btUserParamVATInvoiceDataReport.Click += new System.EventHandler(this.btUserParamVATInvoiceDataReport_Click);
            // 
            // btCompanyParamVATInvoiceDataReport
            // 
            this.btCompanyParamVATInvoiceDataReport.Location = new System.Drawing.Point(651, 46);
            this.btCompanyParamVATInvoiceDataReport.Name = "btCompanyParamVATInvoiceDataReport";
            this.btCompanyParamVATInvoiceDataReport.Size = new System.Drawing.Size(62, 21);
            this.btCompanyParamVATInvoiceDataReport.TabIndex = 17;
            this.btCompanyParamVATInvoiceDataReport.Text = "Aziende";
            this.btCompanyParamVATInvoiceDataReport.UseVisualStyleBackColor = true;
            this.btCompanyParamVATInvoiceDataReport.Click += new System.EventHandler(this.btCompanyParamVATInvoiceDataReport_Click);
            // 
            // alrilixLabelPathVATInvoiceDataReport
            // 
            this.alrilixLabelPathVATInvoiceDataReport.Location = new System.Drawing.Point(10, 46);
            this.alrilixLabelPathVATInvoiceDataReport.Name = "alrilixLabelPathVATInvoiceDataReport";
            this.alrilixLabelPathVATInvoiceDataReport.Size = new System.Drawing.Size(157, 21);
            this.alrilixLabelPathVATInvoiceDataReport.TabIndex = 97;
            this.alrilixLabelPathVATInvoiceDataReport.Text = "Percorso salvataggio stampe";
            // 
            // alrilixTextPathVATInvoiceDataReport
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathVATInvoiceDataReport.Appearance = appearance1;
            this.alrilixTextPathVATInvoiceDataReport.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextPathVATInvoiceDataReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextPathVATInvoiceDataReport.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathVATInvoiceDataReport.Location = new System.Drawing.Point(200, 46);
            this.alrilixTextPathVATInvoiceDataReport.MasterBindingSource = null;
            this.alrilixTextPathVATInvoiceDataReport.MasterDataMember = null;
            this.alrilixTextPathVATInvoiceDataReport.Name = "alrilixTextPathVATInvoiceDataReport";
            this.alrilixTextPathVATInvoiceDataReport.Size = new System.Drawing.Size(412, 21);
            this.alrilixTextPathVATInvoiceDataReport.TabIndex = 15;
            this.alrilixTextPathVATInvoiceDataReport.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextPathVATInvoiceDataReport.ZeroFilled = false;
            // 
            // buttonChooseDirVATInvoiceDataFile
            // 
            this.buttonChooseDirVATInvoiceDataFile.Location = new System.Drawing.Point(618, 19);
            this.buttonChooseDirVATInvoiceDataFile.Name = "buttonChooseDirVATInvoiceDataFile";
            this.buttonChooseDirVATInvoiceDataFile.Size = new System.Drawing.Size(25, 21);
            this.buttonChooseDirVATInvoiceDataFile.TabIndex = 12;
            this.buttonChooseDirVATInvoiceDataFile.Text = "...";
            this.buttonChooseDirVATInvoiceDataFile.UseVisualStyleBackColor = true;
            this.buttonChooseDirVATInvoiceDataFile.Click += new System.EventHandler(this.buttonChooseDirVATInvoiceDataFile_Click);
            // 
            // btUserParamVATInvoiceDataFile
            // 
            this.btUserParamVATInvoiceDataFile.Location = new System.Drawing.Point(718, 19);
            this.btUserParamVATInvoiceDataFile.Name = "btUserParamVATInvoiceDataFile";
            this.btUserParamVATInvoiceDataFile.Size = new System.Drawing.Size(62, 21);
            this.btUserParamVATInvoiceDataFile.TabIndex = 14;
            this.btUserParamVATInvoiceDataFile.Text = "Utente";
            this.btUserParamVATInvoiceDataFile.UseVisualStyleBackColor = true;
            this.btUserParamVATInvoiceDataFile.Click += new System.EventHandler(this.btUserParamVATInvoiceDataFile_Click);
            // 
            // btCompanyParamVATInvoiceDataFile
            // 
            this.btCompanyParamVATInvoiceDataFile.Location = new System.Drawing.Point(650, 19);
            this.btCompanyParamVATInvoiceDataFile.Name = "btCompanyParamVATInvoiceDataFile";
            this.btCompanyParamVATInvoiceDataFile.Size = new System.Drawing.Size(62, 21);
            this.btCompanyParamVATInvoiceDataFile.TabIndex = 13;
            this.btCompanyParamVATInvoiceDataFile.Text = "Aziende";
            this.btCompanyParamVATInvoiceDataFile.UseVisualStyleBackColor = true;
            this.btCompanyParamVATInvoiceDataFile.Click += new System.EventHandler(this.btCompanyParamVATInvoiceDataFile_Click);
            // 
            // alrilixLabelPathVATInvoiceDataFile
            // 
            this.alrilixLabelPathVATInvoiceDataFile.Location = new System.Drawing.Point(9, 19);
            this.alrilixLabelPathVATInvoiceDataFile.Name = "alrilixLabelPathVATInvoiceDataFile";
            this.alrilixLabelPathVATInvoiceDataFile.Size = new System.Drawing.Size(184, 21);
            this.alrilixLabelPathVATInvoiceDataFile.TabIndex = 96;
            this.alrilixLabelPathVATInvoiceDataFile.Text = "Percorso salvataggio file telematico";
            // 
            // alrilixTextPathVATInvoiceDataFile
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathVATInvoiceDataFile.Appearance = appearance2;
            this.alrilixTextPathVATInvoiceDataFile.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextPathVATInvoiceDataFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextPathVATInvoiceDataFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathVATInvoiceDataFile.Location = new System.Drawing.Point(200, 19);
            this.alrilixTextPathVATInvoiceDataFile.MasterBindingSource = null;
            this.alrilixTextPathVATInvoiceDataFile.MasterDataMember = null;
            this.alrilixTextPathVATInvoiceDataFile.Name = "alrilixTextPathVATInvoiceDataFile";
            this.alrilixTextPathVATInvoiceDataFile.Size = new System.Drawing.Size(412, 21);
            this.alrilixTextPathVATInvoiceDataFile.TabIndex = 11;
            this.alrilixTextPathVATInvoiceDataFile.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextPathVATInvoiceDataFile.ZeroFilled = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonChooseDirReport);
            this.groupBox2.Controls.Add(this.btUserParametersReportFile);
            this.groupBox2.Controls.Add(this.btCompanyParameterReportFile);
            this.groupBox2.Controls.Add(this.alrilixLabelPathReportFile);
            this.groupBox2.Controls.Add(this.alrilixTextPathReportFile);
            this.groupBox2.Controls.Add(this.buttonChooseDirTelematicFile);
            this.groupBox2.Controls.Add(this.btUserParametersTelematicFile);
            this.groupBox2.Controls.Add(this.btCompanyParameterTelematicFile);
            this.groupBox2.Controls.Add(this.alrilixLabelPathTelematicFile);
            this.groupBox2.Controls.Add(this.alrilixTextPathTelematicFile);
            this.groupBox2.Location = new System.Drawing.Point(6, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(786, 75);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Liquidazione IVA";
            // 
            // buttonChooseDirReport
            // 
            this.buttonChooseDirReport.Location = new System.Drawing.Point(618, 46);
            this.buttonChooseDirReport.Name = "buttonChooseDirReport";
            this.buttonChooseDirReport.Size = new System.Drawing.Size(25, 21);
            this.buttonChooseDirReport.TabIndex = 7;
            this.buttonChooseDirReport.Text = "...";
            this.buttonChooseDirReport.UseVisualStyleBackColor = true;
            this.buttonChooseDirReport.Click += new System.EventHandler(this.buttonChooseDirReport_Click);
            // 
            // btUserParametersReportFile
            // 
            this.btUserParametersReportFile.Location = new System.Drawing.Point(718, 46);
            this.btUserParametersReportFile.Name = "btUserParametersReportFile";
            this.btUserParametersReportFile.Size = new System.Drawing.Size(62, 21);
            this.btUserParametersReportFile.TabIndex = 9;
            this.btUserParametersReportFile.Text = "Utente";
            this.btUserParametersReportFile.UseVisualStyleBackColor = true;
            this.btUserParametersReportFile.Click += new System.EventHandler(this.btUserParametersReportFile_Click);
            // 
            // btCompanyParameterReportFile
            // 
            this.btCompanyParameterReportFile.Location = new System.Drawing.Point(650, 46);
            this.btCompanyParameterReportFile.Name = "btCompanyParameterReportFile";
            this.btCompanyParameterReportFile.Size = new System.Drawing.Size(62, 21);
            this.btCompanyParameterReportFile.TabIndex = 8;
            this.btCompanyParameterReportFile.Text = "Aziende";
            this.btCompanyParameterReportFile.UseVisualStyleBackColor = true;
            this.btCompanyParameterReportFile.Click += new System.EventHandler(this.btCompanyParameterReportFile_Click);
            // 
            // alrilixLabelPathReportFile
            // 
            this.alrilixLabelPathReportFile.Location = new System.Drawing.Point(9, 46);
            this.alrilixLabelPathReportFile.Name = "alrilixLabelPathReportFile";
            this.alrilixLabelPathReportFile.Size = new System.Drawing.Size(157, 21);
            this.alrilixLabelPathReportFile.TabIndex = 5;
            this.alrilixLabelPathReportFile.Text = "Percorso salvataggio stampe";
            // 
            // alrilixTextPathReportFile
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathReportFile.Appearance = appearance3;
            this.alrilixTextPathReportFile.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextPathReportFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextPathReportFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathReportFile.Location = new System.Drawing.Point(199, 46);
            this.alrilixTextPathReportFile.MasterBindingSource = null;
            this.alrilixTextPathReportFile.MasterDataMember = null;
            this.alrilixTextPathReportFile.Name = "alrilixTextPathReportFile";
            this.alrilixTextPathReportFile.Size = new System.Drawing.Size(413, 21);
            this.alrilixTextPathReportFile.TabIndex = 6;
            this.alrilixTextPathReportFile.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextPathReportFile.ZeroFilled = false;
            // 
            // buttonChooseDirTelematicFile
            // 
            this.buttonChooseDirTelematicFile.Location = new System.Drawing.Point(618, 19);
            this.buttonChooseDirTelematicFile.Name = "buttonChooseDirTelematicFile";
            this.buttonChooseDirTelematicFile.Size = new System.Drawing.Size(25, 21);
            this.buttonChooseDirTelematicFile.TabIndex = 2;
            this.buttonChooseDirTelematicFile.Text = "...";
            this.buttonChooseDirTelematicFile.UseVisualStyleBackColor = true;
            this.buttonChooseDirTelematicFile.Click += new System.EventHandler(this.buttonChooseDirTelematicFile_Click);
            // 
            // btUserParametersTelematicFile
            // 
            this.btUserParametersTelematicFile.Location = new System.Drawing.Point(718, 19);
            this.btUserParametersTelematicFile.Name = "btUserParametersTelematicFile";
            this.btUserParametersTelematicFile.Size = new System.Drawing.Size(62, 21);
            this.btUserParametersTelematicFile.TabIndex = 4;
            this.btUserParametersTelematicFile.Text = "Utente";
            this.btUserParametersTelematicFile.UseVisualStyleBackColor = true;
            this.btUserParametersTelematicFile.Click += new System.EventHandler(this.btUserParametersTelematicFile_Click);
            // 
            // btCompanyParameterTelematicFile
            // 
            this.btCompanyParameterTelematicFile.Location = new System.Drawing.Point(650, 19);
            this.btCompanyParameterTelematicFile.Name = "btCompanyParameterTelematicFile";
            this.btCompanyParameterTelematicFile.Size = new System.Drawing.Size(62, 21);
            this.btCompanyParameterTelematicFile.TabIndex = 3;
            this.btCompanyParameterTelematicFile.Text = "Aziende";
            this.btCompanyParameterTelematicFile.UseVisualStyleBackColor = true;
            this.btCompanyParameterTelematicFile.Click += new System.EventHandler(this.btCompanyParameterTelematicFile_Click);
            // 
            // alrilixLabelPathTelematicFile
            // 
            this.alrilixLabelPathTelematicFile.Location = new System.Drawing.Point(9, 19);
            this.alrilixLabelPathTelematicFile.Name = "alrilixLabelPathTelematicFile";
            this.alrilixLabelPathTelematicFile.Size = new System.Drawing.Size(184, 21);
            this.alrilixLabelPathTelematicFile.TabIndex = 96;
            this.alrilixLabelPathTelematicFile.Text = "Percorso salvataggio file telematico";
            // 
            // alrilixTextPathTelematicFile
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathTelematicFile.Appearance = appearance4;
            this.alrilixTextPathTelematicFile.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextPathTelematicFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextPathTelematicFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathTelematicFile.Location = new System.Drawing.Point(199, 19);
            this.alrilixTextPathTelematicFile.MasterBindingSource = null;
            this.alrilixTextPathTelematicFile.MasterDataMember = null;
            this.alrilixTextPathTelematicFile.Name = "alrilixTextPathTelematicFile";
            this.alrilixTextPathTelematicFile.Size = new System.Drawing.Size(413, 21);
            this.alrilixTextPathTelematicFile.TabIndex = 2;
            this.alrilixTextPathTelematicFile.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextPathTelematicFile.ZeroFilled = false;
            // 
            // groupBoxAgyoWebServices
            // 
            this.groupBoxAgyoWebServices.Controls.Add(this.btRestoreAgyoDigitalCommAddress);
            this.groupBoxAgyoWebServices.Controls.Add(this.btAgyoAuthenticationAddress);
            this.groupBoxAgyoWebServices.Controls.Add(this.btRestoreAgyoConsoleLink);
            this.groupBoxAgyoWebServices.Controls.Add(this.alrilixLabelAgyoConsoleLink);
            this.groupBoxAgyoWebServices.Controls.Add(this.alrilixTextAgyoConsoleLink);
            this.groupBoxAgyoWebServices.Controls.Add(this.groupBoxAgyoSigning);
            this.groupBoxAgyoWebServices.Controls.Add(this.alrilixLabelAgyoAuthenticationAddress);
            this.groupBoxAgyoWebServices.Controls.Add(this.alrilixTextEditAgyoAuthenticationAddress);
            this.groupBoxAgyoWebServices.Controls.Add(this.alrilixLabelAgyoDigitalCommAddress);
            this.groupBoxAgyoWebServices.Controls.Add(this.alrilixTextEditAgyoDigitalCommAddress);
            this.groupBoxAgyoWebServices.Controls.Add(this.groupBoxAgyoCredential);
            this.groupBoxAgyoWebServices.Location = new System.Drawing.Point(7, 270);
            this.groupBoxAgyoWebServices.Name = "groupBoxAgyoWebServices";
            this.groupBoxAgyoWebServices.Size = new System.Drawing.Size(785, 276);
            this.groupBoxAgyoWebServices.TabIndex = 24;
            this.groupBoxAgyoWebServices.TabStop = false;
            this.groupBoxAgyoWebServices.Text = "LorbeZo";
            // 
            // btRestoreAgyoDigitalCommAddress
            // 
            this.btRestoreAgyoDigitalCommAddress.Location = new System.Drawing.Point(680, 19);
            this.btRestoreAgyoDigitalCommAddress.Name = "btRestoreAgyoDigitalCommAddress";
            this.btRestoreAgyoDigitalCommAddress.Size = new System.Drawing.Size(99, 21);
            this.btRestoreAgyoDigitalCommAddress.TabIndex = 114;
            this.btRestoreAgyoDigitalCommAddress.Text = "Ripristina default";
            this.btRestoreAgyoDigitalCommAddress.UseVisualStyleBackColor = true;
            this.btRestoreAgyoDigitalCommAddress.Click += new System.EventHandler(this.btRestoreAgyoDigitalCommAddress_Click);
            // 
            // btAgyoAuthenticationAddress
            // 
            this.btAgyoAuthenticationAddress.Location = new System.Drawing.Point(680, 46);
            this.btAgyoAuthenticationAddress.Name = "btAgyoAuthenticationAddress";
            this.btAgyoAuthenticationAddress.Size = new System.Drawing.Size(99, 21);
            this.btAgyoAuthenticationAddress.TabIndex = 113;
            this.btAgyoAuthenticationAddress.Text = "Ripristina default";
            this.btAgyoAuthenticationAddress.UseVisualStyleBackColor = true;
            this.btAgyoAuthenticationAddress.Click += new System.EventHandler(this.btAgyoAuthenticationAddress_Click);
            // 
            // btRestoreAgyoConsoleLink
            // 
            this.btRestoreAgyoConsoleLink.Location = new System.Drawing.Point(680, 73);
            this.btRestoreAgyoConsoleLink.Name = "btRestoreAgyoConsoleLink";
            this.btRestoreAgyoConsoleLink.Size = new System.Drawing.Size(99, 21);
            this.btRestoreAgyoConsoleLink.TabIndex = 112;
            this.btRestoreAgyoConsoleLink.Text = "Ripristina default";
            this.btRestoreAgyoConsoleLink.UseVisualStyleBackColor = true;
            this.btRestoreAgyoConsoleLink.Click += new System.EventHandler(this.btRestoreAgyoConsoleLink_Click);
            // 
            // alrilixLabelAgyoConsoleLink
            // 
            this.alrilixLabelAgyoConsoleLink.Location = new System.Drawing.Point(9, 73);
            this.alrilixLabelAgyoConsoleLink.Name = "alrilixLabelAgyoConsoleLink";
            this.alrilixLabelAgyoConsoleLink.Size = new System.Drawing.Size(157, 21);
            this.alrilixLabelAgyoConsoleLink.TabIndex = 111;
            this.alrilixLabelAgyoConsoleLink.Text = "Collegamento alla console";
            // 
            // alrilixTextAgyoConsoleLink
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAgyoConsoleLink.Appearance = appearance5;
            this.alrilixTextAgyoConsoleLink.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextAgyoConsoleLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextAgyoConsoleLink.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAgyoConsoleLink.Location = new System.Drawing.Point(199, 73);
            this.alrilixTextAgyoConsoleLink.MasterBindingSource = null;
            this.alrilixTextAgyoConsoleLink.MasterDataMember = null;
            this.alrilixTextAgyoConsoleLink.MaxLength = 255;
            this.alrilixTextAgyoConsoleLink.Name = "alrilixTextAgyoConsoleLink";
            this.alrilixTextAgyoConsoleLink.Size = new System.Drawing.Size(475, 21);
            this.alrilixTextAgyoConsoleLink.TabIndex = 28;
            this.alrilixTextAgyoConsoleLink.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextAgyoConsoleLink.ZeroFilled = false;
            // 
            // groupBoxAgyoSigning
            // 
            this.groupBoxAgyoSigning.Controls.Add(this.alrilixLabelAgyoSignatoryPIN);
            this.groupBoxAgyoSigning.Controls.Add(this.alrilixTextAgyoSignatoryPIN);
            this.groupBoxAgyoSigning.Controls.Add(this.alrilixLabelAgyoSignatoryFiscalCode);
            this.groupBoxAgyoSigning.Controls.Add(this.alrilixTextAgyoSignatoryFiscalCode);
            this.groupBoxAgyoSigning.Location = new System.Drawing.Point(9, 185);
            this.groupBoxAgyoSigning.Name = "groupBoxAgyoSigning";
            this.groupBoxAgyoSigning.Size = new System.Drawing.Size(770, 77);
            this.groupBoxAgyoSigning.TabIndex = 32;
            this.groupBoxAgyoSigning.TabStop = false;
            this.groupBoxAgyoSigning.Text = "Informazioni per la firma dei file";
            // 
            // alrilixLabelAgyoSignatoryPIN
            // 
            this.alrilixLabelAgyoSignatoryPIN.Location = new System.Drawing.Point(3, 50);
            this.alrilixLabelAgyoSignatoryPIN.Name = "alrilixLabelAgyoSignatoryPIN";
            this.alrilixLabelAgyoSignatoryPIN.Size = new System.Drawing.Size(157, 21);
            this.alrilixLabelAgyoSignatoryPIN.TabIndex = 107;
            this.alrilixLabelAgyoSignatoryPIN.Text = "PIN";
            // 
            // alrilixTextAgyoSignatoryPIN
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAgyoSignatoryPIN.Appearance = appearance6;
            this.alrilixTextAgyoSignatoryPIN.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextAgyoSignatoryPIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextAgyoSignatoryPIN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAgyoSignatoryPIN.Location = new System.Drawing.Point(190, 50);
            this.alrilixTextAgyoSignatoryPIN.MasterBindingSource = null;
            this.alrilixTextAgyoSignatoryPIN.MasterDataMember = null;
            this.alrilixTextAgyoSignatoryPIN.MaxLength = 8;
            this.alrilixTextAgyoSignatoryPIN.Name = "alrilixTextAgyoSignatoryPIN";
            this.alrilixTextAgyoSignatoryPIN.PasswordChar = '*';
            this.alrilixTextAgyoSignatoryPIN.Size = new System.Drawing.Size(101, 21);
            this.alrilixTextAgyoSignatoryPIN.TabIndex = 34;
            this.alrilixTextAgyoSignatoryPIN.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextAgyoSignatoryPIN.ZeroFilled = false;
            // 
            // alrilixLabelAgyoSignatoryFiscalCode
            // 
            this.alrilixLabelAgyoSignatoryFiscalCode.Location = new System.Drawing.Point(3, 23);
            this.alrilixLabelAgyoSignatoryFiscalCode.Name = "alrilixLabelAgyoSignatoryFiscalCode";
            this.alrilixLabelAgyoSignatoryFiscalCode.Size = new System.Drawing.Size(157, 21);
            this.alrilixLabelAgyoSignatoryFiscalCode.TabIndex = 102;
            this.alrilixLabelAgyoSignatoryFiscalCode.Text = "Codice fiscale firmatario";
            // 
            // alrilixTextAgyoSignatoryFiscalCode
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAgyoSignatoryFiscalCode.Appearance = appearance7;
            this.alrilixTextAgyoSignatoryFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextAgyoSignatoryFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextAgyoSignatoryFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAgyoSignatoryFiscalCode.Location = new System.Drawing.Point(190, 23);
            this.alrilixTextAgyoSignatoryFiscalCode.MasterBindingSource = null;
            this.alrilixTextAgyoSignatoryFiscalCode.MasterDataMember = null;
            this.alrilixTextAgyoSignatoryFiscalCode.MaxLength = 255;
            this.alrilixTextAgyoSignatoryFiscalCode.Name = "alrilixTextAgyoSignatoryFiscalCode";
            this.alrilixTextAgyoSignatoryFiscalCode.Size = new System.Drawing.Size(405, 21);
            this.alrilixTextAgyoSignatoryFiscalCode.TabIndex = 33;
            this.alrilixTextAgyoSignatoryFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextAgyoSignatoryFiscalCode.ZeroFilled = false;
            // 
            // alrilixLabelAgyoAuthenticationAddress
            // 
            this.alrilixLabelAgyoAuthenticationAddress.Location = new System.Drawing.Point(9, 46);
            this.alrilixLabelAgyoAuthenticationAddress.Name = "alrilixLabelAgyoAuthenticationAddress";
            this.alrilixLabelAgyoAuthenticationAddress.Size = new System.Drawing.Size(179, 21);
            this.alrilixLabelAgyoAuthenticationAddress.TabIndex = 106;
            this.alrilixLabelAgyoAuthenticationAddress.Text = "Servizio web autenticazione";
            // 
            // alrilixTextEditAgyoAuthenticationAddress
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAgyoAuthenticationAddress.Appearance = appearance8;
            this.alrilixTextEditAgyoAuthenticationAddress.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAgyoAuthenticationAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditAgyoAuthenticationAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAgyoAuthenticationAddress.Location = new System.Drawing.Point(199, 46);
            this.alrilixTextEditAgyoAuthenticationAddress.MasterBindingSource = null;
            this.alrilixTextEditAgyoAuthenticationAddress.MasterDataMember = null;
            this.alrilixTextEditAgyoAuthenticationAddress.MaxLength = 255;
            this.alrilixTextEditAgyoAuthenticationAddress.Name = "alrilixTextEditAgyoAuthenticationAddress";
            this.alrilixTextEditAgyoAuthenticationAddress.Size = new System.Drawing.Size(475, 21);
            this.alrilixTextEditAgyoAuthenticationAddress.TabIndex = 27;
            this.alrilixTextEditAgyoAuthenticationAddress.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditAgyoAuthenticationAddress.ZeroFilled = false;
            // 
            // alrilixLabelAgyoDigitalCommAddress
            // 
            this.alrilixLabelAgyoDigitalCommAddress.Location = new System.Drawing.Point(9, 19);
            this.alrilixLabelAgyoDigitalCommAddress.Name = "alrilixLabelAgyoDigitalCommAddress";
            this.alrilixLabelAgyoDigitalCommAddress.Size = new System.Drawing.Size(179, 21);
            this.alrilixLabelAgyoDigitalCommAddress.TabIndex = 104;
            this.alrilixLabelAgyoDigitalCommAddress.Text = "Servizio web invio file telematici";
            // 
            // alrilixTextEditAgyoDigitalCommAddress
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAgyoDigitalCommAddress.Appearance = appearance9;
            this.alrilixTextEditAgyoDigitalCommAddress.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAgyoDigitalCommAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditAgyoDigitalCommAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAgyoDigitalCommAddress.Location = new System.Drawing.Point(199, 19);
            this.alrilixTextEditAgyoDigitalCommAddress.MasterBindingSource = null;
            this.alrilixTextEditAgyoDigitalCommAddress.MasterDataMember = null;
            this.alrilixTextEditAgyoDigitalCommAddress.MaxLength = 255;
            this.alrilixTextEditAgyoDigitalCommAddress.Name = "alrilixTextEditAgyoDigitalCommAddress";
            this.alrilixTextEditAgyoDigitalCommAddress.Size = new System.Drawing.Size(475, 21);
            this.alrilixTextEditAgyoDigitalCommAddress.TabIndex = 25;
            this.alrilixTextEditAgyoDigitalCommAddress.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditAgyoDigitalCommAddress.ZeroFilled = false;
            // 
            // groupBoxAgyoCredential
            // 
            this.groupBoxAgyoCredential.Controls.Add(this.alrilixLabelAgyoUserPwd);
            this.groupBoxAgyoCredential.Controls.Add(this.alrilixTextAgyoUserPwd);
            this.groupBoxAgyoCredential.Controls.Add(this.alrilixLabelAgyoUserId);
            this.groupBoxAgyoCredential.Controls.Add(this.alrilixTextAgyoUserId);
            this.groupBoxAgyoCredential.Location = new System.Drawing.Point(9, 100);
            this.groupBoxAgyoCredential.Name = "groupBoxAgyoCredential";
            this.groupBoxAgyoCredential.Size = new System.Drawing.Size(770, 79);
            this.groupBoxAgyoCredential.TabIndex = 29;
            this.groupBoxAgyoCredential.TabStop = false;
            this.groupBoxAgyoCredential.Text = "Credenziali autenticazione servizi web";
            // 
            // alrilixLabelAgyoUserPwd
            // 
            this.alrilixLabelAgyoUserPwd.Location = new System.Drawing.Point(3, 50);
            this.alrilixLabelAgyoUserPwd.Name = "alrilixLabelAgyoUserPwd";
            this.alrilixLabelAgyoUserPwd.Size = new System.Drawing.Size(157, 21);
            this.alrilixLabelAgyoUserPwd.TabIndex = 107;
            this.alrilixLabelAgyoUserPwd.Text = "Password";
            // 
            // alrilixTextAgyoUserPwd
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAgyoUserPwd.Appearance = appearance10;
            this.alrilixTextAgyoUserPwd.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextAgyoUserPwd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextAgyoUserPwd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAgyoUserPwd.Location = new System.Drawing.Point(190, 50);
            this.alrilixTextAgyoUserPwd.MasterBindingSource = null;
            this.alrilixTextAgyoUserPwd.MasterDataMember = null;
            this.alrilixTextAgyoUserPwd.MaxLength = 36;
            this.alrilixTextAgyoUserPwd.Name = "alrilixTextAgyoUserPwd";
            this.alrilixTextAgyoUserPwd.PasswordChar = '*';
            this.alrilixTextAgyoUserPwd.Size = new System.Drawing.Size(405, 21);
            this.alrilixTextAgyoUserPwd.TabIndex = 31;
            this.alrilixTextAgyoUserPwd.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextAgyoUserPwd.ZeroFilled = false;
            // 
            // alrilixLabelAgyoUserId
            // 
            this.alrilixLabelAgyoUserId.Location = new System.Drawing.Point(3, 23);
            this.alrilixLabelAgyoUserId.Name = "alrilixLabelAgyoUserId";
            this.alrilixLabelAgyoUserId.Size = new System.Drawing.Size(157, 21);
            this.alrilixLabelAgyoUserId.TabIndex = 102;
            this.alrilixLabelAgyoUserId.Text = "Id utente";
            // 
            // alrilixTextAgyoUserId
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAgyoUserId.Appearance = appearance11;
            this.alrilixTextAgyoUserId.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextAgyoUserId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextAgyoUserId.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextAgyoUserId.Location = new System.Drawing.Point(190, 23);
            this.alrilixTextAgyoUserId.MasterBindingSource = null;
            this.alrilixTextAgyoUserId.MasterDataMember = null;
            this.alrilixTextAgyoUserId.MaxLength = 36;
            this.alrilixTextAgyoUserId.Name = "alrilixTextAgyoUserId";
            this.alrilixTextAgyoUserId.Size = new System.Drawing.Size(405, 21);
            this.alrilixTextAgyoUserId.TabIndex = 30;
            this.alrilixTextAgyoUserId.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextAgyoUserId.ZeroFilled = false;
            // 
            // VATParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 587);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VATParametersForm";
            this.Text = "Parametri comunicazioni trimestrali";
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATInvoiceIssuedUniqueNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCELogExcludedInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEVatAttachmentRowModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATInvoiceDataFileOnlyRequiredFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathVATInvoiceDataReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathVATInvoiceDataFile)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathReportFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathTelematicFile)).EndInit();
            this.groupBoxAgyoWebServices.ResumeLayout(false);
            this.groupBoxAgyoWebServices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAgyoConsoleLink)).EndInit();
            this.groupBoxAgyoSigning.ResumeLayout(false);
            this.groupBoxAgyoSigning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAgyoSignatoryPIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAgyoSignatoryFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAgyoAuthenticationAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAgyoDigitalCommAddress)).EndInit();
            this.groupBoxAgyoCredential.ResumeLayout(false);
            this.groupBoxAgyoCredential.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAgyoUserPwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextAgyoUserId)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxAgyoWebServices;
        private Framework.BaseControls.AlrilixLabel alrilixLabelAgyoDigitalCommAddress;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextEditAgyoDigitalCommAddress;
        private System.Windows.Forms.GroupBox groupBoxAgyoCredential;
        private Framework.BaseControls.AlrilixLabel alrilixLabelAgyoUserPwd;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextAgyoUserPwd;
        private Framework.BaseControls.AlrilixLabel alrilixLabelAgyoUserId;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextAgyoUserId;
        private Framework.BaseControls.AlrilixLabel alrilixLabelAgyoAuthenticationAddress;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextEditAgyoAuthenticationAddress;
        private System.Windows.Forms.GroupBox groupBoxAgyoSigning;
        private Framework.BaseControls.AlrilixLabel alrilixLabelAgyoSignatoryPIN;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextAgyoSignatoryPIN;
        private Framework.BaseControls.AlrilixLabel alrilixLabelAgyoSignatoryFiscalCode;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextAgyoSignatoryFiscalCode;
        private Framework.BaseControls.AlrilixLabel alrilixLabelAgyoConsoleLink;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextAgyoConsoleLink;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonChooseDirReport;
        private System.Windows.Forms.Button btUserParametersReportFile;
        private System.Windows.Forms.Button btCompanyParameterReportFile;
        private Framework.BaseControls.AlrilixLabel alrilixLabelPathReportFile;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextPathReportFile;
        private System.Windows.Forms.Button buttonChooseDirTelematicFile;
        private System.Windows.Forms.Button btUserParametersTelematicFile;
        private System.Windows.Forms.Button btCompanyParameterTelematicFile;
        private Framework.BaseControls.AlrilixLabel alrilixLabelPathTelematicFile;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextPathTelematicFile;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonChooseDirVATInvoiceDataFile;
        private System.Windows.Forms.Button btUserParamVATInvoiceDataFile;
        private System.Windows.Forms.Button btCompanyParamVATInvoiceDataFile;
        private Framework.BaseControls.AlrilixLabel alrilixLabelPathVATInvoiceDataFile;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextPathVATInvoiceDataFile;
        private System.Windows.Forms.Button buttonChooseDirVATInvoiceDataReport;
        private System.Windows.Forms.Button btUserParamVATInvoiceDataReport;
        private System.Windows.Forms.Button btCompanyParamVATInvoiceDataReport;
        private Framework.BaseControls.AlrilixLabel alrilixLabelPathVATInvoiceDataReport;
        private Framework.BaseControls.AlrilixTextEdit alrilixTextPathVATInvoiceDataReport;
        private Framework.BaseControls.AlrilixCheckEdit alrilixCEVATInvoiceDataFileOnlyRequiredFields;
        private Framework.BaseControls.AlrilixCheckEdit alrilixCEVatAttachmentRowModify;
        private Framework.BaseControls.AlrilixCheckEdit alrilixCELogExcludedInvoices; 
        private System.Windows.Forms.Button btRestoreAgyoConsoleLink;
        private System.Windows.Forms.Button btRestoreAgyoDigitalCommAddress;
        private System.Windows.Forms.Button btAgyoAuthenticationAddress;
        private Framework.BaseControls.AlrilixCheckEdit alrilixCEVATInvoiceIssuedUniqueNumber;
    }
}
