#pragma warning disable 1591

namespace BelriVel.eFiscali.SupplyVATOperations.UI {
    public partial class CompanyForm : CompanyTypedForm {
        private void InitializeComponent() {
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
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
            this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditAddress = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelAddress = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditISOCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditModelCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelModelCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditSourceApplName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSourceApplName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditSourceCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSourceCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditVATRegNo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelVATRegNo = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditZIPCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelZIPCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditVATYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelSourceId = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxSourceId = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelSourceApplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxSourceApplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixDateTimeEditLastImportDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelLastImportDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelSlash = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditModelName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyGroupName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixCheckEditPhysicalPerson = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixTextEditFamilyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFamilyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFirstName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFirstName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxBirthSex = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.alrilixLabelBirthSex = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditSupplierFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSupplierFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.alrilixCheckEditLargeDistribution = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixComboBoxVATSettlementType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelVATSettlementType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.tcData = new System.Windows.Forms.TabControl();
            this.tpParameters = new System.Windows.Forms.TabPage();
            this.VATDataLastImportDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeVATDataLastImportDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelVATLastImportDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeVATLastImportDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelBLLastImportDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeBLLastImportDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.tpPhysicPerson = new System.Windows.Forms.TabPage();
            this.tpContrNotSubscr = new System.Windows.Forms.TabPage();
            this.alrilixLabelParentCompanyVATRegNo = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditParentCompanyVATRegNo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditRegistrantCompanyFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelRegistrantCompanyFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditSubscriberCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSubscriberCompanyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.gbBlackList = new System.Windows.Forms.GroupBox();
            this.gbResidence = new System.Windows.Forms.GroupBox();
            this.alrilixLabelResidenceZIPCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditResidenceZIPCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelResidenceAddress = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditResidenceAddress = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelResidenceProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditResidenceProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelResidenceCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditResidenceCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSubscriberPhoneNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditSubscriberPhoneNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditRegistrantFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelRegistrantFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelProcEndDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeProcEndDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelProcStartDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeProcStartDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelSubscriberBirthProvince = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditSubscriberBirthProvince = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSubscriberBirthCity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditSubscriberBirthCity = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSubscriberBirthDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeSubscriberBirthDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixTextEditSubscriberFamilyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixComboBoxSubscriberBirthSex = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelSubscriberFamilyName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelSubscriberBirthSex = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditSubscriberFirstName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSubscriberFirstName = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelPositionCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditPositionCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditPostionName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditSubscriberFiscalCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelSubscriberFiscalCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.tbComunication = new System.Windows.Forms.TabPage();
            this.gbComunication3000 = new System.Windows.Forms.GroupBox();
            this.alrilixLabelC3LastPrintDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateC3LastPrintDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelC3LastGenerationDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateC3LastGenerationDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.gbCommunications = new System.Windows.Forms.GroupBox();
            this.alrilixLabelBLLastGenerationDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeBLLastGenerationDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelBLLastPrintDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeBLLastPrintDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelBLPeriodicity = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxBLPeriodicity = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixTextEditJuridicalNature = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelJuridicalNature = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.gbForeignState = new System.Windows.Forms.GroupBox();
            this.alrilixLabelForeignStateVATRegNo = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditForeignStateVATRegNo = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditNationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditNationName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelForeignStateISOCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditForeignStateISOCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditEMail = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelEMail = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditPhoneNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelPhoneNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditFaxNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFaxNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel2 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel3 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel4 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditATECO2007 = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelATECO2007 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditATECO2007Desciption = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditISOCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSourceApplName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSourceCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditZIPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditLastImportDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditPhysicalPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFamilyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxBirthSex)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthZIPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthISOCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthCityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSupplierFiscalCode)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditLargeDistribution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxVATSettlementType)).BeginInit();
            this.tcData.SuspendLayout();
            this.tpParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeVATDataLastImportDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeVATLastImportDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeBLLastImportDate)).BeginInit();
            this.tpPhysicPerson.SuspendLayout();
            this.tpContrNotSubscr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditParentCompanyVATRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditRegistrantCompanyFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberCompanyName)).BeginInit();
            this.gbBlackList.SuspendLayout();
            this.gbResidence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceZIPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditRegistrantFiscalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeProcEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeProcStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberBirthProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberBirthCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeSubscriberBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberFamilyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSubscriberBirthSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPositionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPostionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberFiscalCode)).BeginInit();
            this.tbComunication.SuspendLayout();
            this.gbComunication3000.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateC3LastPrintDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateC3LastGenerationDate)).BeginInit();
            this.gbCommunications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeBLLastGenerationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeBLLastPrintDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxBLPeriodicity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditJuridicalNature)).BeginInit();
            this.gbForeignState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditForeignStateVATRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditNationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditNationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditForeignStateISOCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFaxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditATECO2007)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditATECO2007Desciption)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditATECO2007Desciption);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelATECO2007);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditATECO2007);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelFaxNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditFaxNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelPhoneNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditPhoneNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelEMail);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditEMail);
            this.BaseForm_Fill_Panel.Controls.Add(this.gbForeignState);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelJuridicalNature);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditJuridicalNature);
            this.BaseForm_Fill_Panel.Controls.Add(this.tcData);
            this.BaseForm_Fill_Panel.Controls.Add(this.groupBox2);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckEditPhysicalPerson);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditSupplierFiscalCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelSupplierFiscalCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditModelName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelSlash);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATRegNo);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditVATRegNo);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyGroupCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelModelCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditModelCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditISOCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelFiscalCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditFiscalCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyCode);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(612, 745);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 793);
            this.documentStatusBar.Size = new System.Drawing.Size(612, 25);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixTextEditCompanyCode
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Appearance = appearance1;
            this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(346, 9);
            this.alrilixTextEditCompanyCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditCompanyCode.MasterDataMember = "CompanyCode";
            this.alrilixTextEditCompanyCode.MaxLength = 10;
            this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
            this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(120, 21);
            this.alrilixTextEditCompanyCode.TabIndex = 1;
            this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyCode
            // 
            appearance2.FontData.BoldAsString = "True";
            this.alrilixLabelCompanyCode.Appearance = appearance2;
            this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
            this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(245, 9);
            this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
            this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(100, 14);
            this.alrilixLabelCompanyCode.TabIndex = 1;
            this.alrilixLabelCompanyCode.Text = "Codice azienda";
            // 
            // alrilixTextEditCompanyName
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyName.Appearance = appearance3;
            this.alrilixTextEditCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyName.Location = new System.Drawing.Point(111, 88);
            this.alrilixTextEditCompanyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditCompanyName.MasterDataMember = "CompanyName";
            this.alrilixTextEditCompanyName.MaxLength = 80;
            this.alrilixTextEditCompanyName.Name = "alrilixTextEditCompanyName";
            this.alrilixTextEditCompanyName.Size = new System.Drawing.Size(492, 21);
            this.alrilixTextEditCompanyName.TabIndex = 6;
            this.alrilixTextEditCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyName.ZeroFilled = false;
            // 
            // alrilixLabelCompanyName
            // 
            this.alrilixLabelCompanyName.AssociatedControl = this.alrilixTextEditCompanyName;
            this.alrilixLabelCompanyName.Location = new System.Drawing.Point(11, 88);
            this.alrilixLabelCompanyName.Name = "alrilixLabelCompanyName";
            this.alrilixLabelCompanyName.Size = new System.Drawing.Size(94, 14);
            this.alrilixLabelCompanyName.TabIndex = 3;
            this.alrilixLabelCompanyName.Text = "Ragione sociale";
            // 
            // alrilixTextEditFiscalCode
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalCode.Appearance = appearance4;
            this.alrilixTextEditFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFiscalCode.Location = new System.Drawing.Point(419, 115);
            this.alrilixTextEditFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditFiscalCode.MasterDataMember = "FiscalCode";
            this.alrilixTextEditFiscalCode.MaxLength = 20;
            this.alrilixTextEditFiscalCode.Name = "alrilixTextEditFiscalCode";
            this.alrilixTextEditFiscalCode.Size = new System.Drawing.Size(184, 21);
            this.alrilixTextEditFiscalCode.TabIndex = 9;
            this.alrilixTextEditFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditFiscalCode.ZeroFilled = false;
            // 
            // alrilixLabelFiscalCode
            // 
            this.alrilixLabelFiscalCode.AssociatedControl = this.alrilixTextEditFiscalCode;
            this.alrilixLabelFiscalCode.Location = new System.Drawing.Point(347, 119);
            this.alrilixLabelFiscalCode.Name = "alrilixLabelFiscalCode";
            this.alrilixLabelFiscalCode.Size = new System.Drawing.Size(66, 14);
            this.alrilixLabelFiscalCode.TabIndex = 5;
            this.alrilixLabelFiscalCode.Text = "Cod. fiscale";
            // 
            // alrilixTextEditAddress
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAddress.Appearance = appearance5;
            this.alrilixTextEditAddress.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditAddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAddress.Location = new System.Drawing.Point(102, 19);
            this.alrilixTextEditAddress.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditAddress.MasterDataMember = "Address";
            this.alrilixTextEditAddress.MaxLength = 60;
            this.alrilixTextEditAddress.Name = "alrilixTextEditAddress";
            this.alrilixTextEditAddress.Size = new System.Drawing.Size(249, 21);
            this.alrilixTextEditAddress.TabIndex = 12;
            this.alrilixTextEditAddress.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditAddress.ZeroFilled = false;
            // 
            // alrilixLabelAddress
            // 
            this.alrilixLabelAddress.AssociatedControl = this.alrilixTextEditAddress;
            this.alrilixLabelAddress.Location = new System.Drawing.Point(12, 19);
            this.alrilixLabelAddress.Name = "alrilixLabelAddress";
            this.alrilixLabelAddress.Size = new System.Drawing.Size(46, 14);
            this.alrilixLabelAddress.TabIndex = 7;
            this.alrilixLabelAddress.Text = "Indirizzo";
            // 
            // alrilixTextEditCity
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCity.Appearance = appearance6;
            this.alrilixTextEditCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCity.Location = new System.Drawing.Point(102, 44);
            this.alrilixTextEditCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditCity.MasterDataMember = "City";
            this.alrilixTextEditCity.MaxLength = 50;
            this.alrilixTextEditCity.Name = "alrilixTextEditCity";
            this.alrilixTextEditCity.Size = new System.Drawing.Size(249, 21);
            this.alrilixTextEditCity.TabIndex = 13;
            this.alrilixTextEditCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCity.ZeroFilled = false;
            // 
            // alrilixLabelCity
            // 
            this.alrilixLabelCity.AssociatedControl = this.alrilixTextEditCity;
            this.alrilixLabelCity.Location = new System.Drawing.Point(13, 44);
            this.alrilixLabelCity.Name = "alrilixLabelCity";
            this.alrilixLabelCity.Size = new System.Drawing.Size(43, 14);
            this.alrilixLabelCity.TabIndex = 9;
            this.alrilixLabelCity.Text = "Località";
            // 
            // alrilixTextEditISOCode
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditISOCode.Appearance = appearance7;
            this.alrilixTextEditISOCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditISOCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditISOCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditISOCode.Location = new System.Drawing.Point(111, 115);
            this.alrilixTextEditISOCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditISOCode.MasterDataMember = "ISOCode";
            this.alrilixTextEditISOCode.MaxLength = 3;
            this.alrilixTextEditISOCode.Name = "alrilixTextEditISOCode";
            this.alrilixTextEditISOCode.Size = new System.Drawing.Size(40, 21);
            this.alrilixTextEditISOCode.TabIndex = 7;
            this.alrilixTextEditISOCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditISOCode.ZeroFilled = false;
            // 
            // alrilixTextEditModelCode
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditModelCode.Appearance = appearance8;
            this.alrilixTextEditModelCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditModelCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditModelCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditModelCode.Location = new System.Drawing.Point(111, 61);
            this.alrilixTextEditModelCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditModelCode.MasterDataMember = "ModelCode";
            this.alrilixTextEditModelCode.MaxLength = 10;
            this.alrilixTextEditModelCode.Name = "alrilixTextEditModelCode";
            this.alrilixTextEditModelCode.Size = new System.Drawing.Size(127, 21);
            this.alrilixTextEditModelCode.TabIndex = 4;
            this.alrilixTextEditModelCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditModelCode.ZeroFilled = false;
            // 
            // alrilixLabelModelCode
            // 
            this.alrilixLabelModelCode.AssociatedControl = this.alrilixTextEditModelCode;
            this.alrilixLabelModelCode.Location = new System.Drawing.Point(11, 61);
            this.alrilixLabelModelCode.Name = "alrilixLabelModelCode";
            this.alrilixLabelModelCode.Size = new System.Drawing.Size(94, 14);
            this.alrilixLabelModelCode.TabIndex = 13;
            this.alrilixLabelModelCode.Text = "Modello";
            // 
            // alrilixTextEditCompanyGroupCode
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.Appearance = appearance9;
            this.alrilixTextEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.Location = new System.Drawing.Point(111, 34);
            this.alrilixTextEditCompanyGroupCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditCompanyGroupCode.MasterDataMember = "CompanyGroupCode";
            this.alrilixTextEditCompanyGroupCode.MaxLength = 80;
            this.alrilixTextEditCompanyGroupCode.Name = "alrilixTextEditCompanyGroupCode";
            this.alrilixTextEditCompanyGroupCode.Size = new System.Drawing.Size(128, 21);
            this.alrilixTextEditCompanyGroupCode.TabIndex = 2;
            this.alrilixTextEditCompanyGroupCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyGroupCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyGroupCode
            // 
            appearance10.FontData.BoldAsString = "False";
            this.alrilixLabelCompanyGroupCode.Appearance = appearance10;
            this.alrilixLabelCompanyGroupCode.AssociatedControl = this.alrilixTextEditCompanyGroupCode;
            this.alrilixLabelCompanyGroupCode.Location = new System.Drawing.Point(11, 34);
            this.alrilixLabelCompanyGroupCode.Name = "alrilixLabelCompanyGroupCode";
            this.alrilixLabelCompanyGroupCode.Size = new System.Drawing.Size(94, 14);
            this.alrilixLabelCompanyGroupCode.TabIndex = 15;
            this.alrilixLabelCompanyGroupCode.Text = "Gruppo aziende";
            // 
            // alrilixTextEditProvince
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditProvince.Appearance = appearance11;
            this.alrilixTextEditProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditProvince.Location = new System.Drawing.Point(533, 44);
            this.alrilixTextEditProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditProvince.MasterDataMember = "Province";
            this.alrilixTextEditProvince.MaxLength = 3;
            this.alrilixTextEditProvince.Name = "alrilixTextEditProvince";
            this.alrilixTextEditProvince.Size = new System.Drawing.Size(49, 21);
            this.alrilixTextEditProvince.TabIndex = 15;
            this.alrilixTextEditProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditProvince.ZeroFilled = false;
            // 
            // alrilixLabelProvince
            // 
            this.alrilixLabelProvince.AssociatedControl = this.alrilixTextEditProvince;
            this.alrilixLabelProvince.Location = new System.Drawing.Point(477, 44);
            this.alrilixLabelProvince.Name = "alrilixLabelProvince";
            this.alrilixLabelProvince.Size = new System.Drawing.Size(51, 14);
            this.alrilixLabelProvince.TabIndex = 17;
            this.alrilixLabelProvince.Text = "Provincia";
            // 
            // alrilixTextEditSourceApplName
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSourceApplName.Appearance = appearance12;
            this.alrilixTextEditSourceApplName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSourceApplName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSourceApplName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSourceApplName.Location = new System.Drawing.Point(414, 38);
            this.alrilixTextEditSourceApplName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSourceApplName.MasterDataMember = "SourceApplName";
            this.alrilixTextEditSourceApplName.MaxLength = 20;
            this.alrilixTextEditSourceApplName.Name = "alrilixTextEditSourceApplName";
            this.alrilixTextEditSourceApplName.Size = new System.Drawing.Size(167, 21);
            this.alrilixTextEditSourceApplName.TabIndex = 32;
            this.alrilixTextEditSourceApplName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSourceApplName.ZeroFilled = false;
            // 
            // alrilixLabelSourceApplName
            // 
            this.alrilixLabelSourceApplName.AssociatedControl = this.alrilixTextEditSourceApplName;
            this.alrilixLabelSourceApplName.Location = new System.Drawing.Point(232, 38);
            this.alrilixLabelSourceApplName.Name = "alrilixLabelSourceApplName";
            this.alrilixLabelSourceApplName.Size = new System.Drawing.Size(177, 14);
            this.alrilixLabelSourceApplName.TabIndex = 19;
            this.alrilixLabelSourceApplName.Text = "Nome applicazione di provenienza";
            // 
            // alrilixTextEditSourceCompanyCode
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSourceCompanyCode.Appearance = appearance13;
            this.alrilixTextEditSourceCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSourceCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSourceCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSourceCompanyCode.Location = new System.Drawing.Point(414, 92);
            this.alrilixTextEditSourceCompanyCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSourceCompanyCode.MasterDataMember = "SourceCompanyCode";
            this.alrilixTextEditSourceCompanyCode.MaxLength = 10;
            this.alrilixTextEditSourceCompanyCode.Name = "alrilixTextEditSourceCompanyCode";
            this.alrilixTextEditSourceCompanyCode.Size = new System.Drawing.Size(167, 21);
            this.alrilixTextEditSourceCompanyCode.TabIndex = 33;
            this.alrilixTextEditSourceCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSourceCompanyCode.ZeroFilled = false;
            // 
            // alrilixLabelSourceCompanyCode
            // 
            this.alrilixLabelSourceCompanyCode.AssociatedControl = this.alrilixTextEditSourceCompanyCode;
            this.alrilixLabelSourceCompanyCode.Location = new System.Drawing.Point(232, 92);
            this.alrilixLabelSourceCompanyCode.Name = "alrilixLabelSourceCompanyCode";
            this.alrilixLabelSourceCompanyCode.Size = new System.Drawing.Size(131, 14);
            this.alrilixLabelSourceCompanyCode.TabIndex = 21;
            this.alrilixLabelSourceCompanyCode.Text = "Codice azienda di origine";
            // 
            // alrilixTextEditVATRegNo
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATRegNo.Appearance = appearance14;
            this.alrilixTextEditVATRegNo.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATRegNo.Location = new System.Drawing.Point(161, 115);
            this.alrilixTextEditVATRegNo.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditVATRegNo.MasterDataMember = "VATRegNo";
            this.alrilixTextEditVATRegNo.MaxLength = 20;
            this.alrilixTextEditVATRegNo.Name = "alrilixTextEditVATRegNo";
            this.alrilixTextEditVATRegNo.Size = new System.Drawing.Size(184, 21);
            this.alrilixTextEditVATRegNo.TabIndex = 8;
            this.alrilixTextEditVATRegNo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditVATRegNo.ZeroFilled = false;
            // 
            // alrilixLabelVATRegNo
            // 
            this.alrilixLabelVATRegNo.AssociatedControl = this.alrilixTextEditVATRegNo;
            this.alrilixLabelVATRegNo.Location = new System.Drawing.Point(11, 115);
            this.alrilixLabelVATRegNo.Name = "alrilixLabelVATRegNo";
            this.alrilixLabelVATRegNo.Size = new System.Drawing.Size(94, 14);
            this.alrilixLabelVATRegNo.TabIndex = 23;
            this.alrilixLabelVATRegNo.Text = "Partita IVA";
            // 
            // alrilixTextEditZIPCode
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditZIPCode.Appearance = appearance15;
            this.alrilixTextEditZIPCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditZIPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditZIPCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditZIPCode.Location = new System.Drawing.Point(391, 44);
            this.alrilixTextEditZIPCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditZIPCode.MasterDataMember = "ZIPCode";
            this.alrilixTextEditZIPCode.MaxLength = 10;
            this.alrilixTextEditZIPCode.Name = "alrilixTextEditZIPCode";
            this.alrilixTextEditZIPCode.Size = new System.Drawing.Size(66, 21);
            this.alrilixTextEditZIPCode.TabIndex = 14;
            this.alrilixTextEditZIPCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditZIPCode.ZeroFilled = false;
            // 
            // alrilixLabelZIPCode
            // 
            this.alrilixLabelZIPCode.AssociatedControl = this.alrilixTextEditZIPCode;
            this.alrilixLabelZIPCode.Location = new System.Drawing.Point(355, 44);
            this.alrilixLabelZIPCode.Name = "alrilixLabelZIPCode";
            this.alrilixLabelZIPCode.Size = new System.Drawing.Size(27, 14);
            this.alrilixLabelZIPCode.TabIndex = 25;
            this.alrilixLabelZIPCode.Text = "CAP";
            // 
            // alrilixNumericEditVATYear
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.Appearance = appearance16;
            this.alrilixNumericEditVATYear.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditVATYear.CustomPromptChar = false;
            this.alrilixNumericEditVATYear.DecimalSettingDependent = false;
            this.alrilixNumericEditVATYear.Enabled = false;
            this.alrilixNumericEditVATYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNumericEditVATYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditVATYear.InsertMode = true;
            this.alrilixNumericEditVATYear.Location = new System.Drawing.Point(111, 9);
            this.alrilixNumericEditVATYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditVATYear.MaskInput = "-nnnnnnnnnnnnnn.nnnnnnn";
            this.alrilixNumericEditVATYear.MasterBindingSource = this.businessBindingSource;
            this.alrilixNumericEditVATYear.MasterDataMember = "VATYear";
            this.alrilixNumericEditVATYear.Name = "alrilixNumericEditVATYear";
            this.alrilixNumericEditVATYear.Nullable = true;
            this.alrilixNumericEditVATYear.NullText = null;
            this.alrilixNumericEditVATYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditVATYear.PromptChar = ' ';
            this.alrilixNumericEditVATYear.ShowDigitGroupingSymbol = false;
            this.alrilixNumericEditVATYear.Size = new System.Drawing.Size(40, 21);
            this.alrilixNumericEditVATYear.TabIndex = 0;
            // 
            // alrilixLabelVATYear
            // 
            appearance17.FontData.BoldAsString = "True";
            this.alrilixLabelVATYear.Appearance = appearance17;
            this.alrilixLabelVATYear.AssociatedControl = this.alrilixNumericEditVATYear;
            this.alrilixLabelVATYear.Location = new System.Drawing.Point(11, 9);
            this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
            this.alrilixLabelVATYear.Size = new System.Drawing.Size(53, 14);
            this.alrilixLabelVATYear.TabIndex = 27;
            this.alrilixLabelVATYear.Text = "Anno";
            // 
            // alrilixLabelSourceId
            // 
            this.alrilixLabelSourceId.Location = new System.Drawing.Point(12, 92);
            this.alrilixLabelSourceId.Name = "alrilixLabelSourceId";
            this.alrilixLabelSourceId.Size = new System.Drawing.Size(64, 14);
            this.alrilixLabelSourceId.TabIndex = 29;
            this.alrilixLabelSourceId.Text = "Tipo origine dati";
            // 
            // alrilixComboBoxSourceId
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceId.Appearance = appearance18;
            this.alrilixComboBoxSourceId.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSourceId.DisplayMember = "Description";
            this.alrilixComboBoxSourceId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxSourceId.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceId.Location = new System.Drawing.Point(113, 92);
            this.alrilixComboBoxSourceId.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxSourceId.MasterDataMember = "SourceId";
            this.alrilixComboBoxSourceId.Name = "alrilixComboBoxSourceId";
            this.alrilixComboBoxSourceId.Size = new System.Drawing.Size(100, 21);
            this.alrilixComboBoxSourceId.TabIndex = 30;
            this.alrilixComboBoxSourceId.ValueMember = "Value";
            // 
            // alrilixLabelSourceApplType
            // 
            this.alrilixLabelSourceApplType.Location = new System.Drawing.Point(232, 11);
            this.alrilixLabelSourceApplType.Name = "alrilixLabelSourceApplType";
            this.alrilixLabelSourceApplType.Size = new System.Drawing.Size(145, 14);
            this.alrilixLabelSourceApplType.TabIndex = 31;
            this.alrilixLabelSourceApplType.Text = "Applicazione di provenienza";
            // 
            // alrilixComboBoxSourceApplType
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceApplType.Appearance = appearance19;
            this.alrilixComboBoxSourceApplType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSourceApplType.DisplayMember = "Description";
            this.alrilixComboBoxSourceApplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxSourceApplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSourceApplType.Location = new System.Drawing.Point(414, 11);
            this.alrilixComboBoxSourceApplType.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxSourceApplType.MasterDataMember = "SourceApplType";
            this.alrilixComboBoxSourceApplType.Name = "alrilixComboBoxSourceApplType";
            this.alrilixComboBoxSourceApplType.Size = new System.Drawing.Size(167, 21);
            this.alrilixComboBoxSourceApplType.TabIndex = 31;
            this.alrilixComboBoxSourceApplType.ValueMember = "Value";
            // 
            // alrilixDateTimeEditLastImportDate
            // 
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditLastImportDate.Appearance = appearance20;
            this.alrilixDateTimeEditLastImportDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditLastImportDate.Enabled = false;
            this.alrilixDateTimeEditLastImportDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditLastImportDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditLastImportDate.Location = new System.Drawing.Point(113, 11);
            this.alrilixDateTimeEditLastImportDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditLastImportDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeEditLastImportDate.MasterDataMember = "LastImportDate";
            this.alrilixDateTimeEditLastImportDate.Name = "alrilixDateTimeEditLastImportDate";
            this.alrilixDateTimeEditLastImportDate.NullText = null;
            this.alrilixDateTimeEditLastImportDate.Size = new System.Drawing.Size(100, 21);
            this.alrilixDateTimeEditLastImportDate.TabIndex = 27;
            // 
            // alrilixLabelLastImportDate
            // 
            this.alrilixLabelLastImportDate.AssociatedControl = this.alrilixDateTimeEditLastImportDate;
            this.alrilixLabelLastImportDate.Location = new System.Drawing.Point(12, 11);
            this.alrilixLabelLastImportDate.Name = "alrilixLabelLastImportDate";
            this.alrilixLabelLastImportDate.Size = new System.Drawing.Size(96, 14);
            this.alrilixLabelLastImportDate.TabIndex = 33;
            this.alrilixLabelLastImportDate.Text = "Data ultimo import";
            // 
            // alrilixLabelSlash
            // 
            this.alrilixLabelSlash.Location = new System.Drawing.Point(152, 119);
            this.alrilixLabelSlash.Name = "alrilixLabelSlash";
            this.alrilixLabelSlash.Size = new System.Drawing.Size(7, 14);
            this.alrilixLabelSlash.TabIndex = 314;
            this.alrilixLabelSlash.Text = "/";
            // 
            // alrilixTextEditModelName
            // 
            appearance21.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditModelName.Appearance = appearance21;
            this.alrilixTextEditModelName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditModelName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountsChartModel_ModelName", true));
            this.alrilixTextEditModelName.Enabled = false;
            this.alrilixTextEditModelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditModelName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditModelName.Location = new System.Drawing.Point(245, 61);
            this.alrilixTextEditModelName.MasterBindingSource = null;
            this.alrilixTextEditModelName.MasterDataMember = null;
            this.alrilixTextEditModelName.MaxLength = 0;
            this.alrilixTextEditModelName.Name = "alrilixTextEditModelName";
            this.alrilixTextEditModelName.ReadOnly = true;
            this.alrilixTextEditModelName.Size = new System.Drawing.Size(358, 21);
            this.alrilixTextEditModelName.TabIndex = 5;
            this.alrilixTextEditModelName.TabStop = false;
            this.alrilixTextEditModelName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditModelName.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyGroupName
            // 
            appearance22.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyGroupName.Appearance = appearance22;
            this.alrilixTextEditCompanyGroupName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCompanyGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroup_CompanyGroupName", true));
            this.alrilixTextEditCompanyGroupName.Enabled = false;
            this.alrilixTextEditCompanyGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyGroupName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyGroupName.Location = new System.Drawing.Point(245, 35);
            this.alrilixTextEditCompanyGroupName.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupName.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupName.MaxLength = 0;
            this.alrilixTextEditCompanyGroupName.Name = "alrilixTextEditCompanyGroupName";
            this.alrilixTextEditCompanyGroupName.ReadOnly = true;
            this.alrilixTextEditCompanyGroupName.Size = new System.Drawing.Size(358, 21);
            this.alrilixTextEditCompanyGroupName.TabIndex = 3;
            this.alrilixTextEditCompanyGroupName.TabStop = false;
            this.alrilixTextEditCompanyGroupName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditCompanyGroupName.ZeroFilled = false;
            // 
            // alrilixCheckEditPhysicalPerson
            // 
            this.alrilixCheckEditPhysicalPerson.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PhysicalPerson", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.alrilixCheckEditPhysicalPerson.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditPhysicalPerson.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditPhysicalPerson.Location = new System.Drawing.Point(509, 362);
            this.alrilixCheckEditPhysicalPerson.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditPhysicalPerson.MasterBindingSource = null;
            this.alrilixCheckEditPhysicalPerson.MasterDataMember = "";
            this.alrilixCheckEditPhysicalPerson.Name = "alrilixCheckEditPhysicalPerson";
            this.alrilixCheckEditPhysicalPerson.SelectionLength = 0;
            this.alrilixCheckEditPhysicalPerson.Size = new System.Drawing.Size(94, 20);
            this.alrilixCheckEditPhysicalPerson.TabIndex = 25;
            this.alrilixCheckEditPhysicalPerson.Text = "Persona fisica";
            // 
            // alrilixTextEditFamilyName
            // 
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFamilyName.Appearance = appearance23;
            this.alrilixTextEditFamilyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFamilyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFamilyName.Location = new System.Drawing.Point(216, 20);
            this.alrilixTextEditFamilyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditFamilyName.MasterDataMember = "FamilyName";
            this.alrilixTextEditFamilyName.MaxLength = 30;
            this.alrilixTextEditFamilyName.Name = "alrilixTextEditFamilyName";
            this.alrilixTextEditFamilyName.Size = new System.Drawing.Size(161, 21);
            this.alrilixTextEditFamilyName.TabIndex = 51;
            this.alrilixTextEditFamilyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditFamilyName.ZeroFilled = false;
            // 
            // alrilixLabelFamilyName
            // 
            this.alrilixLabelFamilyName.Location = new System.Drawing.Point(162, 20);
            this.alrilixLabelFamilyName.Name = "alrilixLabelFamilyName";
            this.alrilixLabelFamilyName.Size = new System.Drawing.Size(53, 14);
            this.alrilixLabelFamilyName.TabIndex = 331;
            this.alrilixLabelFamilyName.Text = "Cognome";
            // 
            // alrilixTextEditFirstName
            // 
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFirstName.Appearance = appearance24;
            this.alrilixTextEditFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditFirstName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFirstName.Location = new System.Drawing.Point(420, 20);
            this.alrilixTextEditFirstName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditFirstName.MasterDataMember = "FirstName";
            this.alrilixTextEditFirstName.MaxLength = 30;
            this.alrilixTextEditFirstName.Name = "alrilixTextEditFirstName";
            this.alrilixTextEditFirstName.Size = new System.Drawing.Size(161, 21);
            this.alrilixTextEditFirstName.TabIndex = 52;
            this.alrilixTextEditFirstName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditFirstName.ZeroFilled = false;
            // 
            // alrilixLabelFirstName
            // 
            this.alrilixLabelFirstName.Location = new System.Drawing.Point(380, 20);
            this.alrilixLabelFirstName.Name = "alrilixLabelFirstName";
            this.alrilixLabelFirstName.Size = new System.Drawing.Size(34, 14);
            this.alrilixLabelFirstName.TabIndex = 325;
            this.alrilixLabelFirstName.Text = "Nome";
            // 
            // alrilixComboBoxBirthSex
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxBirthSex.Appearance = appearance25;
            this.alrilixComboBoxBirthSex.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxBirthSex.DisplayMember = "Description";
            this.alrilixComboBoxBirthSex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxBirthSex.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxBirthSex.Location = new System.Drawing.Point(60, 20);
            this.alrilixComboBoxBirthSex.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxBirthSex.MasterDataMember = "BirthSex";
            this.alrilixComboBoxBirthSex.Name = "alrilixComboBoxBirthSex";
            this.alrilixComboBoxBirthSex.Size = new System.Drawing.Size(96, 21);
            this.alrilixComboBoxBirthSex.TabIndex = 50;
            this.alrilixComboBoxBirthSex.ValueMember = "Value";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.alrilixLabelBirthCity);
            this.groupBox1.Controls.Add(this.alrilixLabelBirthProvince);
            this.groupBox1.Controls.Add(this.alrilixLabelBirthZIPCode);
            this.groupBox1.Controls.Add(this.alrilixLabelBirthISOCode);
            this.groupBox1.Controls.Add(this.alrilixTextEditBirthProvince);
            this.groupBox1.Controls.Add(this.alrilixTextEditBirthZIPCode);
            this.groupBox1.Controls.Add(this.alrilixTextEditBirthISOCode);
            this.groupBox1.Controls.Add(this.alrilixLabelBirthDate);
            this.groupBox1.Controls.Add(this.alrilixDateTimeEditBirthDate);
            this.groupBox1.Controls.Add(this.alrilixTextEditBirthCity);
            this.groupBox1.Controls.Add(this.alrilixLabelBirthCityCode);
            this.groupBox1.Controls.Add(this.alrilixTextEditBirthCityCode);
            this.groupBox1.Location = new System.Drawing.Point(5, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(576, 84);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dati di Nascita";
            // 
            // alrilixLabelBirthCity
            // 
            this.alrilixLabelBirthCity.Location = new System.Drawing.Point(167, 19);
            this.alrilixLabelBirthCity.Name = "alrilixLabelBirthCity";
            this.alrilixLabelBirthCity.Size = new System.Drawing.Size(43, 14);
            this.alrilixLabelBirthCity.TabIndex = 311;
            this.alrilixLabelBirthCity.Text = "Località";
            // 
            // alrilixLabelBirthProvince
            // 
            this.alrilixLabelBirthProvince.AssociatedControl = this.alrilixTextEditBirthProvince;
            this.alrilixLabelBirthProvince.Location = new System.Drawing.Point(280, 46);
            this.alrilixLabelBirthProvince.Name = "alrilixLabelBirthProvince";
            this.alrilixLabelBirthProvince.Size = new System.Drawing.Size(51, 14);
            this.alrilixLabelBirthProvince.TabIndex = 4;
            this.alrilixLabelBirthProvince.Text = "Provincia";
            // 
            // alrilixTextEditBirthProvince
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthProvince.Appearance = appearance26;
            this.alrilixTextEditBirthProvince.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBirthProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBirthProvince.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthProvince.Location = new System.Drawing.Point(342, 46);
            this.alrilixTextEditBirthProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditBirthProvince.MasterDataMember = "BirthProvince";
            this.alrilixTextEditBirthProvince.MaxLength = 3;
            this.alrilixTextEditBirthProvince.Name = "alrilixTextEditBirthProvince";
            this.alrilixTextEditBirthProvince.Size = new System.Drawing.Size(44, 21);
            this.alrilixTextEditBirthProvince.TabIndex = 58;
            this.alrilixTextEditBirthProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditBirthProvince.ZeroFilled = false;
            // 
            // alrilixLabelBirthZIPCode
            // 
            this.alrilixLabelBirthZIPCode.AssociatedControl = this.alrilixTextEditBirthZIPCode;
            this.alrilixLabelBirthZIPCode.Location = new System.Drawing.Point(167, 46);
            this.alrilixLabelBirthZIPCode.Name = "alrilixLabelBirthZIPCode";
            this.alrilixLabelBirthZIPCode.Size = new System.Drawing.Size(27, 14);
            this.alrilixLabelBirthZIPCode.TabIndex = 3;
            this.alrilixLabelBirthZIPCode.Text = "CAP";
            // 
            // alrilixTextEditBirthZIPCode
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthZIPCode.Appearance = appearance27;
            this.alrilixTextEditBirthZIPCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBirthZIPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBirthZIPCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthZIPCode.Location = new System.Drawing.Point(202, 46);
            this.alrilixTextEditBirthZIPCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditBirthZIPCode.MasterDataMember = "BirthZIPCode";
            this.alrilixTextEditBirthZIPCode.MaxLength = 10;
            this.alrilixTextEditBirthZIPCode.Name = "alrilixTextEditBirthZIPCode";
            this.alrilixTextEditBirthZIPCode.Size = new System.Drawing.Size(69, 21);
            this.alrilixTextEditBirthZIPCode.TabIndex = 57;
            this.alrilixTextEditBirthZIPCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditBirthZIPCode.ZeroFilled = false;
            // 
            // alrilixLabelBirthISOCode
            // 
            this.alrilixLabelBirthISOCode.AssociatedControl = this.alrilixTextEditBirthISOCode;
            this.alrilixLabelBirthISOCode.Location = new System.Drawing.Point(392, 46);
            this.alrilixLabelBirthISOCode.Name = "alrilixLabelBirthISOCode";
            this.alrilixLabelBirthISOCode.Size = new System.Drawing.Size(100, 14);
            this.alrilixLabelBirthISOCode.TabIndex = 53;
            this.alrilixLabelBirthISOCode.Text = "Cod. ISO nazione";
            // 
            // alrilixTextEditBirthISOCode
            // 
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthISOCode.Appearance = appearance28;
            this.alrilixTextEditBirthISOCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBirthISOCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBirthISOCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthISOCode.Location = new System.Drawing.Point(498, 46);
            this.alrilixTextEditBirthISOCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditBirthISOCode.MasterDataMember = "BirthISOCode";
            this.alrilixTextEditBirthISOCode.MaxLength = 3;
            this.alrilixTextEditBirthISOCode.Name = "alrilixTextEditBirthISOCode";
            this.alrilixTextEditBirthISOCode.Size = new System.Drawing.Size(72, 21);
            this.alrilixTextEditBirthISOCode.TabIndex = 59;
            this.alrilixTextEditBirthISOCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditBirthISOCode.ZeroFilled = false;
            // 
            // alrilixLabelBirthDate
            // 
            this.alrilixLabelBirthDate.AssociatedControl = this.alrilixDateTimeEditBirthDate;
            this.alrilixLabelBirthDate.Location = new System.Drawing.Point(12, 19);
            this.alrilixLabelBirthDate.Name = "alrilixLabelBirthDate";
            this.alrilixLabelBirthDate.Size = new System.Drawing.Size(28, 14);
            this.alrilixLabelBirthDate.TabIndex = 52;
            this.alrilixLabelBirthDate.Text = "Data";
            // 
            // alrilixDateTimeEditBirthDate
            // 
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditBirthDate.Appearance = appearance29;
            this.alrilixDateTimeEditBirthDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditBirthDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditBirthDate.Location = new System.Drawing.Point(61, 19);
            this.alrilixDateTimeEditBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditBirthDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeEditBirthDate.MasterDataMember = "BirthDate";
            this.alrilixDateTimeEditBirthDate.Name = "alrilixDateTimeEditBirthDate";
            this.alrilixDateTimeEditBirthDate.NullText = null;
            this.alrilixDateTimeEditBirthDate.Size = new System.Drawing.Size(90, 21);
            this.alrilixDateTimeEditBirthDate.TabIndex = 54;
            // 
            // alrilixTextEditBirthCity
            // 
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthCity.Appearance = appearance30;
            this.alrilixTextEditBirthCity.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBirthCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBirthCity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthCity.Location = new System.Drawing.Point(226, 19);
            this.alrilixTextEditBirthCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditBirthCity.MasterDataMember = "BirthCity";
            this.alrilixTextEditBirthCity.MaxLength = 50;
            this.alrilixTextEditBirthCity.Name = "alrilixTextEditBirthCity";
            this.alrilixTextEditBirthCity.Size = new System.Drawing.Size(344, 21);
            this.alrilixTextEditBirthCity.TabIndex = 55;
            this.alrilixTextEditBirthCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditBirthCity.ZeroFilled = false;
            // 
            // alrilixLabelBirthCityCode
            // 
            this.alrilixLabelBirthCityCode.AssociatedControl = this.alrilixTextEditBirthCityCode;
            this.alrilixLabelBirthCityCode.Location = new System.Drawing.Point(12, 46);
            this.alrilixLabelBirthCityCode.Name = "alrilixLabelBirthCityCode";
            this.alrilixLabelBirthCityCode.Size = new System.Drawing.Size(82, 14);
            this.alrilixLabelBirthCityCode.TabIndex = 51;
            this.alrilixLabelBirthCityCode.Text = "Codice Località";
            // 
            // alrilixTextEditBirthCityCode
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthCityCode.Appearance = appearance31;
            this.alrilixTextEditBirthCityCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBirthCityCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBirthCityCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBirthCityCode.Location = new System.Drawing.Point(98, 46);
            this.alrilixTextEditBirthCityCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditBirthCityCode.MasterDataMember = "BirthCityCode";
            this.alrilixTextEditBirthCityCode.MaxLength = 4;
            this.alrilixTextEditBirthCityCode.Name = "alrilixTextEditBirthCityCode";
            this.alrilixTextEditBirthCityCode.Size = new System.Drawing.Size(59, 21);
            this.alrilixTextEditBirthCityCode.TabIndex = 56;
            this.alrilixTextEditBirthCityCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditBirthCityCode.ZeroFilled = false;
            // 
            // alrilixLabelBirthSex
            // 
            this.alrilixLabelBirthSex.Location = new System.Drawing.Point(9, 20);
            this.alrilixLabelBirthSex.Name = "alrilixLabelBirthSex";
            this.alrilixLabelBirthSex.Size = new System.Drawing.Size(36, 14);
            this.alrilixLabelBirthSex.TabIndex = 317;
            this.alrilixLabelBirthSex.Text = "Sesso";
            // 
            // alrilixTextEditSupplierFiscalCode
            // 
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSupplierFiscalCode.Appearance = appearance32;
            this.alrilixTextEditSupplierFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSupplierFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSupplierFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSupplierFiscalCode.Location = new System.Drawing.Point(574, 8);
            this.alrilixTextEditSupplierFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSupplierFiscalCode.MasterDataMember = "ObligatedSubjectFiscalCode";
            this.alrilixTextEditSupplierFiscalCode.MaxLength = 20;
            this.alrilixTextEditSupplierFiscalCode.Name = "alrilixTextEditSupplierFiscalCode";
            this.alrilixTextEditSupplierFiscalCode.Size = new System.Drawing.Size(27, 21);
            this.alrilixTextEditSupplierFiscalCode.TabIndex = 24;
            this.alrilixTextEditSupplierFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSupplierFiscalCode.Visible = false;
            this.alrilixTextEditSupplierFiscalCode.ZeroFilled = false;
            // 
            // alrilixLabelSupplierFiscalCode
            // 
            this.alrilixLabelSupplierFiscalCode.AssociatedControl = this.alrilixTextEditSupplierFiscalCode;
            this.alrilixLabelSupplierFiscalCode.Location = new System.Drawing.Point(548, 9);
            this.alrilixLabelSupplierFiscalCode.Name = "alrilixLabelSupplierFiscalCode";
            this.alrilixLabelSupplierFiscalCode.Size = new System.Drawing.Size(20, 14);
            this.alrilixLabelSupplierFiscalCode.TabIndex = 1;
            this.alrilixLabelSupplierFiscalCode.Text = "Codice fiscale soggetto obbligato";
            this.alrilixLabelSupplierFiscalCode.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.alrilixTextEditProvince);
            this.groupBox2.Controls.Add(this.alrilixTextEditAddress);
            this.groupBox2.Controls.Add(this.alrilixLabelAddress);
            this.groupBox2.Controls.Add(this.alrilixTextEditCity);
            this.groupBox2.Controls.Add(this.alrilixLabelCity);
            this.groupBox2.Controls.Add(this.alrilixLabelProvince);
            this.groupBox2.Controls.Add(this.alrilixTextEditZIPCode);
            this.groupBox2.Controls.Add(this.alrilixLabelZIPCode);
            this.groupBox2.Location = new System.Drawing.Point(9, 165);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(592, 77);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sede Legale/Residenza";
            // 
            // alrilixCheckEditLargeDistribution
            // 
            this.alrilixCheckEditLargeDistribution.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditLargeDistribution.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditLargeDistribution.Location = new System.Drawing.Point(12, 119);
            this.alrilixCheckEditLargeDistribution.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditLargeDistribution.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckEditLargeDistribution.MasterDataMember = "LargeDistribution";
            this.alrilixCheckEditLargeDistribution.Name = "alrilixCheckEditLargeDistribution";
            this.alrilixCheckEditLargeDistribution.SelectionLength = 0;
            this.alrilixCheckEditLargeDistribution.Size = new System.Drawing.Size(201, 20);
            this.alrilixCheckEditLargeDistribution.TabIndex = 34;
            this.alrilixCheckEditLargeDistribution.Text = "Grande distribuzione";
            this.alrilixCheckEditLargeDistribution.Visible = false;
            // 
            // alrilixComboBoxVATSettlementType
            // 
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxVATSettlementType.Appearance = appearance33;
            this.alrilixComboBoxVATSettlementType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxVATSettlementType.DisplayMember = "Description";
            this.alrilixComboBoxVATSettlementType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxVATSettlementType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxVATSettlementType.Location = new System.Drawing.Point(414, 119);
            this.alrilixComboBoxVATSettlementType.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxVATSettlementType.MasterDataMember = "VATSettlementType";
            this.alrilixComboBoxVATSettlementType.Name = "alrilixComboBoxVATSettlementType";
            this.alrilixComboBoxVATSettlementType.Size = new System.Drawing.Size(167, 21);
            this.alrilixComboBoxVATSettlementType.TabIndex = 35;
            this.alrilixComboBoxVATSettlementType.ValueMember = "Value";
            this.alrilixComboBoxVATSettlementType.Visible = false;
            // 
            // alrilixLabelVATSettlementType
            // 
            this.alrilixLabelVATSettlementType.Location = new System.Drawing.Point(232, 125);
            this.alrilixLabelVATSettlementType.Name = "alrilixLabelVATSettlementType";
            this.alrilixLabelVATSettlementType.Size = new System.Drawing.Size(100, 15);
            this.alrilixLabelVATSettlementType.TabIndex = 6;
            this.alrilixLabelVATSettlementType.Text = "Liquidazione IVA";
            this.alrilixLabelVATSettlementType.Visible = false;
            // 
            // tcData
            // 
            this.tcData.Controls.Add(this.tpParameters);
            this.tcData.Controls.Add(this.tpPhysicPerson);
            this.tcData.Controls.Add(this.tpContrNotSubscr);
            this.tcData.Controls.Add(this.tbComunication);
            this.tcData.Location = new System.Drawing.Point(10, 387);
            this.tcData.Name = "tcData";
            this.tcData.SelectedIndex = 0;
            this.tcData.Size = new System.Drawing.Size(594, 352);
            this.tcData.TabIndex = 26;
            // 
            // tpParameters
            // 
            this.tpParameters.Controls.Add(this.VATDataLastImportDate);
            this.tpParameters.Controls.Add(this.alrilixDateTimeVATDataLastImportDate);
            this.tpParameters.Controls.Add(this.alrilixLabelVATLastImportDate);
            this.tpParameters.Controls.Add(this.alrilixDateTimeVATLastImportDate);
            this.tpParameters.Controls.Add(this.alrilixLabelBLLastImportDate);
            this.tpParameters.Controls.Add(this.alrilixDateTimeBLLastImportDate);
            this.tpParameters.Controls.Add(this.alrilixLabelLastImportDate);
            this.tpParameters.Controls.Add(this.alrilixLabelVATSettlementType);
            this.tpParameters.Controls.Add(this.alrilixDateTimeEditLastImportDate);
            this.tpParameters.Controls.Add(this.alrilixCheckEditLargeDistribution);
            this.tpParameters.Controls.Add(this.alrilixComboBoxVATSettlementType);
            this.tpParameters.Controls.Add(this.alrilixLabelSourceApplType);
            this.tpParameters.Controls.Add(this.alrilixComboBoxSourceApplType);
            this.tpParameters.Controls.Add(this.alrilixLabelSourceApplName);
            this.tpParameters.Controls.Add(this.alrilixTextEditSourceApplName);
            this.tpParameters.Controls.Add(this.alrilixComboBoxSourceId);
            this.tpParameters.Controls.Add(this.alrilixLabelSourceId);
            this.tpParameters.Controls.Add(this.alrilixTextEditSourceCompanyCode);
            this.tpParameters.Controls.Add(this.alrilixLabelSourceCompanyCode);
            this.tpParameters.Location = new System.Drawing.Point(4, 22);
            this.tpParameters.Name = "tpParameters";
            this.tpParameters.Size = new System.Drawing.Size(586, 326);
            this.tpParameters.TabIndex = 2;
            this.tpParameters.Text = "Parametri";
            this.tpParameters.UseVisualStyleBackColor = true;
            // 
            // VATDataLastImportDate
            // 
            this.VATDataLastImportDate.AssociatedControl = this.alrilixDateTimeVATDataLastImportDate;
            this.VATDataLastImportDate.Location = new System.Drawing.Point(232, 64);
            this.VATDataLastImportDate.Name = "VATDataLastImportDate";
            this.VATDataLastImportDate.Size = new System.Drawing.Size(180, 23);
            this.VATDataLastImportDate.TabIndex = 327;
            this.VATDataLastImportDate.Text = "Import Dati Fatture fino al";
            // 
            // alrilixDateTimeVATDataLastImportDate
            // 
            this.alrilixDateTimeVATDataLastImportDate.Location = new System.Drawing.Point(414, 64);
            this.alrilixDateTimeVATDataLastImportDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeVATDataLastImportDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeVATDataLastImportDate.MasterDataMember = "VATDataLastImportDate";
            this.alrilixDateTimeVATDataLastImportDate.Name = "alrilixDateTimeVATDataLastImportDate";
            this.alrilixDateTimeVATDataLastImportDate.NullText = null;
            this.alrilixDateTimeVATDataLastImportDate.Size = new System.Drawing.Size(100, 21);
            this.alrilixDateTimeVATDataLastImportDate.TabIndex = 30;
            // 
            // alrilixLabelVATLastImportDate
            // 
            this.alrilixLabelVATLastImportDate.AssociatedControl = this.alrilixDateTimeVATLastImportDate;
            this.alrilixLabelVATLastImportDate.Location = new System.Drawing.Point(11, 66);
            this.alrilixLabelVATLastImportDate.Name = "alrilixLabelVATLastImportDate";
            this.alrilixLabelVATLastImportDate.Size = new System.Drawing.Size(100, 23);
            this.alrilixLabelVATLastImportDate.TabIndex = 325;
            this.alrilixLabelVATLastImportDate.Text = "Import liq. fino al";
            // 
            // alrilixDateTimeVATLastImportDate
            // 
            this.alrilixDateTimeVATLastImportDate.Enabled = false;
            this.alrilixDateTimeVATLastImportDate.Location = new System.Drawing.Point(113, 66);
            this.alrilixDateTimeVATLastImportDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeVATLastImportDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeVATLastImportDate.MasterDataMember = "VATLastImportDate";
            this.alrilixDateTimeVATLastImportDate.Name = "alrilixDateTimeVATLastImportDate";
            this.alrilixDateTimeVATLastImportDate.NullText = null;
            this.alrilixDateTimeVATLastImportDate.Size = new System.Drawing.Size(100, 21);
            this.alrilixDateTimeVATLastImportDate.TabIndex = 29;
            // 
            // alrilixLabelBLLastImportDate
            // 
            this.alrilixLabelBLLastImportDate.AssociatedControl = this.alrilixDateTimeBLLastImportDate;
            this.alrilixLabelBLLastImportDate.Location = new System.Drawing.Point(11, 38);
            this.alrilixLabelBLLastImportDate.Name = "alrilixLabelBLLastImportDate";
            this.alrilixLabelBLLastImportDate.Size = new System.Drawing.Size(100, 23);
            this.alrilixLabelBLLastImportDate.TabIndex = 323;
            this.alrilixLabelBLLastImportDate.Text = "Import mov. fino al";
            // 
            // alrilixDateTimeBLLastImportDate
            // 
            this.alrilixDateTimeBLLastImportDate.Enabled = false;
            this.alrilixDateTimeBLLastImportDate.Location = new System.Drawing.Point(113, 38);
            this.alrilixDateTimeBLLastImportDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeBLLastImportDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeBLLastImportDate.MasterDataMember = "BLLastImportDate";
            this.alrilixDateTimeBLLastImportDate.Name = "alrilixDateTimeBLLastImportDate";
            this.alrilixDateTimeBLLastImportDate.NullText = null;
            this.alrilixDateTimeBLLastImportDate.Size = new System.Drawing.Size(100, 21);
            this.alrilixDateTimeBLLastImportDate.TabIndex = 28;
            // 
            // tpPhysicPerson
            // 
            this.tpPhysicPerson.Controls.Add(this.alrilixTextEditFamilyName);
            this.tpPhysicPerson.Controls.Add(this.alrilixComboBoxBirthSex);
            this.tpPhysicPerson.Controls.Add(this.alrilixLabelFamilyName);
            this.tpPhysicPerson.Controls.Add(this.alrilixLabelBirthSex);
            this.tpPhysicPerson.Controls.Add(this.alrilixTextEditFirstName);
            this.tpPhysicPerson.Controls.Add(this.groupBox1);
            this.tpPhysicPerson.Controls.Add(this.alrilixLabelFirstName);
            this.tpPhysicPerson.Location = new System.Drawing.Point(4, 22);
            this.tpPhysicPerson.Name = "tpPhysicPerson";
            this.tpPhysicPerson.Padding = new System.Windows.Forms.Padding(3);
            this.tpPhysicPerson.Size = new System.Drawing.Size(586, 326);
            this.tpPhysicPerson.TabIndex = 0;
            this.tpPhysicPerson.Text = "Persona fisica";
            this.tpPhysicPerson.UseVisualStyleBackColor = true;
            // 
            // tpContrNotSubscr
            // 
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelParentCompanyVATRegNo);
            this.tpContrNotSubscr.Controls.Add(this.alrilixTextEditParentCompanyVATRegNo);
            this.tpContrNotSubscr.Controls.Add(this.alrilixTextEditRegistrantCompanyFiscalCode);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelRegistrantCompanyFiscalCode);
            this.tpContrNotSubscr.Controls.Add(this.alrilixTextEditSubscriberCompanyName);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelSubscriberCompanyName);
            this.tpContrNotSubscr.Controls.Add(this.gbBlackList);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelProcEndDate);
            this.tpContrNotSubscr.Controls.Add(this.alrilixDateTimeProcEndDate);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelProcStartDate);
            this.tpContrNotSubscr.Controls.Add(this.alrilixDateTimeProcStartDate);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelSubscriberBirthProvince);
            this.tpContrNotSubscr.Controls.Add(this.alrilixTextEditSubscriberBirthProvince);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelSubscriberBirthCity);
            this.tpContrNotSubscr.Controls.Add(this.alrilixTextEditSubscriberBirthCity);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelSubscriberBirthDate);
            this.tpContrNotSubscr.Controls.Add(this.alrilixDateTimeSubscriberBirthDate);
            this.tpContrNotSubscr.Controls.Add(this.alrilixTextEditSubscriberFamilyName);
            this.tpContrNotSubscr.Controls.Add(this.alrilixComboBoxSubscriberBirthSex);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelSubscriberFamilyName);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelSubscriberBirthSex);
            this.tpContrNotSubscr.Controls.Add(this.alrilixTextEditSubscriberFirstName);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelSubscriberFirstName);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelPositionCode);
            this.tpContrNotSubscr.Controls.Add(this.alrilixTextEditPostionName);
            this.tpContrNotSubscr.Controls.Add(this.alrilixTextEditPositionCode);
            this.tpContrNotSubscr.Controls.Add(this.alrilixTextEditSubscriberFiscalCode);
            this.tpContrNotSubscr.Controls.Add(this.alrilixLabelSubscriberFiscalCode);
            this.tpContrNotSubscr.Location = new System.Drawing.Point(4, 22);
            this.tpContrNotSubscr.Name = "tpContrNotSubscr";
            this.tpContrNotSubscr.Padding = new System.Windows.Forms.Padding(3);
            this.tpContrNotSubscr.Size = new System.Drawing.Size(586, 326);
            this.tpContrNotSubscr.TabIndex = 1;
            this.tpContrNotSubscr.Text = "Soggetto tenuto alla comunicazione";
            this.tpContrNotSubscr.UseVisualStyleBackColor = true;
            // 
            // alrilixLabelParentCompanyVATRegNo
            // 
            this.alrilixLabelParentCompanyVATRegNo.AssociatedControl = this.alrilixTextEditParentCompanyVATRegNo;
            this.alrilixLabelParentCompanyVATRegNo.Location = new System.Drawing.Point(8, 171);
            this.alrilixLabelParentCompanyVATRegNo.Name = "alrilixLabelParentCompanyVATRegNo";
            this.alrilixLabelParentCompanyVATRegNo.Size = new System.Drawing.Size(146, 21);
            this.alrilixLabelParentCompanyVATRegNo.TabIndex = 357;
            this.alrilixLabelParentCompanyVATRegNo.Text = "Partita IVA soc. capogruppo";
            // 
            // alrilixTextEditParentCompanyVATRegNo
            // 
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditParentCompanyVATRegNo.Appearance = appearance34;
            this.alrilixTextEditParentCompanyVATRegNo.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditParentCompanyVATRegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditParentCompanyVATRegNo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditParentCompanyVATRegNo.Location = new System.Drawing.Point(160, 169);
            this.alrilixTextEditParentCompanyVATRegNo.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditParentCompanyVATRegNo.MasterDataMember = "ParentCompanyVATRegNo";
            this.alrilixTextEditParentCompanyVATRegNo.MaxLength = 20;
            this.alrilixTextEditParentCompanyVATRegNo.Name = "alrilixTextEditParentCompanyVATRegNo";
            this.alrilixTextEditParentCompanyVATRegNo.Size = new System.Drawing.Size(184, 21);
            this.alrilixTextEditParentCompanyVATRegNo.TabIndex = 12;
            this.alrilixTextEditParentCompanyVATRegNo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditParentCompanyVATRegNo.ZeroFilled = false;
            // 
            // alrilixTextEditRegistrantCompanyFiscalCode
            // 
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditRegistrantCompanyFiscalCode.Appearance = appearance35;
            this.alrilixTextEditRegistrantCompanyFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditRegistrantCompanyFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditRegistrantCompanyFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditRegistrantCompanyFiscalCode.Location = new System.Drawing.Point(185, 115);
            this.alrilixTextEditRegistrantCompanyFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditRegistrantCompanyFiscalCode.MasterDataMember = "RegistrantCompanyFiscalCode";
            this.alrilixTextEditRegistrantCompanyFiscalCode.MaxLength = 20;
            this.alrilixTextEditRegistrantCompanyFiscalCode.Name = "alrilixTextEditRegistrantCompanyFiscalCode";
            this.alrilixTextEditRegistrantCompanyFiscalCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditRegistrantCompanyFiscalCode.TabIndex = 11;
            this.alrilixTextEditRegistrantCompanyFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditRegistrantCompanyFiscalCode.ZeroFilled = false;
            // 
            // alrilixLabelRegistrantCompanyFiscalCode
            // 
            this.alrilixLabelRegistrantCompanyFiscalCode.AssociatedControl = this.alrilixTextEditRegistrantCompanyFiscalCode;
            this.alrilixLabelRegistrantCompanyFiscalCode.Location = new System.Drawing.Point(6, 118);
            this.alrilixLabelRegistrantCompanyFiscalCode.Name = "alrilixLabelRegistrantCompanyFiscalCode";
            this.alrilixLabelRegistrantCompanyFiscalCode.Size = new System.Drawing.Size(173, 14);
            this.alrilixLabelRegistrantCompanyFiscalCode.TabIndex = 355;
            this.alrilixLabelRegistrantCompanyFiscalCode.Text = "Codice fiscale società dichiarante";
            // 
            // alrilixTextEditSubscriberCompanyName
            // 
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberCompanyName.Appearance = appearance36;
            this.alrilixTextEditSubscriberCompanyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSubscriberCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSubscriberCompanyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberCompanyName.Location = new System.Drawing.Point(96, 142);
            this.alrilixTextEditSubscriberCompanyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberCompanyName.MasterDataMember = "SubscriberCompanyName";
            this.alrilixTextEditSubscriberCompanyName.MaxLength = 30;
            this.alrilixTextEditSubscriberCompanyName.Name = "alrilixTextEditSubscriberCompanyName";
            this.alrilixTextEditSubscriberCompanyName.Size = new System.Drawing.Size(480, 21);
            this.alrilixTextEditSubscriberCompanyName.TabIndex = 11;
            this.alrilixTextEditSubscriberCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberCompanyName.ZeroFilled = false;
            // 
            // alrilixLabelSubscriberCompanyName
            // 
            this.alrilixLabelSubscriberCompanyName.AssociatedControl = this.alrilixTextEditSubscriberCompanyName;
            this.alrilixLabelSubscriberCompanyName.Location = new System.Drawing.Point(7, 144);
            this.alrilixLabelSubscriberCompanyName.Name = "alrilixLabelSubscriberCompanyName";
            this.alrilixLabelSubscriberCompanyName.Size = new System.Drawing.Size(84, 14);
            this.alrilixLabelSubscriberCompanyName.TabIndex = 353;
            this.alrilixLabelSubscriberCompanyName.Text = "Denominazione";
            // 
            // gbBlackList
            // 
            this.gbBlackList.Controls.Add(this.gbResidence);
            this.gbBlackList.Controls.Add(this.alrilixLabelSubscriberPhoneNumber);
            this.gbBlackList.Controls.Add(this.alrilixTextEditSubscriberPhoneNumber);
            this.gbBlackList.Controls.Add(this.alrilixTextEditRegistrantFiscalCode);
            this.gbBlackList.Controls.Add(this.alrilixLabelRegistrantFiscalCode);
            this.gbBlackList.Location = new System.Drawing.Point(8, 198);
            this.gbBlackList.Name = "gbBlackList";
            this.gbBlackList.Size = new System.Drawing.Size(570, 122);
            this.gbBlackList.TabIndex = 12;
            this.gbBlackList.TabStop = false;
            this.gbBlackList.Text = "Altri dati per Black List";
            // 
            // gbResidence
            // 
            this.gbResidence.Controls.Add(this.alrilixLabelResidenceZIPCode);
            this.gbResidence.Controls.Add(this.alrilixTextEditResidenceZIPCode);
            this.gbResidence.Controls.Add(this.alrilixLabelResidenceAddress);
            this.gbResidence.Controls.Add(this.alrilixTextEditResidenceAddress);
            this.gbResidence.Controls.Add(this.alrilixLabelResidenceProvince);
            this.gbResidence.Controls.Add(this.alrilixTextEditResidenceProvince);
            this.gbResidence.Controls.Add(this.alrilixLabelResidenceCity);
            this.gbResidence.Controls.Add(this.alrilixTextEditResidenceCity);
            this.gbResidence.Location = new System.Drawing.Point(0, 48);
            this.gbResidence.Name = "gbResidence";
            this.gbResidence.Size = new System.Drawing.Size(570, 73);
            this.gbResidence.TabIndex = 351;
            this.gbResidence.TabStop = false;
            this.gbResidence.Text = "Residenza";
            // 
            // alrilixLabelResidenceZIPCode
            // 
            this.alrilixLabelResidenceZIPCode.AssociatedControl = this.alrilixTextEditResidenceZIPCode;
            this.alrilixLabelResidenceZIPCode.Location = new System.Drawing.Point(434, 46);
            this.alrilixLabelResidenceZIPCode.Name = "alrilixLabelResidenceZIPCode";
            this.alrilixLabelResidenceZIPCode.Size = new System.Drawing.Size(52, 23);
            this.alrilixLabelResidenceZIPCode.TabIndex = 3;
            this.alrilixLabelResidenceZIPCode.Text = "CAP";
            // 
            // alrilixTextEditResidenceZIPCode
            // 
            this.alrilixTextEditResidenceZIPCode.Location = new System.Drawing.Point(507, 44);
            this.alrilixTextEditResidenceZIPCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditResidenceZIPCode.MasterDataMember = "ResidenceZIPCode";
            this.alrilixTextEditResidenceZIPCode.Name = "alrilixTextEditResidenceZIPCode";
            this.alrilixTextEditResidenceZIPCode.Size = new System.Drawing.Size(54, 21);
            this.alrilixTextEditResidenceZIPCode.TabIndex = 19;
            this.alrilixTextEditResidenceZIPCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditResidenceZIPCode.ZeroFilled = false;
            // 
            // alrilixLabelResidenceAddress
            // 
            this.alrilixLabelResidenceAddress.AssociatedControl = this.alrilixTextEditResidenceAddress;
            this.alrilixLabelResidenceAddress.Location = new System.Drawing.Point(6, 46);
            this.alrilixLabelResidenceAddress.Name = "alrilixLabelResidenceAddress";
            this.alrilixLabelResidenceAddress.Size = new System.Drawing.Size(140, 23);
            this.alrilixLabelResidenceAddress.TabIndex = 347;
            this.alrilixLabelResidenceAddress.Text = "Indirizzo";
            // 
            // alrilixTextEditResidenceAddress
            // 
            this.alrilixTextEditResidenceAddress.Location = new System.Drawing.Point(152, 46);
            this.alrilixTextEditResidenceAddress.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditResidenceAddress.MasterDataMember = "ResidenceAddress";
            this.alrilixTextEditResidenceAddress.Name = "alrilixTextEditResidenceAddress";
            this.alrilixTextEditResidenceAddress.Size = new System.Drawing.Size(273, 21);
            this.alrilixTextEditResidenceAddress.TabIndex = 18;
            this.alrilixTextEditResidenceAddress.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditResidenceAddress.ZeroFilled = false;
            // 
            // alrilixLabelResidenceProvince
            // 
            this.alrilixLabelResidenceProvince.AssociatedControl = this.alrilixTextEditResidenceProvince;
            this.alrilixLabelResidenceProvince.Location = new System.Drawing.Point(434, 19);
            this.alrilixLabelResidenceProvince.Name = "alrilixLabelResidenceProvince";
            this.alrilixLabelResidenceProvince.Size = new System.Drawing.Size(52, 23);
            this.alrilixLabelResidenceProvince.TabIndex = 1;
            this.alrilixLabelResidenceProvince.Text = "Provincia";
            // 
            // alrilixTextEditResidenceProvince
            // 
            this.alrilixTextEditResidenceProvince.Location = new System.Drawing.Point(507, 17);
            this.alrilixTextEditResidenceProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditResidenceProvince.MasterDataMember = "ResidenceProvince";
            this.alrilixTextEditResidenceProvince.Name = "alrilixTextEditResidenceProvince";
            this.alrilixTextEditResidenceProvince.Size = new System.Drawing.Size(54, 21);
            this.alrilixTextEditResidenceProvince.TabIndex = 17;
            this.alrilixTextEditResidenceProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditResidenceProvince.ZeroFilled = false;
            // 
            // alrilixLabelResidenceCity
            // 
            this.alrilixLabelResidenceCity.AssociatedControl = this.alrilixTextEditResidenceCity;
            this.alrilixLabelResidenceCity.Location = new System.Drawing.Point(6, 19);
            this.alrilixLabelResidenceCity.Name = "alrilixLabelResidenceCity";
            this.alrilixLabelResidenceCity.Size = new System.Drawing.Size(140, 23);
            this.alrilixLabelResidenceCity.TabIndex = 1;
            this.alrilixLabelResidenceCity.Text = "Comune o stato estero";
            // 
            // alrilixTextEditResidenceCity
            // 
            this.alrilixTextEditResidenceCity.Location = new System.Drawing.Point(152, 19);
            this.alrilixTextEditResidenceCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditResidenceCity.MasterDataMember = "ResidenceCity";
            this.alrilixTextEditResidenceCity.Name = "alrilixTextEditResidenceCity";
            this.alrilixTextEditResidenceCity.Size = new System.Drawing.Size(273, 21);
            this.alrilixTextEditResidenceCity.TabIndex = 16;
            this.alrilixTextEditResidenceCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditResidenceCity.ZeroFilled = false;
            // 
            // alrilixLabelSubscriberPhoneNumber
            // 
            this.alrilixLabelSubscriberPhoneNumber.AssociatedControl = this.alrilixTextEditSubscriberPhoneNumber;
            this.alrilixLabelSubscriberPhoneNumber.Location = new System.Drawing.Point(276, 19);
            this.alrilixLabelSubscriberPhoneNumber.Name = "alrilixLabelSubscriberPhoneNumber";
            this.alrilixLabelSubscriberPhoneNumber.Size = new System.Drawing.Size(128, 23);
            this.alrilixLabelSubscriberPhoneNumber.TabIndex = 350;
            this.alrilixLabelSubscriberPhoneNumber.Text = "Telefono sottoscrittore";
            // 
            // alrilixTextEditSubscriberPhoneNumber
            // 
            this.alrilixTextEditSubscriberPhoneNumber.Location = new System.Drawing.Point(410, 19);
            this.alrilixTextEditSubscriberPhoneNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberPhoneNumber.MasterDataMember = "SubscriberPhoneNumber";
            this.alrilixTextEditSubscriberPhoneNumber.Name = "alrilixTextEditSubscriberPhoneNumber";
            this.alrilixTextEditSubscriberPhoneNumber.Size = new System.Drawing.Size(156, 21);
            this.alrilixTextEditSubscriberPhoneNumber.TabIndex = 14;
            this.alrilixTextEditSubscriberPhoneNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberPhoneNumber.ZeroFilled = false;
            // 
            // alrilixTextEditRegistrantFiscalCode
            // 
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditRegistrantFiscalCode.Appearance = appearance37;
            this.alrilixTextEditRegistrantFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditRegistrantFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditRegistrantFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditRegistrantFiscalCode.Location = new System.Drawing.Point(152, 19);
            this.alrilixTextEditRegistrantFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditRegistrantFiscalCode.MasterDataMember = "RegistrantFiscalCode";
            this.alrilixTextEditRegistrantFiscalCode.MaxLength = 20;
            this.alrilixTextEditRegistrantFiscalCode.Name = "alrilixTextEditRegistrantFiscalCode";
            this.alrilixTextEditRegistrantFiscalCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditRegistrantFiscalCode.TabIndex = 13;
            this.alrilixTextEditRegistrantFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditRegistrantFiscalCode.ZeroFilled = false;
            // 
            // alrilixLabelRegistrantFiscalCode
            // 
            this.alrilixLabelRegistrantFiscalCode.AssociatedControl = this.alrilixTextEditRegistrantFiscalCode;
            this.alrilixLabelRegistrantFiscalCode.Location = new System.Drawing.Point(9, 19);
            this.alrilixLabelRegistrantFiscalCode.Name = "alrilixLabelRegistrantFiscalCode";
            this.alrilixLabelRegistrantFiscalCode.Size = new System.Drawing.Size(137, 14);
            this.alrilixLabelRegistrantFiscalCode.TabIndex = 349;
            this.alrilixLabelRegistrantFiscalCode.Text = "Codice fiscale dichiarante";
            // 
            // alrilixLabelProcEndDate
            // 
            this.alrilixLabelProcEndDate.AssociatedControl = this.alrilixDateTimeProcEndDate;
            this.alrilixLabelProcEndDate.Location = new System.Drawing.Point(345, 32);
            this.alrilixLabelProcEndDate.Name = "alrilixLabelProcEndDate";
            this.alrilixLabelProcEndDate.Size = new System.Drawing.Size(128, 23);
            this.alrilixLabelProcEndDate.TabIndex = 350;
            this.alrilixLabelProcEndDate.Text = "Data fine procedura";
            // 
            // alrilixDateTimeProcEndDate
            // 
            this.alrilixDateTimeProcEndDate.Location = new System.Drawing.Point(478, 31);
            this.alrilixDateTimeProcEndDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeProcEndDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeProcEndDate.MasterDataMember = "ProcEndDate";
            this.alrilixDateTimeProcEndDate.Name = "alrilixDateTimeProcEndDate";
            this.alrilixDateTimeProcEndDate.NullText = null;
            this.alrilixDateTimeProcEndDate.Size = new System.Drawing.Size(99, 21);
            this.alrilixDateTimeProcEndDate.TabIndex = 4;
            // 
            // alrilixLabelProcStartDate
            // 
            this.alrilixLabelProcStartDate.AssociatedControl = this.alrilixDateTimeProcStartDate;
            this.alrilixLabelProcStartDate.Location = new System.Drawing.Point(345, 9);
            this.alrilixLabelProcStartDate.Name = "alrilixLabelProcStartDate";
            this.alrilixLabelProcStartDate.Size = new System.Drawing.Size(128, 23);
            this.alrilixLabelProcStartDate.TabIndex = 348;
            this.alrilixLabelProcStartDate.Text = "Data inizio procedura";
            // 
            // alrilixDateTimeProcStartDate
            // 
            this.alrilixDateTimeProcStartDate.Location = new System.Drawing.Point(478, 6);
            this.alrilixDateTimeProcStartDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeProcStartDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeProcStartDate.MasterDataMember = "ProcStartDate";
            this.alrilixDateTimeProcStartDate.Name = "alrilixDateTimeProcStartDate";
            this.alrilixDateTimeProcStartDate.NullText = null;
            this.alrilixDateTimeProcStartDate.Size = new System.Drawing.Size(99, 21);
            this.alrilixDateTimeProcStartDate.TabIndex = 3;
            // 
            // alrilixLabelSubscriberBirthProvince
            // 
            this.alrilixLabelSubscriberBirthProvince.AssociatedControl = this.alrilixTextEditSubscriberBirthProvince;
            this.alrilixLabelSubscriberBirthProvince.Location = new System.Drawing.Point(441, 86);
            this.alrilixLabelSubscriberBirthProvince.Name = "alrilixLabelSubscriberBirthProvince";
            this.alrilixLabelSubscriberBirthProvince.Size = new System.Drawing.Size(52, 23);
            this.alrilixLabelSubscriberBirthProvince.TabIndex = 343;
            this.alrilixLabelSubscriberBirthProvince.Text = "Provincia";
            // 
            // alrilixTextEditSubscriberBirthProvince
            // 
            this.alrilixTextEditSubscriberBirthProvince.Location = new System.Drawing.Point(514, 85);
            this.alrilixTextEditSubscriberBirthProvince.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberBirthProvince.MasterDataMember = "SubscriberBirthProvince";
            this.alrilixTextEditSubscriberBirthProvince.Name = "alrilixTextEditSubscriberBirthProvince";
            this.alrilixTextEditSubscriberBirthProvince.Size = new System.Drawing.Size(63, 21);
            this.alrilixTextEditSubscriberBirthProvince.TabIndex = 10;
            this.alrilixTextEditSubscriberBirthProvince.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberBirthProvince.ZeroFilled = false;
            // 
            // alrilixLabelSubscriberBirthCity
            // 
            this.alrilixLabelSubscriberBirthCity.AssociatedControl = this.alrilixTextEditSubscriberBirthCity;
            this.alrilixLabelSubscriberBirthCity.Location = new System.Drawing.Point(201, 86);
            this.alrilixLabelSubscriberBirthCity.Name = "alrilixLabelSubscriberBirthCity";
            this.alrilixLabelSubscriberBirthCity.Size = new System.Drawing.Size(49, 23);
            this.alrilixLabelSubscriberBirthCity.TabIndex = 341;
            this.alrilixLabelSubscriberBirthCity.Text = "Comune";
            // 
            // alrilixTextEditSubscriberBirthCity
            // 
            this.alrilixTextEditSubscriberBirthCity.Location = new System.Drawing.Point(253, 85);
            this.alrilixTextEditSubscriberBirthCity.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberBirthCity.MasterDataMember = "SubscriberBirthCity";
            this.alrilixTextEditSubscriberBirthCity.Name = "alrilixTextEditSubscriberBirthCity";
            this.alrilixTextEditSubscriberBirthCity.Size = new System.Drawing.Size(182, 21);
            this.alrilixTextEditSubscriberBirthCity.TabIndex = 9;
            this.alrilixTextEditSubscriberBirthCity.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberBirthCity.ZeroFilled = false;
            // 
            // alrilixLabelSubscriberBirthDate
            // 
            this.alrilixLabelSubscriberBirthDate.AssociatedControl = this.alrilixDateTimeSubscriberBirthDate;
            this.alrilixLabelSubscriberBirthDate.Location = new System.Drawing.Point(7, 86);
            this.alrilixLabelSubscriberBirthDate.Name = "alrilixLabelSubscriberBirthDate";
            this.alrilixLabelSubscriberBirthDate.Size = new System.Drawing.Size(84, 23);
            this.alrilixLabelSubscriberBirthDate.TabIndex = 339;
            this.alrilixLabelSubscriberBirthDate.Text = "Data di nascita";
            // 
            // alrilixDateTimeSubscriberBirthDate
            // 
            this.alrilixDateTimeSubscriberBirthDate.Location = new System.Drawing.Point(96, 86);
            this.alrilixDateTimeSubscriberBirthDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeSubscriberBirthDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeSubscriberBirthDate.MasterDataMember = "SubscriberBirthDate";
            this.alrilixDateTimeSubscriberBirthDate.Name = "alrilixDateTimeSubscriberBirthDate";
            this.alrilixDateTimeSubscriberBirthDate.NullText = null;
            this.alrilixDateTimeSubscriberBirthDate.Size = new System.Drawing.Size(99, 21);
            this.alrilixDateTimeSubscriberBirthDate.TabIndex = 8;
            // 
            // alrilixTextEditSubscriberFamilyName
            // 
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberFamilyName.Appearance = appearance38;
            this.alrilixTextEditSubscriberFamilyName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSubscriberFamilyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSubscriberFamilyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberFamilyName.Location = new System.Drawing.Point(64, 58);
            this.alrilixTextEditSubscriberFamilyName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberFamilyName.MasterDataMember = "SubscriberFamilyName";
            this.alrilixTextEditSubscriberFamilyName.MaxLength = 30;
            this.alrilixTextEditSubscriberFamilyName.Name = "alrilixTextEditSubscriberFamilyName";
            this.alrilixTextEditSubscriberFamilyName.Size = new System.Drawing.Size(161, 21);
            this.alrilixTextEditSubscriberFamilyName.TabIndex = 5;
            this.alrilixTextEditSubscriberFamilyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberFamilyName.ZeroFilled = false;
            // 
            // alrilixComboBoxSubscriberBirthSex
            // 
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSubscriberBirthSex.Appearance = appearance39;
            this.alrilixComboBoxSubscriberBirthSex.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSubscriberBirthSex.DisplayMember = "Description";
            this.alrilixComboBoxSubscriberBirthSex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxSubscriberBirthSex.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSubscriberBirthSex.Location = new System.Drawing.Point(483, 58);
            this.alrilixComboBoxSubscriberBirthSex.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxSubscriberBirthSex.MasterDataMember = "SubscriberBirthSex";
            this.alrilixComboBoxSubscriberBirthSex.Name = "alrilixComboBoxSubscriberBirthSex";
            this.alrilixComboBoxSubscriberBirthSex.Size = new System.Drawing.Size(94, 21);
            this.alrilixComboBoxSubscriberBirthSex.TabIndex = 7;
            this.alrilixComboBoxSubscriberBirthSex.ValueMember = "Value";
            // 
            // alrilixLabelSubscriberFamilyName
            // 
            this.alrilixLabelSubscriberFamilyName.AssociatedControl = this.alrilixTextEditSubscriberFamilyName;
            this.alrilixLabelSubscriberFamilyName.Location = new System.Drawing.Point(7, 60);
            this.alrilixLabelSubscriberFamilyName.Name = "alrilixLabelSubscriberFamilyName";
            this.alrilixLabelSubscriberFamilyName.Size = new System.Drawing.Size(53, 14);
            this.alrilixLabelSubscriberFamilyName.TabIndex = 337;
            this.alrilixLabelSubscriberFamilyName.Text = "Cognome";
            // 
            // alrilixLabelSubscriberBirthSex
            // 
            this.alrilixLabelSubscriberBirthSex.AssociatedControl = this.alrilixComboBoxSubscriberBirthSex;
            this.alrilixLabelSubscriberBirthSex.Location = new System.Drawing.Point(441, 60);
            this.alrilixLabelSubscriberBirthSex.Name = "alrilixLabelSubscriberBirthSex";
            this.alrilixLabelSubscriberBirthSex.Size = new System.Drawing.Size(36, 14);
            this.alrilixLabelSubscriberBirthSex.TabIndex = 335;
            this.alrilixLabelSubscriberBirthSex.Text = "Sesso";
            // 
            // alrilixTextEditSubscriberFirstName
            // 
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberFirstName.Appearance = appearance40;
            this.alrilixTextEditSubscriberFirstName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSubscriberFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSubscriberFirstName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberFirstName.Location = new System.Drawing.Point(283, 58);
            this.alrilixTextEditSubscriberFirstName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberFirstName.MasterDataMember = "SubscriberFirstName";
            this.alrilixTextEditSubscriberFirstName.MaxLength = 30;
            this.alrilixTextEditSubscriberFirstName.Name = "alrilixTextEditSubscriberFirstName";
            this.alrilixTextEditSubscriberFirstName.Size = new System.Drawing.Size(149, 21);
            this.alrilixTextEditSubscriberFirstName.TabIndex = 6;
            this.alrilixTextEditSubscriberFirstName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberFirstName.ZeroFilled = false;
            // 
            // alrilixLabelSubscriberFirstName
            // 
            this.alrilixLabelSubscriberFirstName.AssociatedControl = this.alrilixTextEditSubscriberFirstName;
            this.alrilixLabelSubscriberFirstName.Location = new System.Drawing.Point(231, 60);
            this.alrilixLabelSubscriberFirstName.Name = "alrilixLabelSubscriberFirstName";
            this.alrilixLabelSubscriberFirstName.Size = new System.Drawing.Size(34, 14);
            this.alrilixLabelSubscriberFirstName.TabIndex = 336;
            this.alrilixLabelSubscriberFirstName.Text = "Nome";
            // 
            // alrilixLabelPositionCode
            // 
            this.alrilixLabelPositionCode.AssociatedControl = this.alrilixTextEditPositionCode;
            this.alrilixLabelPositionCode.Location = new System.Drawing.Point(8, 32);
            this.alrilixLabelPositionCode.Name = "alrilixLabelPositionCode";
            this.alrilixLabelPositionCode.Size = new System.Drawing.Size(80, 23);
            this.alrilixLabelPositionCode.TabIndex = 17;
            this.alrilixLabelPositionCode.Text = "Cod. carica";
            // 
            // alrilixTextEditPositionCode
            // 
            this.alrilixTextEditPositionCode.Location = new System.Drawing.Point(97, 33);
            this.alrilixTextEditPositionCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditPositionCode.MasterDataMember = "PositionCode";
            this.alrilixTextEditPositionCode.Name = "alrilixTextEditPositionCode";
            this.alrilixTextEditPositionCode.Size = new System.Drawing.Size(26, 21);
            this.alrilixTextEditPositionCode.TabIndex = 1;
            this.alrilixTextEditPositionCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditPositionCode.ZeroFilled = false;
            // 
            // alrilixTextEditPostionName
            // 
            appearance41.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditPostionName.Appearance = appearance41;
            this.alrilixTextEditPostionName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditPostionName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Position_PositionName", true));
            this.alrilixTextEditPostionName.Enabled = false;
            this.alrilixTextEditPostionName.Location = new System.Drawing.Point(129, 33);
            this.alrilixTextEditPostionName.MasterBindingSource = null;
            this.alrilixTextEditPostionName.MasterDataMember = null;
            this.alrilixTextEditPostionName.Name = "alrilixTextEditPostionName";
            this.alrilixTextEditPostionName.Size = new System.Drawing.Size(202, 21);
            this.alrilixTextEditPostionName.TabIndex = 2;
            this.alrilixTextEditPostionName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditPostionName.ZeroFilled = false;
            // 
            // alrilixTextEditSubscriberFiscalCode
            // 
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberFiscalCode.Appearance = appearance42;
            this.alrilixTextEditSubscriberFiscalCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditSubscriberFiscalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditSubscriberFiscalCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditSubscriberFiscalCode.Location = new System.Drawing.Point(96, 6);
            this.alrilixTextEditSubscriberFiscalCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditSubscriberFiscalCode.MasterDataMember = "SubscriberFiscalCode";
            this.alrilixTextEditSubscriberFiscalCode.MaxLength = 20;
            this.alrilixTextEditSubscriberFiscalCode.Name = "alrilixTextEditSubscriberFiscalCode";
            this.alrilixTextEditSubscriberFiscalCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditSubscriberFiscalCode.TabIndex = 0;
            this.alrilixTextEditSubscriberFiscalCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditSubscriberFiscalCode.ZeroFilled = false;
            // 
            // alrilixLabelSubscriberFiscalCode
            // 
            this.alrilixLabelSubscriberFiscalCode.AssociatedControl = this.alrilixTextEditSubscriberFiscalCode;
            this.alrilixLabelSubscriberFiscalCode.Location = new System.Drawing.Point(7, 9);
            this.alrilixLabelSubscriberFiscalCode.Name = "alrilixLabelSubscriberFiscalCode";
            this.alrilixLabelSubscriberFiscalCode.Size = new System.Drawing.Size(88, 14);
            this.alrilixLabelSubscriberFiscalCode.TabIndex = 13;
            this.alrilixLabelSubscriberFiscalCode.Text = "Codice fiscale";
            // 
            // tbComunication
            // 
            this.tbComunication.Controls.Add(this.gbComunication3000);
            this.tbComunication.Controls.Add(this.gbCommunications);
            this.tbComunication.Location = new System.Drawing.Point(4, 22);
            this.tbComunication.Name = "tbComunication";
            this.tbComunication.Padding = new System.Windows.Forms.Padding(3);
            this.tbComunication.Size = new System.Drawing.Size(586, 326);
            this.tbComunication.TabIndex = 3;
            this.tbComunication.Text = "Comunicazioni";
            this.tbComunication.UseVisualStyleBackColor = true;
            // 
            // gbComunication3000
            // 
            this.gbComunication3000.Controls.Add(this.alrilixLabelC3LastPrintDate);
            this.gbComunication3000.Controls.Add(this.alrilixLabelC3LastGenerationDate);
            this.gbComunication3000.Controls.Add(this.alrilixDateC3LastGenerationDate);
            this.gbComunication3000.Controls.Add(this.alrilixDateC3LastPrintDate);
            this.gbComunication3000.Location = new System.Drawing.Point(9, 6);
            this.gbComunication3000.Name = "gbComunication3000";
            this.gbComunication3000.Size = new System.Drawing.Size(571, 47);
            this.gbComunication3000.TabIndex = 36;
            this.gbComunication3000.TabStop = false;
            this.gbComunication3000.Text = "Comunicazione operazioni rilevanti ai fini IVA (Spesometro)";
            // 
            // alrilixLabelC3LastPrintDate
            // 
            this.alrilixLabelC3LastPrintDate.AssociatedControl = this.alrilixDateC3LastPrintDate;
            this.alrilixLabelC3LastPrintDate.Location = new System.Drawing.Point(297, 21);
            this.alrilixLabelC3LastPrintDate.Name = "alrilixLabelC3LastPrintDate";
            this.alrilixLabelC3LastPrintDate.Size = new System.Drawing.Size(161, 20);
            this.alrilixLabelC3LastPrintDate.TabIndex = 40;
            this.alrilixLabelC3LastPrintDate.Text = "Data ultima stapa modello";
            // 
            // alrilixDateC3LastPrintDate
            // 
            this.alrilixDateC3LastPrintDate.Location = new System.Drawing.Point(460, 18);
            this.alrilixDateC3LastPrintDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateC3LastPrintDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateC3LastPrintDate.MasterDataMember = "C3LastPrintDate";
            this.alrilixDateC3LastPrintDate.Name = "alrilixDateC3LastPrintDate";
            this.alrilixDateC3LastPrintDate.NullText = null;
            this.alrilixDateC3LastPrintDate.Size = new System.Drawing.Size(102, 21);
            this.alrilixDateC3LastPrintDate.TabIndex = 40;
            // 
            // alrilixLabelC3LastGenerationDate
            // 
            this.alrilixLabelC3LastGenerationDate.Location = new System.Drawing.Point(7, 21);
            this.alrilixLabelC3LastGenerationDate.Name = "alrilixLabelC3LastGenerationDate";
            this.alrilixLabelC3LastGenerationDate.Size = new System.Drawing.Size(182, 20);
            this.alrilixLabelC3LastGenerationDate.TabIndex = 39;
            this.alrilixLabelC3LastGenerationDate.Text = "Data ultima generazione telematico";
            // 
            // alrilixDateC3LastGenerationDate
            // 
            this.alrilixDateC3LastGenerationDate.Location = new System.Drawing.Point(190, 18);
            this.alrilixDateC3LastGenerationDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateC3LastGenerationDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateC3LastGenerationDate.MasterDataMember = "C3LastGenerationDate";
            this.alrilixDateC3LastGenerationDate.Name = "alrilixDateC3LastGenerationDate";
            this.alrilixDateC3LastGenerationDate.NullText = null;
            this.alrilixDateC3LastGenerationDate.Size = new System.Drawing.Size(102, 21);
            this.alrilixDateC3LastGenerationDate.TabIndex = 39;
            // 
            // gbCommunications
            // 
            this.gbCommunications.Controls.Add(this.alrilixLabelBLLastGenerationDate);
            this.gbCommunications.Controls.Add(this.alrilixDateTimeBLLastGenerationDate);
            this.gbCommunications.Controls.Add(this.alrilixLabelBLLastPrintDate);
            this.gbCommunications.Controls.Add(this.alrilixDateTimeBLLastPrintDate);
            this.gbCommunications.Controls.Add(this.alrilixLabelBLPeriodicity);
            this.gbCommunications.Controls.Add(this.alrilixComboBoxBLPeriodicity);
            this.gbCommunications.Location = new System.Drawing.Point(9, 59);
            this.gbCommunications.Name = "gbCommunications";
            this.gbCommunications.Size = new System.Drawing.Size(571, 86);
            this.gbCommunications.TabIndex = 35;
            this.gbCommunications.TabStop = false;
            this.gbCommunications.Text = "Comunicazione operazioni con soggetti aventi sede, residenza o domicilio in paesi" +
    " a fiscalità privilegiata";
            // 
            // alrilixLabelBLLastGenerationDate
            // 
            this.alrilixLabelBLLastGenerationDate.AssociatedControl = this.alrilixDateTimeBLLastGenerationDate;
            this.alrilixLabelBLLastGenerationDate.Location = new System.Drawing.Point(7, 57);
            this.alrilixLabelBLLastGenerationDate.Name = "alrilixLabelBLLastGenerationDate";
            this.alrilixLabelBLLastGenerationDate.Size = new System.Drawing.Size(182, 19);
            this.alrilixLabelBLLastGenerationDate.TabIndex = 5;
            this.alrilixLabelBLLastGenerationDate.Text = "Data ultima generazione telematico";
            // 
            // alrilixDateTimeBLLastGenerationDate
            // 
            this.alrilixDateTimeBLLastGenerationDate.Location = new System.Drawing.Point(191, 55);
            this.alrilixDateTimeBLLastGenerationDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeBLLastGenerationDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeBLLastGenerationDate.MasterDataMember = "BLLastGenerationDate";
            this.alrilixDateTimeBLLastGenerationDate.Name = "alrilixDateTimeBLLastGenerationDate";
            this.alrilixDateTimeBLLastGenerationDate.NullText = null;
            this.alrilixDateTimeBLLastGenerationDate.Size = new System.Drawing.Size(102, 21);
            this.alrilixDateTimeBLLastGenerationDate.TabIndex = 37;
            //
            // alrilixLabelBLLastPrintDate
            // 
            this.alrilixLabelBLLastPrintDate.AssociatedControl = this.alrilixDateTimeBLLastPrintDate;
            this.alrilixLabelBLLastPrintDate.Location = new System.Drawing.Point(298, 57);
            this.alrilixLabelBLLastPrintDate.Name = "alrilixLabelBLLastPrintDate";
            this.alrilixLabelBLLastPrintDate.Size = new System.Drawing.Size(161, 19);
            this.alrilixLabelBLLastPrintDate.TabIndex = 3;
            this.alrilixLabelBLLastPrintDate.Text = "Data ultima stampa modello";
            // 
            // alrilixDateTimeBLLastPrintDate
            // 
            this.alrilixDateTimeBLLastPrintDate.Location = new System.Drawing.Point(460, 55);
            this.alrilixDateTimeBLLastPrintDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeBLLastPrintDate.MasterBindingSource = this.businessBindingSource;
            this.alrilixDateTimeBLLastPrintDate.MasterDataMember = "BLLastPrintDate";
            this.alrilixDateTimeBLLastPrintDate.Name = "alrilixDateTimeBLLastPrintDate";
            this.alrilixDateTimeBLLastPrintDate.NullText = null;
            this.alrilixDateTimeBLLastPrintDate.Size = new System.Drawing.Size(102, 21);
            this.alrilixDateTimeBLLastPrintDate.TabIndex = 38;
            // 
            // alrilixLabelBLPeriodicity
            // 
            this.alrilixLabelBLPeriodicity.AssociatedControl = this.alrilixComboBoxBLPeriodicity;
            this.alrilixLabelBLPeriodicity.Location = new System.Drawing.Point(7, 32);
            this.alrilixLabelBLPeriodicity.Name = "alrilixLabelBLPeriodicity";
            this.alrilixLabelBLPeriodicity.Size = new System.Drawing.Size(182, 21);
            this.alrilixLabelBLPeriodicity.TabIndex = 1;
            this.alrilixLabelBLPeriodicity.Text = "Periodicità di presentazione";
            // 
            // alrilixComboBoxBLPeriodicity
            // 
            this.alrilixComboBoxBLPeriodicity.DisplayMember = "Description";
            this.alrilixComboBoxBLPeriodicity.Location = new System.Drawing.Point(191, 28);
            this.alrilixComboBoxBLPeriodicity.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxBLPeriodicity.MasterDataMember = "BLPeriodicity";
            this.alrilixComboBoxBLPeriodicity.Name = "alrilixComboBoxBLPeriodicity";
            this.alrilixComboBoxBLPeriodicity.Size = new System.Drawing.Size(153, 21);
            this.alrilixComboBoxBLPeriodicity.TabIndex = 36;
            this.alrilixComboBoxBLPeriodicity.ValueMember = "Value";
            this.alrilixComboBoxBLPeriodicity.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixComboBoxBLPeriodicity_Validating);
            // 
            // alrilixTextEditJuridicalNature
            // 
            this.alrilixTextEditJuridicalNature.Location = new System.Drawing.Point(554, 142);
            this.alrilixTextEditJuridicalNature.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditJuridicalNature.MasterDataMember = "JuridicalNature";
            this.alrilixTextEditJuridicalNature.Name = "alrilixTextEditJuridicalNature";
            this.alrilixTextEditJuridicalNature.Size = new System.Drawing.Size(49, 21);
            this.alrilixTextEditJuridicalNature.TabIndex = 11;
            this.alrilixTextEditJuridicalNature.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditJuridicalNature.ZeroFilled = false;
            this.alrilixTextEditJuridicalNature.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditJuridicalNature_KeyDown);
            // 
            // alrilixLabelJuridicalNature
            // 
            this.alrilixLabelJuridicalNature.AssociatedControl = this.alrilixTextEditJuridicalNature;
            this.alrilixLabelJuridicalNature.Location = new System.Drawing.Point(460, 142);
            this.alrilixLabelJuridicalNature.Name = "alrilixLabelJuridicalNature";
            this.alrilixLabelJuridicalNature.Size = new System.Drawing.Size(88, 17);
            this.alrilixLabelJuridicalNature.TabIndex = 324;
            this.alrilixLabelJuridicalNature.Text = "Natura giuridica";
            // 
            // gbForeignState
            // 
            this.gbForeignState.Controls.Add(this.alrilixLabelForeignStateVATRegNo);
            this.gbForeignState.Controls.Add(this.alrilixTextEditForeignStateVATRegNo);
            this.gbForeignState.Controls.Add(this.alrilixTextEditNationCode);
            this.gbForeignState.Controls.Add(this.alrilixTextEditNationName);
            this.gbForeignState.Controls.Add(this.alrilixLabelForeignStateISOCode);
            this.gbForeignState.Controls.Add(this.alrilixTextEditForeignStateISOCode);
            this.gbForeignState.Location = new System.Drawing.Point(9, 248);
            this.gbForeignState.Name = "gbForeignState";
            this.gbForeignState.Size = new System.Drawing.Size(592, 79);
            this.gbForeignState.TabIndex = 16;
            this.gbForeignState.TabStop = false;
            this.gbForeignState.Text = "Soggetti non residenti";
            // 
            // alrilixLabelForeignStateVATRegNo
            // 
            this.alrilixLabelForeignStateVATRegNo.AssociatedControl = this.alrilixTextEditForeignStateVATRegNo;
            this.alrilixLabelForeignStateVATRegNo.Location = new System.Drawing.Point(12, 47);
            this.alrilixLabelForeignStateVATRegNo.Name = "alrilixLabelForeignStateVATRegNo";
            this.alrilixLabelForeignStateVATRegNo.Size = new System.Drawing.Size(217, 23);
            this.alrilixLabelForeignStateVATRegNo.TabIndex = 5;
            this.alrilixLabelForeignStateVATRegNo.Text = "N. identificazione IVA stato estero";
            // 
            // alrilixTextEditForeignStateVATRegNo
            // 
            this.alrilixTextEditForeignStateVATRegNo.Location = new System.Drawing.Point(236, 47);
            this.alrilixTextEditForeignStateVATRegNo.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditForeignStateVATRegNo.MasterDataMember = "ForeignStateVATRegNo";
            this.alrilixTextEditForeignStateVATRegNo.Name = "alrilixTextEditForeignStateVATRegNo";
            this.alrilixTextEditForeignStateVATRegNo.Size = new System.Drawing.Size(291, 21);
            this.alrilixTextEditForeignStateVATRegNo.TabIndex = 20;
            this.alrilixTextEditForeignStateVATRegNo.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditForeignStateVATRegNo.ZeroFilled = false;
            // 
            // alrilixTextEditNationCode
            // 
            appearance43.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditNationCode.Appearance = appearance43;
            this.alrilixTextEditNationCode.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditNationCode.Enabled = false;
            this.alrilixTextEditNationCode.Location = new System.Drawing.Point(533, 19);
            this.alrilixTextEditNationCode.MasterBindingSource = null;
            this.alrilixTextEditNationCode.MasterDataMember = null;
            this.alrilixTextEditNationCode.Name = "alrilixTextEditNationCode";
            this.alrilixTextEditNationCode.Size = new System.Drawing.Size(49, 21);
            this.alrilixTextEditNationCode.TabIndex = 19;
            this.alrilixTextEditNationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditNationCode.ZeroFilled = false;
            // 
            // alrilixTextEditNationName
            // 
            appearance44.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditNationName.Appearance = appearance44;
            this.alrilixTextEditNationName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditNationName.Enabled = false;
            this.alrilixTextEditNationName.Location = new System.Drawing.Point(292, 19);
            this.alrilixTextEditNationName.MasterBindingSource = null;
            this.alrilixTextEditNationName.MasterDataMember = null;
            this.alrilixTextEditNationName.Name = "alrilixTextEditNationName";
            this.alrilixTextEditNationName.Size = new System.Drawing.Size(235, 21);
            this.alrilixTextEditNationName.TabIndex = 18;
            this.alrilixTextEditNationName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditNationName.ZeroFilled = false;
            // 
            // alrilixLabelForeignStateISOCode
            // 
            this.alrilixLabelForeignStateISOCode.AssociatedControl = this.alrilixTextEditForeignStateISOCode;
            this.alrilixLabelForeignStateISOCode.Location = new System.Drawing.Point(12, 19);
            this.alrilixLabelForeignStateISOCode.Name = "alrilixLabelForeignStateISOCode";
            this.alrilixLabelForeignStateISOCode.Size = new System.Drawing.Size(217, 23);
            this.alrilixLabelForeignStateISOCode.TabIndex = 1;
            this.alrilixLabelForeignStateISOCode.Text = "Codice ISO dello stato estero di residenza";
            // 
            // alrilixTextEditForeignStateISOCode
            // 
            this.alrilixTextEditForeignStateISOCode.Location = new System.Drawing.Point(236, 19);
            this.alrilixTextEditForeignStateISOCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditForeignStateISOCode.MasterDataMember = "ForeignStateISOCode";
            this.alrilixTextEditForeignStateISOCode.Name = "alrilixTextEditForeignStateISOCode";
            this.alrilixTextEditForeignStateISOCode.Size = new System.Drawing.Size(49, 21);
            this.alrilixTextEditForeignStateISOCode.TabIndex = 17;
            this.alrilixTextEditForeignStateISOCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditForeignStateISOCode.ZeroFilled = false;
            // 
            // alrilixTextEditEMail
            // 
            this.alrilixTextEditEMail.Location = new System.Drawing.Point(65, 333);
            this.alrilixTextEditEMail.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditEMail.MasterDataMember = "EMail";
            this.alrilixTextEditEMail.Name = "alrilixTextEditEMail";
            this.alrilixTextEditEMail.Size = new System.Drawing.Size(534, 21);
            this.alrilixTextEditEMail.TabIndex = 21;
            this.alrilixTextEditEMail.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditEMail.ZeroFilled = false;
            // 
            // alrilixLabelEMail
            // 
            this.alrilixLabelEMail.AssociatedControl = this.alrilixTextEditEMail;
            this.alrilixLabelEMail.Location = new System.Drawing.Point(13, 333);
            this.alrilixLabelEMail.Name = "alrilixLabelEMail";
            this.alrilixLabelEMail.Size = new System.Drawing.Size(46, 23);
            this.alrilixLabelEMail.TabIndex = 327;
            this.alrilixLabelEMail.Text = "E-Mail";
            // 
            // alrilixTextEditPhoneNumber
            // 
            this.alrilixTextEditPhoneNumber.Location = new System.Drawing.Point(65, 360);
            this.alrilixTextEditPhoneNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditPhoneNumber.MasterDataMember = "PhoneNumber";
            this.alrilixTextEditPhoneNumber.Name = "alrilixTextEditPhoneNumber";
            this.alrilixTextEditPhoneNumber.Size = new System.Drawing.Size(185, 21);
            this.alrilixTextEditPhoneNumber.TabIndex = 22;
            this.alrilixTextEditPhoneNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditPhoneNumber.ZeroFilled = false;
            // 
            // alrilixLabelPhoneNumber
            // 
            this.alrilixLabelPhoneNumber.AssociatedControl = this.alrilixTextEditPhoneNumber;
            this.alrilixLabelPhoneNumber.Location = new System.Drawing.Point(13, 362);
            this.alrilixLabelPhoneNumber.Name = "alrilixLabelPhoneNumber";
            this.alrilixLabelPhoneNumber.Size = new System.Drawing.Size(52, 23);
            this.alrilixLabelPhoneNumber.TabIndex = 329;
            this.alrilixLabelPhoneNumber.Text = "Telefono";
            // 
            // alrilixTextEditFaxNumber
            // 
            this.alrilixTextEditFaxNumber.Location = new System.Drawing.Point(319, 360);
            this.alrilixTextEditFaxNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditFaxNumber.MasterDataMember = "FaxNumber";
            this.alrilixTextEditFaxNumber.Name = "alrilixTextEditFaxNumber";
            this.alrilixTextEditFaxNumber.Size = new System.Drawing.Size(185, 21);
            this.alrilixTextEditFaxNumber.TabIndex = 23;
            this.alrilixTextEditFaxNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditFaxNumber.ZeroFilled = false;
            // 
            // alrilixLabelFaxNumber
            // 
            this.alrilixLabelFaxNumber.AssociatedControl = this.alrilixTextEditFaxNumber;
            this.alrilixLabelFaxNumber.Location = new System.Drawing.Point(256, 360);
            this.alrilixLabelFaxNumber.Name = "alrilixLabelFaxNumber";
            this.alrilixLabelFaxNumber.Size = new System.Drawing.Size(57, 23);
            this.alrilixLabelFaxNumber.TabIndex = 331;
            this.alrilixLabelFaxNumber.Text = "N. di fax";
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.Location = new System.Drawing.Point(0, 0);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(100, 23);
            this.alrilixLabel1.TabIndex = 0;
            // 
            // alrilixLabel2
            // 
            this.alrilixLabel2.Location = new System.Drawing.Point(0, 0);
            this.alrilixLabel2.Name = "alrilixLabel2";
            this.alrilixLabel2.Size = new System.Drawing.Size(100, 23);
            this.alrilixLabel2.TabIndex = 0;
            // 
            // alrilixLabel3
            // 
            this.alrilixLabel3.Location = new System.Drawing.Point(0, 0);
            this.alrilixLabel3.Name = "alrilixLabel3";
            this.alrilixLabel3.Size = new System.Drawing.Size(100, 23);
            this.alrilixLabel3.TabIndex = 0;
            // 
            // alrilixLabel4
            // 
            this.alrilixLabel4.Location = new System.Drawing.Point(0, 0);
            this.alrilixLabel4.Name = "alrilixLabel4";
            this.alrilixLabel4.Size = new System.Drawing.Size(100, 23);
            this.alrilixLabel4.TabIndex = 0;
            // 
            // alrilixTextEditATECO2007
            // 
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditATECO2007.Appearance = appearance45;
            this.alrilixTextEditATECO2007.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditATECO2007.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditATECO2007.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditATECO2007.Location = new System.Drawing.Point(111, 142);
            this.alrilixTextEditATECO2007.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditATECO2007.MasterDataMember = "Ateco2007Code";
            this.alrilixTextEditATECO2007.MaxLength = 3;
            this.alrilixTextEditATECO2007.Name = "alrilixTextEditATECO2007";
            this.alrilixTextEditATECO2007.Size = new System.Drawing.Size(69, 21);
            this.alrilixTextEditATECO2007.TabIndex = 10;
            this.alrilixTextEditATECO2007.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditATECO2007.ZeroFilled = false;
            // 
            // alrilixLabelATECO2007
            // 
            this.alrilixLabelATECO2007.AssociatedControl = this.alrilixTextEditATECO2007;
            this.alrilixLabelATECO2007.Location = new System.Drawing.Point(9, 142);
            this.alrilixLabelATECO2007.Name = "alrilixLabelATECO2007";
            this.alrilixLabelATECO2007.Size = new System.Drawing.Size(100, 17);
            this.alrilixLabelATECO2007.TabIndex = 333;
            this.alrilixLabelATECO2007.Text = "Cod. ATECO 2007";
            // 
            // alrilixTextEditATECO2007Desciption
            // 
            appearance46.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditATECO2007Desciption.Appearance = appearance46;
            this.alrilixTextEditATECO2007Desciption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditATECO2007Desciption.Enabled = false;
            this.alrilixTextEditATECO2007Desciption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditATECO2007Desciption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditATECO2007Desciption.Location = new System.Drawing.Point(186, 142);
            this.alrilixTextEditATECO2007Desciption.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditATECO2007Desciption.MasterDataMember = "Ateco2007_Ateco2007Description";
            this.alrilixTextEditATECO2007Desciption.MaxLength = 0;
            this.alrilixTextEditATECO2007Desciption.Name = "alrilixTextEditATECO2007Desciption";
            this.alrilixTextEditATECO2007Desciption.ReadOnly = true;
            this.alrilixTextEditATECO2007Desciption.Size = new System.Drawing.Size(268, 21);
            this.alrilixTextEditATECO2007Desciption.TabIndex = 334;
            this.alrilixTextEditATECO2007Desciption.TabStop = false;
            this.alrilixTextEditATECO2007Desciption.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextEditATECO2007Desciption.ZeroFilled = false;
            // 
            // CompanyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 818);
            this.MaximizeBox = false;
            this.Name = "CompanyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aziende";
            this.DocumentChangedEvent += new System.EventHandler<BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase>(this.CompanyForm_DocumentChangedEvent);
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditISOCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSourceApplName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSourceCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditZIPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditLastImportDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditPhysicalPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFamilyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxBirthSex)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthZIPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthISOCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBirthCityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSupplierFiscalCode)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditLargeDistribution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxVATSettlementType)).EndInit();
            this.tcData.ResumeLayout(false);
            this.tpParameters.ResumeLayout(false);
            this.tpParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeVATDataLastImportDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeVATLastImportDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeBLLastImportDate)).EndInit();
            this.tpPhysicPerson.ResumeLayout(false);
            this.tpPhysicPerson.PerformLayout();
            this.tpContrNotSubscr.ResumeLayout(false);
            this.tpContrNotSubscr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditParentCompanyVATRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditRegistrantCompanyFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberCompanyName)).EndInit();
            this.gbBlackList.ResumeLayout(false);
            this.gbBlackList.PerformLayout();
            this.gbResidence.ResumeLayout(false);
            this.gbResidence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceZIPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditResidenceCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditRegistrantFiscalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeProcEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeProcStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberBirthProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberBirthCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeSubscriberBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberFamilyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSubscriberBirthSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPositionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPostionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditSubscriberFiscalCode)).EndInit();
            this.tbComunication.ResumeLayout(false);
            this.gbComunication3000.ResumeLayout(false);
            this.gbComunication3000.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateC3LastPrintDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateC3LastGenerationDate)).EndInit();
            this.gbCommunications.ResumeLayout(false);
            this.gbCommunications.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeBLLastGenerationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeBLLastPrintDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxBLPeriodicity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditJuridicalNature)).EndInit();
            this.gbForeignState.ResumeLayout(false);
            this.gbForeignState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditForeignStateVATRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditNationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditNationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditForeignStateISOCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFaxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditATECO2007)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditATECO2007Desciption)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

#pragma warning restore 1591
