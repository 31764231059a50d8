namespace BelriVel.eFiscali.SupplyVATOperations.UI.Reports
{
    partial class CheckCustSupplBalanceForm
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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.lblSourceApplType = new System.Windows.Forms.Label();
            this.cmbSourceApplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.txtSupplCompanyNameTo = new System.Windows.Forms.TextBox();
            this.txtSupplierTo = new System.Windows.Forms.TextBox();
            this.lblToSupplier = new System.Windows.Forms.Label();
            this.txtSupplCompanyNameFrom = new System.Windows.Forms.TextBox();
            this.txtSupplierFrom = new System.Windows.Forms.TextBox();
            this.lblFromSupplier = new System.Windows.Forms.Label();
            this.txtCustCompanyNameTo = new System.Windows.Forms.TextBox();
            this.txtCustomerTo = new System.Windows.Forms.TextBox();
            this.lblToCustomer = new System.Windows.Forms.Label();
            this.txtCustCompanyNameFrom = new System.Windows.Forms.TextBox();
            this.txtCustomerFrom = new System.Windows.Forms.TextBox();
            this.lblFromCustomer = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbDateType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.txtLocationName = new System.Windows.Forms.TextBox();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCompanyCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSubjectType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.alrilixChekOnlyAccountingReasonsInAttachment = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixChekOnlyRegisterInAttachment = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckOnlyCustSupplInAttachment = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckPrintVATRows = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEPrintSubjectBalanceSummery = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekOnlyAccountingReasonsInAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekOnlyRegisterInAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckOnlyCustSupplInAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckPrintVATRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintSubjectBalanceSummery)).BeginInit();
            this.SuspendLayout();
            // 
            // lblYear
            // 
            this.lblYear.Location = new System.Drawing.Point(71, 16);
            // 
            // alrilixIntEditYear
            // 
            this.alrilixIntEditYear.Location = new System.Drawing.Point(108, 16);
            this.alrilixIntEditYear.MaskInput = "nnnn";
            // 
            // gridCompanies
            // 
            this.gridCompanies.AutoResize = true;
            this.gridCompanies.DisableBehavior = false;
            this.gridCompanies.DisableContextMenu = false;
            this.gridCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.AlphaLevel = ((short)(125));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance2.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridCompanies.DisplayLayout.Override.CellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.Azure;
            this.gridCompanies.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.White;
            this.gridCompanies.DisplayLayout.Override.RowAppearance = appearance4;
            this.gridCompanies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompanies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridCompanies.Location = new System.Drawing.Point(3, 16);
            this.gridCompanies.MasterBindingSource = null;
            this.gridCompanies.MasterDataMember = null;
            this.gridCompanies.Name = "gridCompanies";
            this.gridCompanies.SaveLayout = true;
            this.gridCompanies.Size = new System.Drawing.Size(612, 279);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 301);
            this.gbButtons.Size = new System.Drawing.Size(618, 45);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(618, 298);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(467, 383);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixCEPrintSubjectBalanceSummery);
            this.tabPParameters.Controls.Add(this.alrilixCheckPrintVATRows);
            this.tabPParameters.Controls.Add(this.alrilixCheckOnlyCustSupplInAttachment);
            this.tabPParameters.Controls.Add(this.alrilixChekOnlyRegisterInAttachment);
            this.tabPParameters.Controls.Add(this.alrilixChekOnlyAccountingReasonsInAttachment);
            this.tabPParameters.Controls.Add(this.lblSourceApplType);
            this.tabPParameters.Controls.Add(this.cmbSourceApplType);
            this.tabPParameters.Controls.Add(this.txtSupplCompanyNameTo);
            this.tabPParameters.Controls.Add(this.txtSupplierTo);
            this.tabPParameters.Controls.Add(this.lblToSupplier);
            this.tabPParameters.Controls.Add(this.txtSupplCompanyNameFrom);
            this.tabPParameters.Controls.Add(this.txtSupplierFrom);
            this.tabPParameters.Controls.Add(this.lblFromSupplier);
            this.tabPParameters.Controls.Add(this.txtCustCompanyNameTo);
            this.tabPParameters.Controls.Add(this.txtCustomerTo);
            this.tabPParameters.Controls.Add(this.lblToCustomer);
            this.tabPParameters.Controls.Add(this.txtCustCompanyNameFrom);
            this.tabPParameters.Controls.Add(this.txtCustomerFrom);
            this.tabPParameters.Controls.Add(this.lblFromCustomer);
            this.tabPParameters.Controls.Add(this.label5);
            this.tabPParameters.Controls.Add(this.cmbDateType);
            this.tabPParameters.Controls.Add(this.txtLocationName);
            this.tabPParameters.Controls.Add(this.txtCompanyName);
            this.tabPParameters.Controls.Add(this.txtLocation);
            this.tabPParameters.Controls.Add(this.label3);
            this.tabPParameters.Controls.Add(this.txtCompanyCode);
            this.tabPParameters.Controls.Add(this.label2);
            this.tabPParameters.Controls.Add(this.cmbSubjectType);
            this.tabPParameters.Controls.Add(this.label4);
            this.tabPParameters.Size = new System.Drawing.Size(624, 349);
            this.tabPParameters.Controls.SetChildIndex(this.label4, 0);
            this.tabPParameters.Controls.SetChildIndex(this.cmbSubjectType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.label2, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtCompanyCode, 0);
            this.tabPParameters.Controls.SetChildIndex(this.label3, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtLocation, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtCompanyName, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtLocationName, 0);
            this.tabPParameters.Controls.SetChildIndex(this.cmbDateType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.label5, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblFromCustomer, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtCustomerFrom, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtCustCompanyNameFrom, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblToCustomer, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtCustomerTo, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtCustCompanyNameTo, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblFromSupplier, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtSupplierFrom, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtSupplCompanyNameFrom, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblToSupplier, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtSupplierTo, 0);
            this.tabPParameters.Controls.SetChildIndex(this.txtSupplCompanyNameTo, 0);
            this.tabPParameters.Controls.SetChildIndex(this.cmbSourceApplType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.lblSourceApplType, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixChekOnlyAccountingReasonsInAttachment, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixChekOnlyRegisterInAttachment, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCheckOnlyCustSupplInAttachment, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCheckPrintVATRows, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixCEPrintSubjectBalanceSummery, 0);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(632, 375);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(8, 412);
            this.progressElaboration.Size = new System.Drawing.Size(627, 20);
            // 
            // lblSourceApplType
            // 
            this.lblSourceApplType.AutoSize = true;
            this.lblSourceApplType.Location = new System.Drawing.Point(43, 134);
            this.lblSourceApplType.Name = "lblSourceApplType";
            this.lblSourceApplType.Size = new System.Drawing.Size(66, 13);
            this.lblSourceApplType.TabIndex = 53;
            this.lblSourceApplType.Text = "Provenienza";
            // 
            // cmbSourceApplType
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSourceApplType.Appearance = appearance1;
            this.cmbSourceApplType.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSourceApplType.DisplayMember = "Description";
            this.cmbSourceApplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmbSourceApplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSourceApplType.Location = new System.Drawing.Point(112, 131);
            this.cmbSourceApplType.MasterBindingSource = null;
            this.cmbSourceApplType.MasterDataMember = null;
            this.cmbSourceApplType.Name = "cmbSourceApplType";
            this.cmbSourceApplType.Size = new System.Drawing.Size(203, 21);
            this.cmbSourceApplType.SyncWithCurrencyManager = false;
            this.cmbSourceApplType.TabIndex = 34;
            this.cmbSourceApplType.ValueMember = "Value";
            // 
            // txtSupplCompanyNameTo
            // 
            this.txtSupplCompanyNameTo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSupplCompanyNameTo.Enabled = false;
            this.txtSupplCompanyNameTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupplCompanyNameTo.Location = new System.Drawing.Point(214, 236);
            this.txtSupplCompanyNameTo.Name = "txtSupplCompanyNameTo";
            this.txtSupplCompanyNameTo.Size = new System.Drawing.Size(279, 20);
            this.txtSupplCompanyNameTo.TabIndex = 52;
            // 
            // txtSupplierTo
            // 
            this.txtSupplierTo.Location = new System.Drawing.Point(112, 236);
            this.txtSupplierTo.Name = "txtSupplierTo";
            this.txtSupplierTo.Size = new System.Drawing.Size(100, 20);
            this.txtSupplierTo.TabIndex = 43;
            this.txtSupplierTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierTo_KeyDown);
            this.txtSupplierTo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSupplierTo_Validating);
            // 
            // lblToSupplier
            // 
            this.lblToSupplier.AutoSize = true;
            this.lblToSupplier.Location = new System.Drawing.Point(20, 239);
            this.lblToSupplier.Name = "lblToSupplier";
            this.lblToSupplier.Size = new System.Drawing.Size(90, 13);
            this.lblToSupplier.TabIndex = 51;
            this.lblToSupplier.Text = "A codice fornitore";
            // 
            // txtSupplCompanyNameFrom
            // 
            this.txtSupplCompanyNameFrom.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtSupplCompanyNameFrom.Enabled = false;
            this.txtSupplCompanyNameFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSupplCompanyNameFrom.Location = new System.Drawing.Point(214, 210);
            this.txtSupplCompanyNameFrom.Name = "txtSupplCompanyNameFrom";
            this.txtSupplCompanyNameFrom.Size = new System.Drawing.Size(279, 20);
            this.txtSupplCompanyNameFrom.TabIndex = 50;
            // 
            // txtSupplierFrom
            // 
            this.txtSupplierFrom.Location = new System.Drawing.Point(112, 210);
            this.txtSupplierFrom.Name = "txtSupplierFrom";
            this.txtSupplierFrom.Size = new System.Drawing.Size(100, 20);
            this.txtSupplierFrom.TabIndex = 41;
            this.txtSupplierFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierFrom_KeyDown);
            this.txtSupplierFrom.Validating += new System.ComponentModel.CancelEventHandler(this.txtSupplierFrom_Validating);
            // 
            // lblFromSupplier
            // 
            this.lblFromSupplier.AutoSize = true;
            this.lblFromSupplier.Location = new System.Drawing.Point(13, 213);
            this.lblFromSupplier.Name = "lblFromSupplier";
            this.lblFromSupplier.Size = new System.Drawing.Size(97, 13);
            this.lblFromSupplier.TabIndex = 49;
            this.lblFromSupplier.Text = "Da codice fornitore";
            // 
            // txtCustCompanyNameTo
            // 
            this.txtCustCompanyNameTo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCustCompanyNameTo.Enabled = false;
            this.txtCustCompanyNameTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCustCompanyNameTo.Location = new System.Drawing.Point(214, 184);
            this.txtCustCompanyNameTo.Name = "txtCustCompanyNameTo";
            this.txtCustCompanyNameTo.Size = new System.Drawing.Size(279, 20);
            this.txtCustCompanyNameTo.TabIndex = 48;
            // 
            // txtCustomerTo
            // 
            this.txtCustomerTo.Location = new System.Drawing.Point(112, 184);
            this.txtCustomerTo.Name = "txtCustomerTo";
            this.txtCustomerTo.Size = new System.Drawing.Size(100, 20);
            this.txtCustomerTo.TabIndex = 40;
            this.txtCustomerTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomerTo_KeyDown);
            this.txtCustomerTo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCustomerTo_Validating);
            // 
            // lblToCustomer
            // 
            this.lblToCustomer.AutoSize = true;
            this.lblToCustomer.Location = new System.Drawing.Point(26, 187);
            this.lblToCustomer.Name = "lblToCustomer";
            this.lblToCustomer.Size = new System.Drawing.Size(83, 13);
            this.lblToCustomer.TabIndex = 47;
            this.lblToCustomer.Text = "A codice cliente";
            // 
            // txtCustCompanyNameFrom
            // 
            this.txtCustCompanyNameFrom.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCustCompanyNameFrom.Enabled = false;
            this.txtCustCompanyNameFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCustCompanyNameFrom.Location = new System.Drawing.Point(214, 158);
            this.txtCustCompanyNameFrom.Name = "txtCustCompanyNameFrom";
            this.txtCustCompanyNameFrom.Size = new System.Drawing.Size(279, 20);
            this.txtCustCompanyNameFrom.TabIndex = 46;
            // 
            // txtCustomerFrom
            // 
            this.txtCustomerFrom.Location = new System.Drawing.Point(112, 158);
            this.txtCustomerFrom.Name = "txtCustomerFrom";
            this.txtCustomerFrom.Size = new System.Drawing.Size(100, 20);
            this.txtCustomerFrom.TabIndex = 37;
            this.txtCustomerFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomerFrom_KeyDown);
            this.txtCustomerFrom.Validating += new System.ComponentModel.CancelEventHandler(this.txtCustomerFrom_Validating);
            // 
            // lblFromCustomer
            // 
            this.lblFromCustomer.AutoSize = true;
            this.lblFromCustomer.Location = new System.Drawing.Point(19, 161);
            this.lblFromCustomer.Name = "lblFromCustomer";
            this.lblFromCustomer.Size = new System.Drawing.Size(90, 13);
            this.lblFromCustomer.TabIndex = 45;
            this.lblFromCustomer.Text = "Da codice cliente";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(57, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 44;
            this.label5.Text = "Tipo data";
            // 
            // cmbDateType
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbDateType.Appearance = appearance5;
            this.cmbDateType.BackColor = System.Drawing.SystemColors.Window;
            this.cmbDateType.DisplayMember = "Description";
            this.cmbDateType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmbDateType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Data competenza IVA";
            valueListItem2.DataValue = "Data registrazione";
            valueListItem3.DataValue = "Data documento";
            this.cmbDateType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.cmbDateType.Location = new System.Drawing.Point(111, 104);
            this.cmbDateType.MasterBindingSource = null;
            this.cmbDateType.MasterDataMember = null;
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Size = new System.Drawing.Size(203, 21);
            this.cmbDateType.SyncWithCurrencyManager = false;
            this.cmbDateType.TabIndex = 33;
            this.cmbDateType.ValueMember = "Value";
            // 
            // txtLocationName
            // 
            this.txtLocationName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtLocationName.Enabled = false;
            this.txtLocationName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLocationName.Location = new System.Drawing.Point(214, 78);
            this.txtLocationName.Name = "txtLocationName";
            this.txtLocationName.Size = new System.Drawing.Size(279, 20);
            this.txtLocationName.TabIndex = 38;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCompanyName.Enabled = false;
            this.txtCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCompanyName.Location = new System.Drawing.Point(342, 12);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(279, 20);
            this.txtCompanyName.TabIndex = 30;
            this.txtCompanyName.Visible = false;
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(112, 78);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(100, 20);
            this.txtLocation.TabIndex = 32;
            this.txtLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocation_KeyDown);
            this.txtLocation.Validating += new System.ComponentModel.CancelEventHandler(this.txtLocation_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(77, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 39;
            this.label3.Text = "Sede";
            // 
            // txtCompanyCode
            // 
            this.txtCompanyCode.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCompanyCode.Enabled = false;
            this.txtCompanyCode.Location = new System.Drawing.Point(240, 12);
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyCode.Size = new System.Drawing.Size(100, 20);
            this.txtCompanyCode.TabIndex = 29;
            this.txtCompanyCode.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Azienda";
            this.label2.Visible = false;
            // 
            // cmbSubjectType
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSubjectType.Appearance = appearance6;
            this.cmbSubjectType.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSubjectType.DisplayMember = "Description";
            this.cmbSubjectType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmbSubjectType.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem4.DataValue = "Clienti";
            valueListItem5.DataValue = "Fornitori";
            valueListItem6.DataValue = "Entrambi";
            this.cmbSubjectType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.cmbSubjectType.Location = new System.Drawing.Point(111, 52);
            this.cmbSubjectType.MasterBindingSource = null;
            this.cmbSubjectType.MasterDataMember = null;
            this.cmbSubjectType.Name = "cmbSubjectType";
            this.cmbSubjectType.Size = new System.Drawing.Size(101, 21);
            this.cmbSubjectType.SyncWithCurrencyManager = false;
            this.cmbSubjectType.TabIndex = 31;
            this.cmbSubjectType.ValueMember = "Value";
            this.cmbSubjectType.SelectionChangeCommitted += new System.EventHandler(this.cmbSubjectType_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 42;
            this.label4.Text = "Tipo soggetto";
            // 
            // alrilixChekOnlyAccountingReasonsInAttachment
            // 
            this.alrilixChekOnlyAccountingReasonsInAttachment.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixChekOnlyAccountingReasonsInAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixChekOnlyAccountingReasonsInAttachment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixChekOnlyAccountingReasonsInAttachment.Location = new System.Drawing.Point(18, 262);
            this.alrilixChekOnlyAccountingReasonsInAttachment.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixChekOnlyAccountingReasonsInAttachment.MasterBindingSource = null;
            this.alrilixChekOnlyAccountingReasonsInAttachment.MasterDataMember = null;
            this.alrilixChekOnlyAccountingReasonsInAttachment.Name = "alrilixChekOnlyAccountingReasonsInAttachment";
            this.alrilixChekOnlyAccountingReasonsInAttachment.SelectionLength = 0;
            this.alrilixChekOnlyAccountingReasonsInAttachment.Size = new System.Drawing.Size(194, 20);
            this.alrilixChekOnlyAccountingReasonsInAttachment.TabIndex = 54;
            this.alrilixChekOnlyAccountingReasonsInAttachment.Text = "Solo causali in Elenchi";
            // 
            // alrilixChekOnlyRegisterInAttachment
            // 
            this.alrilixChekOnlyRegisterInAttachment.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixChekOnlyRegisterInAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixChekOnlyRegisterInAttachment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixChekOnlyRegisterInAttachment.Location = new System.Drawing.Point(18, 288);
            this.alrilixChekOnlyRegisterInAttachment.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixChekOnlyRegisterInAttachment.MasterBindingSource = null;
            this.alrilixChekOnlyRegisterInAttachment.MasterDataMember = null;
            this.alrilixChekOnlyRegisterInAttachment.Name = "alrilixChekOnlyRegisterInAttachment";
            this.alrilixChekOnlyRegisterInAttachment.SelectionLength = 0;
            this.alrilixChekOnlyRegisterInAttachment.Size = new System.Drawing.Size(194, 20);
            this.alrilixChekOnlyRegisterInAttachment.TabIndex = 55;
            this.alrilixChekOnlyRegisterInAttachment.Text = "Solo registri in Elenchi";
            // 
            // alrilixCheckOnlyCustSupplInAttachment
            // 
            this.alrilixCheckOnlyCustSupplInAttachment.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckOnlyCustSupplInAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckOnlyCustSupplInAttachment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckOnlyCustSupplInAttachment.Location = new System.Drawing.Point(18, 314);
            this.alrilixCheckOnlyCustSupplInAttachment.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckOnlyCustSupplInAttachment.MasterBindingSource = null;
            this.alrilixCheckOnlyCustSupplInAttachment.MasterDataMember = null;
            this.alrilixCheckOnlyCustSupplInAttachment.Name = "alrilixCheckOnlyCustSupplInAttachment";
            this.alrilixCheckOnlyCustSupplInAttachment.SelectionLength = 0;
            this.alrilixCheckOnlyCustSupplInAttachment.Size = new System.Drawing.Size(194, 20);
            this.alrilixCheckOnlyCustSupplInAttachment.TabIndex = 56;
            this.alrilixCheckOnlyCustSupplInAttachment.Text = "Solo Clienti/Fornitori in Elenchi";
            // 
            // alrilixCheckPrintVATRows
            // 
            this.alrilixCheckPrintVATRows.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckPrintVATRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckPrintVATRows.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckPrintVATRows.Location = new System.Drawing.Point(328, 262);
            this.alrilixCheckPrintVATRows.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckPrintVATRows.MasterBindingSource = null;
            this.alrilixCheckPrintVATRows.MasterDataMember = null;
            this.alrilixCheckPrintVATRows.Name = "alrilixCheckPrintVATRows";
            this.alrilixCheckPrintVATRows.SelectionLength = 0;
            this.alrilixCheckPrintVATRows.Size = new System.Drawing.Size(165, 20);
            this.alrilixCheckPrintVATRows.TabIndex = 57;
            this.alrilixCheckPrintVATRows.Text = "Stampa dettaglio righe IVA";
            // 
            // alrilixCEPrintSubjectBalanceSummery
            // 
            this.alrilixCEPrintSubjectBalanceSummery.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCEPrintSubjectBalanceSummery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCEPrintSubjectBalanceSummery.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEPrintSubjectBalanceSummery.Location = new System.Drawing.Point(328, 286);
            this.alrilixCEPrintSubjectBalanceSummery.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEPrintSubjectBalanceSummery.MasterBindingSource = null;
            this.alrilixCEPrintSubjectBalanceSummery.MasterDataMember = null;
            this.alrilixCEPrintSubjectBalanceSummery.Name = "alrilixCEPrintSubjectBalanceSummery";
            this.alrilixCEPrintSubjectBalanceSummery.SelectionLength = 0;
            this.alrilixCEPrintSubjectBalanceSummery.Size = new System.Drawing.Size(165, 20);
            this.alrilixCEPrintSubjectBalanceSummery.TabIndex = 58;
            this.alrilixCEPrintSubjectBalanceSummery.Text = "Stampa riepilogo di controllo";
            // 
            // CheckCustSupplBalanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 444);
            this.Name = "CheckCustSupplBalanceForm";
            this.Text = "Stampa progressivi righe IVA";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekOnlyAccountingReasonsInAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixChekOnlyRegisterInAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckOnlyCustSupplInAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckPrintVATRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEPrintSubjectBalanceSummery)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblSourceApplType;
        private BelriVel.Framework.ListControls.AlrilixComboBox cmbSourceApplType;
        private System.Windows.Forms.TextBox txtSupplCompanyNameTo;
        private System.Windows.Forms.TextBox txtSupplierTo;
        private System.Windows.Forms.Label lblToSupplier;
        private System.Windows.Forms.TextBox txtSupplCompanyNameFrom;
        private System.Windows.Forms.TextBox txtSupplierFrom;
        private System.Windows.Forms.Label lblFromSupplier;
        private System.Windows.Forms.TextBox txtCustCompanyNameTo;
        private System.Windows.Forms.TextBox txtCustomerTo;
        private System.Windows.Forms.Label lblToCustomer;
        private System.Windows.Forms.TextBox txtCustCompanyNameFrom;
        private System.Windows.Forms.TextBox txtCustomerFrom;
        private System.Windows.Forms.Label lblFromCustomer;
        private System.Windows.Forms.Label label5;
        private BelriVel.Framework.ListControls.AlrilixComboBox cmbDateType;
        private System.Windows.Forms.TextBox txtLocationName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCompanyCode;
        private System.Windows.Forms.Label label2;
        private BelriVel.Framework.ListControls.AlrilixComboBox cmbSubjectType;
        private System.Windows.Forms.Label label4;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixChekOnlyRegisterInAttachment;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixChekOnlyAccountingReasonsInAttachment;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckOnlyCustSupplInAttachment;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckPrintVATRows;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEPrintSubjectBalanceSummery;
    }
}
