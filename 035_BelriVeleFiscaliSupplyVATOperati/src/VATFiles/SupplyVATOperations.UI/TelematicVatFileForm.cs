#region Using directives

using System;

using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using BelriVel.Framework.AlrilixSystem;

using BelriVel.Framework.Messages;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BaseBusinessComponents;
using BelriVel.Framework.BaseBusinessComponents.Search;
using BelriVel.Framework.BaseBusinessComponents.BaseData;
using BelriVel.Framework.BaseBusinessComponents.Document;
using BelriVel.eFiscali.SupplyVATOperations.BusinessObjects.Layouts;
using BelriVel.eFiscali.SupplyVATOperations.BusinessObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BusinessObjects.Document;
using BelriVel.eFiscali.SupplyVATOperations.BusinessObjects.Calculations;
using BelriVel.eFiscali.SupplyVATOperations.BusinessObjects.BaseData;
using BelriVel.eFiscali.SupplyVATOperations.BusinessObjects.Extractions;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SupplyVATOperations.CoreObjects.SelectCommands;

using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.eFiscali.SupplyVATOperations.BStwCoreObjects.BusinessObjects.Document;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{  
	public partial class TelematicVATFileForm : TelematicVATFileTypedForm
	{
        #region Fields
        BelriVel.eFiscali.Configurations.ApplicationConfigurations applicationConfigurations;
        bool allowModifyGeneratedVatFile;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tcDetails;
        private System.Windows.Forms.TabPage tPCustomers;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGCustomersSection;
        private System.Windows.Forms.TabPage tPSuppliers;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGSuppliersSection;
        private System.Windows.Forms.TabControl tcMaster;
        private System.Windows.Forms.TabPage NotPhysicalPerson;
        private System.Windows.Forms.GroupBox gbNotPhysicalPerson;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCity;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTECity;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCompanyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTECompanyName;
        private System.Windows.Forms.TabPage PhysicalPerson;
        private System.Windows.Forms.GroupBox gbPhysicalPerson;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEBirthProvince;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTBirthDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLBirthCity;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEBirthCity;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBGender;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLGender;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFamilyName;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFirstName;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFirstName;
        private System.Windows.Forms.TabPage Intermediary;
        private System.Windows.Forms.GroupBox gbIntermediary;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel2;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBCommitmentType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCAFNumber;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNECAFNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel1;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTCommitmentDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLIntermediaryFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEIntermediaryFiscalCode;
        private System.Windows.Forms.TabPage tPCustomersTotals;
        private System.Windows.Forms.TabPage tPSuppliersTotals;
        private System.Windows.Forms.GroupBox gbCustomersGrandTotals;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSTaxableOpWithVAT;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESTaxableOpWithVATPrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESTaxableOpWithVAT;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIESuppliersNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel6;
        private System.Windows.Forms.Button btCalculateSuppliersGrandTotals;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSTaxableOpWithVATNotInInvoice;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSOpExemptFromVAT;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSNotTaxableOp;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSAmountOp;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSTaxableOp;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESTaxableOpWithVATNotInInvoicePrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESTaxableOpWithVATNotInInvoice;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESOpExemptFromVATPrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESOpExemptFromVAT;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESNotTaxableOpPrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESNotTaxableOp;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESAmountOpPrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESAmountOp;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel10;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel11;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESTaxableOpPrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDESTaxableOp;
        private System.Windows.Forms.GroupBox gbSuppliersGrandTotals;
        private BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIECustomersNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel5;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCTaxableOpWithVATNotInInvoice;
        private System.Windows.Forms.Button btCalculateCustomersGrandTotals;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCOpExemptFromVAT;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCNotTaxableOp;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCAmountOp;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCTaxableOp;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDECTaxableOpWithVATNotInInvoicePrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDECTaxableOpWithVATNotInInvoice;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDECOpExemptFromVATPrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDECOpExemptFromVAT;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDECNotTaxableOpPrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDECNotTaxableOp;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDECAmountOpPrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDECAmountOp;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel4;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel3;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDECTaxableOpPrevYear;
        private BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDECTaxableOp;
        private System.Windows.Forms.GroupBox gbHeader;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLPrintDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTPrintDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLGenerationDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTGenerationDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTECompanyCode;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEPreserveFile;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLMadeDate;
        private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit alrilixDTMadeDate;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLSupplyNumber;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNESupplyNumber;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLCreationType;
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixCBCreationType;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLVATRegNo;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLObligatedSubjectFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEObligatedSubjectFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEPhysicalPerson;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTEFiscalCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLVATYear;
        private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNEVATYear;
        #endregion

        #region Controls factories
            protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
            {
                base.ManageCurrentStateForm(sourceOperation);
                switch (sourceOperation)
                {
                    case BaseForm.RequestedOperation.NewBase:
                    case BaseForm.RequestedOperation.Edit:
                        alrilixNESupplyNumber.ReadOnly = true;
                        alrilixTEVATRegNo.Focus();
                        break;
                }
        }
        #endregion

        #region Events
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.alrilixNEVATYear.MaskInput = "nnnn";

            this.SetLayoutOfDetails();

            this.SetNumericFormatOfGrandTotals();

            this.alrilixUGCustomersSection.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.alrilixUGSuppliersSection.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;

            this.alrilixUGCustomersSection.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.alrilixUGSuppliersSection.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
        }
        #region one-shot events handling
        protected override void CustomInitialize(BelriVel.Framework.Connections.Connection conn, BelriVel.Framework.AlrilixSystem.InfoSystem info)
        {
            base.CustomInitialize(conn, info);

            // configuro l'ApplicationConfigurations
            this.applicationConfigurations = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);

            this.allowModifyGeneratedVatFile = this.applicationConfigurations.GetAllowModifyGeneratedVatFile();

            ((IBusinessStateFullEventsObsolete)this.BusinessStateFullInstance).ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
            
        }
        #endregion
        #endregion
        #region Details
        private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {
            this.SetEditableControlsByCreationType(this.BusinessStateFullTyped.CreationType);
        }

        private void SetLayoutOfDetails()
        {
            this.SetNumericFormatOfDetails();
            this.SetColumnsLayoutOfDetails();
        }
        private void SetEditableControlsByCreationType(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType creationType)
        {
            if (creationType == BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATFileCreationType.Automatic)
            {
                alrilixNEVATYear.Enabled = true;
            }
            else
            {
                alrilixNEVATYear.Enabled = false;
            }

            if (this.GetAllowModifyGeneratedVatFile(creationType) == false)
            {
                // non posso modificare l'intermediario e l'intestazione
                this.gbNotPhysicalPerson.Enabled = false;
                this.gbPhysicalPerson.Enabled = false;
                this.gbIntermediary.Enabled = false;
                this.gbHeader.Enabled = false;
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.No;
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.False;
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.No;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.False;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
            }
            else
            {
                this.gbNotPhysicalPerson.Enabled = true;
                this.gbPhysicalPerson.Enabled = true;
                this.gbIntermediary.Enabled = true;
                this.gbHeader.Enabled = true;

                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.Yes;
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.True;
                this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowAddNew = AllowAddNew.Yes;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.True;
                this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;

            }
        }
        /// <summary>
        /// imposta il numero di decimali e il segno delle colonne numeriche nei dettagli
        /// </summary>
        private void SetNumericFormatOfDetails()
        {
            BelriVel.Framework.BaseControls.AlrilixDecimalEdit decimalEdit;

            // Cliente
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL004001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL004002");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL005001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL006001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL007001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni per le quali non spetta la detrazione
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL008001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL008002");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL009001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni con applicazione del reverse charge
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL010001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni registrate senza fattura
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGCustomersSection.GetEditorControl("CL011001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // Fornitore
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR004001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR004002");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR005001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR006001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR007001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni per le quali non spetta la detrazione
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR008001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR009001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR009002");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni con applicazione del reverse charge
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR010001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            // operazioni registrate senza fattura
            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR011001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR012001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);

            decimalEdit = (BelriVel.Framework.BaseControls.AlrilixDecimalEdit)alrilixUGSuppliersSection.GetEditorControl("FR013001");
            decimalEdit.DecimalSettingDependent = false;
            decimalEdit.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Integer, decimalEdit.NumericFormat.Precision, 0, decimalEdit.NumericFormat.Rounding);
        }
        private void SetColumnsLayoutOfDetails()
        {
            // cliente
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Columns)
            {
                ugc.Width = 150;
            }
            this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Columns["CustomerProgr"].Width = 100;
            this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Columns["VATRegNo"].Width = 120;
            this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Columns["FiscalCode"].Width = 150;
            this.alrilixUGCustomersSection.DisplayLayout.Bands[0].Columns["Denomination"].Width = 200;

            // fornitore
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn ugc in this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Columns)
            {
                ugc.Width = 150;
            }
            this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Columns["SupplierProgr"].Width = 100;
            this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Columns["VATRegNo"].Width = 120;
            this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Columns["FiscalCode"].Width = 150;
            this.alrilixUGSuppliersSection.DisplayLayout.Bands[0].Columns["Denomination"].Width = 200;
        }
        #endregion
  
    }

}
