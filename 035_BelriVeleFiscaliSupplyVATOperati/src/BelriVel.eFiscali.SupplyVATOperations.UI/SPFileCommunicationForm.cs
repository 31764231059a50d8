namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    public partial class SPFileCommunicationForm : SPFileCommunicationTypedForm
    {
        private Button btAnag;
        private IContainer components;
        private GroupBox gbHeader;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEPreserveFile;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLPrintDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTPrintDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLGenerationDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTGenerationDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLMadeDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTMadeDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCreationType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBCreationType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel2;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTECompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel1;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIEVATYear;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSupplyNumber;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIESupplyNumber;
        private GroupBox gbRows;
        private GroupBox groupBox1;
        private TabPage tabPage5;
        private GroupBox gbComType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSendingType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBSendingType;
        private GroupBox gbContribData;
        private GroupBox gbPhysicPerson;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBGender;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLGender;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFirstName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFirstName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLBirthCity;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEBirthCity;
        private GroupBox gbOthers;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTECompanyName;
        private GroupBox gbTelematic;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCAFNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLIntermediaryFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCommitmentType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBCommitmentType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCommitmentDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTCommitmentDate;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixNumericEditCAFNumber;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEIntermediaryFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLProtocolNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLAtecoCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEAtecoCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEProtocolNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLProtocolDocNumber;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEProtocolDocNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFaxNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLPhoneNumber;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFaxNumber;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEPhoneNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLEMail;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEEMail;
        private TabPage tabPage3;
        private GroupBox gpDiffContribDG;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEPositionName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLPositionCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEPositionCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSubscriberFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTESubscriberFiscalCode;
        private GroupBox gpDiffContribPNF;
        private GroupBox gpDiffContribPF;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel8;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel9;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDateTimeEditSubscriberBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel10;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberBirthCity;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSubscriberBirthSex;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel11;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel12;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel13;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberFirstName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSubscriberCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditSubscriberCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLProcStartDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTProcStartDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLProcEndDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTProcEndDate;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEAtecoName;
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tCDataMode;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelFormatType;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBFormatType;
        private TabControl tabControlDetails;
        private TabPage tab_0;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGFE;
        private TabPage tab_1;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGFR;
        private TabPage tab_3;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGNE;
        private TabPage tab_4;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGNR;
        private TabPage tab_2;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGDF;
        private TabPage tab_5;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGFN;
        private TabPage tab_6;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGSE;
        private TabPage tab_7;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGTU;
        private TabControl tabControlAggregate;
        private TabPage tab_9;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGFA;
        private TabPage tab_10;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGSA;
        private TabPage tab_11;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGBL1;
        private TabPage tab_12;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGBL2;
        private TabPage tab_13;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGTUAggregate;
        private TabPage Analitico;
        private TabPage Aggregato;
        private TabControlWithoutHeader tabDetails;
        public override string Identity
        {
            get
            {
                return "SPFileCommunicationForm";
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            if (!base.DesignMode)
            {
                base.OnLoad(e);
                this.alrilixIEVATYear.MaskInput = "nnnn";
                this.alrilixNumericEditCAFNumber.MaskInput = "nnnnn";
                this.alrilixIEVATYear.ReadOnly = true;
                this.BusinessStateFullInstance.MappingFieldChanged += new BelriVel.Framework.BaseBusinessStateFull.MappingFieldChangedEventHandler(this.BusinessStateFullInstance_MappingFieldChanged);
                this.SendingType_AfterExitEditMode();
                if (BelriVel.eFiscali.Environment.GlobalParam.Instance.Spesometro)
                {
                    this.tCDataMode.SelectedTab = this.tCDataMode.Tabs["tPSpesometro"];
                    this.tCDataMode.ActiveTab = this.tCDataMode.Tabs["tPSpesometro"];
                }
                else
                {
                    this.tCDataMode.SelectedTab = this.tCDataMode.Tabs["tPCom3000"];
                    this.tCDataMode.ActiveTab = this.tCDataMode.Tabs["tPCom3000"];
                }
                this.SetTabDetails();
                this.alrilixUGFE.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGFE_SettingCellValueOnError);
                this.alrilixUGDF.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGDF_SettingCellValueOnError);
                this.alrilixUGFN.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGFN_SettingCellValueOnError);
                this.alrilixUGFR.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGFR_SettingCellValueOnError);
                this.alrilixUGNE.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGNE_SettingCellValueOnError);
                this.alrilixUGNR.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGNR_SettingCellValueOnError);
                this.alrilixUGSE.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGSE_SettingCellValueOnError);
                this.alrilixUGTU.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGTU_SettingCellValueOnError);
                this.alrilixUGFA.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGFA_SettingCellValueOnError);
                this.alrilixUGSA.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGSA_SettingCellValueOnError);
                this.alrilixUGBL1.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGBL1_SettingCellValueOnError);
                this.alrilixUGBL2.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGBL2_SettingCellValueOnError);
                this.alrilixUGTUAggregate.SettingCellValueOnError += new BelriVel.Framework.GridControls.SetCellValueOnErrorEventHandler(this.alrilixUGTUAggregate_SettingCellValueOnError);
            }
        }
        private void alrilixUGTU_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsTU", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGTU.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        private void alrilixUGSE_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsSE", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGSE.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        private void alrilixUGNR_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsNR", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGNR.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        private void alrilixUGNE_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsNE", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGNE.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        private void alrilixUGFR_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsFR", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGFR.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        private void alrilixUGFN_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsFN", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGFN.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        private void alrilixUGDF_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsDF", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGDF.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        private void alrilixUGFE_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsFE", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGFE.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        private void alrilixUGFA_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCodeC")
            {
                string CustSupplCodeC = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsFA", "CustSupplCodeC", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGFA.ActiveRow.Cells["CustSupplTypeC"].Value, CustSupplCodeC);
                arg.Value = PropertiesCache.GetValue("CustSupplCodeC");
                arg.Treaty = true;
            }
            if (arg.Cell.Column.Key == "CustSupplCodeS")
            {
                string CustSupplCodeS = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsFA", "CustSupplCodeS", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGFA.ActiveRow.Cells["CustSupplTypeS"].Value, CustSupplCodeS);
                arg.Value = PropertiesCache.GetValue("CustSupplCodeS");
                arg.Treaty = true;
            }
        }
        private void alrilixUGSA_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsSA", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGSA.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
        private void alrilixUGBL1_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCodeC")
            {
                string CustSupplCodeC = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsBL1", "CustSupplCodeC", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGBL1.ActiveRow.Cells["CustSupplTypeC"].Value, CustSupplCodeC);
                arg.Value = PropertiesCache.GetValue("CustSupplCodeC");
                arg.Treaty = true;
            }
            if (arg.Cell.Column.Key == "CustSupplCodeS")
            {
                string CustSupplCodeS = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsBL1", "CustSupplCodeS", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGBL1.ActiveRow.Cells["CustSupplTypeS"].Value, CustSupplCodeS);
                arg.Value = PropertiesCache.GetValue("CustSupplCodeS");
                arg.Treaty = true;
            }
        }
        private void alrilixUGBL2_SettingCellValueOnError(object sender, BelriVel.Framework.GridControls.SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCode")
            {
                string CustSupplCode = (string)arg.Value;
                BelriVel.Framework.BusinessObjects.IPropertiesCache PropertiesCache = arg.Cell.Row.ListObject as BelriVel.Framework.BusinessObjects.IPropertiesCache;
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.SPFileCommunicationBS", "SPFileRowsBL2", "CustSupplCode", this.Identity, PropertiesCache, (CustSupplType)this.alrilixUGBL2.ActiveRow.Cells["CustSupplType"].Value, CustSupplCode);
                arg.Value = PropertiesCache.GetValue("CustSupplCode");
                arg.Treaty = true;
            }
        }
    }
}
