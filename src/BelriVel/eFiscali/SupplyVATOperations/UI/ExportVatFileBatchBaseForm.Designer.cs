using BelriVel.eFiscali.SharedObjects.UI;
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    partial class ExportVatFileBatchBaseForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.gbCreateTelematicSupplies = new System.Windows.Forms.GroupBox();
            this.tCDataMode = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.alrilixComboFormatType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelSelfInvoiceType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.alrilixCEOverwriteSupplies = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.gbCreateVatCodesLinks = new System.Windows.Forms.GroupBox();
            this.alrilixCEEraseExistingLinks = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.gbCreateTelematicFile = new System.Windows.Forms.GroupBox();
            this.lblMaxRecordsNumber = new System.Windows.Forms.Label();
            this.alrilixIntEditMaxRecordsNumber = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.alrilixChekOneFileForAllSupplies = new System.Windows.Forms.CheckBox();
            this.btFolderBrowser = new System.Windows.Forms.Button();
            this.txtDestinationPath = new System.Windows.Forms.TextBox();
            this.lblDestinationPath = new System.Windows.Forms.Label();
            this.alrilixChekPreserveSupply = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.lblSendingType = new System.Windows.Forms.Label();
            this.alrilixComboSendingServiceType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.gbOperations = new System.Windows.Forms.GroupBox();
            this.checkBoxFase4 = new System.Windows.Forms.CheckBox();
            this.checkBoxFase3 = new System.Windows.Forms.CheckBox();
            this.checkBoxFase2 = new System.Windows.Forms.CheckBox();
            this.checkBoxFase1 = new System.Windows.Forms.CheckBox();
            this.checkCreateTelematicSupplies = new System.Windows.Forms.CheckBox();
            this.checkCreateBalances = new System.Windows.Forms.CheckBox();
            this.checkCreateVatCodesLinks = new System.Windows.Forms.CheckBox();
            this.checkCreateTelematicFile = new System.Windows.Forms.CheckBox();
            this.fbdDestinationPath = new System.Windows.Forms.FolderBrowserDialog();
            this.gbIntermediary = new System.Windows.Forms.GroupBox();
            this.alrilixIntEditCAFNumber = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.lblFiscalCode = new System.Windows.Forms.Label();
            this.lblCommitmentDate = new System.Windows.Forms.Label();
            this.lblCommitmentType = new System.Windows.Forms.Label();
            this.lblIntermediaryCode = new System.Windows.Forms.Label();
            this.lblCAFNumber = new System.Windows.Forms.Label();
            this.alrilixEditIntermediaryFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixComboBoxCommitmentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixDateTimeEditCommitmentDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixEditIntermediaryName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixEditIntermediaryCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.gbCustomParameters = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboFormatType)).BeginInit();
            this.gbCreateVatCodesLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEEraseExistingLinks)).BeginInit();
            this.gbCreateTelematicSupplies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tCDataMode)).BeginInit();
            this.tCDataMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOverwriteSupplies)).BeginInit();
            this.gbCreateTelematicFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditMaxRecordsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekPreserveSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSendingServiceType)).BeginInit();
            this.gbOperations.SuspendLayout();
            this.gbIntermediary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditCAFNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCommitmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditCommitmentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryCode)).BeginInit();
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
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.BackColorDisabled2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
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
            this.gridCompanies.Size = new System.Drawing.Size(623, 510);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 532);
            this.gbButtons.Size = new System.Drawing.Size(629, 45);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(629, 529);
            this.btExecute.Location = new System.Drawing.Point(478, 614);
            // 
            // bgwElaborationBase
            // 
            this.bgwElaborationBase.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwElaborationBase_ProgressChanged);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.gbIntermediary);
            this.tabPParameters.Controls.Add(this.gbCreateTelematicSupplies);
            this.tabPParameters.Controls.Add(this.gbCreateVatCodesLinks);
            this.tabPParameters.Controls.Add(this.gbOperations);
            this.tabPParameters.Controls.Add(this.gbCustomParameters);
            this.tabPParameters.Controls.Add(this.gbCreateTelematicFile);
            this.tabPParameters.Size = new System.Drawing.Size(635, 580);
            this.tabPParameters.Controls.SetChildIndex(this.gbCreateTelematicFile, 0);
            this.tabPParameters.Controls.SetChildIndex(this.gbCustomParameters, 0);
            this.tabPParameters.Controls.SetChildIndex(this.gbOperations, 0);
            this.tabPParameters.Controls.SetChildIndex(this.gbCreateVatCodesLinks, 0);
            this.tabPParameters.Controls.SetChildIndex(this.gbCreateTelematicSupplies, 0);
            this.tabPParameters.Controls.SetChildIndex(this.gbIntermediary, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(643, 606);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 643);
            this.progressElaboration.Size = new System.Drawing.Size(643, 22);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.alrilixComboFormatType);
            this.ultraTabPageControl1.Controls.Add(this.alrilixLabelSelfInvoiceType);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(620, 35);
            // 
            // alrilixComboFormatType
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboFormatType.Appearance = appearance4;
            this.alrilixComboFormatType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboFormatType.DisplayMember = "Description";
            this.alrilixComboFormatType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboFormatType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Dati analitici";
            valueListItem2.DataValue = "Dati aggregati";
            this.alrilixComboFormatType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.alrilixComboFormatType.Location = new System.Drawing.Point(140, 0);
            this.alrilixComboFormatType.MasterBindingSource = null;
            this.alrilixComboFormatType.MasterDataMember = "";
            this.alrilixComboFormatType.Name = "alrilixComboFormatType";
            this.alrilixComboFormatType.Size = new System.Drawing.Size(128, 21);
            this.alrilixComboFormatType.TabIndex = 67;
            this.alrilixComboFormatType.ValueMember = "Value";
            // 
            // alrilixLabelSelfInvoiceType
            // 
            this.alrilixLabelSelfInvoiceType.AssociatedControl = this.alrilixComboFormatType;
            this.alrilixLabelSelfInvoiceType.Location = new System.Drawing.Point(6, 3);
            this.alrilixLabelSelfInvoiceType.Name = "alrilixLabelSelfInvoiceType";
            this.alrilixLabelSelfInvoiceType.Size = new System.Drawing.Size(131, 14);
            this.alrilixLabelSelfInvoiceType.TabIndex = 68;
            this.alrilixLabelSelfInvoiceType.Text = "Formato comunicazione";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(620, 35);
            // 
            // gbCreateTelematicSupplies
            // 
            this.gbCreateTelematicSupplies.Controls.Add(this.tCDataMode);
            this.gbCreateTelematicSupplies.Controls.Add(this.alrilixCEOverwriteSupplies);
            this.gbCreateTelematicSupplies.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCreateTelematicSupplies.Location = new System.Drawing.Point(3, 280);
            this.gbCreateTelematicSupplies.Name = "gbCreateTelematicSupplies";
            this.gbCreateTelematicSupplies.Size = new System.Drawing.Size(629, 78);
            this.gbCreateTelematicSupplies.TabIndex = 70;
            this.gbCreateTelematicSupplies.TabStop = false;
            this.gbCreateTelematicSupplies.Text = "Generazione archivio forniture";
            // 
            // tCDataMode
            // 
            this.tCDataMode.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tCDataMode.Controls.Add(this.ultraTabPageControl1);
            this.tCDataMode.Controls.Add(this.ultraTabPageControl2);
            this.tCDataMode.Location = new System.Drawing.Point(2, 43);
            this.tCDataMode.Name = "tCDataMode";
            this.tCDataMode.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tCDataMode.Size = new System.Drawing.Size(620, 35);
            this.tCDataMode.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tCDataMode.TabIndex = 105;
            ultraTab1.Key = "tPSpesometro";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Com. 3000 euro (Spesometro)";
            ultraTab2.Key = "tPCom3000";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Com. 3000 euro";
            this.tCDataMode.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(620, 35);
            // 
            // alrilixCEOverwriteSupplies
            // 
            this.alrilixCEOverwriteSupplies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEOverwriteSupplies.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEOverwriteSupplies.Location = new System.Drawing.Point(9, 18);
            this.alrilixCEOverwriteSupplies.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEOverwriteSupplies.MasterBindingSource = null;
            this.alrilixCEOverwriteSupplies.MasterDataMember = null;
            this.alrilixCEOverwriteSupplies.Name = "alrilixCEOverwriteSupplies";
            this.alrilixCEOverwriteSupplies.SelectionLength = 0;
            this.alrilixCEOverwriteSupplies.Size = new System.Drawing.Size(180, 20);
            this.alrilixCEOverwriteSupplies.TabIndex = 72;
            this.alrilixCEOverwriteSupplies.Text = "Sovrascrivi forniture esistenti";
            // 
            // gbCreateVatCodesLinks
            // 
            this.gbCreateVatCodesLinks.Controls.Add(this.alrilixCEEraseExistingLinks);
            this.gbCreateVatCodesLinks.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCreateVatCodesLinks.Location = new System.Drawing.Point(3, 234);
            this.gbCreateVatCodesLinks.Name = "gbCreateVatCodesLinks";
            this.gbCreateVatCodesLinks.Size = new System.Drawing.Size(629, 46);
            this.gbCreateVatCodesLinks.TabIndex = 60;
            this.gbCreateVatCodesLinks.TabStop = false;
            this.gbCreateVatCodesLinks.Text = "Generazione collegamenti codici IVA - Voci elenchi";
            // 
            // alrilixCEEraseExistingLinks
            // 
            this.alrilixCEEraseExistingLinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEEraseExistingLinks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEEraseExistingLinks.Location = new System.Drawing.Point(9, 18);
            this.alrilixCEEraseExistingLinks.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEEraseExistingLinks.MasterBindingSource = null;
            this.alrilixCEEraseExistingLinks.MasterDataMember = null;
            this.alrilixCEEraseExistingLinks.Name = "alrilixCEEraseExistingLinks";
            this.alrilixCEEraseExistingLinks.SelectionLength = 0;
            this.alrilixCEEraseExistingLinks.Size = new System.Drawing.Size(243, 20);
            this.alrilixCEEraseExistingLinks.TabIndex = 62;
            this.alrilixCEEraseExistingLinks.Text = "Rigenera eliminando collegamenti esistenti";
            // 
            // gbCreateTelematicFile
            // 
            this.gbCreateTelematicFile.Controls.Add(this.lblMaxRecordsNumber);
            this.gbCreateTelematicFile.Controls.Add(this.alrilixIntEditMaxRecordsNumber);
            this.gbCreateTelematicFile.Controls.Add(this.alrilixChekOneFileForAllSupplies);
            this.gbCreateTelematicFile.Controls.Add(this.btFolderBrowser);
            this.gbCreateTelematicFile.Controls.Add(this.txtDestinationPath);
            this.gbCreateTelematicFile.Controls.Add(this.lblDestinationPath);
            this.gbCreateTelematicFile.Controls.Add(this.alrilixChekPreserveSupply);
            this.gbCreateTelematicFile.Controls.Add(this.lblSendingType);
            this.gbCreateTelematicFile.Controls.Add(this.alrilixComboSendingServiceType);
            this.gbCreateTelematicFile.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbCreateTelematicFile.Location = new System.Drawing.Point(3, 464);
            this.gbCreateTelematicFile.Name = "gbCreateTelematicFile";
            this.gbCreateTelematicFile.Size = new System.Drawing.Size(629, 113);
            this.gbCreateTelematicFile.TabIndex = 90;
            this.gbCreateTelematicFile.TabStop = false;
            this.gbCreateTelematicFile.Text = "Generazione file telematico";
            // 
            // lblMaxRecordsNumber
            // 
            this.lblMaxRecordsNumber.AutoSize = true;
            this.lblMaxRecordsNumber.Location = new System.Drawing.Point(7, 57);
            this.lblMaxRecordsNumber.Name = "lblMaxRecordsNumber";
            this.lblMaxRecordsNumber.Size = new System.Drawing.Size(103, 13);
            this.lblMaxRecordsNumber.TabIndex = 103;
            this.lblMaxRecordsNumber.Text = "N. massimo righe file";
            this.lblMaxRecordsNumber.Click += new System.EventHandler(this.lblMaxRecordsNumber_Click);
            // 
            // alrilixIntEditMaxRecordsNumber
            // 
            this.alrilixIntEditMaxRecordsNumber.CustomPromptChar = false;
            this.alrilixIntEditMaxRecordsNumber.DecimalSettingDependent = false;
            this.alrilixIntEditMaxRecordsNumber.InsertMode = true;
            this.alrilixIntEditMaxRecordsNumber.Location = new System.Drawing.Point(143, 57);
            this.alrilixIntEditMaxRecordsNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntEditMaxRecordsNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIntEditMaxRecordsNumber.MasterBindingSource = null;
            this.alrilixIntEditMaxRecordsNumber.MasterDataMember = null;
            this.alrilixIntEditMaxRecordsNumber.Name = "alrilixIntEditMaxRecordsNumber";
            this.alrilixIntEditMaxRecordsNumber.Nullable = true;
            this.alrilixIntEditMaxRecordsNumber.NullText = null;
            this.alrilixIntEditMaxRecordsNumber.PromptChar = ' ';
            this.alrilixIntEditMaxRecordsNumber.ShowDigitGroupingSymbol = true;
            this.alrilixIntEditMaxRecordsNumber.Size = new System.Drawing.Size(108, 21);
            this.alrilixIntEditMaxRecordsNumber.TabIndex = 94;
            this.alrilixIntEditMaxRecordsNumber.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixIntEditMaxRecordsNumber_Validating);
            // 
            // alrilixChekOneFileForAllSupplies
            // 
            this.alrilixChekOneFileForAllSupplies.AutoSize = true;
            this.alrilixChekOneFileForAllSupplies.Location = new System.Drawing.Point(339, 60);
            this.alrilixChekOneFileForAllSupplies.Name = "alrilixChekOneFileForAllSupplies";
            this.alrilixChekOneFileForAllSupplies.Size = new System.Drawing.Size(165, 17);
            this.alrilixChekOneFileForAllSupplies.TabIndex = 98;
            this.alrilixChekOneFileForAllSupplies.Text = "File unico per tutte le forniture";
            this.alrilixChekOneFileForAllSupplies.UseVisualStyleBackColor = true;
            // 
            // btFolderBrowser
            // 
            this.btFolderBrowser.Location = new System.Drawing.Point(592, 83);
            this.btFolderBrowser.Name = "btFolderBrowser";
            this.btFolderBrowser.Size = new System.Drawing.Size(25, 22);
            this.btFolderBrowser.TabIndex = 102;
            this.btFolderBrowser.Text = "...";
            this.btFolderBrowser.UseVisualStyleBackColor = true;
            this.btFolderBrowser.Click += new System.EventHandler(this.btFolderBrowser_Click);
            // 
            // txtDestinationPath
            // 
            this.txtDestinationPath.Enabled = false;
            this.txtDestinationPath.Location = new System.Drawing.Point(143, 83);
            this.txtDestinationPath.Name = "txtDestinationPath";
            this.txtDestinationPath.Size = new System.Drawing.Size(443, 20);
            this.txtDestinationPath.TabIndex = 100;
            // 
            // lblDestinationPath
            // 
            this.lblDestinationPath.AutoSize = true;
            this.lblDestinationPath.Location = new System.Drawing.Point(6, 83);
            this.lblDestinationPath.Name = "lblDestinationPath";
            this.lblDestinationPath.Size = new System.Drawing.Size(115, 13);
            this.lblDestinationPath.TabIndex = 51;
            this.lblDestinationPath.Text = "Cartella di destinazione";
            // 
            // alrilixChekPreserveSupply
            // 
            this.alrilixChekPreserveSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixChekPreserveSupply.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixChekPreserveSupply.Location = new System.Drawing.Point(339, 29);
            this.alrilixChekPreserveSupply.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixChekPreserveSupply.MasterBindingSource = null;
            this.alrilixChekPreserveSupply.MasterDataMember = null;
            this.alrilixChekPreserveSupply.Name = "alrilixChekPreserveSupply";
            this.alrilixChekPreserveSupply.SelectionLength = 0;
            this.alrilixChekPreserveSupply.Size = new System.Drawing.Size(230, 20);
            this.alrilixChekPreserveSupply.TabIndex = 96;
            this.alrilixChekPreserveSupply.Text = "Mantieni dati";
            // 
            // lblSendingType
            // 
            this.lblSendingType.AutoSize = true;
            this.lblSendingType.Location = new System.Drawing.Point(6, 28);
            this.lblSendingType.Name = "lblSendingType";
            this.lblSendingType.Size = new System.Drawing.Size(88, 13);
            this.lblSendingType.TabIndex = 47;
            this.lblSendingType.Text = "Tipo trasmissione";
            // 
            // alrilixComboSendingServiceType
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboSendingServiceType.Appearance = appearance5;
            this.alrilixComboSendingServiceType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboSendingServiceType.DisplayMember = "Description";
            this.alrilixComboSendingServiceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboSendingServiceType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem3.DataValue = "Servizio Entratel";
            valueListItem4.DataValue = "Servizio Fisconline";
            this.alrilixComboSendingServiceType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.alrilixComboSendingServiceType.Location = new System.Drawing.Point(143, 28);
            this.alrilixComboSendingServiceType.MasterBindingSource = null;
            this.alrilixComboSendingServiceType.MasterDataMember = null;
            this.alrilixComboSendingServiceType.Name = "alrilixComboSendingServiceType";
            this.alrilixComboSendingServiceType.Size = new System.Drawing.Size(140, 21);
            this.alrilixComboSendingServiceType.TabIndex = 92;
            this.alrilixComboSendingServiceType.ValueMember = "Value";
            this.alrilixComboSendingServiceType.SelectionChangeCommitted += new System.EventHandler(this.alrilixComboSendingServiceType_SelectionChangeCommitted);
            // 
            // gbOperations
            // 
            this.gbOperations.Controls.Add(this.checkBoxFase4);
            this.gbOperations.Controls.Add(this.checkBoxFase3);
            this.gbOperations.Controls.Add(this.checkBoxFase2);
            this.gbOperations.Controls.Add(this.checkBoxFase1);
            this.gbOperations.Controls.Add(this.checkCreateTelematicSupplies);
            this.gbOperations.Controls.Add(this.checkCreateBalances);
            this.gbOperations.Controls.Add(this.checkCreateVatCodesLinks);
            this.gbOperations.Controls.Add(this.checkCreateTelematicFile);
            this.gbOperations.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOperations.Location = new System.Drawing.Point(3, 120);
            this.gbOperations.Name = "gbOperations";
            this.gbOperations.Size = new System.Drawing.Size(629, 114);
            this.gbOperations.TabIndex = 40;
            this.gbOperations.TabStop = false;
            this.gbOperations.Text = "Operazioni da effettuare";
            // 
            // checkBoxFase4
            // 
            this.checkBoxFase4.AutoSize = true;
            this.checkBoxFase4.Enabled = false;
            this.checkBoxFase4.Location = new System.Drawing.Point(299, 90);
            this.checkBoxFase4.Name = "checkBoxFase4";
            this.checkBoxFase4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFase4.TabIndex = 55;
            this.checkBoxFase4.UseVisualStyleBackColor = true;
            // 
            // checkBoxFase3
            // 
            this.checkBoxFase3.AutoSize = true;
            this.checkBoxFase3.Enabled = false;
            this.checkBoxFase3.Location = new System.Drawing.Point(299, 67);
            this.checkBoxFase3.Name = "checkBoxFase3";
            this.checkBoxFase3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFase3.TabIndex = 54;
            this.checkBoxFase3.UseVisualStyleBackColor = true;
            // 
            // checkBoxFase2
            // 
            this.checkBoxFase2.AutoSize = true;
            this.checkBoxFase2.Enabled = false;
            this.checkBoxFase2.Location = new System.Drawing.Point(299, 44);
            this.checkBoxFase2.Name = "checkBoxFase2";
            this.checkBoxFase2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFase2.TabIndex = 53;
            this.checkBoxFase2.UseVisualStyleBackColor = true;
            // 
            // checkBoxFase1
            // 
            this.checkBoxFase1.AutoSize = true;
            this.checkBoxFase1.Enabled = false;
            this.checkBoxFase1.Location = new System.Drawing.Point(299, 21);
            this.checkBoxFase1.Name = "checkBoxFase1";
            this.checkBoxFase1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxFase1.TabIndex = 52;
            this.checkBoxFase1.UseVisualStyleBackColor = true;
            // 
            // checkCreateTelematicSupplies
            // 
            this.checkCreateTelematicSupplies.AutoSize = true;
            this.checkCreateTelematicSupplies.Location = new System.Drawing.Point(10, 67);
            this.checkCreateTelematicSupplies.Name = "checkCreateTelematicSupplies";
            this.checkCreateTelematicSupplies.Size = new System.Drawing.Size(142, 17);
            this.checkCreateTelematicSupplies.TabIndex = 46;
            this.checkCreateTelematicSupplies.Text = "Genera archivio forniture";
            this.checkCreateTelematicSupplies.UseVisualStyleBackColor = true;
            this.checkCreateTelematicSupplies.CheckedChanged += new System.EventHandler(this.checkCreateTelematicSupplies_CheckedChanged);
            // 
            // checkCreateBalances
            // 
            this.checkCreateBalances.AutoSize = true;
            this.checkCreateBalances.Location = new System.Drawing.Point(10, 44);
            this.checkCreateBalances.Name = "checkCreateBalances";
            this.checkCreateBalances.Size = new System.Drawing.Size(154, 17);
            this.checkCreateBalances.TabIndex = 44;
            this.checkCreateBalances.Text = "Genera saldi clienti/fornitori";
            this.checkCreateBalances.UseVisualStyleBackColor = true;
            // 
            // checkCreateVatCodesLinks
            // 
            this.checkCreateVatCodesLinks.AutoSize = true;
            this.checkCreateVatCodesLinks.Location = new System.Drawing.Point(10, 21);
            this.checkCreateVatCodesLinks.Name = "checkCreateVatCodesLinks";
            this.checkCreateVatCodesLinks.Size = new System.Drawing.Size(204, 17);
            this.checkCreateVatCodesLinks.TabIndex = 42;
            this.checkCreateVatCodesLinks.Text = "Genera collegamenti codici IVA - Voci";
            this.checkCreateVatCodesLinks.UseVisualStyleBackColor = true;
            this.checkCreateVatCodesLinks.CheckedChanged += new System.EventHandler(this.checkCreateVatCodesLinks_CheckedChanged);
            // 
            // checkCreateTelematicFile
            // 
            this.checkCreateTelematicFile.AutoSize = true;
            this.checkCreateTelematicFile.Location = new System.Drawing.Point(10, 91);
            this.checkCreateTelematicFile.Name = "checkCreateTelematicFile";
            this.checkCreateTelematicFile.Size = new System.Drawing.Size(128, 17);
            this.checkCreateTelematicFile.TabIndex = 48;
            this.checkCreateTelematicFile.Text = "Genera file telematico";
            this.checkCreateTelematicFile.UseVisualStyleBackColor = true;
            this.checkCreateTelematicFile.CheckedChanged += new System.EventHandler(this.checkCreateTelematicFile_CheckedChanged);
            // 
            // fbdDestinationPath
            // 
            this.fbdDestinationPath.SelectedPath = "C:\\";
            // 
            // gbIntermediary
            // 
            this.gbIntermediary.Controls.Add(this.alrilixIntEditCAFNumber);
            this.gbIntermediary.Controls.Add(this.lblFiscalCode);
            this.gbIntermediary.Controls.Add(this.lblCommitmentDate);
            this.gbIntermediary.Controls.Add(this.lblCommitmentType);
            this.gbIntermediary.Controls.Add(this.lblIntermediaryCode);
            this.gbIntermediary.Controls.Add(this.lblCAFNumber);
            this.gbIntermediary.Controls.Add(this.alrilixEditIntermediaryFiscalCode);
            this.gbIntermediary.Controls.Add(this.alrilixComboBoxCommitmentType);
            this.gbIntermediary.Controls.Add(this.alrilixDateTimeEditCommitmentDate);
            this.gbIntermediary.Controls.Add(this.alrilixEditIntermediaryName);
            this.gbIntermediary.Controls.Add(this.alrilixEditIntermediaryCode);
            this.gbIntermediary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbIntermediary.Location = new System.Drawing.Point(3, 358);
            this.gbIntermediary.Name = "gbIntermediary";
            this.gbIntermediary.Size = new System.Drawing.Size(629, 106);
            this.gbIntermediary.TabIndex = 80;
            this.gbIntermediary.TabStop = false;
            this.gbIntermediary.Text = "Dati intermediario";
            // 
            // alrilixIntEditCAFNumber
            // 
            this.alrilixIntEditCAFNumber.CustomPromptChar = false;
            this.alrilixIntEditCAFNumber.DecimalSettingDependent = false;
            this.alrilixIntEditCAFNumber.InsertMode = true;
            this.alrilixIntEditCAFNumber.Location = new System.Drawing.Point(528, 45);
            this.alrilixIntEditCAFNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntEditCAFNumber.MaskInput = "-nnnnnnnnnnnnnnnnnnnnn";
            this.alrilixIntEditCAFNumber.MasterBindingSource = null;
            this.alrilixIntEditCAFNumber.MasterDataMember = null;
            this.alrilixIntEditCAFNumber.Name = "alrilixIntEditCAFNumber";
            this.alrilixIntEditCAFNumber.Nullable = true;
            this.alrilixIntEditCAFNumber.NullText = null;
            this.alrilixIntEditCAFNumber.PromptChar = ' ';
            this.alrilixIntEditCAFNumber.ReadOnly = true;
            this.alrilixIntEditCAFNumber.ShowDigitGroupingSymbol = false;
            this.alrilixIntEditCAFNumber.Size = new System.Drawing.Size(88, 21);
            this.alrilixIntEditCAFNumber.TabIndex = 87;
            this.alrilixIntEditCAFNumber.TabStop = false;
            // 
            // lblFiscalCode
            // 
            this.lblFiscalCode.AutoSize = true;
            this.lblFiscalCode.Location = new System.Drawing.Point(7, 46);
            this.lblFiscalCode.Name = "lblFiscalCode";
            this.lblFiscalCode.Size = new System.Drawing.Size(73, 13);
            this.lblFiscalCode.TabIndex = 60;
            this.lblFiscalCode.Text = "Codice fiscale";
            // 
            // lblCommitmentDate
            // 
            this.lblCommitmentDate.AutoSize = true;
            this.lblCommitmentDate.Location = new System.Drawing.Point(421, 73);
            this.lblCommitmentDate.Name = "lblCommitmentDate";
            this.lblCommitmentDate.Size = new System.Drawing.Size(91, 13);
            this.lblCommitmentDate.TabIndex = 59;
            this.lblCommitmentDate.Text = "Data dell\'impegno";
            // 
            // lblCommitmentType
            // 
            this.lblCommitmentType.AutoSize = true;
            this.lblCommitmentType.Location = new System.Drawing.Point(7, 73);
            this.lblCommitmentType.Name = "lblCommitmentType";
            this.lblCommitmentType.Size = new System.Drawing.Size(112, 13);
            this.lblCommitmentType.TabIndex = 58;
            this.lblCommitmentType.Text = "Impegno a trasmettere";
            // 
            // lblIntermediaryCode
            // 
            this.lblIntermediaryCode.AutoSize = true;
            this.lblIntermediaryCode.Location = new System.Drawing.Point(7, 19);
            this.lblIntermediaryCode.Name = "lblIntermediaryCode";
            this.lblIntermediaryCode.Size = new System.Drawing.Size(102, 13);
            this.lblIntermediaryCode.TabIndex = 57;
            this.lblIntermediaryCode.Text = "Codice intermediario";
            // 
            // lblCAFNumber
            // 
            this.lblCAFNumber.AutoSize = true;
            this.lblCAFNumber.Location = new System.Drawing.Point(421, 46);
            this.lblCAFNumber.Name = "lblCAFNumber";
            this.lblCAFNumber.Size = new System.Drawing.Size(87, 13);
            this.lblCAFNumber.TabIndex = 55;
            this.lblCAFNumber.Text = "N. iscrizione CAF";
            // 
            // alrilixEditIntermediaryFiscalCode
            // 
            appearance6.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditIntermediaryFiscalCode.Appearance = appearance6;
            this.alrilixEditIntermediaryFiscalCode.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixEditIntermediaryFiscalCode.Enabled = false;
            this.alrilixEditIntermediaryFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditIntermediaryFiscalCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditIntermediaryFiscalCode.Location = new System.Drawing.Point(127, 46);
            this.alrilixEditIntermediaryFiscalCode.MasterBindingSource = null;
            this.alrilixEditIntermediaryFiscalCode.MasterDataMember = null;
            this.alrilixEditIntermediaryFiscalCode.Name = "alrilixEditIntermediaryFiscalCode";
            this.alrilixEditIntermediaryFiscalCode.ReadOnly = true;
            this.alrilixEditIntermediaryFiscalCode.Size = new System.Drawing.Size(189, 21);
            this.alrilixEditIntermediaryFiscalCode.TabIndex = 54;
            this.alrilixEditIntermediaryFiscalCode.TabStop = false;
            this.alrilixEditIntermediaryFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixEditIntermediaryFiscalCode.ZeroFilled = false;
            // 
            // alrilixComboBoxCommitmentType
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCommitmentType.Appearance = appearance7;
            this.alrilixComboBoxCommitmentType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxCommitmentType.DisplayMember = "Description";
            this.alrilixComboBoxCommitmentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxCommitmentType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem7.DataValue = "Comunicazione predisposta dal contribuente";
            valueListItem8.DataValue = "Comunicazione predisposta da chi effettua l\'invio";
            this.alrilixComboBoxCommitmentType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.alrilixComboBoxCommitmentType.Location = new System.Drawing.Point(127, 73);
            this.alrilixComboBoxCommitmentType.MasterBindingSource = null;
            this.alrilixComboBoxCommitmentType.MasterDataMember = null;
            this.alrilixComboBoxCommitmentType.Name = "alrilixComboBoxCommitmentType";
            this.alrilixComboBoxCommitmentType.Size = new System.Drawing.Size(275, 21);
            this.alrilixComboBoxCommitmentType.TabIndex = 84;
            this.alrilixComboBoxCommitmentType.ValueMember = "Value";
            // 
            // alrilixDateTimeEditCommitmentDate
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditCommitmentDate.Appearance = appearance8;
            this.alrilixDateTimeEditCommitmentDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditCommitmentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditCommitmentDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditCommitmentDate.Location = new System.Drawing.Point(528, 73);
            this.alrilixDateTimeEditCommitmentDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditCommitmentDate.MasterBindingSource = null;
            this.alrilixDateTimeEditCommitmentDate.MasterDataMember = null;
            this.alrilixDateTimeEditCommitmentDate.Name = "alrilixDateTimeEditCommitmentDate";
            this.alrilixDateTimeEditCommitmentDate.NullText = null;
            this.alrilixDateTimeEditCommitmentDate.Size = new System.Drawing.Size(89, 21);
            this.alrilixDateTimeEditCommitmentDate.TabIndex = 86;
            // 
            // alrilixEditIntermediaryName
            // 
            appearance9.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditIntermediaryName.Appearance = appearance9;
            this.alrilixEditIntermediaryName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixEditIntermediaryName.Enabled = false;
            this.alrilixEditIntermediaryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditIntermediaryName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditIntermediaryName.Location = new System.Drawing.Point(277, 19);
            this.alrilixEditIntermediaryName.MasterBindingSource = null;
            this.alrilixEditIntermediaryName.MasterDataMember = null;
            this.alrilixEditIntermediaryName.Name = "alrilixEditIntermediaryName";
            this.alrilixEditIntermediaryName.ReadOnly = true;
            this.alrilixEditIntermediaryName.Size = new System.Drawing.Size(320, 21);
            this.alrilixEditIntermediaryName.TabIndex = 51;
            this.alrilixEditIntermediaryName.TabStop = false;
            this.alrilixEditIntermediaryName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixEditIntermediaryName.ZeroFilled = false;
            // 
            // alrilixEditIntermediaryCode
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditIntermediaryCode.Appearance = appearance10;
            this.alrilixEditIntermediaryCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixEditIntermediaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditIntermediaryCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditIntermediaryCode.Location = new System.Drawing.Point(127, 19);
            this.alrilixEditIntermediaryCode.MasterBindingSource = null;
            this.alrilixEditIntermediaryCode.MasterDataMember = null;
            this.alrilixEditIntermediaryCode.Name = "alrilixEditIntermediaryCode";
            this.alrilixEditIntermediaryCode.Size = new System.Drawing.Size(144, 21);
            this.alrilixEditIntermediaryCode.TabIndex = 82;
            this.alrilixEditIntermediaryCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixEditIntermediaryCode.ZeroFilled = false;
            this.alrilixEditIntermediaryCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixEditIntermediaryCode_KeyDown);
            this.alrilixEditIntermediaryCode.Validated += new System.EventHandler(this.alrilixEditIntermediaryCode_Validated);
            // 
            // gbCustomParameters
            // 
            this.gbCustomParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCustomParameters.Location = new System.Drawing.Point(3, 46);
            this.gbCustomParameters.Name = "gbCustomParameters";
            this.gbCustomParameters.Size = new System.Drawing.Size(629, 74);
            this.gbCustomParameters.TabIndex = 30;
            this.gbCustomParameters.TabStop = false;
            this.gbCustomParameters.Text = "Parametri aggiuntivi";
            this.gbCustomParameters.Visible = false;
            // 
            // ExportVatFileBatchBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 677);
            this.Name = "ExportVatFileBatchBaseForm";
            this.Text = "Generazione comunicazione";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboFormatType)).EndInit();
            this.gbCreateVatCodesLinks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEEraseExistingLinks)).EndInit();
            this.gbCreateTelematicSupplies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tCDataMode)).EndInit();
            this.tCDataMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOverwriteSupplies)).EndInit();
            this.gbCreateTelematicFile.ResumeLayout(false);
            this.gbCreateTelematicFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditMaxRecordsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekPreserveSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSendingServiceType)).EndInit();
            this.gbOperations.ResumeLayout(false);
            this.gbOperations.PerformLayout();
            this.gbIntermediary.ResumeLayout(false);
            this.gbIntermediary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditCAFNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCommitmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditCommitmentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditIntermediaryCode)).EndInit();
            this.ResumeLayout(false);

        }

        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tCDataMode;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboFormatType;
        protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSelfInvoiceType;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    }
}
