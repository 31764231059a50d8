namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class CustomerSupplierForm : CustomerSupplierTypedForm
    {
        protected override void CustomInitialize(BelriVel.Framework.Connections.Connection conn,
                                          BelriVel.Framework.AlrilixSystem.InfoSystem info)
        {
            base.CustomInitialize(conn, info);
            this.BusinessStateFullInstance.ChangedDocument += new BelriVel.Framework.BaseBusinessStateFull.DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
            nationBSLookup = (BelriVel.eFiscali.SharedObjects.BS.NationBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(BelriVel.eFiscali.SharedObjects.BS.NationBS).FullName,conn, info);

        }

        private void BusinessStateFullInstance_ChangedDocument(object sender, BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase e)
        {
            this.tcData.TabPages["tab_pf"].Enabled = this.alrilixCheckEditPhysicalPerson.Checked;
        }

        protected override void ManageCurrentStateForm(BelriVel.Framework.BasePresentations.BaseForm.RequestedOperation sourceOperation)
        {
            base.ManageCurrentStateForm(sourceOperation);

            switch (sourceOperation)
            {
                case BelriVel.Framework.BasePresentations.BaseForm.RequestedOperation.Load:
                    this.alrilixNumericEditVATYear.ReadOnly = true; 
                    alrilixTextEditCompanyCode.ReadOnly = true; 
                    this.alrilixComboBoxCustSupplType.Focus(); 
                    break;
                case BelriVel.Framework.BasePresentations.BaseForm.RequestedOperation.Save:
                    this.alrilixNumericEditVATYear.ReadOnly = true; 
                    this.alrilixTextEditCompanyCode.ReadOnly = true; 
                    this.alrilixComboBoxCustSupplType.Focus();
                    break;
                default:
                    break;
            }

        }


        protected override void EnableKeyControls(System.Windows.Forms.Control control, bool enable)
        {
            base.EnableKeyControls(control, enable);
            alrilixNumericEditVATYear.Enabled = false;
            alrilixTextEditCompanyCode.Enabled = false;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            this.alrilixDateTimeEditBirthDate.DateTimeFormat = BelriVel.Framework.BaseTypes.AlrilixDateTimeTypes.DateStandard;
        }

        private void alrilixCheckEditPhysicalPerson_CheckedChanged(object sender, System.EventArgs e)
        {
            this.tcData.TabPages["tab_pf"].Enabled = this.alrilixCheckEditPhysicalPerson.Checked;
        }

        private void groupBoxPhysicalPerson_Enter(object sender, System.EventArgs e)
        {
        }

        private void alrilixTextEditDeputyISOCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "F6")
            {
                ShowNationLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
            }
        }

        private void alrilixTextEditBirthISOCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "F6")
            {
                ShowNationLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
            }
        }

        private void alrilixTextEditResidenceISOCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "F6")
            {
                ShowNationLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
            }
        }

        private void alrilixTextEditFiscalAddressISOCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "F6")
            {
                ShowNationLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
            }
        }

        private void alrilixTextEditISOCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "F6")
            {
                ShowNationLookUp(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
            }
        }

        private void lookUpNation_SimpleLookUpReturn(object sender, BelriVel.Framework.BusinessObjects.BaseBusinessKey result)
        {
                if (result.ContainsKey(this.lookUpReturnField))  
        {
                    // rileggo il paese
                    this.nationBSLookup.Read(result);
                    if (this.nationBSLookup.CurrentKey != null)  
                    {
                        this.lookUpSender.Value = this.nationBSLookup.ISOCode; 
                        lookUpSender = null;
                }
            }

        }

        private void ShowNationLookUp(BelriVel.Framework.BaseControls.AlrilixTextEdit lookUpSender)
        {
            BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp lookUp = null;
            if(lookUp == null)
            {
                lookUp = new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp(base.ConnectionInstance, base.InfoSystemInstance, typeof(BelriVel.eFiscali.SharedObjects.BS.NationBS).FullName, "Nation", "InternalCode");
                lookUp.SimpleLookUpReturn += new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp.SimpleLookUpReturnEventHandler(this.lookUpNation_SimpleLookUpReturn);
            }

            this.lookUpSender = lookUpSender;
            this.lookUpReturnField = "InternalCode";

            BelriVel.eFiscali.SharedObjects.Objects.NationKey nationKeyCaller = new BelriVel.eFiscali.SharedObjects.Objects.NationKey();
            if (!string.IsNullOrEmpty((string)lookUpSender.Value)) 
            {
                nationKeyCaller = this.nationBSLookup.GetNationKeyFromISO((string)lookUpSender.Value); 
            }
            else
            {
                nationKeyCaller.InternalCode = string.Empty;
            }

            lookUp.Show(nationKeyCaller);  

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            this.alrilixTextEditCustSupplCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCustSupplCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditCheckedVATRegNo = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditISOCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditVATRegNo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelVATRegNo = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditVATYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxCustSupplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelCustSupplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxIntrastatNationArea = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelIntrastatNationArea = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelSlash = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditDecCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelGroupingCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditGroupingCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSourceApplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxSourceApplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixCheckEditPhysicalPerson = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditControlError = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixLabelForeignFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditForeignFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixCheckEditBLExclusion = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.alrilixCheckEditCrossBorderTransactionsInclusion = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditVATDataExclusion = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixLC3SubjectType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCBC3SubjectType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.tcData = new System.Windows.Forms.TabControl();
            this.tab_dom = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.alrilixTextEditResidenceISOCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelResidenceISOCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditResidenceCountyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelResidenceCountyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditAddress = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelAddress = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditZIPCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelZIPCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.groupBoxFiscal = new System.Windows.Forms.GroupBox();
            this.alrilixTextEditFiscalAddressISOCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFiscalAddressISOCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFiscalAddressCountyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFiscalAddressCountyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFiscalAddress = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFiscalAddress = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFiscalAddressZIPCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFiscalAddressZIPCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFiscalAddressCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFiscalAddressCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFiscalAddressProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFiscalAddressProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.tab_pf = new System.Windows.Forms.TabPage();
            this.alrilixLabelBirthCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelBirthProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditBirthProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelBirthZIPCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditBirthZIPCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelBirthISOCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditBirthISOCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelBirthDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeEditBirthDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixTextEditBirthCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelBirthCityCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditBirthCityCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditFamilyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFamilyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFirstName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFirstName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxBirthSex = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelBirthSex = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.tab_rappr = new System.Windows.Forms.TabPage();
            this.alrilixLabelDeputyBirthDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeEditDeputyBirthDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelDeputyBirthCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditDeputyBirthCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelDeputyBirthProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditDeputyBirthProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelDeputyISOCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditDeputyISOCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditDeputyFamilyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelDeputyFamilyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditDeputyFirstName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelDeputyFirstName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditCheckedVATRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditISOCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCustSupplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxIntrastatNationArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDecCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditGroupingCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditPhysicalPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditControlError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditForeignFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditBLExclusion)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditCrossBorderTransactionsInclusion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVATDataExclusion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBC3SubjectType)).BeginInit();
            this.tcData.SuspendLayout();
            this.tab_dom.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceISOCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceCountyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditZIPCode)).BeginInit();
            this.groupBoxFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddressISOCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddressCountyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddressZIPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddressCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddressProvince)).BeginInit();
            this.tab_pf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthZIPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthISOCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthCityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFamilyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxBirthSex)).BeginInit();
            this.tab_rappr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditDeputyBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDeputyBirthCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDeputyBirthProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDeputyISOCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDeputyFamilyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDeputyFirstName)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.tcData);
            this.BaseForm_Fill_Panel.Controls.Add(this.panel1);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Padding = new System.Windows.Forms.Padding(3);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(634, 549);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 597);
            this.documentStatusBar.Size = new System.Drawing.Size(634, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixTextEditCustSupplCode
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCustSupplCode.Appearance = appearance1;
            this.alrilixTextEditCustSupplCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCustSupplCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustSupplCode", true));
            this.alrilixTextEditCustSupplCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCustSupplCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCustSupplCode.Location = new System.Drawing.Point(97, 58);
            this.alrilixTextEditCustSupplCode.MasterBindingSource = null;
            this.alrilixTextEditCustSupplCode.MasterDataMember = null;
            this.alrilixTextEditCustSupplCode.MaxLength = 13;
            this.alrilixTextEditCustSupplCode.Name = "alrilixTextEditCustSupplCode";
            this.alrilixTextEditCustSupplCode.Size = new System.Drawing.Size(174, 21);
            this.alrilixTextEditCustSupplCode.TabIndex = 60;
            this.alrilixTextEditCustSupplCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCustSupplCode.ZeroFilled = false;
            // 
            // alrilixLabelCustSupplCode
            // 
            appearance2.FontData.BoldAsString = "True";
            this.alrilixLabelCustSupplCode.Appearance = appearance2;
            this.alrilixLabelCustSupplCode.AssociatedControl = this.alrilixTextEditCustSupplCode;
            this.alrilixLabelCustSupplCode.Location = new System.Drawing.Point(5, 62);
            this.alrilixLabelCustSupplCode.Name = "alrilixLabelCustSupplCode";
            this.alrilixLabelCustSupplCode.Size = new System.Drawing.Size(86, 14);
            this.alrilixLabelCustSupplCode.TabIndex = 1;
            this.alrilixLabelCustSupplCode.Text = "Codice cli/for";
            // 
            // alrilixCheckEditCheckedVATRegNo
            // 
            this.alrilixCheckEditCheckedVATRegNo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditCheckedVATRegNo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CheckedVATRegNo", true));
            this.alrilixCheckEditCheckedVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditCheckedVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditCheckedVATRegNo.Location = new System.Drawing.Point(399, 112);
            this.alrilixCheckEditCheckedVATRegNo.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditCheckedVATRegNo.MasterBindingSource = null;
            this.alrilixCheckEditCheckedVATRegNo.MasterDataMember = null;
            this.alrilixCheckEditCheckedVATRegNo.Name = "alrilixCheckEditCheckedVATRegNo";
            this.alrilixCheckEditCheckedVATRegNo.SelectionLength = 0;
            this.alrilixCheckEditCheckedVATRegNo.Size = new System.Drawing.Size(165, 20);
            this.alrilixCheckEditCheckedVATRegNo.TabIndex = 120;
            this.alrilixCheckEditCheckedVATRegNo.Text = "Partita IVA certificata";
            // 
            // alrilixTextEditCompanyCode
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Appearance = appearance4;
            this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            this.alrilixTextEditCompanyCode.Enabled = false;
            this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(249, 4);
            this.alrilixTextEditCompanyCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyCode.MasterDataMember = null;
            this.alrilixTextEditCompanyCode.MaxLength = 10;
            this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
            this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(120, 21);
            this.alrilixTextEditCompanyCode.TabIndex = 20;
            this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCompanyCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyCode
            // 
            appearance5.FontData.BoldAsString = "True";
            this.alrilixLabelCompanyCode.Appearance = appearance5;
            this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
            this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(142, 8);
            this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
            this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(101, 14);
            this.alrilixLabelCompanyCode.TabIndex = 8;
            this.alrilixLabelCompanyCode.Text = "Codice azienda";
            // 
            // alrilixTextEditCompanyName
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyName.Appearance = appearance6;
            this.alrilixTextEditCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyName", true));
            this.alrilixTextEditCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyName.Location = new System.Drawing.Point(97, 85);
            this.alrilixTextEditCompanyName.MasterBindingSource = null;
            this.alrilixTextEditCompanyName.MasterDataMember = null;
            this.alrilixTextEditCompanyName.MaxLength = 80;
            this.alrilixTextEditCompanyName.Name = "alrilixTextEditCompanyName";
            this.alrilixTextEditCompanyName.Size = new System.Drawing.Size(519, 21);
            this.alrilixTextEditCompanyName.TabIndex = 90;
            this.alrilixTextEditCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCompanyName.ZeroFilled = false;
            // 
            // alrilixLabelCompanyName
            // 
            this.alrilixLabelCompanyName.AssociatedControl = this.alrilixTextEditCompanyName;
            this.alrilixLabelCompanyName.Location = new System.Drawing.Point(5, 89);
            this.alrilixLabelCompanyName.Name = "alrilixLabelCompanyName";
            this.alrilixLabelCompanyName.Size = new System.Drawing.Size(85, 14);
            this.alrilixLabelCompanyName.TabIndex = 10;
            this.alrilixLabelCompanyName.Text = "Ragione sociale";
            // 
            // alrilixTextEditFiscalCode
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalCode.Appearance = appearance7;
            this.alrilixTextEditFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalCode", true));
            this.alrilixTextEditFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalCode.Location = new System.Drawing.Point(150, 138);
            this.alrilixTextEditFiscalCode.MasterBindingSource = null;
            this.alrilixTextEditFiscalCode.MasterDataMember = null;
            this.alrilixTextEditFiscalCode.MaxLength = 20;
            this.alrilixTextEditFiscalCode.Name = "alrilixTextEditFiscalCode";
            this.alrilixTextEditFiscalCode.Size = new System.Drawing.Size(245, 21);
            this.alrilixTextEditFiscalCode.TabIndex = 125;
            this.alrilixTextEditFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditFiscalCode.ZeroFilled = false;
            // 
            // alrilixLabelFiscalCode
            // 
            this.alrilixLabelFiscalCode.AssociatedControl = this.alrilixTextEditFiscalCode;
            this.alrilixLabelFiscalCode.Location = new System.Drawing.Point(5, 143);
            this.alrilixLabelFiscalCode.Name = "alrilixLabelFiscalCode";
            this.alrilixLabelFiscalCode.Size = new System.Drawing.Size(139, 14);
            this.alrilixLabelFiscalCode.TabIndex = 24;
            this.alrilixLabelFiscalCode.Text = "Codice fiscale";
            // 
            // alrilixTextEditISOCode
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditISOCode.Appearance = appearance8;
            this.alrilixTextEditISOCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditISOCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ISOCode", true));
            this.alrilixTextEditISOCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditISOCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditISOCode.Location = new System.Drawing.Point(97, 112);
            this.alrilixTextEditISOCode.MasterBindingSource = null;
            this.alrilixTextEditISOCode.MasterDataMember = null;
            this.alrilixTextEditISOCode.MaxLength = 3;
            this.alrilixTextEditISOCode.Name = "alrilixTextEditISOCode";
            this.alrilixTextEditISOCode.Size = new System.Drawing.Size(40, 21);
            this.alrilixTextEditISOCode.TabIndex = 100;
            this.alrilixTextEditISOCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditISOCode.ZeroFilled = false;
            this.alrilixTextEditISOCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditISOCode_KeyDown);
            // 
            // alrilixTextEditVATRegNo
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATRegNo.Appearance = appearance9;
            this.alrilixTextEditVATRegNo.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditVATRegNo.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATRegNo", true));
            this.alrilixTextEditVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATRegNo.Location = new System.Drawing.Point(150, 112);
            this.alrilixTextEditVATRegNo.MasterBindingSource = null;
            this.alrilixTextEditVATRegNo.MasterDataMember = null;
            this.alrilixTextEditVATRegNo.MaxLength = 20;
            this.alrilixTextEditVATRegNo.Name = "alrilixTextEditVATRegNo";
            this.alrilixTextEditVATRegNo.Size = new System.Drawing.Size(245, 21);
            this.alrilixTextEditVATRegNo.TabIndex = 110;
            this.alrilixTextEditVATRegNo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditVATRegNo.ZeroFilled = false;
            // 
            // alrilixLabelVATRegNo
            // 
            this.alrilixLabelVATRegNo.AssociatedControl = this.alrilixTextEditVATRegNo;
            this.alrilixLabelVATRegNo.Location = new System.Drawing.Point(5, 116);
            this.alrilixLabelVATRegNo.Name = "alrilixLabelVATRegNo";
            this.alrilixLabelVATRegNo.Size = new System.Drawing.Size(85, 14);
            this.alrilixLabelVATRegNo.TabIndex = 32;
            this.alrilixLabelVATRegNo.Text = "Partita IVA";
            // 
            // alrilixNumericEditVATYear
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.Appearance = appearance10;
            this.alrilixNumericEditVATYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditVATYear.CustomPromptChar = false;
            this.alrilixNumericEditVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
            this.alrilixNumericEditVATYear.DecimalSettingDependent = false;
            this.alrilixNumericEditVATYear.Enabled = false;
            this.alrilixNumericEditVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditVATYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.InsertMode = true;
            this.alrilixNumericEditVATYear.Location = new System.Drawing.Point(97, 4);
            this.alrilixNumericEditVATYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditVATYear.MaskInput = "-nnnnnnnnnnnnnn.nnnnnnn";
            this.alrilixNumericEditVATYear.MasterBindingSource = null;
            this.alrilixNumericEditVATYear.MasterDataMember = null;
            this.alrilixNumericEditVATYear.Name = "alrilixNumericEditVATYear";
            this.alrilixNumericEditVATYear.Nullable = true;
            this.alrilixNumericEditVATYear.NullText = null;
            this.alrilixNumericEditVATYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditVATYear.PromptChar = ' ';
            this.alrilixNumericEditVATYear.ShowDigitGroupingSymbol = false;
            this.alrilixNumericEditVATYear.Size = new System.Drawing.Size(40, 21);
            this.alrilixNumericEditVATYear.TabIndex = 10;
            // 
            // alrilixLabelVATYear
            // 
            appearance11.FontData.BoldAsString = "True";
            this.alrilixLabelVATYear.Appearance = appearance11;
            this.alrilixLabelVATYear.AssociatedControl = this.alrilixNumericEditVATYear;
            this.alrilixLabelVATYear.Location = new System.Drawing.Point(5, 8);
            this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
            this.alrilixLabelVATYear.Size = new System.Drawing.Size(85, 14);
            this.alrilixLabelVATYear.TabIndex = 34;
            this.alrilixLabelVATYear.Text = "Anno";
            // 
            // alrilixComboBoxCustSupplType
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCustSupplType.Appearance = appearance12;
            this.alrilixComboBoxCustSupplType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxCustSupplType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustSupplType", true));
            this.alrilixComboBoxCustSupplType.DisplayMember = "Description";
            this.alrilixComboBoxCustSupplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxCustSupplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCustSupplType.Location = new System.Drawing.Point(97, 31);
            this.alrilixComboBoxCustSupplType.MasterBindingSource = null;
            this.alrilixComboBoxCustSupplType.MasterDataMember = null;
            this.alrilixComboBoxCustSupplType.Name = "alrilixComboBoxCustSupplType";
            this.alrilixComboBoxCustSupplType.Size = new System.Drawing.Size(91, 21);
            this.alrilixComboBoxCustSupplType.TabIndex = 40;
            this.alrilixComboBoxCustSupplType.ValueMember = "Value";
            // 
            // alrilixLabelCustSupplType
            // 
            appearance13.FontData.BoldAsString = "True";
            this.alrilixLabelCustSupplType.Appearance = appearance13;
            this.alrilixLabelCustSupplType.Location = new System.Drawing.Point(5, 35);
            this.alrilixLabelCustSupplType.Name = "alrilixLabelCustSupplType";
            this.alrilixLabelCustSupplType.Size = new System.Drawing.Size(85, 14);
            this.alrilixLabelCustSupplType.TabIndex = 38;
            this.alrilixLabelCustSupplType.Text = "Tipo cli/for";
            // 
            // alrilixComboBoxIntrastatNationArea
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxIntrastatNationArea.Appearance = appearance14;
            this.alrilixComboBoxIntrastatNationArea.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxIntrastatNationArea.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "IntrastatNationArea", true));
            this.alrilixComboBoxIntrastatNationArea.DisplayMember = "Description";
            this.alrilixComboBoxIntrastatNationArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxIntrastatNationArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxIntrastatNationArea.Location = new System.Drawing.Point(495, 138);
            this.alrilixComboBoxIntrastatNationArea.MasterBindingSource = null;
            this.alrilixComboBoxIntrastatNationArea.MasterDataMember = null;
            this.alrilixComboBoxIntrastatNationArea.Name = "alrilixComboBoxIntrastatNationArea";
            this.alrilixComboBoxIntrastatNationArea.Size = new System.Drawing.Size(121, 21);
            this.alrilixComboBoxIntrastatNationArea.TabIndex = 130;
            this.alrilixComboBoxIntrastatNationArea.ValueMember = "Value";
            // 
            // alrilixLabelIntrastatNationArea
            // 
            this.alrilixLabelIntrastatNationArea.Location = new System.Drawing.Point(399, 143);
            this.alrilixLabelIntrastatNationArea.Name = "alrilixLabelIntrastatNationArea";
            this.alrilixLabelIntrastatNationArea.Size = new System.Drawing.Size(90, 14);
            this.alrilixLabelIntrastatNationArea.TabIndex = 40;
            this.alrilixLabelIntrastatNationArea.Text = "Area nazione";
            // 
            // alrilixLabelSlash
            // 
            this.alrilixLabelSlash.Location = new System.Drawing.Point(139, 114);
            this.alrilixLabelSlash.Name = "alrilixLabelSlash";
            this.alrilixLabelSlash.Size = new System.Drawing.Size(7, 14);
            this.alrilixLabelSlash.TabIndex = 313;
            this.alrilixLabelSlash.Text = "/";
            // 
            // alrilixTextEditDecCompanyName
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDecCompanyName.Appearance = appearance16;
            this.alrilixTextEditDecCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditDecCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Company_CompanyName", true));
            this.alrilixTextEditDecCompanyName.Enabled = false;
            this.alrilixTextEditDecCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditDecCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDecCompanyName.Location = new System.Drawing.Point(376, 4);
            this.alrilixTextEditDecCompanyName.MasterBindingSource = null;
            this.alrilixTextEditDecCompanyName.MasterDataMember = null;
            this.alrilixTextEditDecCompanyName.MaxLength = 0;
            this.alrilixTextEditDecCompanyName.Name = "alrilixTextEditDecCompanyName";
            this.alrilixTextEditDecCompanyName.Size = new System.Drawing.Size(240, 21);
            this.alrilixTextEditDecCompanyName.TabIndex = 30;
            this.alrilixTextEditDecCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditDecCompanyName.ZeroFilled = false;
            // 
            // alrilixLabelGroupingCode
            // 
            this.alrilixLabelGroupingCode.AssociatedControl = this.alrilixTextEditGroupingCode;
            this.alrilixLabelGroupingCode.Location = new System.Drawing.Point(194, 35);
            this.alrilixLabelGroupingCode.Name = "alrilixLabelGroupingCode";
            this.alrilixLabelGroupingCode.Size = new System.Drawing.Size(201, 14);
            this.alrilixLabelGroupingCode.TabIndex = 317;
            this.alrilixLabelGroupingCode.Text = "Codice raggruppamento cli/for";
            // 
            // alrilixTextEditGroupingCode
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditGroupingCode.Appearance = appearance18;
            this.alrilixTextEditGroupingCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditGroupingCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "GroupingCode", true));
            this.alrilixTextEditGroupingCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditGroupingCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditGroupingCode.Location = new System.Drawing.Point(399, 31);
            this.alrilixTextEditGroupingCode.MasterBindingSource = null;
            this.alrilixTextEditGroupingCode.MasterDataMember = null;
            this.alrilixTextEditGroupingCode.MaxLength = 20;
            this.alrilixTextEditGroupingCode.Name = "alrilixTextEditGroupingCode";
            this.alrilixTextEditGroupingCode.Size = new System.Drawing.Size(217, 21);
            this.alrilixTextEditGroupingCode.TabIndex = 50;
            this.alrilixTextEditGroupingCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditGroupingCode.ZeroFilled = false;
            // 
            // alrilixLabelSourceApplType
            // 
            appearance19.FontData.BoldAsString = "True";
            this.alrilixLabelSourceApplType.Appearance = appearance19;
            this.alrilixLabelSourceApplType.Location = new System.Drawing.Point(336, 62);
            this.alrilixLabelSourceApplType.Name = "alrilixLabelSourceApplType";
            this.alrilixLabelSourceApplType.Size = new System.Drawing.Size(90, 14);
            this.alrilixLabelSourceApplType.TabIndex = 316;
            this.alrilixLabelSourceApplType.Text = "Provenienza";
            // 
            // alrilixComboBoxSourceApplType
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceApplType.Appearance = appearance20;
            this.alrilixComboBoxSourceApplType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSourceApplType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SourceApplType", true));
            this.alrilixComboBoxSourceApplType.DisplayMember = "Description";
            this.alrilixComboBoxSourceApplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxSourceApplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceApplType.Location = new System.Drawing.Point(432, 58);
            this.alrilixComboBoxSourceApplType.MasterBindingSource = null;
            this.alrilixComboBoxSourceApplType.MasterDataMember = null;
            this.alrilixComboBoxSourceApplType.Name = "alrilixComboBoxSourceApplType";
            this.alrilixComboBoxSourceApplType.Size = new System.Drawing.Size(184, 21);
            this.alrilixComboBoxSourceApplType.TabIndex = 80;
            this.alrilixComboBoxSourceApplType.ValueMember = "Value";
            // 
            // alrilixCheckEditPhysicalPerson
            // 
            this.alrilixCheckEditPhysicalPerson.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditPhysicalPerson.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PhysicalPerson", true));
            this.alrilixCheckEditPhysicalPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditPhysicalPerson.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditPhysicalPerson.Location = new System.Drawing.Point(5, 191);
            this.alrilixCheckEditPhysicalPerson.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditPhysicalPerson.MasterBindingSource = null;
            this.alrilixCheckEditPhysicalPerson.MasterDataMember = null;
            this.alrilixCheckEditPhysicalPerson.Name = "alrilixCheckEditPhysicalPerson";
            this.alrilixCheckEditPhysicalPerson.SelectionLength = 0;
            this.alrilixCheckEditPhysicalPerson.Size = new System.Drawing.Size(106, 20);
            this.alrilixCheckEditPhysicalPerson.TabIndex = 145;
            this.alrilixCheckEditPhysicalPerson.Text = "Persona fisica";
            this.alrilixCheckEditPhysicalPerson.CheckedChanged += new System.EventHandler(this.alrilixCheckEditPhysicalPerson_CheckedChanged);
            // 
            // alrilixCheckEditControlError
            // 
            this.alrilixCheckEditControlError.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditControlError.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ControlError", true));
            this.alrilixCheckEditControlError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditControlError.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditControlError.Location = new System.Drawing.Point(399, 166);
            this.alrilixCheckEditControlError.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditControlError.MasterBindingSource = null;
            this.alrilixCheckEditControlError.MasterDataMember = "";
            this.alrilixCheckEditControlError.Name = "alrilixCheckEditControlError";
            this.alrilixCheckEditControlError.SelectionLength = 0;
            this.alrilixCheckEditControlError.Size = new System.Drawing.Size(165, 20);
            this.alrilixCheckEditControlError.TabIndex = 140;
            this.alrilixCheckEditControlError.Text = "Controllo negativo";
            // 
            // alrilixLabelForeignFiscalCode
            // 
            this.alrilixLabelForeignFiscalCode.AssociatedControl = this.alrilixTextEditForeignFiscalCode;
            this.alrilixLabelForeignFiscalCode.Location = new System.Drawing.Point(5, 169);
            this.alrilixLabelForeignFiscalCode.Name = "alrilixLabelForeignFiscalCode";
            this.alrilixLabelForeignFiscalCode.Size = new System.Drawing.Size(139, 14);
            this.alrilixLabelForeignFiscalCode.TabIndex = 324;
            this.alrilixLabelForeignFiscalCode.Text = "Codice fiscale estero";
            // 
            // alrilixTextEditForeignFiscalCode
            // 
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditForeignFiscalCode.Appearance = appearance21;
            this.alrilixTextEditForeignFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditForeignFiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ForeignFiscalCode", true));
            this.alrilixTextEditForeignFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditForeignFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditForeignFiscalCode.Location = new System.Drawing.Point(150, 165);
            this.alrilixTextEditForeignFiscalCode.MasterBindingSource = null;
            this.alrilixTextEditForeignFiscalCode.MasterDataMember = null;
            this.alrilixTextEditForeignFiscalCode.MaxLength = 20;
            this.alrilixTextEditForeignFiscalCode.Name = "alrilixTextEditForeignFiscalCode";
            this.alrilixTextEditForeignFiscalCode.Size = new System.Drawing.Size(245, 21);
            this.alrilixTextEditForeignFiscalCode.TabIndex = 135;
            this.alrilixTextEditForeignFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditForeignFiscalCode.ZeroFilled = false;
            // 
            // alrilixCheckEditBLExclusion
            // 
            this.alrilixCheckEditBLExclusion.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditBLExclusion.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BLExclusion", true));
            this.alrilixCheckEditBLExclusion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditBLExclusion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditBLExclusion.Location = new System.Drawing.Point(5, 212);
            this.alrilixCheckEditBLExclusion.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditBLExclusion.MasterBindingSource = null;
            this.alrilixCheckEditBLExclusion.MasterDataMember = null;
            this.alrilixCheckEditBLExclusion.Name = "alrilixCheckEditBLExclusion";
            this.alrilixCheckEditBLExclusion.SelectionLength = 0;
            this.alrilixCheckEditBLExclusion.Size = new System.Drawing.Size(134, 20);
            this.alrilixCheckEditBLExclusion.TabIndex = 155;
            this.alrilixCheckEditBLExclusion.Text = "Escludi da Black list";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.alrilixCheckEditCrossBorderTransactionsInclusion);
            this.panel1.Controls.Add(this.alrilixCheckEditVATDataExclusion);
            this.panel1.Controls.Add(this.alrilixLC3SubjectType);
            this.panel1.Controls.Add(this.alrilixCBC3SubjectType);
            this.panel1.Controls.Add(this.alrilixLabelVATYear);
            this.panel1.Controls.Add(this.alrilixCheckEditBLExclusion);
            this.panel1.Controls.Add(this.alrilixTextEditCustSupplCode);
            this.panel1.Controls.Add(this.alrilixLabelForeignFiscalCode);
            this.panel1.Controls.Add(this.alrilixLabelCustSupplCode);
            this.panel1.Controls.Add(this.alrilixTextEditForeignFiscalCode);
            this.panel1.Controls.Add(this.alrilixCheckEditCheckedVATRegNo);
            this.panel1.Controls.Add(this.alrilixCheckEditControlError);
            this.panel1.Controls.Add(this.alrilixTextEditCompanyCode);
            this.panel1.Controls.Add(this.alrilixCheckEditPhysicalPerson);
            this.panel1.Controls.Add(this.alrilixLabelCompanyCode);
            this.panel1.Controls.Add(this.alrilixTextEditCompanyName);
            this.panel1.Controls.Add(this.alrilixLabelGroupingCode);
            this.panel1.Controls.Add(this.alrilixLabelCompanyName);
            this.panel1.Controls.Add(this.alrilixTextEditGroupingCode);
            this.panel1.Controls.Add(this.alrilixTextEditFiscalCode);
            this.panel1.Controls.Add(this.alrilixLabelSourceApplType);
            this.panel1.Controls.Add(this.alrilixLabelFiscalCode);
            this.panel1.Controls.Add(this.alrilixComboBoxSourceApplType);
            this.panel1.Controls.Add(this.alrilixTextEditVATRegNo);
            this.panel1.Controls.Add(this.alrilixLabelVATRegNo);
            this.panel1.Controls.Add(this.alrilixTextEditDecCompanyName);
            this.panel1.Controls.Add(this.alrilixNumericEditVATYear);
            this.panel1.Controls.Add(this.alrilixComboBoxCustSupplType);
            this.panel1.Controls.Add(this.alrilixLabelSlash);
            this.panel1.Controls.Add(this.alrilixLabelCustSupplType);
            this.panel1.Controls.Add(this.alrilixTextEditISOCode);
            this.panel1.Controls.Add(this.alrilixComboBoxIntrastatNationArea);
            this.panel1.Controls.Add(this.alrilixLabelIntrastatNationArea);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(628, 251);
            this.panel1.TabIndex = 0;
            this.panel1.TabStop = true;
            // 
            // alrilixCheckEditCrossBorderTransactionsInclusion
            // 
            this.alrilixCheckEditCrossBorderTransactionsInclusion.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditCrossBorderTransactionsInclusion.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CrossBorderTransactionsInclusion", true));
            this.alrilixCheckEditCrossBorderTransactionsInclusion.Location = new System.Drawing.Point(389, 191);
            this.alrilixCheckEditCrossBorderTransactionsInclusion.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditCrossBorderTransactionsInclusion.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckEditCrossBorderTransactionsInclusion.MasterDataMember = "CrossBorderTransactionsInclusion";
            this.alrilixCheckEditCrossBorderTransactionsInclusion.Name = "alrilixCheckEditCrossBorderTransactionsInclusion";
            this.alrilixCheckEditCrossBorderTransactionsInclusion.SelectionLength = 0;
            this.alrilixCheckEditCrossBorderTransactionsInclusion.Size = new System.Drawing.Size(227, 20);
            this.alrilixCheckEditCrossBorderTransactionsInclusion.TabIndex = 147;
            this.alrilixCheckEditCrossBorderTransactionsInclusion.Text = "Forza inclusione in com. transfrontaliere";
            // 
            // alrilixCheckEditVATDataExclusion
            // 
            this.alrilixCheckEditVATDataExclusion.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditVATDataExclusion.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATDataExclusion", true));
            this.alrilixCheckEditVATDataExclusion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditVATDataExclusion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditVATDataExclusion.Location = new System.Drawing.Point(150, 191);
            this.alrilixCheckEditVATDataExclusion.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditVATDataExclusion.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckEditVATDataExclusion.MasterDataMember = "VATDataExclusion";
            this.alrilixCheckEditVATDataExclusion.Name = "alrilixCheckEditVATDataExclusion";
            this.alrilixCheckEditVATDataExclusion.SelectionLength = 0;
            this.alrilixCheckEditVATDataExclusion.Size = new System.Drawing.Size(219, 20);
            this.alrilixCheckEditVATDataExclusion.TabIndex = 146;
            this.alrilixCheckEditVATDataExclusion.Text = "Escludi da comunicazione Dati fatture";
            // 
            // alrilixLC3SubjectType
            // 
            this.alrilixLC3SubjectType.AssociatedControl = this.alrilixCBC3SubjectType;
            this.alrilixLC3SubjectType.Location = new System.Drawing.Point(150, 216);
            this.alrilixLC3SubjectType.Name = "alrilixLC3SubjectType";
            this.alrilixLC3SubjectType.Size = new System.Drawing.Size(90, 14);
            this.alrilixLC3SubjectType.TabIndex = 326;
            this.alrilixLC3SubjectType.Text = "Com. 3000 euro";
            // 
            // alrilixCBC3SubjectType
            // 
            this.alrilixCBC3SubjectType.DisplayMember = "Description";
            this.alrilixCBC3SubjectType.Location = new System.Drawing.Point(260, 212);
            this.alrilixCBC3SubjectType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBC3SubjectType.MasterDataMember = "C3SubjectType";
            this.alrilixCBC3SubjectType.Name = "alrilixCBC3SubjectType";
            this.alrilixCBC3SubjectType.Size = new System.Drawing.Size(217, 21);
            this.alrilixCBC3SubjectType.TabIndex = 156;
            this.alrilixCBC3SubjectType.ValueMember = "Value";
            // 
            // tcData
            // 
            this.tcData.Controls.Add(this.tab_dom);
            this.tcData.Controls.Add(this.tab_pf);
            this.tcData.Controls.Add(this.tab_rappr);
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(3, 254);
            this.tcData.Name = "tcData";
            this.tcData.SelectedIndex = 0;
            this.tcData.Size = new System.Drawing.Size(628, 292);
            this.tcData.TabIndex = 4;
            // 
            // tab_dom
            // 
            this.tab_dom.Controls.Add(this.groupBox2);
            this.tab_dom.Controls.Add(this.groupBoxFiscal);
            this.tab_dom.Location = new System.Drawing.Point(4, 22);
            this.tab_dom.Name = "tab_dom";
            this.tab_dom.Padding = new System.Windows.Forms.Padding(3);
            this.tab_dom.Size = new System.Drawing.Size(620, 266);
            this.tab_dom.TabIndex = 0;
            this.tab_dom.Text = "Domicilio/Sede legale/residenza";
            this.tab_dom.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.alrilixTextEditResidenceISOCode);
            this.groupBox2.Controls.Add(this.alrilixLabelResidenceISOCode);
            this.groupBox2.Controls.Add(this.alrilixTextEditResidenceCountyName);
            this.groupBox2.Controls.Add(this.alrilixLabelResidenceCountyName);
            this.groupBox2.Controls.Add(this.alrilixTextEditAddress);
            this.groupBox2.Controls.Add(this.alrilixLabelAddress);
            this.groupBox2.Controls.Add(this.alrilixTextEditCity);
            this.groupBox2.Controls.Add(this.alrilixLabelCity);
            this.groupBox2.Controls.Add(this.alrilixTextEditProvince);
            this.groupBox2.Controls.Add(this.alrilixLabelProvince);
            this.groupBox2.Controls.Add(this.alrilixTextEditZIPCode);
            this.groupBox2.Controls.Add(this.alrilixLabelZIPCode);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 103);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(614, 101);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sede legale/Residenza";
            // 
            // alrilixTextEditResidenceISOCode
            // 
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditResidenceISOCode.Appearance = appearance22;
            this.alrilixTextEditResidenceISOCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditResidenceISOCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ResidenceISOCode", true));
            this.alrilixTextEditResidenceISOCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditResidenceISOCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditResidenceISOCode.Location = new System.Drawing.Point(538, 73);
            this.alrilixTextEditResidenceISOCode.MasterBindingSource = null;
            this.alrilixTextEditResidenceISOCode.MasterDataMember = null;
            this.alrilixTextEditResidenceISOCode.MaxLength = 50;
            this.alrilixTextEditResidenceISOCode.Name = "alrilixTextEditResidenceISOCode";
            this.alrilixTextEditResidenceISOCode.Size = new System.Drawing.Size(73, 21);
            this.alrilixTextEditResidenceISOCode.TabIndex = 314;
            this.alrilixTextEditResidenceISOCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditResidenceISOCode.ZeroFilled = false;
            this.alrilixTextEditResidenceISOCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditResidenceISOCode_KeyDown);
            // 
            // alrilixLabelResidenceISOCode
            // 
            this.alrilixLabelResidenceISOCode.AssociatedControl = this.alrilixTextEditResidenceISOCode;
            this.alrilixLabelResidenceISOCode.Location = new System.Drawing.Point(471, 75);
            this.alrilixLabelResidenceISOCode.Name = "alrilixLabelResidenceISOCode";
            this.alrilixLabelResidenceISOCode.Size = new System.Drawing.Size(73, 19);
            this.alrilixLabelResidenceISOCode.TabIndex = 313;
            this.alrilixLabelResidenceISOCode.Text = "Codice ISO";
            // 
            // alrilixTextEditResidenceCountyName
            // 
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditResidenceCountyName.Appearance = appearance23;
            this.alrilixTextEditResidenceCountyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditResidenceCountyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ResidenceCountyName", true));
            this.alrilixTextEditResidenceCountyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditResidenceCountyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditResidenceCountyName.Location = new System.Drawing.Point(194, 73);
            this.alrilixTextEditResidenceCountyName.MasterBindingSource = null;
            this.alrilixTextEditResidenceCountyName.MasterDataMember = null;
            this.alrilixTextEditResidenceCountyName.MaxLength = 50;
            this.alrilixTextEditResidenceCountyName.Name = "alrilixTextEditResidenceCountyName";
            this.alrilixTextEditResidenceCountyName.Size = new System.Drawing.Size(273, 21);
            this.alrilixTextEditResidenceCountyName.TabIndex = 312;
            this.alrilixTextEditResidenceCountyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditResidenceCountyName.ZeroFilled = false;
            // 
            // alrilixLabelResidenceCountyName
            // 
            this.alrilixLabelResidenceCountyName.AssociatedControl = this.alrilixTextEditResidenceCountyName;
            this.alrilixLabelResidenceCountyName.Location = new System.Drawing.Point(12, 75);
            this.alrilixLabelResidenceCountyName.Name = "alrilixLabelResidenceCountyName";
            this.alrilixLabelResidenceCountyName.Size = new System.Drawing.Size(176, 19);
            this.alrilixLabelResidenceCountyName.TabIndex = 311;
            this.alrilixLabelResidenceCountyName.Text = "Stato federato, provincia, contea";
            // 
            // alrilixTextEditAddress
            // 
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAddress.Appearance = appearance24;
            this.alrilixTextEditAddress.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Address", true));
            this.alrilixTextEditAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAddress.Location = new System.Drawing.Point(78, 19);
            this.alrilixTextEditAddress.MasterBindingSource = null;
            this.alrilixTextEditAddress.MasterDataMember = null;
            this.alrilixTextEditAddress.MaxLength = 60;
            this.alrilixTextEditAddress.Name = "alrilixTextEditAddress";
            this.alrilixTextEditAddress.Size = new System.Drawing.Size(389, 21);
            this.alrilixTextEditAddress.TabIndex = 280;
            this.alrilixTextEditAddress.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditAddress.ZeroFilled = false;
            // 
            // alrilixLabelAddress
            // 
            this.alrilixLabelAddress.AssociatedControl = this.alrilixTextEditAddress;
            this.alrilixLabelAddress.Location = new System.Drawing.Point(12, 21);
            this.alrilixLabelAddress.Name = "alrilixLabelAddress";
            this.alrilixLabelAddress.Size = new System.Drawing.Size(46, 14);
            this.alrilixLabelAddress.TabIndex = 3;
            this.alrilixLabelAddress.Text = "Indirizzo";
            // 
            // alrilixTextEditCity
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCity.Appearance = appearance25;
            this.alrilixTextEditCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "City", true));
            this.alrilixTextEditCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCity.Location = new System.Drawing.Point(78, 46);
            this.alrilixTextEditCity.MasterBindingSource = null;
            this.alrilixTextEditCity.MasterDataMember = null;
            this.alrilixTextEditCity.MaxLength = 50;
            this.alrilixTextEditCity.Name = "alrilixTextEditCity";
            this.alrilixTextEditCity.Size = new System.Drawing.Size(389, 21);
            this.alrilixTextEditCity.TabIndex = 300;
            this.alrilixTextEditCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCity.ZeroFilled = false;
            // 
            // alrilixLabelCity
            // 
            this.alrilixLabelCity.AssociatedControl = this.alrilixTextEditCity;
            this.alrilixLabelCity.Location = new System.Drawing.Point(12, 48);
            this.alrilixLabelCity.Name = "alrilixLabelCity";
            this.alrilixLabelCity.Size = new System.Drawing.Size(43, 14);
            this.alrilixLabelCity.TabIndex = 6;
            this.alrilixLabelCity.Text = "Località";
            // 
            // alrilixTextEditProvince
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditProvince.Appearance = appearance26;
            this.alrilixTextEditProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Province", true));
            this.alrilixTextEditProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditProvince.Location = new System.Drawing.Point(538, 46);
            this.alrilixTextEditProvince.MasterBindingSource = null;
            this.alrilixTextEditProvince.MasterDataMember = null;
            this.alrilixTextEditProvince.MaxLength = 3;
            this.alrilixTextEditProvince.Name = "alrilixTextEditProvince";
            this.alrilixTextEditProvince.Size = new System.Drawing.Size(73, 21);
            this.alrilixTextEditProvince.TabIndex = 310;
            this.alrilixTextEditProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditProvince.ZeroFilled = false;
            // 
            // alrilixLabelProvince
            // 
            this.alrilixLabelProvince.AssociatedControl = this.alrilixTextEditProvince;
            this.alrilixLabelProvince.Location = new System.Drawing.Point(471, 48);
            this.alrilixLabelProvince.Name = "alrilixLabelProvince";
            this.alrilixLabelProvince.Size = new System.Drawing.Size(54, 14);
            this.alrilixLabelProvince.TabIndex = 30;
            this.alrilixLabelProvince.Text = "Provincia";
            // 
            // alrilixTextEditZIPCode
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditZIPCode.Appearance = appearance27;
            this.alrilixTextEditZIPCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditZIPCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ZIPCode", true));
            this.alrilixTextEditZIPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditZIPCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditZIPCode.Location = new System.Drawing.Point(538, 19);
            this.alrilixTextEditZIPCode.MasterBindingSource = null;
            this.alrilixTextEditZIPCode.MasterDataMember = null;
            this.alrilixTextEditZIPCode.MaxLength = 10;
            this.alrilixTextEditZIPCode.Name = "alrilixTextEditZIPCode";
            this.alrilixTextEditZIPCode.Size = new System.Drawing.Size(73, 21);
            this.alrilixTextEditZIPCode.TabIndex = 290;
            this.alrilixTextEditZIPCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditZIPCode.ZeroFilled = false;
            // 
            // alrilixLabelZIPCode
            // 
            this.alrilixLabelZIPCode.AssociatedControl = this.alrilixTextEditZIPCode;
            this.alrilixLabelZIPCode.Location = new System.Drawing.Point(473, 21);
            this.alrilixLabelZIPCode.Name = "alrilixLabelZIPCode";
            this.alrilixLabelZIPCode.Size = new System.Drawing.Size(41, 14);
            this.alrilixLabelZIPCode.TabIndex = 36;
            this.alrilixLabelZIPCode.Text = "CAP";
            // 
            // groupBoxFiscal
            // 
            this.groupBoxFiscal.Controls.Add(this.alrilixTextEditFiscalAddressISOCode);
            this.groupBoxFiscal.Controls.Add(this.alrilixLabelFiscalAddressISOCode);
            this.groupBoxFiscal.Controls.Add(this.alrilixTextEditFiscalAddressCountyName);
            this.groupBoxFiscal.Controls.Add(this.alrilixLabelFiscalAddressCountyName);
            this.groupBoxFiscal.Controls.Add(this.alrilixTextEditFiscalAddress);
            this.groupBoxFiscal.Controls.Add(this.alrilixLabelFiscalAddress);
            this.groupBoxFiscal.Controls.Add(this.alrilixTextEditFiscalAddressZIPCode);
            this.groupBoxFiscal.Controls.Add(this.alrilixLabelFiscalAddressZIPCode);
            this.groupBoxFiscal.Controls.Add(this.alrilixTextEditFiscalAddressCity);
            this.groupBoxFiscal.Controls.Add(this.alrilixLabelFiscalAddressCity);
            this.groupBoxFiscal.Controls.Add(this.alrilixTextEditFiscalAddressProvince);
            this.groupBoxFiscal.Controls.Add(this.alrilixLabelFiscalAddressProvince);
            this.groupBoxFiscal.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFiscal.Location = new System.Drawing.Point(3, 3);
            this.groupBoxFiscal.Name = "groupBoxFiscal";
            this.groupBoxFiscal.Size = new System.Drawing.Size(614, 100);
            this.groupBoxFiscal.TabIndex = 5;
            this.groupBoxFiscal.TabStop = false;
            this.groupBoxFiscal.Text = "Domicilio Fiscale";
            // 
            // alrilixTextEditFiscalAddressISOCode
            // 
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddressISOCode.Appearance = appearance28;
            this.alrilixTextEditFiscalAddressISOCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFiscalAddressISOCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalAddressISOCode", true));
            this.alrilixTextEditFiscalAddressISOCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFiscalAddressISOCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddressISOCode.Location = new System.Drawing.Point(538, 73);
            this.alrilixTextEditFiscalAddressISOCode.MasterBindingSource = null;
            this.alrilixTextEditFiscalAddressISOCode.MasterDataMember = null;
            this.alrilixTextEditFiscalAddressISOCode.MaxLength = 50;
            this.alrilixTextEditFiscalAddressISOCode.Name = "alrilixTextEditFiscalAddressISOCode";
            this.alrilixTextEditFiscalAddressISOCode.Size = new System.Drawing.Size(73, 21);
            this.alrilixTextEditFiscalAddressISOCode.TabIndex = 274;
            this.alrilixTextEditFiscalAddressISOCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditFiscalAddressISOCode.ZeroFilled = false;
            this.alrilixTextEditFiscalAddressISOCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditFiscalAddressISOCode_KeyDown);
            // 
            // alrilixLabelFiscalAddressISOCode
            // 
            this.alrilixLabelFiscalAddressISOCode.AssociatedControl = this.alrilixTextEditFiscalAddressISOCode;
            this.alrilixLabelFiscalAddressISOCode.Location = new System.Drawing.Point(471, 75);
            this.alrilixLabelFiscalAddressISOCode.Name = "alrilixLabelFiscalAddressISOCode";
            this.alrilixLabelFiscalAddressISOCode.Size = new System.Drawing.Size(63, 19);
            this.alrilixLabelFiscalAddressISOCode.TabIndex = 273;
            this.alrilixLabelFiscalAddressISOCode.Text = "Codice ISO";
            // 
            // alrilixTextEditFiscalAddressCountyName
            // 
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddressCountyName.Appearance = appearance29;
            this.alrilixTextEditFiscalAddressCountyName.AcceptsReturn = true;
            this.alrilixTextEditFiscalAddressCountyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFiscalAddressCountyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalAddressCountyName", true));
            this.alrilixTextEditFiscalAddressCountyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFiscalAddressCountyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddressCountyName.Location = new System.Drawing.Point(194, 73);
            this.alrilixTextEditFiscalAddressCountyName.MasterBindingSource = null;
            this.alrilixTextEditFiscalAddressCountyName.MasterDataMember = null;
            this.alrilixTextEditFiscalAddressCountyName.MaxLength = 50;
            this.alrilixTextEditFiscalAddressCountyName.Name = "alrilixTextEditFiscalAddressCountyName";
            this.alrilixTextEditFiscalAddressCountyName.Size = new System.Drawing.Size(273, 21);
            this.alrilixTextEditFiscalAddressCountyName.TabIndex = 272;
            this.alrilixTextEditFiscalAddressCountyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditFiscalAddressCountyName.ZeroFilled = false;
            // 
            // alrilixLabelFiscalAddressCountyName
            // 
            this.alrilixLabelFiscalAddressCountyName.AssociatedControl = this.alrilixTextEditFiscalAddressCountyName;
            this.alrilixLabelFiscalAddressCountyName.Location = new System.Drawing.Point(12, 75);
            this.alrilixLabelFiscalAddressCountyName.Name = "alrilixLabelFiscalAddressCountyName";
            this.alrilixLabelFiscalAddressCountyName.Size = new System.Drawing.Size(176, 19);
            this.alrilixLabelFiscalAddressCountyName.TabIndex = 271;
            this.alrilixLabelFiscalAddressCountyName.Text = "Stato federato, provincia, contea";
            // 
            // alrilixTextEditFiscalAddress
            // 
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddress.Appearance = appearance30;
            this.alrilixTextEditFiscalAddress.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFiscalAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalAddress", true));
            this.alrilixTextEditFiscalAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFiscalAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddress.Location = new System.Drawing.Point(77, 19);
            this.alrilixTextEditFiscalAddress.MasterBindingSource = null;
            this.alrilixTextEditFiscalAddress.MasterDataMember = null;
            this.alrilixTextEditFiscalAddress.MaxLength = 60;
            this.alrilixTextEditFiscalAddress.Name = "alrilixTextEditFiscalAddress";
            this.alrilixTextEditFiscalAddress.Size = new System.Drawing.Size(390, 21);
            this.alrilixTextEditFiscalAddress.TabIndex = 240;
            this.alrilixTextEditFiscalAddress.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditFiscalAddress.ZeroFilled = false;
            // 
            // alrilixLabelFiscalAddress
            // 
            this.alrilixLabelFiscalAddress.AssociatedControl = this.alrilixTextEditFiscalAddress;
            this.alrilixLabelFiscalAddress.Location = new System.Drawing.Point(12, 21);
            this.alrilixLabelFiscalAddress.Name = "alrilixLabelFiscalAddress";
            this.alrilixLabelFiscalAddress.Size = new System.Drawing.Size(46, 14);
            this.alrilixLabelFiscalAddress.TabIndex = 16;
            this.alrilixLabelFiscalAddress.Text = "Indirizzo";
            // 
            // alrilixTextEditFiscalAddressZIPCode
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddressZIPCode.Appearance = appearance31;
            this.alrilixTextEditFiscalAddressZIPCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFiscalAddressZIPCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalAddressZIPCode", true));
            this.alrilixTextEditFiscalAddressZIPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFiscalAddressZIPCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddressZIPCode.Location = new System.Drawing.Point(538, 19);
            this.alrilixTextEditFiscalAddressZIPCode.MasterBindingSource = null;
            this.alrilixTextEditFiscalAddressZIPCode.MasterDataMember = null;
            this.alrilixTextEditFiscalAddressZIPCode.MaxLength = 10;
            this.alrilixTextEditFiscalAddressZIPCode.Name = "alrilixTextEditFiscalAddressZIPCode";
            this.alrilixTextEditFiscalAddressZIPCode.Size = new System.Drawing.Size(73, 21);
            this.alrilixTextEditFiscalAddressZIPCode.TabIndex = 250;
            this.alrilixTextEditFiscalAddressZIPCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditFiscalAddressZIPCode.ZeroFilled = false;
            // 
            // alrilixLabelFiscalAddressZIPCode
            // 
            this.alrilixLabelFiscalAddressZIPCode.AssociatedControl = this.alrilixTextEditFiscalAddressZIPCode;
            this.alrilixLabelFiscalAddressZIPCode.Location = new System.Drawing.Point(471, 21);
            this.alrilixLabelFiscalAddressZIPCode.Name = "alrilixLabelFiscalAddressZIPCode";
            this.alrilixLabelFiscalAddressZIPCode.Size = new System.Drawing.Size(31, 14);
            this.alrilixLabelFiscalAddressZIPCode.TabIndex = 23;
            this.alrilixLabelFiscalAddressZIPCode.Text = "CAP";
            // 
            // alrilixTextEditFiscalAddressCity
            // 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddressCity.Appearance = appearance32;
            this.alrilixTextEditFiscalAddressCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFiscalAddressCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalAddressCity", true));
            this.alrilixTextEditFiscalAddressCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFiscalAddressCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddressCity.Location = new System.Drawing.Point(77, 46);
            this.alrilixTextEditFiscalAddressCity.MasterBindingSource = null;
            this.alrilixTextEditFiscalAddressCity.MasterDataMember = null;
            this.alrilixTextEditFiscalAddressCity.MaxLength = 50;
            this.alrilixTextEditFiscalAddressCity.Name = "alrilixTextEditFiscalAddressCity";
            this.alrilixTextEditFiscalAddressCity.Size = new System.Drawing.Size(390, 21);
            this.alrilixTextEditFiscalAddressCity.TabIndex = 260;
            this.alrilixTextEditFiscalAddressCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditFiscalAddressCity.ZeroFilled = false;
            // 
            // alrilixLabelFiscalAddressCity
            // 
            this.alrilixLabelFiscalAddressCity.AssociatedControl = this.alrilixTextEditFiscalAddressCity;
            this.alrilixLabelFiscalAddressCity.Location = new System.Drawing.Point(12, 48);
            this.alrilixLabelFiscalAddressCity.Name = "alrilixLabelFiscalAddressCity";
            this.alrilixLabelFiscalAddressCity.Size = new System.Drawing.Size(43, 14);
            this.alrilixLabelFiscalAddressCity.TabIndex = 18;
            this.alrilixLabelFiscalAddressCity.Text = "Località";
            // 
            // alrilixTextEditFiscalAddressProvince
            // 
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddressProvince.Appearance = appearance33;
            this.alrilixTextEditFiscalAddressProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFiscalAddressProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FiscalAddressProvince", true));
            this.alrilixTextEditFiscalAddressProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFiscalAddressProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalAddressProvince.Location = new System.Drawing.Point(538, 46);
            this.alrilixTextEditFiscalAddressProvince.MasterBindingSource = null;
            this.alrilixTextEditFiscalAddressProvince.MasterDataMember = null;
            this.alrilixTextEditFiscalAddressProvince.MaxLength = 3;
            this.alrilixTextEditFiscalAddressProvince.Name = "alrilixTextEditFiscalAddressProvince";
            this.alrilixTextEditFiscalAddressProvince.Size = new System.Drawing.Size(73, 21);
            this.alrilixTextEditFiscalAddressProvince.TabIndex = 270;
            this.alrilixTextEditFiscalAddressProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditFiscalAddressProvince.ZeroFilled = false;
            // 
            // alrilixLabelFiscalAddressProvince
            // 
            this.alrilixLabelFiscalAddressProvince.AssociatedControl = this.alrilixTextEditFiscalAddressProvince;
            this.alrilixLabelFiscalAddressProvince.Location = new System.Drawing.Point(471, 48);
            this.alrilixLabelFiscalAddressProvince.Name = "alrilixLabelFiscalAddressProvince";
            this.alrilixLabelFiscalAddressProvince.Size = new System.Drawing.Size(51, 14);
            this.alrilixLabelFiscalAddressProvince.TabIndex = 22;
            this.alrilixLabelFiscalAddressProvince.Text = "Provincia";
            // 
            // tab_pf
            // 
            this.tab_pf.Controls.Add(this.alrilixLabelBirthCity);
            this.tab_pf.Controls.Add(this.alrilixLabelBirthProvince);
            this.tab_pf.Controls.Add(this.alrilixLabelBirthZIPCode);
            this.tab_pf.Controls.Add(this.alrilixLabelBirthISOCode);
            this.tab_pf.Controls.Add(this.alrilixTextEditBirthProvince);
            this.tab_pf.Controls.Add(this.alrilixTextEditBirthZIPCode);
            this.tab_pf.Controls.Add(this.alrilixTextEditBirthISOCode);
            this.tab_pf.Controls.Add(this.alrilixLabelBirthDate);
            this.tab_pf.Controls.Add(this.alrilixDateTimeEditBirthDate);
            this.tab_pf.Controls.Add(this.alrilixTextEditBirthCity);
            this.tab_pf.Controls.Add(this.alrilixLabelBirthCityCode);
            this.tab_pf.Controls.Add(this.alrilixTextEditBirthCityCode);
            this.tab_pf.Controls.Add(this.alrilixTextEditFamilyName);
            this.tab_pf.Controls.Add(this.alrilixLabelFamilyName);
            this.tab_pf.Controls.Add(this.alrilixTextEditFirstName);
            this.tab_pf.Controls.Add(this.alrilixLabelFirstName);
            this.tab_pf.Controls.Add(this.alrilixComboBoxBirthSex);
            this.tab_pf.Controls.Add(this.alrilixLabelBirthSex);
            this.tab_pf.Location = new System.Drawing.Point(4, 22);
            this.tab_pf.Name = "tab_pf";
            this.tab_pf.Padding = new System.Windows.Forms.Padding(3);
            this.tab_pf.Size = new System.Drawing.Size(278, 0);
            this.tab_pf.TabIndex = 1;
            this.tab_pf.Text = "Persona fisica";
            this.tab_pf.UseVisualStyleBackColor = true;
            // 
            // alrilixLabelBirthCity
            // 
            this.alrilixLabelBirthCity.Location = new System.Drawing.Point(6, 119);
            this.alrilixLabelBirthCity.Name = "alrilixLabelBirthCity";
            this.alrilixLabelBirthCity.Size = new System.Drawing.Size(126, 14);
            this.alrilixLabelBirthCity.TabIndex = 323;
            this.alrilixLabelBirthCity.Text = "Località";
            // 
            // alrilixLabelBirthProvince
            // 
            this.alrilixLabelBirthProvince.AssociatedControl = this.alrilixTextEditBirthProvince;
            this.alrilixLabelBirthProvince.Location = new System.Drawing.Point(6, 199);
            this.alrilixLabelBirthProvince.Name = "alrilixLabelBirthProvince";
            this.alrilixLabelBirthProvince.Size = new System.Drawing.Size(126, 14);
            this.alrilixLabelBirthProvince.TabIndex = 315;
            this.alrilixLabelBirthProvince.Text = "Provincia";
            // 
            // alrilixTextEditBirthProvince
            // 
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthProvince.Appearance = appearance34;
            this.alrilixTextEditBirthProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBirthProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthProvince", true));
            this.alrilixTextEditBirthProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBirthProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthProvince.Location = new System.Drawing.Point(138, 196);
            this.alrilixTextEditBirthProvince.MasterBindingSource = null;
            this.alrilixTextEditBirthProvince.MasterDataMember = null;
            this.alrilixTextEditBirthProvince.MaxLength = 3;
            this.alrilixTextEditBirthProvince.Name = "alrilixTextEditBirthProvince";
            this.alrilixTextEditBirthProvince.Size = new System.Drawing.Size(44, 21);
            this.alrilixTextEditBirthProvince.TabIndex = 321;
            this.alrilixTextEditBirthProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBirthProvince.ZeroFilled = false;
            // 
            // alrilixLabelBirthZIPCode
            // 
            this.alrilixLabelBirthZIPCode.AssociatedControl = this.alrilixTextEditBirthZIPCode;
            this.alrilixLabelBirthZIPCode.Location = new System.Drawing.Point(6, 172);
            this.alrilixLabelBirthZIPCode.Name = "alrilixLabelBirthZIPCode";
            this.alrilixLabelBirthZIPCode.Size = new System.Drawing.Size(126, 14);
            this.alrilixLabelBirthZIPCode.TabIndex = 316;
            this.alrilixLabelBirthZIPCode.Text = "CAP";
            // 
            // alrilixTextEditBirthZIPCode
            // 
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthZIPCode.Appearance = appearance35;
            this.alrilixTextEditBirthZIPCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBirthZIPCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthZIPCode", true));
            this.alrilixTextEditBirthZIPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBirthZIPCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthZIPCode.Location = new System.Drawing.Point(138, 169);
            this.alrilixTextEditBirthZIPCode.MasterBindingSource = null;
            this.alrilixTextEditBirthZIPCode.MasterDataMember = null;
            this.alrilixTextEditBirthZIPCode.MaxLength = 10;
            this.alrilixTextEditBirthZIPCode.Name = "alrilixTextEditBirthZIPCode";
            this.alrilixTextEditBirthZIPCode.Size = new System.Drawing.Size(64, 21);
            this.alrilixTextEditBirthZIPCode.TabIndex = 320;
            this.alrilixTextEditBirthZIPCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBirthZIPCode.ZeroFilled = false;
            // 
            // alrilixLabelBirthISOCode
            // 
            this.alrilixLabelBirthISOCode.AssociatedControl = this.alrilixTextEditBirthISOCode;
            this.alrilixLabelBirthISOCode.Location = new System.Drawing.Point(6, 226);
            this.alrilixLabelBirthISOCode.Name = "alrilixLabelBirthISOCode";
            this.alrilixLabelBirthISOCode.Size = new System.Drawing.Size(127, 14);
            this.alrilixLabelBirthISOCode.TabIndex = 314;
            this.alrilixLabelBirthISOCode.Text = "Cod. ISO nazione";
            // 
            // alrilixTextEditBirthISOCode
            // 
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthISOCode.Appearance = appearance36;
            this.alrilixTextEditBirthISOCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBirthISOCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthISOCode", true));
            this.alrilixTextEditBirthISOCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBirthISOCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthISOCode.Location = new System.Drawing.Point(138, 223);
            this.alrilixTextEditBirthISOCode.MasterBindingSource = null;
            this.alrilixTextEditBirthISOCode.MasterDataMember = null;
            this.alrilixTextEditBirthISOCode.MaxLength = 3;
            this.alrilixTextEditBirthISOCode.Name = "alrilixTextEditBirthISOCode";
            this.alrilixTextEditBirthISOCode.Size = new System.Drawing.Size(90, 21);
            this.alrilixTextEditBirthISOCode.TabIndex = 322;
            this.alrilixTextEditBirthISOCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBirthISOCode.ZeroFilled = false;
            this.alrilixTextEditBirthISOCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditBirthISOCode_KeyDown);
            // 
            // alrilixLabelBirthDate
            // 
            this.alrilixLabelBirthDate.AssociatedControl = this.alrilixDateTimeEditBirthDate;
            this.alrilixLabelBirthDate.Location = new System.Drawing.Point(6, 92);
            this.alrilixLabelBirthDate.Name = "alrilixLabelBirthDate";
            this.alrilixLabelBirthDate.Size = new System.Drawing.Size(126, 14);
            this.alrilixLabelBirthDate.TabIndex = 313;
            this.alrilixLabelBirthDate.Text = "Data";
            // 
            // alrilixDateTimeEditBirthDate
            // 
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditBirthDate.Appearance = appearance37;
            this.alrilixDateTimeEditBirthDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthDate", true));
            this.alrilixDateTimeEditBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditBirthDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditBirthDate.Location = new System.Drawing.Point(138, 89);
            this.alrilixDateTimeEditBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditBirthDate.MasterBindingSource = null;
            this.alrilixDateTimeEditBirthDate.MasterDataMember = null;
            this.alrilixDateTimeEditBirthDate.Name = "alrilixDateTimeEditBirthDate";
            this.alrilixDateTimeEditBirthDate.NullText = null;
            this.alrilixDateTimeEditBirthDate.Size = new System.Drawing.Size(90, 21);
            this.alrilixDateTimeEditBirthDate.TabIndex = 317;
            // 
            // alrilixTextEditBirthCity
            // 
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthCity.Appearance = appearance38;
            this.alrilixTextEditBirthCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBirthCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthCity", true));
            this.alrilixTextEditBirthCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBirthCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthCity.Location = new System.Drawing.Point(138, 116);
            this.alrilixTextEditBirthCity.MasterBindingSource = null;
            this.alrilixTextEditBirthCity.MasterDataMember = null;
            this.alrilixTextEditBirthCity.MaxLength = 50;
            this.alrilixTextEditBirthCity.Name = "alrilixTextEditBirthCity";
            this.alrilixTextEditBirthCity.Size = new System.Drawing.Size(387, 21);
            this.alrilixTextEditBirthCity.TabIndex = 318;
            this.alrilixTextEditBirthCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBirthCity.ZeroFilled = false;
            // 
            // alrilixLabelBirthCityCode
            // 
            this.alrilixLabelBirthCityCode.AssociatedControl = this.alrilixTextEditBirthCityCode;
            this.alrilixLabelBirthCityCode.Location = new System.Drawing.Point(6, 146);
            this.alrilixLabelBirthCityCode.Name = "alrilixLabelBirthCityCode";
            this.alrilixLabelBirthCityCode.Size = new System.Drawing.Size(126, 14);
            this.alrilixLabelBirthCityCode.TabIndex = 312;
            this.alrilixLabelBirthCityCode.Text = "Codice Località";
            // 
            // alrilixTextEditBirthCityCode
            // 
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthCityCode.Appearance = appearance39;
            this.alrilixTextEditBirthCityCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBirthCityCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthCityCode", true));
            this.alrilixTextEditBirthCityCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBirthCityCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthCityCode.Location = new System.Drawing.Point(138, 143);
            this.alrilixTextEditBirthCityCode.MasterBindingSource = null;
            this.alrilixTextEditBirthCityCode.MasterDataMember = null;
            this.alrilixTextEditBirthCityCode.MaxLength = 4;
            this.alrilixTextEditBirthCityCode.Name = "alrilixTextEditBirthCityCode";
            this.alrilixTextEditBirthCityCode.Size = new System.Drawing.Size(61, 21);
            this.alrilixTextEditBirthCityCode.TabIndex = 319;
            this.alrilixTextEditBirthCityCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBirthCityCode.ZeroFilled = false;
            // 
            // alrilixTextEditFamilyName
            // 
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFamilyName.Appearance = appearance40;
            this.alrilixTextEditFamilyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFamilyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FamilyName", true));
            this.alrilixTextEditFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFamilyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFamilyName.Location = new System.Drawing.Point(138, 37);
            this.alrilixTextEditFamilyName.MasterBindingSource = null;
            this.alrilixTextEditFamilyName.MasterDataMember = null;
            this.alrilixTextEditFamilyName.MaxLength = 30;
            this.alrilixTextEditFamilyName.Name = "alrilixTextEditFamilyName";
            this.alrilixTextEditFamilyName.Size = new System.Drawing.Size(168, 21);
            this.alrilixTextEditFamilyName.TabIndex = 305;
            this.alrilixTextEditFamilyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditFamilyName.ZeroFilled = false;
            // 
            // alrilixLabelFamilyName
            // 
            this.alrilixLabelFamilyName.AssociatedControl = this.alrilixTextEditFamilyName;
            this.alrilixLabelFamilyName.Location = new System.Drawing.Point(6, 40);
            this.alrilixLabelFamilyName.Name = "alrilixLabelFamilyName";
            this.alrilixLabelFamilyName.Size = new System.Drawing.Size(126, 14);
            this.alrilixLabelFamilyName.TabIndex = 307;
            this.alrilixLabelFamilyName.Text = "Cognome";
            // 
            // alrilixTextEditFirstName
            // 
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFirstName.Appearance = appearance41;
            this.alrilixTextEditFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FirstName", true));
            this.alrilixTextEditFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFirstName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFirstName.Location = new System.Drawing.Point(138, 63);
            this.alrilixTextEditFirstName.MasterBindingSource = null;
            this.alrilixTextEditFirstName.MasterDataMember = null;
            this.alrilixTextEditFirstName.MaxLength = 30;
            this.alrilixTextEditFirstName.Name = "alrilixTextEditFirstName";
            this.alrilixTextEditFirstName.Size = new System.Drawing.Size(168, 21);
            this.alrilixTextEditFirstName.TabIndex = 306;
            this.alrilixTextEditFirstName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditFirstName.ZeroFilled = false;
            // 
            // alrilixLabelFirstName
            // 
            this.alrilixLabelFirstName.AssociatedControl = this.alrilixTextEditFirstName;
            this.alrilixLabelFirstName.Location = new System.Drawing.Point(6, 66);
            this.alrilixLabelFirstName.Name = "alrilixLabelFirstName";
            this.alrilixLabelFirstName.Size = new System.Drawing.Size(126, 14);
            this.alrilixLabelFirstName.TabIndex = 308;
            this.alrilixLabelFirstName.Text = "Nome";
            // 
            // alrilixComboBoxBirthSex
            // 
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxBirthSex.Appearance = appearance42;
            this.alrilixComboBoxBirthSex.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxBirthSex.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BirthSex", true));
            this.alrilixComboBoxBirthSex.DisplayMember = "Description";
            this.alrilixComboBoxBirthSex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxBirthSex.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxBirthSex.Location = new System.Drawing.Point(138, 10);
            this.alrilixComboBoxBirthSex.MasterBindingSource = null;
            this.alrilixComboBoxBirthSex.MasterDataMember = null;
            this.alrilixComboBoxBirthSex.Name = "alrilixComboBoxBirthSex";
            this.alrilixComboBoxBirthSex.Size = new System.Drawing.Size(90, 21);
            this.alrilixComboBoxBirthSex.TabIndex = 304;
            this.alrilixComboBoxBirthSex.ValueMember = "Value";
            // 
            // alrilixLabelBirthSex
            // 
            this.alrilixLabelBirthSex.Location = new System.Drawing.Point(6, 13);
            this.alrilixLabelBirthSex.Name = "alrilixLabelBirthSex";
            this.alrilixLabelBirthSex.Size = new System.Drawing.Size(127, 14);
            this.alrilixLabelBirthSex.TabIndex = 309;
            this.alrilixLabelBirthSex.Text = "Sesso";
            // 
            // tab_rappr
            // 
            this.tab_rappr.Controls.Add(this.alrilixLabelDeputyBirthDate);
            this.tab_rappr.Controls.Add(this.alrilixLabelDeputyBirthCity);
            this.tab_rappr.Controls.Add(this.alrilixLabelDeputyBirthProvince);
            this.tab_rappr.Controls.Add(this.alrilixLabelDeputyISOCode);
            this.tab_rappr.Controls.Add(this.alrilixTextEditDeputyBirthProvince);
            this.tab_rappr.Controls.Add(this.alrilixTextEditDeputyISOCode);
            this.tab_rappr.Controls.Add(this.alrilixDateTimeEditDeputyBirthDate);
            this.tab_rappr.Controls.Add(this.alrilixTextEditDeputyBirthCity);
            this.tab_rappr.Controls.Add(this.alrilixTextEditDeputyFamilyName);
            this.tab_rappr.Controls.Add(this.alrilixLabelDeputyFamilyName);
            this.tab_rappr.Controls.Add(this.alrilixTextEditDeputyFirstName);
            this.tab_rappr.Controls.Add(this.alrilixLabelDeputyFirstName);
            this.tab_rappr.Location = new System.Drawing.Point(4, 22);
            this.tab_rappr.Name = "tab_rappr";
            this.tab_rappr.Size = new System.Drawing.Size(278, 0);
            this.tab_rappr.TabIndex = 2;
            this.tab_rappr.Text = "Rappresentante";
            this.tab_rappr.UseVisualStyleBackColor = true;
            // 
            // alrilixLabelDeputyBirthDate
            // 
            this.alrilixLabelDeputyBirthDate.AssociatedControl = this.alrilixDateTimeEditDeputyBirthDate;
            this.alrilixLabelDeputyBirthDate.Location = new System.Drawing.Point(5, 72);
            this.alrilixLabelDeputyBirthDate.Name = "alrilixLabelDeputyBirthDate";
            this.alrilixLabelDeputyBirthDate.Size = new System.Drawing.Size(128, 14);
            this.alrilixLabelDeputyBirthDate.TabIndex = 335;
            this.alrilixLabelDeputyBirthDate.Text = "Data";
            // 
            // alrilixDateTimeEditDeputyBirthDate
            // 
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditDeputyBirthDate.Appearance = appearance43;
            this.alrilixDateTimeEditDeputyBirthDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditDeputyBirthDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DeputyBirthDate", true));
            this.alrilixDateTimeEditDeputyBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditDeputyBirthDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditDeputyBirthDate.Location = new System.Drawing.Point(138, 65);
            this.alrilixDateTimeEditDeputyBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditDeputyBirthDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeEditDeputyBirthDate.MasterDataMember = "DeputyBirthDate";
            this.alrilixDateTimeEditDeputyBirthDate.Name = "alrilixDateTimeEditDeputyBirthDate";
            this.alrilixDateTimeEditDeputyBirthDate.NullText = null;
            this.alrilixDateTimeEditDeputyBirthDate.Size = new System.Drawing.Size(90, 21);
            this.alrilixDateTimeEditDeputyBirthDate.TabIndex = 330;
            // 
            // alrilixLabelDeputyBirthCity
            // 
            this.alrilixLabelDeputyBirthCity.AssociatedControl = this.alrilixTextEditDeputyBirthCity;
            this.alrilixLabelDeputyBirthCity.Location = new System.Drawing.Point(5, 99);
            this.alrilixLabelDeputyBirthCity.Name = "alrilixLabelDeputyBirthCity";
            this.alrilixLabelDeputyBirthCity.Size = new System.Drawing.Size(128, 14);
            this.alrilixLabelDeputyBirthCity.TabIndex = 334;
            this.alrilixLabelDeputyBirthCity.Text = "Località";
            // 
            // alrilixTextEditDeputyBirthCity
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDeputyBirthCity.Appearance = appearance44;
            this.alrilixTextEditDeputyBirthCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditDeputyBirthCity.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DeputyBirthCity", true));
            this.alrilixTextEditDeputyBirthCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditDeputyBirthCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDeputyBirthCity.Location = new System.Drawing.Point(138, 92);
            this.alrilixTextEditDeputyBirthCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditDeputyBirthCity.MasterDataMember = "DeputyBirthCity";
            this.alrilixTextEditDeputyBirthCity.MaxLength = 50;
            this.alrilixTextEditDeputyBirthCity.Name = "alrilixTextEditDeputyBirthCity";
            this.alrilixTextEditDeputyBirthCity.Size = new System.Drawing.Size(387, 21);
            this.alrilixTextEditDeputyBirthCity.TabIndex = 331;
            this.alrilixTextEditDeputyBirthCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditDeputyBirthCity.ZeroFilled = false;
            // 
            // alrilixLabelDeputyBirthProvince
            // 
            this.alrilixLabelDeputyBirthProvince.AssociatedControl = this.alrilixTextEditDeputyBirthProvince;
            this.alrilixLabelDeputyBirthProvince.Location = new System.Drawing.Point(5, 126);
            this.alrilixLabelDeputyBirthProvince.Name = "alrilixLabelDeputyBirthProvince";
            this.alrilixLabelDeputyBirthProvince.Size = new System.Drawing.Size(128, 14);
            this.alrilixLabelDeputyBirthProvince.TabIndex = 329;
            this.alrilixLabelDeputyBirthProvince.Text = "Provincia";
            // 
            // alrilixTextEditDeputyBirthProvince
            // 
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDeputyBirthProvince.Appearance = appearance45;
            this.alrilixTextEditDeputyBirthProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditDeputyBirthProvince.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DeputyBirthProvince", true));
            this.alrilixTextEditDeputyBirthProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditDeputyBirthProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDeputyBirthProvince.Location = new System.Drawing.Point(138, 119);
            this.alrilixTextEditDeputyBirthProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditDeputyBirthProvince.MasterDataMember = "DeputyBirthProvince";
            this.alrilixTextEditDeputyBirthProvince.MaxLength = 3;
            this.alrilixTextEditDeputyBirthProvince.Name = "alrilixTextEditDeputyBirthProvince";
            this.alrilixTextEditDeputyBirthProvince.Size = new System.Drawing.Size(44, 21);
            this.alrilixTextEditDeputyBirthProvince.TabIndex = 332;
            this.alrilixTextEditDeputyBirthProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditDeputyBirthProvince.ZeroFilled = false;
            // 
            // alrilixLabelDeputyISOCode
            // 
            this.alrilixLabelDeputyISOCode.AssociatedControl = this.alrilixTextEditDeputyISOCode;
            this.alrilixLabelDeputyISOCode.Location = new System.Drawing.Point(5, 153);
            this.alrilixLabelDeputyISOCode.Name = "alrilixLabelDeputyISOCode";
            this.alrilixLabelDeputyISOCode.Size = new System.Drawing.Size(128, 14);
            this.alrilixLabelDeputyISOCode.TabIndex = 328;
            this.alrilixLabelDeputyISOCode.Text = "Cod. ISO nazione";
            // 
            // alrilixTextEditDeputyISOCode
            // 
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDeputyISOCode.Appearance = appearance46;
            this.alrilixTextEditDeputyISOCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditDeputyISOCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DeputyISOCode", true));
            this.alrilixTextEditDeputyISOCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditDeputyISOCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDeputyISOCode.Location = new System.Drawing.Point(138, 146);
            this.alrilixTextEditDeputyISOCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditDeputyISOCode.MasterDataMember = "DeputyISOCode";
            this.alrilixTextEditDeputyISOCode.MaxLength = 3;
            this.alrilixTextEditDeputyISOCode.Name = "alrilixTextEditDeputyISOCode";
            this.alrilixTextEditDeputyISOCode.Size = new System.Drawing.Size(90, 21);
            this.alrilixTextEditDeputyISOCode.TabIndex = 333;
            this.alrilixTextEditDeputyISOCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditDeputyISOCode.ZeroFilled = false;
            this.alrilixTextEditDeputyISOCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditDeputyISOCode_KeyDown);
            // 
            // alrilixTextEditDeputyFamilyName
            // 
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDeputyFamilyName.Appearance = appearance47;
            this.alrilixTextEditDeputyFamilyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditDeputyFamilyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DeputyFamilyName", true));
            this.alrilixTextEditDeputyFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditDeputyFamilyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDeputyFamilyName.Location = new System.Drawing.Point(138, 12);
            this.alrilixTextEditDeputyFamilyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditDeputyFamilyName.MasterDataMember = "DeputyFamilyName";
            this.alrilixTextEditDeputyFamilyName.MaxLength = 30;
            this.alrilixTextEditDeputyFamilyName.Name = "alrilixTextEditDeputyFamilyName";
            this.alrilixTextEditDeputyFamilyName.Size = new System.Drawing.Size(168, 21);
            this.alrilixTextEditDeputyFamilyName.TabIndex = 324;
            this.alrilixTextEditDeputyFamilyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditDeputyFamilyName.ZeroFilled = false;
            // 
            // alrilixLabelDeputyFamilyName
            // 
            this.alrilixLabelDeputyFamilyName.AssociatedControl = this.alrilixTextEditDeputyFamilyName;
            this.alrilixLabelDeputyFamilyName.Location = new System.Drawing.Point(5, 19);
            this.alrilixLabelDeputyFamilyName.Name = "alrilixLabelDeputyFamilyName";
            this.alrilixLabelDeputyFamilyName.Size = new System.Drawing.Size(135, 14);
            this.alrilixLabelDeputyFamilyName.TabIndex = 326;
            this.alrilixLabelDeputyFamilyName.Text = "Cognome";
            // 
            // alrilixTextEditDeputyFirstName
            // 
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDeputyFirstName.Appearance = appearance48;
            this.alrilixTextEditDeputyFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditDeputyFirstName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DeputyFirstName", true));
            this.alrilixTextEditDeputyFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditDeputyFirstName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDeputyFirstName.Location = new System.Drawing.Point(138, 39);
            this.alrilixTextEditDeputyFirstName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditDeputyFirstName.MasterDataMember = "DeputyFirstName";
            this.alrilixTextEditDeputyFirstName.MaxLength = 30;
            this.alrilixTextEditDeputyFirstName.Name = "alrilixTextEditDeputyFirstName";
            this.alrilixTextEditDeputyFirstName.Size = new System.Drawing.Size(168, 21);
            this.alrilixTextEditDeputyFirstName.TabIndex = 325;
            this.alrilixTextEditDeputyFirstName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditDeputyFirstName.ZeroFilled = false;
            // 
            // alrilixLabelDeputyFirstName
            // 
            this.alrilixLabelDeputyFirstName.AssociatedControl = this.alrilixTextEditDeputyFirstName;
            this.alrilixLabelDeputyFirstName.Location = new System.Drawing.Point(5, 46);
            this.alrilixLabelDeputyFirstName.Name = "alrilixLabelDeputyFirstName";
            this.alrilixLabelDeputyFirstName.Size = new System.Drawing.Size(135, 14);
            this.alrilixLabelDeputyFirstName.TabIndex = 327;
            this.alrilixLabelDeputyFirstName.Text = "Nome";
            // 
            // CustomerSupplierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 620);
            this.MaximizeBox = false;
            this.Name = "CustomerSupplierForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clienti/Fornitori";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditCheckedVATRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditISOCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCustSupplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxIntrastatNationArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDecCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditGroupingCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditPhysicalPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditControlError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditForeignFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditBLExclusion)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditCrossBorderTransactionsInclusion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVATDataExclusion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBC3SubjectType)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tab_dom.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceISOCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceCountyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditZIPCode)).EndInit();
            this.groupBoxFiscal.ResumeLayout(false);
            this.groupBoxFiscal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddressISOCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddressCountyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddressZIPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddressCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalAddressProvince)).EndInit();
            this.tab_pf.ResumeLayout(false);
            this.tab_pf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthZIPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthISOCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthCityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFamilyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxBirthSex)).EndInit();
            this.tab_rappr.ResumeLayout(false);
            this.tab_rappr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditDeputyBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDeputyBirthCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDeputyBirthProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDeputyISOCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDeputyFamilyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDeputyFirstName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public CustomerSupplierForm()
        	: this(null, null)
        {
        }
        
        public CustomerSupplierForm(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
        	: base(connection, infoSystem)
        {
        	//
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public override string Identity
        {
            get
            {
                return "BelriVel.eFiscali.SupplyVATOperations.UI.CustomerSupplierForm";
            }
        }

        private BelriVel.Framework.BaseControls.AlrilixTextEdit lookUpSender;
        private string lookUpReturnField;
        private BelriVel.eFiscali.SharedObjects.BS.NationBS nationBSLookup;
        private System.ComponentModel.IContainer components = null;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCustSupplCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCustSupplCode;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditCheckedVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditISOCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditVATYear;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATYear;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxCustSupplType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCustSupplType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelIntrastatNationArea;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxIntrastatNationArea;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSlash;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditDecCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelGroupingCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditGroupingCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceApplType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSourceApplType;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditPhysicalPerson;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditControlError;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelForeignFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditForeignFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditBLExclusion;
        private System.Windows.Forms.Panel panel1;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBC3SubjectType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLC3SubjectType;
        private System.Windows.Forms.TabControl tcData;
        private System.Windows.Forms.TabPage tab_dom;
        private System.Windows.Forms.TabPage tab_pf;
        private System.Windows.Forms.GroupBox groupBox2;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditResidenceISOCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelResidenceISOCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditResidenceCountyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelResidenceCountyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditAddress;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelAddress;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCity;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelZIPCode;
        private System.Windows.Forms.GroupBox groupBoxFiscal;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFiscalAddressISOCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFiscalAddressISOCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFiscalAddressCountyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFiscalAddressCountyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFiscalAddress;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFiscalAddress;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFiscalAddressZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFiscalAddressZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFiscalAddressCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFiscalAddressCity;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFiscalAddressProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFiscalAddressProvince;
        private System.Windows.Forms.TabPage tab_rappr;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBirthZIPCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthISOCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBirthISOCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBirthCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthCityCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditBirthCityCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditFirstName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFirstName;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxBirthSex;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelBirthSex;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelDeputyBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelDeputyBirthCity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelDeputyBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditDeputyBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelDeputyISOCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditDeputyISOCode;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditDeputyBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditDeputyBirthCity;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditDeputyFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelDeputyFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditDeputyFirstName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelDeputyFirstName;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditVATDataExclusion;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditCrossBorderTransactionsInclusion;

    }
}
