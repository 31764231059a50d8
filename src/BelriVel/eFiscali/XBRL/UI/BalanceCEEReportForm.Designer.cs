namespace BelriVel.eFiscali.XBRL.UI
{
    partial class BalanceCEEReportForm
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.gbCurrentAccountSituationCEE = new System.Windows.Forms.GroupBox();
            this.chkDefinitiveHeadingFlag = new System.Windows.Forms.CheckBox();
            this.chkDefinitiveSituationFlag = new System.Windows.Forms.CheckBox();
            this.alrilixTxtModelCEEDes = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTxtModelCEE = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLblModelCEE = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDtToDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixDtFromDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLblToDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLblFromDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTxtSituationDes = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTxtSituationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLblSituationCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.gbPreviousAccountSituationCEE = new System.Windows.Forms.GroupBox();
            this.chkPreviousDefinitiveHeadingFlag = new System.Windows.Forms.CheckBox();
            this.chkPreviousDefinitiveSituationFlag = new System.Windows.Forms.CheckBox();
            this.alrilixDtPreviousToDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixDtPreviousFromDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLblPreviousToDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLblPreviousFromDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTxtPreviousSituationDes = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTxtPreviousSituationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabel4 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.gbParameters = new System.Windows.Forms.GroupBox();
            this.chkPrintWithCr = new System.Windows.Forms.CheckBox();
            this.chkPrintAmountsRoundedUnit = new System.Windows.Forms.CheckBox();
            this.alrilixLblNegativeNumbersRappresentation = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.cmbNegativeNumbersIndicator = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.chkPrintAmountDifference = new System.Windows.Forms.CheckBox();
            this.chkPrintPercentageDifference = new System.Windows.Forms.CheckBox();
            this.chkIndentationLevel = new System.Windows.Forms.CheckBox();
            this.chkNoPrintRowsZero = new System.Windows.Forms.CheckBox();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbCurrentAccountSituationCEE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtModelCEEDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtModelCEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDtToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDtFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtSituationDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtSituationCode)).BeginInit();
            this.gbPreviousAccountSituationCEE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDtPreviousToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDtPreviousFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtPreviousSituationDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtPreviousSituationCode)).BeginInit();
            this.gbParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNegativeNumbersIndicator)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(484, 412);
            // 
            // bgwElaborationBase
            // 
            this.bgwElaborationBase.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwElaborationBase_ProgressChanged);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.gbParameters);
            this.tabPParameters.Controls.Add(this.gbPreviousAccountSituationCEE);
            this.tabPParameters.Controls.Add(this.gbCurrentAccountSituationCEE);
            this.tabPParameters.Size = new System.Drawing.Size(645, 378);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(653, 404);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 441);
            this.progressElaboration.Size = new System.Drawing.Size(649, 22);
            // 
            // gbCurrentAccountSituationCEE
            // 
            this.gbCurrentAccountSituationCEE.Controls.Add(this.chkDefinitiveHeadingFlag);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.chkDefinitiveSituationFlag);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.alrilixTxtModelCEEDes);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.alrilixTxtModelCEE);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.alrilixLblModelCEE);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.alrilixDtToDate);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.alrilixDtFromDate);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.alrilixLblToDate);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.alrilixLblFromDate);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.alrilixTxtSituationDes);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.alrilixTxtSituationCode);
            this.gbCurrentAccountSituationCEE.Controls.Add(this.alrilixLblSituationCode);
            this.gbCurrentAccountSituationCEE.Location = new System.Drawing.Point(6, 6);
            this.gbCurrentAccountSituationCEE.Name = "gbCurrentAccountSituationCEE";
            this.gbCurrentAccountSituationCEE.Size = new System.Drawing.Size(626, 127);
            this.gbCurrentAccountSituationCEE.TabIndex = 0;
            this.gbCurrentAccountSituationCEE.TabStop = false;
            this.gbCurrentAccountSituationCEE.Text = "Situazione contabile CEE principale";
            // 
            // chkDefinitiveHeadingFlag
            // 
            this.chkDefinitiveHeadingFlag.AutoSize = true;
            this.chkDefinitiveHeadingFlag.Enabled = false;
            this.chkDefinitiveHeadingFlag.Location = new System.Drawing.Point(371, 72);
            this.chkDefinitiveHeadingFlag.Name = "chkDefinitiveHeadingFlag";
            this.chkDefinitiveHeadingFlag.Size = new System.Drawing.Size(128, 17);
            this.chkDefinitiveHeadingFlag.TabIndex = 12;
            this.chkDefinitiveHeadingFlag.Text = "Intestazione definitiva";
            this.chkDefinitiveHeadingFlag.UseVisualStyleBackColor = true;
            // 
            // chkDefinitiveSituationFlag
            // 
            this.chkDefinitiveSituationFlag.AutoSize = true;
            this.chkDefinitiveSituationFlag.BackColor = System.Drawing.Color.Transparent;
            this.chkDefinitiveSituationFlag.Enabled = false;
            this.chkDefinitiveSituationFlag.Location = new System.Drawing.Point(236, 73);
            this.chkDefinitiveSituationFlag.Name = "chkDefinitiveSituationFlag";
            this.chkDefinitiveSituationFlag.Size = new System.Drawing.Size(120, 17);
            this.chkDefinitiveSituationFlag.TabIndex = 11;
            this.chkDefinitiveSituationFlag.Text = "Situazione definitiva";
            this.chkDefinitiveSituationFlag.UseVisualStyleBackColor = false;
            // 
            // alrilixTxtModelCEEDes
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTxtModelCEEDes.Appearance = appearance1;
            this.alrilixTxtModelCEEDes.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTxtModelCEEDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTxtModelCEEDes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTxtModelCEEDes.Location = new System.Drawing.Point(235, 19);
            this.alrilixTxtModelCEEDes.MasterBindingSource = null;
            this.alrilixTxtModelCEEDes.MasterDataMember = null;
            this.alrilixTxtModelCEEDes.Name = "alrilixTxtModelCEEDes";
            this.alrilixTxtModelCEEDes.ReadOnly = true;
            this.alrilixTxtModelCEEDes.Size = new System.Drawing.Size(385, 21);
            this.alrilixTxtModelCEEDes.TabIndex = 9;
            this.alrilixTxtModelCEEDes.TabStop = false;
            this.alrilixTxtModelCEEDes.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DotNetTrim;
            this.alrilixTxtModelCEEDes.ZeroFilled = false;
            // 
            // alrilixTxtModelCEE
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTxtModelCEE.Appearance = appearance2;
            this.alrilixTxtModelCEE.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTxtModelCEE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTxtModelCEE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTxtModelCEE.Location = new System.Drawing.Point(142, 19);
            this.alrilixTxtModelCEE.MasterBindingSource = null;
            this.alrilixTxtModelCEE.MasterDataMember = null;
            this.alrilixTxtModelCEE.Name = "alrilixTxtModelCEE";
            this.alrilixTxtModelCEE.Size = new System.Drawing.Size(85, 21);
            this.alrilixTxtModelCEE.TabIndex = 4;
            this.alrilixTxtModelCEE.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DotNetTrim;
            this.alrilixTxtModelCEE.ZeroFilled = false;
            this.alrilixTxtModelCEE.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTxtModelCEE_Validating);
            this.alrilixTxtModelCEE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTxtModelCEE_KeyDown);
            // 
            // alrilixLblModelCEE
            // 
            this.alrilixLblModelCEE.Location = new System.Drawing.Point(6, 19);
            this.alrilixLblModelCEE.Name = "alrilixLblModelCEE";
            this.alrilixLblModelCEE.Size = new System.Drawing.Size(130, 17);
            this.alrilixLblModelCEE.TabIndex = 7;
            this.alrilixLblModelCEE.Text = "Modello bilancio CEE";
            // 
            // alrilixDtToDate
            // 
            appearance3.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixDtToDate.Appearance = appearance3;
            this.alrilixDtToDate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixDtToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDtToDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixDtToDate.Location = new System.Drawing.Point(536, 95);
            this.alrilixDtToDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDtToDate.MasterBindingSource = null;
            this.alrilixDtToDate.MasterDataMember = null;
            this.alrilixDtToDate.Name = "alrilixDtToDate";
            this.alrilixDtToDate.NullText = null;
            this.alrilixDtToDate.ReadOnly = true;
            this.alrilixDtToDate.Size = new System.Drawing.Size(85, 21);
            this.alrilixDtToDate.TabIndex = 6;
            this.alrilixDtToDate.TabStop = false;
            // 
            // alrilixDtFromDate
            // 
            appearance4.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixDtFromDate.Appearance = appearance4;
            this.alrilixDtFromDate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixDtFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDtFromDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixDtFromDate.Location = new System.Drawing.Point(143, 95);
            this.alrilixDtFromDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDtFromDate.MasterBindingSource = null;
            this.alrilixDtFromDate.MasterDataMember = null;
            this.alrilixDtFromDate.Name = "alrilixDtFromDate";
            this.alrilixDtFromDate.NullText = null;
            this.alrilixDtFromDate.ReadOnly = true;
            this.alrilixDtFromDate.Size = new System.Drawing.Size(85, 21);
            this.alrilixDtFromDate.TabIndex = 5;
            this.alrilixDtFromDate.TabStop = false;
            // 
            // alrilixLblToDate
            // 
            this.alrilixLblToDate.Location = new System.Drawing.Point(431, 95);
            this.alrilixLblToDate.Name = "alrilixLblToDate";
            this.alrilixLblToDate.Size = new System.Drawing.Size(100, 17);
            this.alrilixLblToDate.TabIndex = 4;
            this.alrilixLblToDate.Text = "A data finale";
            // 
            // alrilixLblFromDate
            // 
            this.alrilixLblFromDate.Location = new System.Drawing.Point(7, 95);
            this.alrilixLblFromDate.Name = "alrilixLblFromDate";
            this.alrilixLblFromDate.Size = new System.Drawing.Size(100, 17);
            this.alrilixLblFromDate.TabIndex = 3;
            this.alrilixLblFromDate.Text = "Da data iniziale";
            // 
            // alrilixTxtSituationDes
            // 
            appearance5.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTxtSituationDes.Appearance = appearance5;
            this.alrilixTxtSituationDes.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTxtSituationDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTxtSituationDes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTxtSituationDes.Location = new System.Drawing.Point(236, 46);
            this.alrilixTxtSituationDes.MasterBindingSource = null;
            this.alrilixTxtSituationDes.MasterDataMember = null;
            this.alrilixTxtSituationDes.Name = "alrilixTxtSituationDes";
            this.alrilixTxtSituationDes.ReadOnly = true;
            this.alrilixTxtSituationDes.Size = new System.Drawing.Size(385, 21);
            this.alrilixTxtSituationDes.TabIndex = 2;
            this.alrilixTxtSituationDes.TabStop = false;
            this.alrilixTxtSituationDes.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DotNetTrim;
            this.alrilixTxtSituationDes.ZeroFilled = false;
            // 
            // alrilixTxtSituationCode
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTxtSituationCode.Appearance = appearance6;
            this.alrilixTxtSituationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTxtSituationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTxtSituationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTxtSituationCode.Location = new System.Drawing.Point(143, 46);
            this.alrilixTxtSituationCode.MasterBindingSource = null;
            this.alrilixTxtSituationCode.MasterDataMember = null;
            this.alrilixTxtSituationCode.Name = "alrilixTxtSituationCode";
            this.alrilixTxtSituationCode.Size = new System.Drawing.Size(85, 21);
            this.alrilixTxtSituationCode.TabIndex = 6;
            this.alrilixTxtSituationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DotNetTrim;
            this.alrilixTxtSituationCode.ZeroFilled = false;
            this.alrilixTxtSituationCode.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTxtSituationCode_Validating);
            this.alrilixTxtSituationCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTxtSituationCode_KeyDown);
            // 
            // alrilixLblSituationCode
            // 
            this.alrilixLblSituationCode.Location = new System.Drawing.Point(7, 46);
            this.alrilixLblSituationCode.Name = "alrilixLblSituationCode";
            this.alrilixLblSituationCode.Size = new System.Drawing.Size(70, 17);
            this.alrilixLblSituationCode.TabIndex = 0;
            this.alrilixLblSituationCode.Text = "Codice";
            // 
            // gbPreviousAccountSituationCEE
            // 
            this.gbPreviousAccountSituationCEE.Controls.Add(this.chkPreviousDefinitiveHeadingFlag);
            this.gbPreviousAccountSituationCEE.Controls.Add(this.chkPreviousDefinitiveSituationFlag);
            this.gbPreviousAccountSituationCEE.Controls.Add(this.alrilixDtPreviousToDate);
            this.gbPreviousAccountSituationCEE.Controls.Add(this.alrilixDtPreviousFromDate);
            this.gbPreviousAccountSituationCEE.Controls.Add(this.alrilixLblPreviousToDate);
            this.gbPreviousAccountSituationCEE.Controls.Add(this.alrilixLblPreviousFromDate);
            this.gbPreviousAccountSituationCEE.Controls.Add(this.alrilixTxtPreviousSituationDes);
            this.gbPreviousAccountSituationCEE.Controls.Add(this.alrilixTxtPreviousSituationCode);
            this.gbPreviousAccountSituationCEE.Controls.Add(this.alrilixLabel4);
            this.gbPreviousAccountSituationCEE.Location = new System.Drawing.Point(6, 139);
            this.gbPreviousAccountSituationCEE.Name = "gbPreviousAccountSituationCEE";
            this.gbPreviousAccountSituationCEE.Size = new System.Drawing.Size(626, 96);
            this.gbPreviousAccountSituationCEE.TabIndex = 1;
            this.gbPreviousAccountSituationCEE.TabStop = false;
            this.gbPreviousAccountSituationCEE.Text = "Situazione contabile CEE precedente";
            // 
            // chkPreviousDefinitiveHeadingFlag
            // 
            this.chkPreviousDefinitiveHeadingFlag.AutoSize = true;
            this.chkPreviousDefinitiveHeadingFlag.Enabled = false;
            this.chkPreviousDefinitiveHeadingFlag.Location = new System.Drawing.Point(371, 46);
            this.chkPreviousDefinitiveHeadingFlag.Name = "chkPreviousDefinitiveHeadingFlag";
            this.chkPreviousDefinitiveHeadingFlag.Size = new System.Drawing.Size(128, 17);
            this.chkPreviousDefinitiveHeadingFlag.TabIndex = 13;
            this.chkPreviousDefinitiveHeadingFlag.Text = "Intestazione definitiva";
            this.chkPreviousDefinitiveHeadingFlag.UseVisualStyleBackColor = true;
            // 
            // chkPreviousDefinitiveSituationFlag
            // 
            this.chkPreviousDefinitiveSituationFlag.AutoSize = true;
            this.chkPreviousDefinitiveSituationFlag.BackColor = System.Drawing.Color.Transparent;
            this.chkPreviousDefinitiveSituationFlag.Enabled = false;
            this.chkPreviousDefinitiveSituationFlag.Location = new System.Drawing.Point(236, 46);
            this.chkPreviousDefinitiveSituationFlag.Name = "chkPreviousDefinitiveSituationFlag";
            this.chkPreviousDefinitiveSituationFlag.Size = new System.Drawing.Size(120, 17);
            this.chkPreviousDefinitiveSituationFlag.TabIndex = 12;
            this.chkPreviousDefinitiveSituationFlag.Text = "Situazione definitiva";
            this.chkPreviousDefinitiveSituationFlag.UseVisualStyleBackColor = false;
            // 
            // alrilixDtPreviousToDate
            // 
            appearance7.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixDtPreviousToDate.Appearance = appearance7;
            this.alrilixDtPreviousToDate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixDtPreviousToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDtPreviousToDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixDtPreviousToDate.Location = new System.Drawing.Point(536, 70);
            this.alrilixDtPreviousToDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDtPreviousToDate.MasterBindingSource = null;
            this.alrilixDtPreviousToDate.MasterDataMember = null;
            this.alrilixDtPreviousToDate.Name = "alrilixDtPreviousToDate";
            this.alrilixDtPreviousToDate.NullText = null;
            this.alrilixDtPreviousToDate.ReadOnly = true;
            this.alrilixDtPreviousToDate.Size = new System.Drawing.Size(85, 21);
            this.alrilixDtPreviousToDate.TabIndex = 6;
            this.alrilixDtPreviousToDate.TabStop = false;
            // 
            // alrilixDtPreviousFromDate
            // 
            appearance8.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixDtPreviousFromDate.Appearance = appearance8;
            this.alrilixDtPreviousFromDate.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixDtPreviousFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDtPreviousFromDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixDtPreviousFromDate.Location = new System.Drawing.Point(143, 70);
            this.alrilixDtPreviousFromDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDtPreviousFromDate.MasterBindingSource = null;
            this.alrilixDtPreviousFromDate.MasterDataMember = null;
            this.alrilixDtPreviousFromDate.Name = "alrilixDtPreviousFromDate";
            this.alrilixDtPreviousFromDate.NullText = null;
            this.alrilixDtPreviousFromDate.ReadOnly = true;
            this.alrilixDtPreviousFromDate.Size = new System.Drawing.Size(85, 21);
            this.alrilixDtPreviousFromDate.TabIndex = 5;
            this.alrilixDtPreviousFromDate.TabStop = false;
            // 
            // alrilixLblPreviousToDate
            // 
            this.alrilixLblPreviousToDate.Location = new System.Drawing.Point(431, 70);
            this.alrilixLblPreviousToDate.Name = "alrilixLblPreviousToDate";
            this.alrilixLblPreviousToDate.Size = new System.Drawing.Size(100, 17);
            this.alrilixLblPreviousToDate.TabIndex = 4;
            this.alrilixLblPreviousToDate.Text = "A data finale";
            // 
            // alrilixLblPreviousFromDate
            // 
            this.alrilixLblPreviousFromDate.Location = new System.Drawing.Point(7, 70);
            this.alrilixLblPreviousFromDate.Name = "alrilixLblPreviousFromDate";
            this.alrilixLblPreviousFromDate.Size = new System.Drawing.Size(100, 17);
            this.alrilixLblPreviousFromDate.TabIndex = 3;
            this.alrilixLblPreviousFromDate.Text = "Da data iniziale";
            // 
            // alrilixTxtPreviousSituationDes
            // 
            appearance9.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTxtPreviousSituationDes.Appearance = appearance9;
            this.alrilixTxtPreviousSituationDes.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTxtPreviousSituationDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTxtPreviousSituationDes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTxtPreviousSituationDes.Location = new System.Drawing.Point(235, 19);
            this.alrilixTxtPreviousSituationDes.MasterBindingSource = null;
            this.alrilixTxtPreviousSituationDes.MasterDataMember = null;
            this.alrilixTxtPreviousSituationDes.Name = "alrilixTxtPreviousSituationDes";
            this.alrilixTxtPreviousSituationDes.ReadOnly = true;
            this.alrilixTxtPreviousSituationDes.Size = new System.Drawing.Size(385, 21);
            this.alrilixTxtPreviousSituationDes.TabIndex = 2;
            this.alrilixTxtPreviousSituationDes.TabStop = false;
            this.alrilixTxtPreviousSituationDes.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DotNetTrim;
            this.alrilixTxtPreviousSituationDes.ZeroFilled = false;
            // 
            // alrilixTxtPreviousSituationCode
            // 
            this.alrilixTxtPreviousSituationCode.AcceptsReturn = true;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTxtPreviousSituationCode.Appearance = appearance10;
            this.alrilixTxtPreviousSituationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTxtPreviousSituationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTxtPreviousSituationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTxtPreviousSituationCode.Location = new System.Drawing.Point(142, 19);
            this.alrilixTxtPreviousSituationCode.MasterBindingSource = null;
            this.alrilixTxtPreviousSituationCode.MasterDataMember = null;
            this.alrilixTxtPreviousSituationCode.Name = "alrilixTxtPreviousSituationCode";
            this.alrilixTxtPreviousSituationCode.Size = new System.Drawing.Size(85, 21);
            this.alrilixTxtPreviousSituationCode.TabIndex = 8;
            this.alrilixTxtPreviousSituationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.DotNetTrim;
            this.alrilixTxtPreviousSituationCode.ZeroFilled = false;
            this.alrilixTxtPreviousSituationCode.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixTxtPreviousSituationCode_Validating);
            this.alrilixTxtPreviousSituationCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTxtPreviousSituationCode_KeyDown);
            // 
            // alrilixLabel4
            // 
            this.alrilixLabel4.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabel4.Name = "alrilixLabel4";
            this.alrilixLabel4.Size = new System.Drawing.Size(70, 17);
            this.alrilixLabel4.TabIndex = 0;
            this.alrilixLabel4.Text = "Codice";
            // 
            // gbParameters
            // 
            this.gbParameters.Controls.Add(this.chkPrintWithCr);
            this.gbParameters.Controls.Add(this.chkPrintAmountsRoundedUnit);
            this.gbParameters.Controls.Add(this.alrilixLblNegativeNumbersRappresentation);
            this.gbParameters.Controls.Add(this.cmbNegativeNumbersIndicator);
            this.gbParameters.Controls.Add(this.chkPrintAmountDifference);
            this.gbParameters.Controls.Add(this.chkPrintPercentageDifference);
            this.gbParameters.Controls.Add(this.chkIndentationLevel);
            this.gbParameters.Controls.Add(this.chkNoPrintRowsZero);
            this.gbParameters.Location = new System.Drawing.Point(3, 241);
            this.gbParameters.Name = "gbParameters";
            this.gbParameters.Size = new System.Drawing.Size(626, 121);
            this.gbParameters.TabIndex = 2;
            this.gbParameters.TabStop = false;
            this.gbParameters.Text = "Parametri di stampa";
            // 
            // chkPrintWithCr
            // 
            this.chkPrintWithCr.AutoSize = true;
            this.chkPrintWithCr.Location = new System.Drawing.Point(442, 88);
            this.chkPrintWithCr.Name = "chkPrintWithCr";
            this.chkPrintWithCr.Size = new System.Drawing.Size(175, 17);
            this.chkPrintWithCr.TabIndex = 38;
            this.chkPrintWithCr.Text = "Esegui stampa in Crystal Report";
            this.chkPrintWithCr.UseVisualStyleBackColor = true;
            // 
            // chkPrintAmountsRoundedUnit
            // 
            this.chkPrintAmountsRoundedUnit.AutoSize = true;
            this.chkPrintAmountsRoundedUnit.Location = new System.Drawing.Point(259, 42);
            this.chkPrintAmountsRoundedUnit.Name = "chkPrintAmountsRoundedUnit";
            this.chkPrintAmountsRoundedUnit.Size = new System.Drawing.Size(168, 17);
            this.chkPrintAmountsRoundedUnit.TabIndex = 29;
            this.chkPrintAmountsRoundedUnit.Text = "Stampa importi all\'unità di euro";
            this.chkPrintAmountsRoundedUnit.UseVisualStyleBackColor = true;
            // 
            // alrilixLblNegativeNumbersRappresentation
            // 
            this.alrilixLblNegativeNumbersRappresentation.Location = new System.Drawing.Point(259, 20);
            this.alrilixLblNegativeNumbersRappresentation.Name = "alrilixLblNegativeNumbersRappresentation";
            this.alrilixLblNegativeNumbersRappresentation.Size = new System.Drawing.Size(177, 21);
            this.alrilixLblNegativeNumbersRappresentation.TabIndex = 37;
            this.alrilixLblNegativeNumbersRappresentation.Text = "Rappresentazione numeri negativi";
            // 
            // cmbNegativeNumbersIndicator
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbNegativeNumbersIndicator.Appearance = appearance11;
            this.cmbNegativeNumbersIndicator.BackColor = System.Drawing.SystemColors.Window;
            this.cmbNegativeNumbersIndicator.DisplayMember = "Description";
            this.cmbNegativeNumbersIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmbNegativeNumbersIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Segno";
            valueListItem2.DataValue = "Parentesi";
            this.cmbNegativeNumbersIndicator.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cmbNegativeNumbersIndicator.Location = new System.Drawing.Point(442, 15);
            this.cmbNegativeNumbersIndicator.MasterBindingSource = null;
            this.cmbNegativeNumbersIndicator.MasterDataMember = null;
            this.cmbNegativeNumbersIndicator.Name = "cmbNegativeNumbersIndicator";
            this.cmbNegativeNumbersIndicator.Size = new System.Drawing.Size(177, 21);
            this.cmbNegativeNumbersIndicator.SyncWithCurrencyManager = false;
            this.cmbNegativeNumbersIndicator.TabIndex = 18;
            this.cmbNegativeNumbersIndicator.ValueMember = "Value";
            // 
            // chkPrintAmountDifference
            // 
            this.chkPrintAmountDifference.AutoSize = true;
            this.chkPrintAmountDifference.Location = new System.Drawing.Point(6, 88);
            this.chkPrintAmountDifference.Name = "chkPrintAmountDifference";
            this.chkPrintAmountDifference.Size = new System.Drawing.Size(196, 17);
            this.chkPrintAmountDifference.TabIndex = 16;
            this.chkPrintAmountDifference.Text = "Stampa differenza in valore assoluto";
            this.chkPrintAmountDifference.UseVisualStyleBackColor = true;
            // 
            // chkPrintPercentageDifference
            // 
            this.chkPrintPercentageDifference.AutoSize = true;
            this.chkPrintPercentageDifference.Location = new System.Drawing.Point(6, 65);
            this.chkPrintPercentageDifference.Name = "chkPrintPercentageDifference";
            this.chkPrintPercentageDifference.Size = new System.Drawing.Size(181, 17);
            this.chkPrintPercentageDifference.TabIndex = 14;
            this.chkPrintPercentageDifference.Text = "Stampa differenza in percentuale";
            this.chkPrintPercentageDifference.UseVisualStyleBackColor = true;
            // 
            // chkIndentationLevel
            // 
            this.chkIndentationLevel.AutoSize = true;
            this.chkIndentationLevel.Location = new System.Drawing.Point(6, 42);
            this.chkIndentationLevel.Name = "chkIndentationLevel";
            this.chkIndentationLevel.Size = new System.Drawing.Size(201, 17);
            this.chkIndentationLevel.TabIndex = 12;
            this.chkIndentationLevel.Text = "Indentazione descrizioni voci bilancio";
            this.chkIndentationLevel.UseVisualStyleBackColor = true;
            // 
            // chkNoPrintRowsZero
            // 
            this.chkNoPrintRowsZero.AutoSize = true;
            this.chkNoPrintRowsZero.Location = new System.Drawing.Point(6, 19);
            this.chkNoPrintRowsZero.Name = "chkNoPrintRowsZero";
            this.chkNoPrintRowsZero.Size = new System.Drawing.Size(219, 17);
            this.chkNoPrintRowsZero.TabIndex = 10;
            this.chkNoPrintRowsZero.Text = "Omettere le voci con saldo uguale a zero";
            this.chkNoPrintRowsZero.UseVisualStyleBackColor = true;
            // 
            // BalanceCEEReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 475);
            this.Name = "BalanceCEEReportForm";
            this.Text = "Stampa bilancio CEE";
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbCurrentAccountSituationCEE.ResumeLayout(false);
            this.gbCurrentAccountSituationCEE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtModelCEEDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtModelCEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDtToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDtFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtSituationDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtSituationCode)).EndInit();
            this.gbPreviousAccountSituationCEE.ResumeLayout(false);
            this.gbPreviousAccountSituationCEE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDtPreviousToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDtPreviousFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtPreviousSituationDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTxtPreviousSituationCode)).EndInit();
            this.gbParameters.ResumeLayout(false);
            this.gbParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNegativeNumbersIndicator)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbCurrentAccountSituationCEE;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTxtSituationCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLblSituationCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTxtSituationDes;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDtToDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDtFromDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLblToDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLblFromDate;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTxtModelCEE;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLblModelCEE;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTxtModelCEEDes;
        private System.Windows.Forms.GroupBox gbPreviousAccountSituationCEE;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDtPreviousToDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDtPreviousFromDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLblPreviousToDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLblPreviousFromDate;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTxtPreviousSituationDes;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTxtPreviousSituationCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel4;
        private System.Windows.Forms.GroupBox gbParameters;
        private System.Windows.Forms.CheckBox chkNoPrintRowsZero;
        private System.Windows.Forms.CheckBox chkIndentationLevel;
        private System.Windows.Forms.CheckBox chkPrintPercentageDifference;
        private System.Windows.Forms.CheckBox chkPrintAmountDifference;
        private BelriVel.Framework.ListControls.AlrilixComboBox cmbNegativeNumbersIndicator;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLblNegativeNumbersRappresentation;
        private System.Windows.Forms.CheckBox chkPrintAmountsRoundedUnit;
        private System.Windows.Forms.CheckBox chkPrintWithCr;
        private System.Windows.Forms.CheckBox chkDefinitiveHeadingFlag;
        private System.Windows.Forms.CheckBox chkDefinitiveSituationFlag;
        private System.Windows.Forms.CheckBox chkPreviousDefinitiveHeadingFlag;
        private System.Windows.Forms.CheckBox chkPreviousDefinitiveSituationFlag;
    }
}
