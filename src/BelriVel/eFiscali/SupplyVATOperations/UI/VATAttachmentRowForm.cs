/*
 * Edits a single VAT attachment row whose controls are bound through businessBindingSource to
 * VATAttachmentRowBS. Each document change triggers EnableControls, which locks the main fields
 * and the delete tool when the row is imported and the configuration forbids editing imported
 * rows. ManageCurrentStateForm and every ShowRead/ShowNew overload end by calling
 * CheckCom3000Fields, which picks the tab to show from the Spesometro global parameter. Leaving a
 * customer/supplier code editor checks whether that subject exists and, if it does not, runs the
 * smart lookup; the main code also triggers the tourism-operation warning. Under Mono, scaling of
 * the child controls is deferred until the form loads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusinessStateFull;
using Infragistics.Win.UltraWinTabControl;

using BelriVel.eFiscali.DataImport;

using BelriVel.eFiscali.Configurations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Adds row-specific behaviour on top of VATAttachmentRowTypedForm, which supplies the typed
    /// business state, the binding source and the toolbar used below.
    /// </summary>
    public class VATAttachmentRowForm : VATAttachmentRowTypedForm
    {

        #region Implementation

        /// <summary>
        /// Backing field for the ApplicationConfigurations property, filled on first access and
        /// then reused.
        /// </summary>
        private ApplicationConfigurations applicationConfigurations;

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose only releases it if
        /// something else sets it.
        /// </summary>
        private IContainer components = null;

        protected AlrilixTextEdit alrilixTextEditCompanyCode;
        protected AlrilixComboBox alrilixComboBoxCustSupplType;
        protected AlrilixTextEdit alrilixTextEditCustSupplCode;
        protected AlrilixTextEdit alrilixTextEditCustSupplName;
        protected AlrilixTextEdit alrilixTextEditCompanyName;
        protected AlrilixTextEdit alrilixTextEditProtocolNumber;
        protected AlrilixDateTimeEdit alrilixDateTimeEditRecordingDate;
        protected AlrilixTextEdit alrilixTextEditLocationName;
        protected AlrilixTextEdit alrilixTextEditLocationCode;
        protected AlrilixTextEdit alrilixTextEditReasonDescription;
        protected AlrilixTextEdit alrilixTextEditReasonCode;
        protected AlrilixTextEdit alrilixTextEditVATRegisterId;
        protected AlrilixDateTimeEdit alrilixDateTimeEditVATDate;
        protected AlrilixTextEdit alrilixTextEditVATCode;
        protected AlrilixCheckEdit alrilixCheckEditPreviousYearsChange;
        protected AlrilixDateTimeEdit alrilixDateTimeEditDocumentDate;
        protected AlrilixDateTimeEdit alrilixDateTimeVariationNoteRefDate;
        protected AlrilixComboBox alrilixComboOperationType;
        protected AlrilixIntEdit alrilixIntEditVATYear;
        protected AlrilixCheckEdit alrilixCheckImportedFlag;
        protected AlrilixTextEdit alrilixTextEditVatCodeName;
        protected AlrilixTextEdit alrilixTextEditDocumentNumber;
        protected AlrilixTextEdit alrilixTextEditBLCustSupplCode;
        protected AlrilixComboBox alrilixComboBoxBLCustSupplType;
        protected AlrilixTextEdit alrilixTextEditBLCustSupplName;
        protected AlrilixComboBox alrilixCBReceiptPaymentType;
        protected AlrilixLabel alrilixLabelCompanyCode;
        protected AlrilixLabel alrilixLabelCustSupplCode;
        protected AlrilixLabel alrilixLabelCustSupplType;
        protected AlrilixLabel alrilixLabelDocumentNumber;
        protected AlrilixLabel alrilixLabelDocumentDate;
        protected AlrilixLabel alrilixLabelProtocolNumber;
        protected AlrilixLabel alrilixLabelRecordingDate;
        protected AlrilixLabel alrilixLabelLocationCode;
        protected AlrilixLabel alrilixLabelReasonCode;
        protected AlrilixLabel alrilixLabelVATRegisterId;
        protected AlrilixLabel alrilixLabelVATDate;
        protected AlrilixLabel alrilixLabelVATTaxable;
        protected AlrilixLabel alrilixLabelVATCode;
        protected AlrilixLabel alrilixLabelVATAmount;
        protected AlrilixLabel alrilixLabelVariationNoteRefDate;
        protected AlrilixLabel alrilixLabelOperationType;
        protected AlrilixLabel alrilixLabelBLCustSupplCode;
        protected AlrilixLabel alrilixLabelBLCustSupplType;
        protected AlrilixLabel alrilixLReceiptPaymentType;
        protected AlrilixLabel alrilixLabelVATYear;
        protected AlrilixDecimalEdit alrilixNumericEditVATTaxable;
        protected AlrilixDecimalEdit alrilixNumericEditVATAmount;
        protected AlrilixDecimalEdit alrilixNumericEditFinalVATTaxable;
        protected AlrilixDecimalEdit alrilixNumericEditFinalVATAmount;
        protected AlrilixLabel alrilixLabel1;
        protected AlrilixLabel alrilixLabel2;
        protected AlrilixCheckEdit alrilixCheckEditSummaryDoc;
        protected AlrilixLabel alrilixLPaymentType;
        protected AlrilixComboBox alrilixCBPaymentType;
        protected AlrilixLabel alrilixLGroupingCode;
        protected AlrilixTextEdit alrilixTEGroupingCode;
        protected AlrilixLabel alrilixLabelC3UsageType;
        protected AlrilixComboBox alrilixComboC3UsageType;
        protected AlrilixCheckEdit alrilixCheckEditTourismDoc;
        /// <summary>
        /// Holds two tabs keyed "tPSpesometro" and "tPCom3000". CheckCom3000Fields selects a tab by
        /// these keys, so renaming a key in InitializeComponent breaks that lookup.
        /// </summary>
        protected UltraTabControl tCCom3000;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected UltraTabPageControl ultraTabPageControl1;
        protected UltraTabPageControl ultraTabPageControl2;
        protected AlrilixLabel alrilixLabelSummaryDocNumber;
        protected AlrilixComboBox alrilixComboBoxSelfInvoiceType;
        protected AlrilixLabel alrilixLabelSelfInvoiceType;
        protected AlrilixIntEdit alrilixIntEditSummaryDocNumber;
        protected AlrilixLabel alrilixLabelRentType;
        private AlrilixComboBox alrilixComboBoxRentType;
        protected AlrilixLabel alrilixLabelReverseChargeType;
        protected AlrilixComboBox alrilixComboBoxReverseChargeType;


        /// <summary>
        /// Passes a null connection and a null info system to the other constructor.
        /// </summary>
        public VATAttachmentRowForm()
            : this(null, null)
        {
        } // VATAttachmentRowForm


        /// <summary>
        /// The base constructor runs first, so businessBindingSource, baseToolbarsManager and
        /// BaseForm_Fill_Panel already exist when InitializeComponent configures them.
        /// </summary>
        public VATAttachmentRowForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.InitializeComponent();
        }//VATAttachmentRowForm


        public override string Identity
        {
            get
            {
                // The same string is passed as the caller identity to the customer/supplier smart
                // lookup in CustSupplLookUp.
                return "BelriVel.eFiscali.SupplyVATOperations.UI.VATAttachmentRowForm";
            }

        } // Identity


        protected ApplicationConfigurations ApplicationConfigurations
        {
            get
            {
                // Built lazily with whatever ConnectionInstance and InfoSystemInstance hold at
                // first use; later changes to either are not picked up.
                if (applicationConfigurations == null)
                {
                    applicationConfigurations = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
                }

                return applicationConfigurations;
            }
        }


        protected override void CustomInitialize(Connection conn, InfoSystem info)
        {
            base.CustomInitialize(conn, info);
            // Ties every document change to BusinessStateFullInstance_ChangedDocument, so the
            // read-only state is recomputed for each row shown.
            this.BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
        }//CustomInitialize


        /// <summary>
        /// Runs the base state handling first, then selects the tab, then applies insertion locks
        /// and the delete rule. Because these steps come after the base call, their values are the
        /// ones left in place.
        /// </summary>
        protected override void ManageCurrentStateForm(RequestedOperation sourceOperation)
        {
            base.ManageCurrentStateForm(sourceOperation);
            CheckCom3000Fields();

            switch (sourceOperation)
            {

                case RequestedOperation.SingleInsertion:
                case RequestedOperation.MultyInsertions:
                    {
                        // Year and company code are already read-only in InitializeComponent; here
                        // they are set again for both insertion modes.
                        alrilixIntEditVATYear.ReadOnly = true;
                        alrilixTextEditCompanyCode.ReadOnly = true;
                        break;
                    }

            }

            // Unlike EnableControls, this uses only ImportedFlag and ignores the configuration
            // setting, so whichever of the two runs last decides whether delete is enabled.
            baseToolbarsManager.Tools["menuGenericDelete"].SharedProps.Enabled = this.BusinessStateFullInstanceTyped.ImportedFlag.IsFalse;
        }


        private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {
            // Cleared on every document change, before the controls are re-enabled or locked.
            this.BusinessStateFullInstanceTyped.AllowDeleteImportedRows = false;
            EnableControls();
        }


        /// <summary>
        /// Locks the fields when the row is non-empty, imported, and GetVATAttachmentRowModify
        /// returns false. For example, an imported row with modification allowed gives false, so
        /// the fields stay editable; an empty row always gives false.
        /// </summary>
        private void EnableControls()
        {
            bool adjustDocument = false;

            if (!this.BusinessStateFullInstanceTyped.IsEmpty)
            {
                adjustDocument = this.BusinessStateFullInstanceTyped.ImportedFlag.IsTrue;
            }

            // The configuration is read only for imported rows, so loading it is skipped in every
            // other case.
            if (adjustDocument)
            {
                adjustDocument = ! this.ApplicationConfigurations.GetVATAttachmentRowModify();
            }

            // All thirteen editable fields below share the same flag, so they are locked or
            // unlocked together.
            this.alrilixComboBoxCustSupplType.ReadOnly = adjustDocument;
            this.alrilixDateTimeEditDocumentDate.ReadOnly = adjustDocument;
            this.alrilixDateTimeEditRecordingDate.ReadOnly = adjustDocument;
            this.alrilixDateTimeEditVATDate.ReadOnly = adjustDocument;
            this.alrilixNumericEditVATAmount.ReadOnly = adjustDocument;
            this.alrilixNumericEditVATTaxable.ReadOnly = adjustDocument;
            this.alrilixTextEditCustSupplCode.ReadOnly = adjustDocument;
            this.alrilixTextEditDocumentNumber.ReadOnly = adjustDocument;
            this.alrilixTextEditLocationCode.ReadOnly = adjustDocument;
            this.alrilixTextEditProtocolNumber.ReadOnly = adjustDocument;
            this.alrilixTextEditReasonCode.ReadOnly = adjustDocument;
            this.alrilixTextEditVATCode.ReadOnly = adjustDocument;
            this.alrilixTextEditVATRegisterId.ReadOnly = adjustDocument;

            // Enables delete exactly when the fields are editable.
            this.baseToolbarsManager.Tools["menuGenericDelete"].SharedProps.Enabled = !adjustDocument;
        }


        /// <summary>Mono scales every child again at each derived form's InitializeComponent (as 017 ElaborationForm; Scontrini's labels
        /// covered its codes): under Mono the children are scaled once, when the form is loaded, by the factor the form was scaled by.</summary>
        protected override bool ScaleChildren { get { return Type.GetType("Mono.Runtime") == null && base.ScaleChildren; } }
        /// <summary>
        /// Last factor passed to ScaleControl. It stays (1,1) if no scaling happened, which makes
        /// the load-time rescale a no-op.
        /// </summary>
        private System.Drawing.SizeF childrenScale = new System.Drawing.SizeF(1, 1);
        /// <summary>
        /// Stores the factor before the base call so that OnLoad can apply it later.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified) { childrenScale = factor; base.ScaleControl(factor, specified); }

        protected override void OnLoad(System.EventArgs e)
        {
            // When child scaling was suppressed, each direct child of the form is scaled once by
            // the stored factor before the base load runs. For example, a factor of 1.25 turns a
            // 100-pixel-wide child into 125.
            if (!ScaleChildren) foreach (Control child in Controls) child.Scale(childrenScale);
            base.OnLoad(e);

            // Replaces the long designer mask with a four-digit mask. It is set after base.OnLoad,
            // so it takes precedence over any mask applied there.
            this.alrilixIntEditVATYear.MaskInput = "nnnn";

        }


        /// <summary>
        /// When Spesometro is false, the page with payment type and grouping code is shown; when it
        /// is true, the page with summary, tourism, self-invoice, rent and reverse-charge fields is
        /// shown. SelectedTab and ActiveTab are both set to the same tab.
        /// </summary>
        private void CheckCom3000Fields()
        {

            if (!Environment.GlobalParam.Instance.Spesometro)
            {
                tCCom3000.SelectedTab = tCCom3000.Tabs["tPCom3000"];
                tCCom3000.ActiveTab = tCCom3000.Tabs["tPCom3000"];
            }
            else
            {
                tCCom3000.SelectedTab = tCCom3000.Tabs["tPSpesometro"];
                tCCom3000.ActiveTab = tCCom3000.Tabs["tPSpesometro"];
            }

        }


        public override void ShowRead(BelriVel.Framework.BusinessObjects.BaseBusinessKey key)
        {
            base.ShowRead(key);
            // Every show overload re-selects the tab after the base call has loaded the row.
            CheckCom3000Fields();
        }


        public override void ShowRead(IDataNavigator navigator)
        {
            base.ShowRead(navigator);
            CheckCom3000Fields();
        }


        public override void ShowNew()
        {
            base.ShowNew();
            CheckCom3000Fields();
        }


        public override void ShowNew(IDataNavigator navigator)
        {
            base.ShowNew(navigator);
            CheckCom3000Fields();
        }


        private void businessBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Compares the displayed texts of the black-list type and the main type. Nothing happens
        /// if the black-list type is empty.
        /// </summary>
        private void alrilixComboBoxBLCustSupplType_Validating(object sender, CancelEventArgs e)
        {

            if (!string.IsNullOrEmpty(alrilixComboBoxBLCustSupplType.Text))
            {

                if (alrilixComboBoxBLCustSupplType.Text != alrilixComboBoxCustSupplType.Text)
                {
                    BusinessStateFullInstance.WarningMessageLogListToIgnore.Add(new DifferentCustomerSupplierType());

                    Warning warning = new DifferentCustomerSupplierType();

                    // The message is shown before the value is cleared, so the user sees why the
                    // choice was rejected.
                    MessageBox.Show(warning.Message);

                    // Clearing the black-list type and cancelling validation keeps focus on the
                    // combo with an empty value.
                    this.alrilixComboBoxBLCustSupplType.Value = null;

                    e.Cancel = true;
                    BusinessStateFullInstance.WarningMessageLogListToIgnore.Remove(warning);
                }
            }


        }

        /// <summary>
        /// The check is driven by the black-list type combo, not by the code just typed, so a code
        /// entered with a matching type passes unchanged.
        /// </summary>
        private void alrilixTextEditBLCustSupplCode_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(alrilixComboBoxBLCustSupplType.Text))
            {

                if (alrilixComboBoxBLCustSupplType.Text != alrilixComboBoxCustSupplType.Text)
                {
                    BusinessStateFullInstance.WarningMessageLogListToIgnore.Add(new DifferentCustomerSupplierType());

                    Warning warning = new DifferentCustomerSupplierType();

                    MessageBox.Show(warning.Message);

                    // The nested call repeats the same comparison on the not-yet-cleared combo, so
                    // it runs its own message, clear and cancel on the same event arguments.
                    alrilixComboBoxBLCustSupplType_Validating(sender, e);

                    this.alrilixComboBoxBLCustSupplType.Value = null;
                    // Both black-list fields are emptied, so a mismatched type never leaves an
                    // orphan code behind.
                    this.alrilixTextEditBLCustSupplCode.Value = null;

                    e.Cancel = true;
                    BusinessStateFullInstance.WarningMessageLogListToIgnore.Remove(warning);
                }
            }
        }

        private void VATAttachmentRowForm_Load(object sender, EventArgs e)
        {

        }

        private void alrilixCBPaymentType_ValueChanged(object sender, EventArgs e)
        {

            // A null value leaves both final-amount editors in their current state. Any other
            // payment type than NonTaxableOperation enables them.
            if (alrilixCBPaymentType.Value != null)
            {
                alrilixNumericEditFinalVATAmount.Enabled = ! ((PaymentType)alrilixCBPaymentType.Value == PaymentType.NonTaxableOperation);
                alrilixNumericEditFinalVATTaxable.Enabled = ! ((PaymentType)alrilixCBPaymentType.Value== PaymentType.NonTaxableOperation);
            }
            
        }

        private void alrilixCheckEditTourismDoc_Validated(object sender, EventArgs e)
        {

            // Prefers the code currently typed in the editor and falls back to the bound
            // CustSupplCode when the editor text is empty. Type and C3 subject always come from
            // the business state.
            if (! string.IsNullOrEmpty(alrilixTextEditCustSupplCode.Text))
            {
                ValidateField(alrilixCheckEditTourismDoc.Checked,
                              alrilixTextEditCustSupplCode.Text,
                              BusinessStateFullInstanceTyped.CustSupplType,
                              BusinessStateFullInstanceTyped.CustomerSupplier_C3SubjectType);
            }
            else
            {
                if (!string.IsNullOrEmpty(BusinessStateFullInstanceTyped.CustSupplCode))
                {
                    ValidateField(alrilixCheckEditTourismDoc.Checked,
                                  BusinessStateFullInstanceTyped.CustSupplCode,
                                  BusinessStateFullInstanceTyped.CustSupplType,
                                  BusinessStateFullInstanceTyped.CustomerSupplier_C3SubjectType);
                }
            }

        }


        /// <summary>
        /// Shows at most one warning, and only when the code is non-empty and the tourism flag is
        /// set. A supplier always warns. A customer warns unless its C3 subject type is
        /// NotResidentSubject, and a null subject type also warns.
        /// </summary>
        private void ValidateField(bool tourismDoc, string custSupplCode, CustSupplType custSupplType, C3SubjectType? c3SubjectType)
        {

            if (!string.IsNullOrEmpty(custSupplCode))
            {
                if (tourismDoc)
                {
                    if (custSupplType == CustSupplType.Supplier)
                    {
                        ShowWarning("Attenzione: Operazione legata al turismo effettuata con un Fornitore anziché con un Cliente non residente");
                    }
                    else
                    {
                        if ((c3SubjectType != C3SubjectType.NotResidentSubject) || (c3SubjectType == null))
                            ShowWarning("Attenzione: Operazione legata al turismo effettuata con un Cliente avente indicatore Comunicazione 3000 euro diverso da 'Soggetto non residente'");
                    }
                }
            }
        }


        /// <summary>
        /// Shows a modal dialog with an OK button and a warning icon; it does not block saving.
        /// </summary>
        protected void ShowWarning(string msg)
        {
            ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK,MessageBoxIcon.Warning,msg);
        }


        /// <summary>
        /// Runs when the code editor is left. An empty code does nothing; otherwise the subject's
        /// C3SubjectType is read and the existence lookup follows.
        /// </summary>
        private void alrilixTextEditCustSupplCode_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {

            string custSupplCode = (string)this.alrilixTextEditCustSupplCode.Value;


            if (!string.IsNullOrEmpty(custSupplCode))
            {
                // This SmartRead key uses the type stored in the business state, not the type
                // currently shown in the combo.
                CustomerSupplierBS customerSupplierBS = BusinessObjectFactory.CreateInstance<CustomerSupplierBS>(BusinessStateFullInstanceTyped);

                BelriVel.Framework.BusinessObjectDataLayers.DataDictionary data =
                    customerSupplierBS.SmartRead(
                    new CustomerSupplierKey(
                    BusinessStateFullInstanceTyped.CompanyCode,
                    custSupplCode,
                    BusinessStateFullInstanceTyped.VATYear,
                    BusinessStateFullInstanceTyped.CustSupplType,
                    BusinessStateFullInstanceTyped.SourceApplType
                    ),
                    "C3SubjectType"
                    );

                // A null result means no subject matched the key, so the tourism check is skipped,
                // but the existence lookup below still runs.
                if (data != null)
                {
                    ValidateField(alrilixCheckEditTourismDoc.Checked, custSupplCode, BusinessStateFullInstanceTyped.CustSupplType, (C3SubjectType?)(int?)data["C3SubjectType"]); // the reader gives the int: Mono unboxes a Nullable only from its own type
                }

                // "CustSupplCode" names the property that the smart lookup fills in the business
                // state.
                CustSupplLookUp(sender, e, "CustSupplCode", BusinessStateFullInstanceTyped.CustSupplType, custSupplCode);
            }

        }


        private void alrilixTextEditBLCustSupplCode_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
            string cS = (string)this.alrilixTextEditBLCustSupplCode.Value;

            if (!string.IsNullOrEmpty(cS))
            {
                // The lookup needs a concrete type, so a black-list code with no black-list type
                // is left unchecked.
                if (BusinessStateFullInstanceTyped.BLCustSupplType != null)
                {
                    CustSupplLookUp(sender, e, "BLCustSupplCode", (CustSupplType)BusinessStateFullInstanceTyped.BLCustSupplType, cS);
                }
            }

        }

        /// <summary>
        /// Builds a customer/supplier key from the row's company, year and source application plus
        /// the given type and code. If a matching subject exists, it returns without doing
        /// anything.
        /// </summary>
        private void CustSupplLookUp(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e, string custSupplCode, CustSupplType valueType, string value)
        {
            CustomerSupplierKey key = new CustomerSupplierKey();

            CustomerSupplierBS customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(
                                                                                       typeof(CustomerSupplierBS).FullName,
                                                                                       this.ConnectionInstance,
                                                                                       this.InfoSystemInstance,
                                                                                       null);

            key.CompanyCode = this.BusinessStateFullInstanceTyped.CompanyCode;
            key.CustSupplCode = value;
            key.VATYear = BusinessStateFullInstanceTyped.VATYear;
            key.CustSupplType = valueType;
            key.SourceApplType = this.BusinessStateFullInstanceTyped.SourceApplType;

            if (!customerSupplierBS.CheckExists(key))
            {
                // The business state is handed over as a property cache, so the lookup can write
                // the chosen subject back into the row.
                BelriVel.Framework.BusinessObjects.IPropertiesCache property = this.BusinessStateFullInstanceTyped;

                try
                {
                    CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(
                        this.ConnectionInstance,
                        this.InfoSystemInstance,
                        "BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentRowBS",
                        "VATAttachmentRow",
                        custSupplCode,
                        this.Identity,
                        property,
                        valueType,
                        value
                        );
                }
                catch (Exception exception)
                {
                    // Cancelling keeps the editor in edit mode with the typed value, and the
                    // exception is shown in the standard error dialog.
                    e.Cancel = true;

                    ErrorWarningForm eform = new BelriVel.Framework.Exceptions.ErrorWarningForm();
                    eform.ShowDialog(exception);
                }
            }
        }

        private void alrilixCheckEditSummaryDoc_Validated(object sender, EventArgs e)
        {

        }


        protected override void Dispose(bool disposing)
        {
            // Releases the optional container, then lets the base form dispose its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        } // Dispose()


        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new UltraTab();
            this.tCCom3000 = new UltraTabControl();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.alrilixLabelReverseChargeType = new AlrilixLabel();
            this.alrilixComboBoxReverseChargeType = new AlrilixComboBox();
            this.alrilixLabelRentType = new AlrilixLabel();
            this.alrilixComboBoxRentType = new AlrilixComboBox();
            this.alrilixIntEditSummaryDocNumber = new AlrilixIntEdit();
            this.alrilixComboBoxSelfInvoiceType = new AlrilixComboBox();
            this.alrilixLabelSelfInvoiceType = new AlrilixLabel();
            this.alrilixLabelSummaryDocNumber = new AlrilixLabel();
            this.alrilixCheckEditTourismDoc = new AlrilixCheckEdit();
            this.alrilixCheckEditSummaryDoc = new AlrilixCheckEdit();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.alrilixLPaymentType = new AlrilixLabel();
            this.alrilixCBPaymentType = new AlrilixComboBox();
            this.alrilixLGroupingCode = new AlrilixLabel();
            this.alrilixTEGroupingCode = new AlrilixTextEdit();
            this.alrilixLabelC3UsageType = new AlrilixLabel();
            this.alrilixComboC3UsageType = new AlrilixComboBox();
            this.alrilixLabelVATYear = new AlrilixLabel();
            this.alrilixIntEditVATYear = new AlrilixIntEdit();
            this.alrilixLabelCompanyCode = new AlrilixLabel();
            this.alrilixTextEditCompanyCode = new AlrilixTextEdit();
            this.alrilixLabelCustSupplType = new AlrilixLabel();
            this.alrilixComboBoxCustSupplType = new AlrilixComboBox();
            this.alrilixLabelCustSupplCode = new AlrilixLabel();
            this.alrilixTextEditCustSupplCode = new AlrilixTextEdit();
            this.alrilixLabelDocumentDate = new AlrilixLabel();
            this.alrilixDateTimeEditDocumentDate = new AlrilixDateTimeEdit();
            this.alrilixLabelDocumentNumber = new AlrilixLabel();
            this.alrilixTextEditDocumentNumber = new AlrilixTextEdit();
            this.alrilixTextEditCompanyName = new AlrilixTextEdit();
            this.alrilixTextEditCustSupplName = new AlrilixTextEdit();
            this.alrilixLabelProtocolNumber = new AlrilixLabel();
            this.alrilixTextEditProtocolNumber = new AlrilixTextEdit();
            this.alrilixLabelRecordingDate = new AlrilixLabel();
            this.alrilixDateTimeEditRecordingDate = new AlrilixDateTimeEdit();
            this.alrilixLabelReasonCode = new AlrilixLabel();
            this.alrilixTextEditReasonCode = new AlrilixTextEdit();
            this.alrilixTextEditReasonDescription = new AlrilixTextEdit();
            this.alrilixLabelLocationCode = new AlrilixLabel();
            this.alrilixTextEditLocationCode = new AlrilixTextEdit();
            this.alrilixTextEditLocationName = new AlrilixTextEdit();
            this.alrilixLabelVATDate = new AlrilixLabel();
            this.alrilixDateTimeEditVATDate = new AlrilixDateTimeEdit();
            this.alrilixLabelVATRegisterId = new AlrilixLabel();
            this.alrilixTextEditVATRegisterId = new AlrilixTextEdit();
            this.alrilixLabelVATTaxable = new AlrilixLabel();
            this.alrilixNumericEditVATTaxable = new AlrilixDecimalEdit();
            this.alrilixLabelVATAmount = new AlrilixLabel();
            this.alrilixNumericEditVATAmount = new AlrilixDecimalEdit();
            this.alrilixLabelVATCode = new AlrilixLabel();
            this.alrilixTextEditVATCode = new AlrilixTextEdit();
            this.alrilixCheckEditPreviousYearsChange = new AlrilixCheckEdit();
            this.alrilixDateTimeVariationNoteRefDate = new AlrilixDateTimeEdit();
            this.alrilixLabelVariationNoteRefDate = new AlrilixLabel();
            this.alrilixComboOperationType = new AlrilixComboBox();
            this.alrilixLabelOperationType = new AlrilixLabel();
            this.alrilixCheckImportedFlag = new AlrilixCheckEdit();
            this.alrilixTextEditVatCodeName = new AlrilixTextEdit();
            this.alrilixComboBoxBLCustSupplType = new AlrilixComboBox();
            this.alrilixTextEditBLCustSupplCode = new AlrilixTextEdit();
            this.alrilixTextEditBLCustSupplName = new AlrilixTextEdit();
            this.alrilixLabelBLCustSupplCode = new AlrilixLabel();
            this.alrilixLabelBLCustSupplType = new AlrilixLabel();
            this.alrilixCBReceiptPaymentType = new AlrilixComboBox();
            this.alrilixLReceiptPaymentType = new AlrilixLabel();
            this.alrilixNumericEditFinalVATTaxable = new AlrilixDecimalEdit();
            this.alrilixNumericEditFinalVATAmount = new AlrilixDecimalEdit();
            this.alrilixLabel1 = new AlrilixLabel();
            this.alrilixLabel2 = new AlrilixLabel();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            ((ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((ISupportInitialize)(this.alrilixComboBoxReverseChargeType)).BeginInit();
            ((ISupportInitialize)(this.alrilixComboBoxRentType)).BeginInit();
            ((ISupportInitialize)(this.alrilixIntEditSummaryDocNumber)).BeginInit();
            ((ISupportInitialize)(this.alrilixComboBoxSelfInvoiceType)).BeginInit();
            ((ISupportInitialize)(this.alrilixCheckEditTourismDoc)).BeginInit();
            ((ISupportInitialize)(this.alrilixCheckEditSummaryDoc)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((ISupportInitialize)(this.alrilixCBPaymentType)).BeginInit();
            ((ISupportInitialize)(this.alrilixTEGroupingCode)).BeginInit();
            ((ISupportInitialize)(this.alrilixComboC3UsageType)).BeginInit();
            ((ISupportInitialize)(this.alrilixIntEditVATYear)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((ISupportInitialize)(this.alrilixComboBoxCustSupplType)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditCustSupplCode)).BeginInit();
            ((ISupportInitialize)(this.alrilixDateTimeEditDocumentDate)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditDocumentNumber)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditCustSupplName)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditProtocolNumber)).BeginInit();
            ((ISupportInitialize)(this.alrilixDateTimeEditRecordingDate)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditReasonCode)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditReasonDescription)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditLocationCode)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditLocationName)).BeginInit();
            ((ISupportInitialize)(this.alrilixDateTimeEditVATDate)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditVATRegisterId)).BeginInit();
            ((ISupportInitialize)(this.alrilixNumericEditVATTaxable)).BeginInit();
            ((ISupportInitialize)(this.alrilixNumericEditVATAmount)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditVATCode)).BeginInit();
            ((ISupportInitialize)(this.alrilixCheckEditPreviousYearsChange)).BeginInit();
            ((ISupportInitialize)(this.alrilixDateTimeVariationNoteRefDate)).BeginInit();
            ((ISupportInitialize)(this.alrilixComboOperationType)).BeginInit();
            ((ISupportInitialize)(this.alrilixCheckImportedFlag)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditVatCodeName)).BeginInit();
            ((ISupportInitialize)(this.alrilixComboBoxBLCustSupplType)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditBLCustSupplCode)).BeginInit();
            ((ISupportInitialize)(this.alrilixTextEditBLCustSupplName)).BeginInit();
            ((ISupportInitialize)(this.alrilixCBReceiptPaymentType)).BeginInit();
            ((ISupportInitialize)(this.alrilixNumericEditFinalVATTaxable)).BeginInit();
            ((ISupportInitialize)(this.alrilixNumericEditFinalVATAmount)).BeginInit();
            ((ISupportInitialize)(this.tCCom3000)).BeginInit();
            this.tCCom3000.SuspendLayout();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentRowBS);
            this.businessBindingSource.CurrentChanged += new EventHandler(this.businessBindingSource_CurrentChanged);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.tCCom3000);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelC3UsageType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditFinalVATTaxable);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboC3UsageType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditFinalVATAmount);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabel1);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabel2);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditVATTaxable);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditVATAmount);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLReceiptPaymentType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCBReceiptPaymentType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelBLCustSupplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelBLCustSupplCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditBLCustSupplName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditBLCustSupplCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxBLCustSupplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditVatCodeName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckImportedFlag);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixIntEditVATYear);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboOperationType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelOperationType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixDateTimeVariationNoteRefDate);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVariationNoteRefDate);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixDateTimeEditDocumentDate);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckEditPreviousYearsChange);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditVATCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATAmount);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATTaxable);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditVATRegisterId);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATRegisterId);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixDateTimeEditVATDate);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATDate);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditLocationName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditLocationCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelLocationCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditReasonDescription);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditReasonCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelReasonCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixDateTimeEditRecordingDate);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelRecordingDate);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditProtocolNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelProtocolNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCustSupplName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyName);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditDocumentNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelDocumentNumber);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelDocumentDate);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCustSupplCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCustSupplCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxCustSupplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCustSupplType);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyCode);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelVATYear);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(553, 608);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Size = new System.Drawing.Size(553, 23);
            this.documentStatusBar.Location = new System.Drawing.Point(0, 656);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.alrilixLabelReverseChargeType);
            this.ultraTabPageControl1.Controls.Add(this.alrilixComboBoxReverseChargeType);
            this.ultraTabPageControl1.Controls.Add(this.alrilixLabelRentType);
            this.ultraTabPageControl1.Controls.Add(this.alrilixComboBoxRentType);
            this.ultraTabPageControl1.Controls.Add(this.alrilixIntEditSummaryDocNumber);
            this.ultraTabPageControl1.Controls.Add(this.alrilixComboBoxSelfInvoiceType);
            this.ultraTabPageControl1.Controls.Add(this.alrilixLabelSelfInvoiceType);
            this.ultraTabPageControl1.Controls.Add(this.alrilixLabelSummaryDocNumber);
            this.ultraTabPageControl1.Controls.Add(this.alrilixCheckEditTourismDoc);
            this.ultraTabPageControl1.Controls.Add(this.alrilixCheckEditSummaryDoc);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(547, 79);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(0);
            // 
            // alrilixLabelReverseChargeType
            // 
            this.alrilixLabelReverseChargeType.AssociatedControl = this.alrilixComboBoxReverseChargeType;
            this.alrilixLabelReverseChargeType.Location = new System.Drawing.Point(217, 59);
            this.alrilixLabelReverseChargeType.Name = "alrilixLabelReverseChargeType";
            this.alrilixLabelReverseChargeType.Size = new System.Drawing.Size(131, 14);
            this.alrilixLabelReverseChargeType.TabIndex = 72;
            this.alrilixLabelReverseChargeType.Text = "Reverse charge";
            // 
            // alrilixComboBoxReverseChargeType
            // 
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxReverseChargeType.Appearance = appearance1;
            this.alrilixComboBoxReverseChargeType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxReverseChargeType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReverseChargeType", true));
            this.alrilixComboBoxReverseChargeType.DisplayMember = "Description";
            this.alrilixComboBoxReverseChargeType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxReverseChargeType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxReverseChargeType.Location = new System.Drawing.Point(354, 55);
            this.alrilixComboBoxReverseChargeType.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxReverseChargeType.MasterDataMember = "ReverseChargeType";
            this.alrilixComboBoxReverseChargeType.Name = "alrilixComboBoxReverseChargeType";
            this.alrilixComboBoxReverseChargeType.Size = new System.Drawing.Size(121, 21);
            this.alrilixComboBoxReverseChargeType.TabIndex = 71;
            this.alrilixComboBoxReverseChargeType.ValueMember = "Value";
            // 
            // alrilixLabelRentType
            // 
            this.alrilixLabelRentType.AssociatedControl = this.alrilixComboBoxRentType;
            this.alrilixLabelRentType.Location = new System.Drawing.Point(217, 7);
            this.alrilixLabelRentType.Name = "alrilixLabelRentType";
            this.alrilixLabelRentType.Size = new System.Drawing.Size(131, 14);
            this.alrilixLabelRentType.TabIndex = 70;
            this.alrilixLabelRentType.Text = "Noleggio";
            // 
            // alrilixComboBoxRentType
            // 
            this.alrilixComboBoxRentType.DisplayMember = "Description";
            this.alrilixComboBoxRentType.Location = new System.Drawing.Point(354, 3);
            this.alrilixComboBoxRentType.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxRentType.MasterDataMember = "RentType";
            this.alrilixComboBoxRentType.Name = "alrilixComboBoxRentType";
            this.alrilixComboBoxRentType.Size = new System.Drawing.Size(144, 21);
            this.alrilixComboBoxRentType.TabIndex = 65;
            this.alrilixComboBoxRentType.ValueMember = "Value";
            // 
            // alrilixIntEditSummaryDocNumber
            // 
            this.alrilixIntEditSummaryDocNumber.CustomPromptChar = false;
            this.alrilixIntEditSummaryDocNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SummaryDocNumber", true));
            this.alrilixIntEditSummaryDocNumber.DecimalSettingDependent = false;
            this.alrilixIntEditSummaryDocNumber.InsertMode = true;
            this.alrilixIntEditSummaryDocNumber.Location = new System.Drawing.Point(505, 54);
            this.alrilixIntEditSummaryDocNumber.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntEditSummaryDocNumber.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIntEditSummaryDocNumber.MasterBindingSource = null;
            this.alrilixIntEditSummaryDocNumber.MasterDataMember = null;
            this.alrilixIntEditSummaryDocNumber.Name = "alrilixIntEditSummaryDocNumber";
            this.alrilixIntEditSummaryDocNumber.Nullable = true;
            this.alrilixIntEditSummaryDocNumber.NullText = null;
            this.alrilixIntEditSummaryDocNumber.PromptChar = ' ';
            this.alrilixIntEditSummaryDocNumber.ShowDigitGroupingSymbol = true;
            this.alrilixIntEditSummaryDocNumber.Size = new System.Drawing.Size(30, 21);
            this.alrilixIntEditSummaryDocNumber.TabIndex = 63;
            this.alrilixIntEditSummaryDocNumber.Visible = false;
            // 
            // alrilixComboBoxSelfInvoiceType
            // 
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSelfInvoiceType.Appearance = appearance2;
            this.alrilixComboBoxSelfInvoiceType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSelfInvoiceType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SelfInvoiceType", true));
            this.alrilixComboBoxSelfInvoiceType.DisplayMember = "Description";
            this.alrilixComboBoxSelfInvoiceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxSelfInvoiceType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSelfInvoiceType.Location = new System.Drawing.Point(354, 28);
            this.alrilixComboBoxSelfInvoiceType.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxSelfInvoiceType.MasterDataMember = "SelfInvoiceType";
            this.alrilixComboBoxSelfInvoiceType.Name = "alrilixComboBoxSelfInvoiceType";
            this.alrilixComboBoxSelfInvoiceType.Size = new System.Drawing.Size(121, 21);
            this.alrilixComboBoxSelfInvoiceType.TabIndex = 67;
            this.alrilixComboBoxSelfInvoiceType.ValueMember = "Value";
            // 
            // alrilixLabelSelfInvoiceType
            // 
            this.alrilixLabelSelfInvoiceType.AssociatedControl = this.alrilixComboBoxSelfInvoiceType;
            this.alrilixLabelSelfInvoiceType.Location = new System.Drawing.Point(217, 32);
            this.alrilixLabelSelfInvoiceType.Name = "alrilixLabelSelfInvoiceType";
            this.alrilixLabelSelfInvoiceType.Size = new System.Drawing.Size(131, 14);
            this.alrilixLabelSelfInvoiceType.TabIndex = 68;
            this.alrilixLabelSelfInvoiceType.Text = "Autofattura";
            // 
            // alrilixLabelSummaryDocNumber
            // 
            this.alrilixLabelSummaryDocNumber.Location = new System.Drawing.Point(513, 35);
            this.alrilixLabelSummaryDocNumber.Name = "alrilixLabelSummaryDocNumber";
            this.alrilixLabelSummaryDocNumber.Size = new System.Drawing.Size(22, 14);
            this.alrilixLabelSummaryDocNumber.TabIndex = 65;
            this.alrilixLabelSummaryDocNumber.Text = "N. fatture riepilogate";
            this.alrilixLabelSummaryDocNumber.Visible = false;
            // 
            // alrilixCheckEditTourismDoc
            // 
            this.alrilixCheckEditTourismDoc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditTourismDoc.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "TourismDoc", true));
            this.alrilixCheckEditTourismDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditTourismDoc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditTourismDoc.Location = new System.Drawing.Point(5, 32);
            this.alrilixCheckEditTourismDoc.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditTourismDoc.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckEditTourismDoc.MasterDataMember = "TourismDoc";
            this.alrilixCheckEditTourismDoc.Name = "alrilixCheckEditTourismDoc";
            this.alrilixCheckEditTourismDoc.SelectionLength = 0;
            this.alrilixCheckEditTourismDoc.Size = new System.Drawing.Size(164, 20);
            this.alrilixCheckEditTourismDoc.TabIndex = 64;
            this.alrilixCheckEditTourismDoc.Text = "Operazione legata al turismo";
            this.alrilixCheckEditTourismDoc.Validated += new EventHandler(this.alrilixCheckEditTourismDoc_Validated);
            // 
            // alrilixCheckEditSummaryDoc
            // 
            this.alrilixCheckEditSummaryDoc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditSummaryDoc.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SummaryDoc", true));
            this.alrilixCheckEditSummaryDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditSummaryDoc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditSummaryDoc.Location = new System.Drawing.Point(5, 2);
            this.alrilixCheckEditSummaryDoc.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditSummaryDoc.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckEditSummaryDoc.MasterDataMember = "SummaryDoc";
            this.alrilixCheckEditSummaryDoc.Name = "alrilixCheckEditSummaryDoc";
            this.alrilixCheckEditSummaryDoc.SelectionLength = 0;
            this.alrilixCheckEditSummaryDoc.Size = new System.Drawing.Size(164, 20);
            this.alrilixCheckEditSummaryDoc.TabIndex = 62;
            this.alrilixCheckEditSummaryDoc.Text = "Documento riepilogativo";
            this.alrilixCheckEditSummaryDoc.Validated += new EventHandler(this.alrilixCheckEditSummaryDoc_Validated);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.alrilixLPaymentType);
            this.ultraTabPageControl2.Controls.Add(this.alrilixCBPaymentType);
            this.ultraTabPageControl2.Controls.Add(this.alrilixLGroupingCode);
            this.ultraTabPageControl2.Controls.Add(this.alrilixTEGroupingCode);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(547, 79);
            // 
            // alrilixLPaymentType
            // 
            this.alrilixLPaymentType.AssociatedControl = this.alrilixCBPaymentType;
            this.alrilixLPaymentType.Location = new System.Drawing.Point(5, 27);
            this.alrilixLPaymentType.Name = "alrilixLPaymentType";
            this.alrilixLPaymentType.Size = new System.Drawing.Size(144, 23);
            this.alrilixLPaymentType.TabIndex = 62;
            this.alrilixLPaymentType.Text = "Modalità di pagamento";
            // 
            // alrilixCBPaymentType
            // 
            this.alrilixCBPaymentType.DisplayMember = "Description";
            this.alrilixCBPaymentType.Location = new System.Drawing.Point(155, 28);
            this.alrilixCBPaymentType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBPaymentType.MasterDataMember = "PaymentType";
            this.alrilixCBPaymentType.Name = "alrilixCBPaymentType";
            this.alrilixCBPaymentType.Size = new System.Drawing.Size(150, 21);
            this.alrilixCBPaymentType.TabIndex = 66;
            this.alrilixCBPaymentType.ValueMember = "Value";
            // 
            // alrilixLGroupingCode
            // 
            this.alrilixLGroupingCode.AssociatedControl = this.alrilixTEGroupingCode;
            this.alrilixLGroupingCode.Location = new System.Drawing.Point(5, 2);
            this.alrilixLGroupingCode.Name = "alrilixLGroupingCode";
            this.alrilixLGroupingCode.Size = new System.Drawing.Size(144, 23);
            this.alrilixLGroupingCode.TabIndex = 60;
            this.alrilixLGroupingCode.Text = "Raggruppamento";
            // 
            // alrilixTEGroupingCode
            // 
            this.alrilixTEGroupingCode.Location = new System.Drawing.Point(155, 2);
            this.alrilixTEGroupingCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTEGroupingCode.MasterDataMember = "GroupingCode";
            this.alrilixTEGroupingCode.Name = "alrilixTEGroupingCode";
            this.alrilixTEGroupingCode.Size = new System.Drawing.Size(380, 21);
            this.alrilixTEGroupingCode.TabIndex = 65;
            this.alrilixTEGroupingCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTEGroupingCode.ZeroFilled = false;
            // 
            // alrilixLabelC3UsageType
            // 
            this.alrilixLabelC3UsageType.AssociatedControl = this.alrilixComboC3UsageType;
            this.alrilixLabelC3UsageType.Location = new System.Drawing.Point(8, 494);
            this.alrilixLabelC3UsageType.Name = "alrilixLabelC3UsageType";
            this.alrilixLabelC3UsageType.Size = new System.Drawing.Size(144, 23);
            this.alrilixLabelC3UsageType.TabIndex = 58;
            this.alrilixLabelC3UsageType.Text = "Comunicazione 3000 euro";
            // 
            // alrilixComboC3UsageType
            // 
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboC3UsageType.Appearance = appearance3;
            this.alrilixComboC3UsageType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboC3UsageType.DisplayMember = "Description";
            this.alrilixComboC3UsageType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboC3UsageType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboC3UsageType.Location = new System.Drawing.Point(158, 494);
            this.alrilixComboC3UsageType.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboC3UsageType.MasterDataMember = "C3UsageType";
            this.alrilixComboC3UsageType.Name = "alrilixComboC3UsageType";
            this.alrilixComboC3UsageType.Size = new System.Drawing.Size(380, 21);
            this.alrilixComboC3UsageType.TabIndex = 46;
            this.alrilixComboC3UsageType.ValueMember = "Value";
            // 
            // alrilixLabelVATYear
            // 
            this.alrilixLabelVATYear.AssociatedControl = this.alrilixIntEditVATYear;
            this.alrilixLabelVATYear.Location = new System.Drawing.Point(8, 11);
            this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
            this.alrilixLabelVATYear.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelVATYear.TabIndex = 0;
            this.alrilixLabelVATYear.Text = "Anno";
            // 
            // alrilixIntEditVATYear
            // 
            this.alrilixIntEditVATYear.CustomPromptChar = false;
            this.alrilixIntEditVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
            this.alrilixIntEditVATYear.DecimalSettingDependent = false;
            this.alrilixIntEditVATYear.InsertMode = true;
            this.alrilixIntEditVATYear.Location = new System.Drawing.Point(158, 11);
            this.alrilixIntEditVATYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntEditVATYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIntEditVATYear.MasterBindingSource = null;
            this.alrilixIntEditVATYear.MasterDataMember = null;
            this.alrilixIntEditVATYear.Name = "alrilixIntEditVATYear";
            this.alrilixIntEditVATYear.Nullable = true;
            this.alrilixIntEditVATYear.NullText = null;
            this.alrilixIntEditVATYear.PromptChar = ' ';
            this.alrilixIntEditVATYear.ReadOnly = true;
            this.alrilixIntEditVATYear.ShowDigitGroupingSymbol = true;
            this.alrilixIntEditVATYear.Size = new System.Drawing.Size(68, 21);
            this.alrilixIntEditVATYear.TabIndex = 43;
            this.alrilixIntEditVATYear.TabStop = false;
            // 
            // alrilixLabelCompanyCode
            // 
            this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
            this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(8, 38);
            this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
            this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelCompanyCode.TabIndex = 2;
            this.alrilixLabelCompanyCode.Text = "Codice Azienda";
            // 
            // alrilixTextEditCompanyCode
            // 
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Appearance = appearance4;
            this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(158, 38);
            this.alrilixTextEditCompanyCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyCode.MasterDataMember = null;
            this.alrilixTextEditCompanyCode.MaxLength = 10;
            this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
            this.alrilixTextEditCompanyCode.ReadOnly = true;
            this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditCompanyCode.TabIndex = 3;
            this.alrilixTextEditCompanyCode.TabStop = false;
            this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCompanyCode.ZeroFilled = false;
            // 
            // alrilixLabelCustSupplType
            // 
            this.alrilixLabelCustSupplType.AssociatedControl = this.alrilixComboBoxCustSupplType;
            this.alrilixLabelCustSupplType.Location = new System.Drawing.Point(8, 65);
            this.alrilixLabelCustSupplType.Name = "alrilixLabelCustSupplType";
            this.alrilixLabelCustSupplType.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelCustSupplType.TabIndex = 4;
            this.alrilixLabelCustSupplType.Text = "Tipo cli/for";
            // 
            // alrilixComboBoxCustSupplType
            // 
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCustSupplType.Appearance = appearance5;
            this.alrilixComboBoxCustSupplType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxCustSupplType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustSupplType", true));
            this.alrilixComboBoxCustSupplType.DisplayMember = "Description";
            this.alrilixComboBoxCustSupplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxCustSupplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCustSupplType.Location = new System.Drawing.Point(158, 65);
            this.alrilixComboBoxCustSupplType.MasterBindingSource = null;
            this.alrilixComboBoxCustSupplType.MasterDataMember = null;
            this.alrilixComboBoxCustSupplType.Name = "alrilixComboBoxCustSupplType";
            this.alrilixComboBoxCustSupplType.Size = new System.Drawing.Size(121, 21);
            this.alrilixComboBoxCustSupplType.TabIndex = 7;
            this.alrilixComboBoxCustSupplType.ValueMember = "Value";
            // 
            // alrilixLabelCustSupplCode
            // 
            this.alrilixLabelCustSupplCode.AssociatedControl = this.alrilixTextEditCustSupplCode;
            this.alrilixLabelCustSupplCode.Location = new System.Drawing.Point(8, 92);
            this.alrilixLabelCustSupplCode.Name = "alrilixLabelCustSupplCode";
            this.alrilixLabelCustSupplCode.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelCustSupplCode.TabIndex = 6;
            this.alrilixLabelCustSupplCode.Text = "Codice cli/for";
            // 
            // alrilixTextEditCustSupplCode
            // 
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCustSupplCode.Appearance = appearance6;
            this.alrilixTextEditCustSupplCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCustSupplCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustSupplCode", true));
            this.alrilixTextEditCustSupplCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCustSupplCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCustSupplCode.Location = new System.Drawing.Point(158, 92);
            this.alrilixTextEditCustSupplCode.MasterBindingSource = null;
            this.alrilixTextEditCustSupplCode.MasterDataMember = null;
            this.alrilixTextEditCustSupplCode.MaxLength = 13;
            this.alrilixTextEditCustSupplCode.Name = "alrilixTextEditCustSupplCode";
            this.alrilixTextEditCustSupplCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditCustSupplCode.TabIndex = 9;
            this.alrilixTextEditCustSupplCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCustSupplCode.ZeroFilled = false;
            this.alrilixTextEditCustSupplCode.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.alrilixTextEditCustSupplCode_BeforeExitEditMode);
            // 
            // alrilixLabelDocumentDate
            // 
            this.alrilixLabelDocumentDate.AssociatedControl = this.alrilixDateTimeEditDocumentDate;
            this.alrilixLabelDocumentDate.Location = new System.Drawing.Point(8, 119);
            this.alrilixLabelDocumentDate.Name = "alrilixLabelDocumentDate";
            this.alrilixLabelDocumentDate.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelDocumentDate.TabIndex = 8;
            this.alrilixLabelDocumentDate.Text = "Data Documento";
            // 
            // alrilixDateTimeEditDocumentDate
            // 
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditDocumentDate.Appearance = appearance7;
            this.alrilixDateTimeEditDocumentDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditDocumentDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DocumentDate", true));
            this.alrilixDateTimeEditDocumentDate.DateTimeFormat = BelriVel.Framework.BaseTypes.AlrilixDateTimeTypes.AlrilixDate;
            this.alrilixDateTimeEditDocumentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditDocumentDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditDocumentDate.Location = new System.Drawing.Point(158, 119);
            this.alrilixDateTimeEditDocumentDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditDocumentDate.MasterBindingSource = null;
            this.alrilixDateTimeEditDocumentDate.MasterDataMember = null;
            this.alrilixDateTimeEditDocumentDate.Name = "alrilixDateTimeEditDocumentDate";
            this.alrilixDateTimeEditDocumentDate.NullText = null;
            this.alrilixDateTimeEditDocumentDate.Size = new System.Drawing.Size(144, 21);
            this.alrilixDateTimeEditDocumentDate.TabIndex = 12;
            // 
            // alrilixLabelDocumentNumber
            // 
            this.alrilixLabelDocumentNumber.AssociatedControl = this.alrilixTextEditDocumentNumber;
            this.alrilixLabelDocumentNumber.Location = new System.Drawing.Point(8, 146);
            this.alrilixLabelDocumentNumber.Name = "alrilixLabelDocumentNumber";
            this.alrilixLabelDocumentNumber.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelDocumentNumber.TabIndex = 10;
            this.alrilixLabelDocumentNumber.Text = "Numero Documento";
            // 
            // alrilixTextEditDocumentNumber
            // 
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDocumentNumber.Appearance = appearance8;
            this.alrilixTextEditDocumentNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DocumentNumber", true));
            this.alrilixTextEditDocumentNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditDocumentNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDocumentNumber.Location = new System.Drawing.Point(158, 146);
            this.alrilixTextEditDocumentNumber.MasterBindingSource = null;
            this.alrilixTextEditDocumentNumber.MasterDataMember = null;
            this.alrilixTextEditDocumentNumber.MaxLength = 20;
            this.alrilixTextEditDocumentNumber.Name = "alrilixTextEditDocumentNumber";
            this.alrilixTextEditDocumentNumber.Size = new System.Drawing.Size(226, 21);
            this.alrilixTextEditDocumentNumber.TabIndex = 14;
            this.alrilixTextEditDocumentNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditDocumentNumber.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyName
            // 
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            appearance9.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyName.Appearance = appearance9;
            this.alrilixTextEditCompanyName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Company_CompanyName", true));
            this.alrilixTextEditCompanyName.Enabled = false;
            this.alrilixTextEditCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyName.Location = new System.Drawing.Point(285, 38);
            this.alrilixTextEditCompanyName.MasterBindingSource = null;
            this.alrilixTextEditCompanyName.MasterDataMember = null;
            this.alrilixTextEditCompanyName.MaxLength = 0;
            this.alrilixTextEditCompanyName.Name = "alrilixTextEditCompanyName";
            this.alrilixTextEditCompanyName.ReadOnly = true;
            this.alrilixTextEditCompanyName.Size = new System.Drawing.Size(253, 21);
            this.alrilixTextEditCompanyName.TabIndex = 5;
            this.alrilixTextEditCompanyName.TabStop = false;
            this.alrilixTextEditCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCompanyName.ZeroFilled = false;
            // 
            // alrilixTextEditCustSupplName
            // 
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            appearance10.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCustSupplName.Appearance = appearance10;
            this.alrilixTextEditCustSupplName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCustSupplName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustomerSupplier_CompanyName", true));
            this.alrilixTextEditCustSupplName.Enabled = false;
            this.alrilixTextEditCustSupplName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCustSupplName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCustSupplName.Location = new System.Drawing.Point(285, 92);
            this.alrilixTextEditCustSupplName.MasterBindingSource = null;
            this.alrilixTextEditCustSupplName.MasterDataMember = null;
            this.alrilixTextEditCustSupplName.MaxLength = 0;
            this.alrilixTextEditCustSupplName.Name = "alrilixTextEditCustSupplName";
            this.alrilixTextEditCustSupplName.ReadOnly = true;
            this.alrilixTextEditCustSupplName.Size = new System.Drawing.Size(253, 21);
            this.alrilixTextEditCustSupplName.TabIndex = 10;
            this.alrilixTextEditCustSupplName.TabStop = false;
            this.alrilixTextEditCustSupplName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditCustSupplName.ZeroFilled = false;
            // 
            // alrilixLabelProtocolNumber
            // 
            this.alrilixLabelProtocolNumber.AssociatedControl = this.alrilixTextEditProtocolNumber;
            this.alrilixLabelProtocolNumber.Location = new System.Drawing.Point(8, 173);
            this.alrilixLabelProtocolNumber.Name = "alrilixLabelProtocolNumber";
            this.alrilixLabelProtocolNumber.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelProtocolNumber.TabIndex = 14;
            this.alrilixLabelProtocolNumber.Text = "Numero Protocollo";
            // 
            // alrilixTextEditProtocolNumber
            // 
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditProtocolNumber.Appearance = appearance11;
            this.alrilixTextEditProtocolNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditProtocolNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ProtocolNumber", true));
            this.alrilixTextEditProtocolNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditProtocolNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditProtocolNumber.Location = new System.Drawing.Point(158, 173);
            this.alrilixTextEditProtocolNumber.MasterBindingSource = null;
            this.alrilixTextEditProtocolNumber.MasterDataMember = null;
            this.alrilixTextEditProtocolNumber.MaxLength = 20;
            this.alrilixTextEditProtocolNumber.Name = "alrilixTextEditProtocolNumber";
            this.alrilixTextEditProtocolNumber.Size = new System.Drawing.Size(226, 21);
            this.alrilixTextEditProtocolNumber.TabIndex = 16;
            this.alrilixTextEditProtocolNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditProtocolNumber.ZeroFilled = false;
            // 
            // alrilixLabelRecordingDate
            // 
            this.alrilixLabelRecordingDate.AssociatedControl = this.alrilixDateTimeEditRecordingDate;
            this.alrilixLabelRecordingDate.Location = new System.Drawing.Point(8, 200);
            this.alrilixLabelRecordingDate.Name = "alrilixLabelRecordingDate";
            this.alrilixLabelRecordingDate.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelRecordingDate.TabIndex = 16;
            this.alrilixLabelRecordingDate.Text = "Data Registrazione";
            // 
            // alrilixDateTimeEditRecordingDate
            // 
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditRecordingDate.Appearance = appearance12;
            this.alrilixDateTimeEditRecordingDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditRecordingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "RecordingDate", true));
            this.alrilixDateTimeEditRecordingDate.DateTimeFormat = BelriVel.Framework.BaseTypes.AlrilixDateTimeTypes.AlrilixDate;
            this.alrilixDateTimeEditRecordingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditRecordingDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditRecordingDate.Location = new System.Drawing.Point(158, 200);
            this.alrilixDateTimeEditRecordingDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditRecordingDate.MasterBindingSource = null;
            this.alrilixDateTimeEditRecordingDate.MasterDataMember = null;
            this.alrilixDateTimeEditRecordingDate.Name = "alrilixDateTimeEditRecordingDate";
            this.alrilixDateTimeEditRecordingDate.NullText = null;
            this.alrilixDateTimeEditRecordingDate.Size = new System.Drawing.Size(144, 21);
            this.alrilixDateTimeEditRecordingDate.TabIndex = 18;
            // 
            // alrilixLabelReasonCode
            // 
            this.alrilixLabelReasonCode.AssociatedControl = this.alrilixTextEditReasonCode;
            this.alrilixLabelReasonCode.Location = new System.Drawing.Point(8, 227);
            this.alrilixLabelReasonCode.Name = "alrilixLabelReasonCode";
            this.alrilixLabelReasonCode.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelReasonCode.TabIndex = 18;
            this.alrilixLabelReasonCode.Text = "Codice causale";
            // 
            // alrilixTextEditReasonCode
            // 
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditReasonCode.Appearance = appearance13;
            this.alrilixTextEditReasonCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditReasonCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReasonCode", true));
            this.alrilixTextEditReasonCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditReasonCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditReasonCode.Location = new System.Drawing.Point(158, 227);
            this.alrilixTextEditReasonCode.MasterBindingSource = null;
            this.alrilixTextEditReasonCode.MasterDataMember = null;
            this.alrilixTextEditReasonCode.MaxLength = 5;
            this.alrilixTextEditReasonCode.Name = "alrilixTextEditReasonCode";
            this.alrilixTextEditReasonCode.Size = new System.Drawing.Size(68, 21);
            this.alrilixTextEditReasonCode.TabIndex = 20;
            this.alrilixTextEditReasonCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditReasonCode.ZeroFilled = false;
            // 
            // alrilixTextEditReasonDescription
            // 
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            appearance14.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditReasonDescription.Appearance = appearance14;
            this.alrilixTextEditReasonDescription.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditReasonDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountingRsn_ReasonName", true));
            this.alrilixTextEditReasonDescription.Enabled = false;
            this.alrilixTextEditReasonDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditReasonDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditReasonDescription.Location = new System.Drawing.Point(232, 227);
            this.alrilixTextEditReasonDescription.MasterBindingSource = null;
            this.alrilixTextEditReasonDescription.MasterDataMember = null;
            this.alrilixTextEditReasonDescription.MaxLength = 0;
            this.alrilixTextEditReasonDescription.Name = "alrilixTextEditReasonDescription";
            this.alrilixTextEditReasonDescription.ReadOnly = true;
            this.alrilixTextEditReasonDescription.Size = new System.Drawing.Size(306, 21);
            this.alrilixTextEditReasonDescription.TabIndex = 21;
            this.alrilixTextEditReasonDescription.TabStop = false;
            this.alrilixTextEditReasonDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditReasonDescription.ZeroFilled = false;
            // 
            // alrilixLabelLocationCode
            // 
            this.alrilixLabelLocationCode.AssociatedControl = this.alrilixTextEditLocationCode;
            this.alrilixLabelLocationCode.Location = new System.Drawing.Point(8, 254);
            this.alrilixLabelLocationCode.Name = "alrilixLabelLocationCode";
            this.alrilixLabelLocationCode.Size = new System.Drawing.Size(144, 21);
            this.alrilixLabelLocationCode.TabIndex = 21;
            this.alrilixLabelLocationCode.Text = "Sede";
            // 
            // alrilixTextEditLocationCode
            // 
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditLocationCode.Appearance = appearance15;
            this.alrilixTextEditLocationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditLocationCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "LocationCode", true));
            this.alrilixTextEditLocationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditLocationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditLocationCode.Location = new System.Drawing.Point(158, 254);
            this.alrilixTextEditLocationCode.MasterBindingSource = null;
            this.alrilixTextEditLocationCode.MasterDataMember = null;
            this.alrilixTextEditLocationCode.MaxLength = 10;
            this.alrilixTextEditLocationCode.Name = "alrilixTextEditLocationCode";
            this.alrilixTextEditLocationCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditLocationCode.TabIndex = 23;
            this.alrilixTextEditLocationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditLocationCode.ZeroFilled = false;
            // 
            // alrilixTextEditLocationName
            // 
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            appearance16.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditLocationName.Appearance = appearance16;
            this.alrilixTextEditLocationName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditLocationName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Location_LocationName", true));
            this.alrilixTextEditLocationName.Enabled = false;
            this.alrilixTextEditLocationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditLocationName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditLocationName.Location = new System.Drawing.Point(285, 254);
            this.alrilixTextEditLocationName.MasterBindingSource = null;
            this.alrilixTextEditLocationName.MasterDataMember = null;
            this.alrilixTextEditLocationName.MaxLength = 0;
            this.alrilixTextEditLocationName.Name = "alrilixTextEditLocationName";
            this.alrilixTextEditLocationName.ReadOnly = true;
            this.alrilixTextEditLocationName.Size = new System.Drawing.Size(253, 21);
            this.alrilixTextEditLocationName.TabIndex = 24;
            this.alrilixTextEditLocationName.TabStop = false;
            this.alrilixTextEditLocationName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditLocationName.ZeroFilled = false;
            // 
            // alrilixLabelVATDate
            // 
            this.alrilixLabelVATDate.AssociatedControl = this.alrilixDateTimeEditVATDate;
            this.alrilixLabelVATDate.Location = new System.Drawing.Point(8, 281);
            this.alrilixLabelVATDate.Name = "alrilixLabelVATDate";
            this.alrilixLabelVATDate.Size = new System.Drawing.Size(144, 21);
            this.alrilixLabelVATDate.TabIndex = 24;
            this.alrilixLabelVATDate.Text = "Data competenza IVA";
            // 
            // alrilixDateTimeEditVATDate
            // 
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditVATDate.Appearance = appearance17;
            this.alrilixDateTimeEditVATDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditVATDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATDate", true));
            this.alrilixDateTimeEditVATDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditVATDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditVATDate.Location = new System.Drawing.Point(158, 281);
            this.alrilixDateTimeEditVATDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditVATDate.MasterBindingSource = null;
            this.alrilixDateTimeEditVATDate.MasterDataMember = null;
            this.alrilixDateTimeEditVATDate.Name = "alrilixDateTimeEditVATDate";
            this.alrilixDateTimeEditVATDate.NullText = null;
            this.alrilixDateTimeEditVATDate.Size = new System.Drawing.Size(144, 21);
            this.alrilixDateTimeEditVATDate.TabIndex = 26;
            // 
            // alrilixLabelVATRegisterId
            // 
            this.alrilixLabelVATRegisterId.AssociatedControl = this.alrilixTextEditVATRegisterId;
            this.alrilixLabelVATRegisterId.Location = new System.Drawing.Point(8, 308);
            this.alrilixLabelVATRegisterId.Name = "alrilixLabelVATRegisterId";
            this.alrilixLabelVATRegisterId.Size = new System.Drawing.Size(144, 21);
            this.alrilixLabelVATRegisterId.TabIndex = 26;
            this.alrilixLabelVATRegisterId.Text = "Registro IVA";
            // 
            // alrilixTextEditVATRegisterId
            // 
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATRegisterId.Appearance = appearance18;
            this.alrilixTextEditVATRegisterId.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditVATRegisterId.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATRegisterId", true));
            this.alrilixTextEditVATRegisterId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditVATRegisterId.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATRegisterId.Location = new System.Drawing.Point(158, 308);
            this.alrilixTextEditVATRegisterId.MasterBindingSource = null;
            this.alrilixTextEditVATRegisterId.MasterDataMember = null;
            this.alrilixTextEditVATRegisterId.MaxLength = 10;
            this.alrilixTextEditVATRegisterId.Name = "alrilixTextEditVATRegisterId";
            this.alrilixTextEditVATRegisterId.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditVATRegisterId.TabIndex = 28;
            this.alrilixTextEditVATRegisterId.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditVATRegisterId.ZeroFilled = false;
            // 
            // alrilixLabelVATTaxable
            // 
            this.alrilixLabelVATTaxable.AssociatedControl = this.alrilixNumericEditVATTaxable;
            this.alrilixLabelVATTaxable.Location = new System.Drawing.Point(8, 335);
            this.alrilixLabelVATTaxable.Name = "alrilixLabelVATTaxable";
            this.alrilixLabelVATTaxable.Size = new System.Drawing.Size(144, 21);
            this.alrilixLabelVATTaxable.TabIndex = 28;
            this.alrilixLabelVATTaxable.Text = "Importo imponibile";
            // 
            // alrilixNumericEditVATTaxable
            // 
            this.alrilixNumericEditVATTaxable.CustomPromptChar = false;
            this.alrilixNumericEditVATTaxable.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "VATTaxable", true));
            this.alrilixNumericEditVATTaxable.InsertMode = true;
            this.alrilixNumericEditVATTaxable.Location = new System.Drawing.Point(158, 334);
            this.alrilixNumericEditVATTaxable.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditVATTaxable.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
            this.alrilixNumericEditVATTaxable.MasterBindingSource = null;
            this.alrilixNumericEditVATTaxable.MasterDataMember = null;
            this.alrilixNumericEditVATTaxable.Name = "alrilixNumericEditVATTaxable";
            this.alrilixNumericEditVATTaxable.NullText = null;
            this.alrilixNumericEditVATTaxable.PromptChar = ' ';
            this.alrilixNumericEditVATTaxable.Size = new System.Drawing.Size(150, 21);
            this.alrilixNumericEditVATTaxable.TabIndex = 30;
            this.alrilixNumericEditVATTaxable.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixLabelVATAmount
            // 
            this.alrilixLabelVATAmount.AssociatedControl = this.alrilixNumericEditVATAmount;
            this.alrilixLabelVATAmount.Location = new System.Drawing.Point(312, 335);
            this.alrilixLabelVATAmount.Name = "alrilixLabelVATAmount";
            this.alrilixLabelVATAmount.Size = new System.Drawing.Size(72, 21);
            this.alrilixLabelVATAmount.TabIndex = 30;
            this.alrilixLabelVATAmount.Text = "Importo IVA";
            // 
            // alrilixNumericEditVATAmount
            // 
            this.alrilixNumericEditVATAmount.CustomPromptChar = false;
            this.alrilixNumericEditVATAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "VATAmount", true));
            this.alrilixNumericEditVATAmount.InsertMode = true;
            this.alrilixNumericEditVATAmount.Location = new System.Drawing.Point(388, 335);
            this.alrilixNumericEditVATAmount.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditVATAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
            this.alrilixNumericEditVATAmount.MasterBindingSource = null;
            this.alrilixNumericEditVATAmount.MasterDataMember = null;
            this.alrilixNumericEditVATAmount.Name = "alrilixNumericEditVATAmount";
            this.alrilixNumericEditVATAmount.NullText = null;
            this.alrilixNumericEditVATAmount.PromptChar = ' ';
            this.alrilixNumericEditVATAmount.Size = new System.Drawing.Size(150, 21);
            this.alrilixNumericEditVATAmount.TabIndex = 32;
            this.alrilixNumericEditVATAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixLabelVATCode
            // 
            this.alrilixLabelVATCode.AssociatedControl = this.alrilixTextEditVATCode;
            this.alrilixLabelVATCode.Location = new System.Drawing.Point(8, 362);
            this.alrilixLabelVATCode.Name = "alrilixLabelVATCode";
            this.alrilixLabelVATCode.Size = new System.Drawing.Size(144, 21);
            this.alrilixLabelVATCode.TabIndex = 32;
            this.alrilixLabelVATCode.Text = "Codice IVA";
            // 
            // alrilixTextEditVATCode
            // 
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATCode.Appearance = appearance19;
            this.alrilixTextEditVATCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditVATCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATCode", true));
            this.alrilixTextEditVATCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditVATCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATCode.Location = new System.Drawing.Point(158, 362);
            this.alrilixTextEditVATCode.MasterBindingSource = null;
            this.alrilixTextEditVATCode.MasterDataMember = null;
            this.alrilixTextEditVATCode.MaxLength = 5;
            this.alrilixTextEditVATCode.Name = "alrilixTextEditVATCode";
            this.alrilixTextEditVATCode.Size = new System.Drawing.Size(100, 21);
            this.alrilixTextEditVATCode.TabIndex = 34;
            this.alrilixTextEditVATCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditVATCode.ZeroFilled = false;
            // 
            // alrilixCheckEditPreviousYearsChange
            // 
            this.alrilixCheckEditPreviousYearsChange.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditPreviousYearsChange.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "PreviousYearsChange", true));
            this.alrilixCheckEditPreviousYearsChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckEditPreviousYearsChange.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditPreviousYearsChange.Location = new System.Drawing.Point(312, 389);
            this.alrilixCheckEditPreviousYearsChange.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckEditPreviousYearsChange.MasterBindingSource = null;
            this.alrilixCheckEditPreviousYearsChange.MasterDataMember = null;
            this.alrilixCheckEditPreviousYearsChange.Name = "alrilixCheckEditPreviousYearsChange";
            this.alrilixCheckEditPreviousYearsChange.SelectionLength = 0;
            this.alrilixCheckEditPreviousYearsChange.Size = new System.Drawing.Size(192, 20);
            this.alrilixCheckEditPreviousYearsChange.TabIndex = 38;
            this.alrilixCheckEditPreviousYearsChange.Text = "Variazione anni precedenti";
            this.alrilixCheckEditPreviousYearsChange.Visible = false;
            // 
            // alrilixDateTimeVariationNoteRefDate
            // 
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeVariationNoteRefDate.Appearance = appearance20;
            this.alrilixDateTimeVariationNoteRefDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeVariationNoteRefDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VariationNoteRefDate", true));
            this.alrilixDateTimeVariationNoteRefDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeVariationNoteRefDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeVariationNoteRefDate.Location = new System.Drawing.Point(158, 388);
            this.alrilixDateTimeVariationNoteRefDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeVariationNoteRefDate.MasterBindingSource = null;
            this.alrilixDateTimeVariationNoteRefDate.MasterDataMember = null;
            this.alrilixDateTimeVariationNoteRefDate.Name = "alrilixDateTimeVariationNoteRefDate";
            this.alrilixDateTimeVariationNoteRefDate.NullText = null;
            this.alrilixDateTimeVariationNoteRefDate.Size = new System.Drawing.Size(90, 21);
            this.alrilixDateTimeVariationNoteRefDate.TabIndex = 37;
            // 
            // alrilixLabelVariationNoteRefDate
            // 
            this.alrilixLabelVariationNoteRefDate.AssociatedControl = this.alrilixDateTimeVariationNoteRefDate;
            this.alrilixLabelVariationNoteRefDate.Location = new System.Drawing.Point(8, 389);
            this.alrilixLabelVariationNoteRefDate.Name = "alrilixLabelVariationNoteRefDate";
            this.alrilixLabelVariationNoteRefDate.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelVariationNoteRefDate.TabIndex = 39;
            this.alrilixLabelVariationNoteRefDate.Text = "Data rif. note variazione";
            // 
            // alrilixComboOperationType
            // 
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboOperationType.Appearance = appearance21;
            this.alrilixComboOperationType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboOperationType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "OperationType", true));
            this.alrilixComboOperationType.DisplayMember = "Description";
            this.alrilixComboOperationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboOperationType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboOperationType.Location = new System.Drawing.Point(158, 414);
            this.alrilixComboOperationType.MasterBindingSource = null;
            this.alrilixComboOperationType.MasterDataMember = null;
            this.alrilixComboOperationType.Name = "alrilixComboOperationType";
            this.alrilixComboOperationType.Size = new System.Drawing.Size(121, 21);
            this.alrilixComboOperationType.TabIndex = 40;
            this.alrilixComboOperationType.ValueMember = "Value";
            // 
            // alrilixLabelOperationType
            // 
            this.alrilixLabelOperationType.AssociatedControl = this.alrilixComboOperationType;
            this.alrilixLabelOperationType.Location = new System.Drawing.Point(8, 414);
            this.alrilixLabelOperationType.Name = "alrilixLabelOperationType";
            this.alrilixLabelOperationType.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelOperationType.TabIndex = 41;
            this.alrilixLabelOperationType.Text = "Tipo operazione";
            // 
            // alrilixCheckImportedFlag
            // 
            this.alrilixCheckImportedFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckImportedFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ImportedFlag", true));
            this.alrilixCheckImportedFlag.Enabled = false;
            this.alrilixCheckImportedFlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixCheckImportedFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckImportedFlag.Location = new System.Drawing.Point(312, 415);
            this.alrilixCheckImportedFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckImportedFlag.MasterBindingSource = null;
            this.alrilixCheckImportedFlag.MasterDataMember = null;
            this.alrilixCheckImportedFlag.Name = "alrilixCheckImportedFlag";
            this.alrilixCheckImportedFlag.SelectionLength = 0;
            this.alrilixCheckImportedFlag.Size = new System.Drawing.Size(192, 20);
            this.alrilixCheckImportedFlag.TabIndex = 42;
            this.alrilixCheckImportedFlag.Text = "Riga importata";
            // 
            // alrilixTextEditVatCodeName
            // 
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            appearance22.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditVatCodeName.Appearance = appearance22;
            this.alrilixTextEditVatCodeName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditVatCodeName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATCodeCode_VATName", true));
            this.alrilixTextEditVatCodeName.Enabled = false;
            this.alrilixTextEditVatCodeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditVatCodeName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditVatCodeName.Location = new System.Drawing.Point(264, 362);
            this.alrilixTextEditVatCodeName.MasterBindingSource = null;
            this.alrilixTextEditVatCodeName.MasterDataMember = null;
            this.alrilixTextEditVatCodeName.MaxLength = 0;
            this.alrilixTextEditVatCodeName.Name = "alrilixTextEditVatCodeName";
            this.alrilixTextEditVatCodeName.ReadOnly = true;
            this.alrilixTextEditVatCodeName.Size = new System.Drawing.Size(274, 21);
            this.alrilixTextEditVatCodeName.TabIndex = 35;
            this.alrilixTextEditVatCodeName.TabStop = false;
            this.alrilixTextEditVatCodeName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditVatCodeName.ZeroFilled = false;
            // 
            // alrilixComboBoxBLCustSupplType
            // 
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxBLCustSupplType.Appearance = appearance23;
            this.alrilixComboBoxBLCustSupplType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxBLCustSupplType.DisplayMember = "Description";
            this.alrilixComboBoxBLCustSupplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxBLCustSupplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxBLCustSupplType.Location = new System.Drawing.Point(158, 441);
            this.alrilixComboBoxBLCustSupplType.MasterBindingSource = this.businessBindingSource;
            this.alrilixComboBoxBLCustSupplType.MasterDataMember = "BLCustSupplType";
            this.alrilixComboBoxBLCustSupplType.Name = "alrilixComboBoxBLCustSupplType";
            this.alrilixComboBoxBLCustSupplType.Size = new System.Drawing.Size(121, 21);
            this.alrilixComboBoxBLCustSupplType.TabIndex = 44;
            this.alrilixComboBoxBLCustSupplType.ValueMember = "Value";
            this.alrilixComboBoxBLCustSupplType.Validating += new CancelEventHandler(this.alrilixComboBoxBLCustSupplType_Validating);
            // 
            // alrilixTextEditBLCustSupplCode
            // 
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBLCustSupplCode.Appearance = appearance24;
            this.alrilixTextEditBLCustSupplCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBLCustSupplCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBLCustSupplCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBLCustSupplCode.Location = new System.Drawing.Point(158, 468);
            this.alrilixTextEditBLCustSupplCode.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditBLCustSupplCode.MasterDataMember = "BLCustSupplCode";
            this.alrilixTextEditBLCustSupplCode.MaxLength = 13;
            this.alrilixTextEditBLCustSupplCode.Name = "alrilixTextEditBLCustSupplCode";
            this.alrilixTextEditBLCustSupplCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditBLCustSupplCode.TabIndex = 45;
            this.alrilixTextEditBLCustSupplCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBLCustSupplCode.ZeroFilled = false;
            this.alrilixTextEditBLCustSupplCode.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.alrilixTextEditBLCustSupplCode_BeforeExitEditMode);
            this.alrilixTextEditBLCustSupplCode.Validating += new CancelEventHandler(this.alrilixTextEditBLCustSupplCode_Validating);
            // 
            // alrilixTextEditBLCustSupplName
            // 
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            appearance25.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditBLCustSupplName.Appearance = appearance25;
            this.alrilixTextEditBLCustSupplName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditBLCustSupplName.Enabled = false;
            this.alrilixTextEditBLCustSupplName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditBLCustSupplName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditBLCustSupplName.Location = new System.Drawing.Point(285, 468);
            this.alrilixTextEditBLCustSupplName.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditBLCustSupplName.MasterDataMember = "BLCustomerSupplier_CompanyName";
            this.alrilixTextEditBLCustSupplName.MaxLength = 0;
            this.alrilixTextEditBLCustSupplName.Name = "alrilixTextEditBLCustSupplName";
            this.alrilixTextEditBLCustSupplName.ReadOnly = true;
            this.alrilixTextEditBLCustSupplName.Size = new System.Drawing.Size(253, 21);
            this.alrilixTextEditBLCustSupplName.TabIndex = 46;
            this.alrilixTextEditBLCustSupplName.TabStop = false;
            this.alrilixTextEditBLCustSupplName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Trim;
            this.alrilixTextEditBLCustSupplName.ZeroFilled = false;
            // 
            // alrilixLabelBLCustSupplCode
            // 
            this.alrilixLabelBLCustSupplCode.AssociatedControl = this.alrilixTextEditBLCustSupplCode;
            this.alrilixLabelBLCustSupplCode.Location = new System.Drawing.Point(8, 468);
            this.alrilixLabelBLCustSupplCode.Name = "alrilixLabelBLCustSupplCode";
            this.alrilixLabelBLCustSupplCode.Size = new System.Drawing.Size(144, 23);
            this.alrilixLabelBLCustSupplCode.TabIndex = 47;
            this.alrilixLabelBLCustSupplCode.Text = "Cod. cli/for Black list";
            // 
            // alrilixLabelBLCustSupplType
            // 
            this.alrilixLabelBLCustSupplType.AssociatedControl = this.alrilixComboBoxBLCustSupplType;
            this.alrilixLabelBLCustSupplType.Location = new System.Drawing.Point(8, 441);
            this.alrilixLabelBLCustSupplType.Name = "alrilixLabelBLCustSupplType";
            this.alrilixLabelBLCustSupplType.Size = new System.Drawing.Size(144, 14);
            this.alrilixLabelBLCustSupplType.TabIndex = 48;
            this.alrilixLabelBLCustSupplType.Text = "Tipo cli/for Black list";
            // 
            // alrilixCBReceiptPaymentType
            // 
            this.alrilixCBReceiptPaymentType.DisplayMember = "Description";
            this.alrilixCBReceiptPaymentType.Location = new System.Drawing.Point(517, 9);
            this.alrilixCBReceiptPaymentType.MasterBindingSource = this.businessBindingSource;
            this.alrilixCBReceiptPaymentType.MasterDataMember = "ReceiptPaymentType";
            this.alrilixCBReceiptPaymentType.Name = "alrilixCBReceiptPaymentType";
            this.alrilixCBReceiptPaymentType.ReadOnly = true;
            this.alrilixCBReceiptPaymentType.Size = new System.Drawing.Size(34, 21);
            this.alrilixCBReceiptPaymentType.TabIndex = 51;
            this.alrilixCBReceiptPaymentType.TabStop = false;
            this.alrilixCBReceiptPaymentType.ValueMember = "Value";
            this.alrilixCBReceiptPaymentType.Visible = false;
            // 
            // alrilixLReceiptPaymentType
            // 
            this.alrilixLReceiptPaymentType.AssociatedControl = this.alrilixCBReceiptPaymentType;
            this.alrilixLReceiptPaymentType.Location = new System.Drawing.Point(482, 9);
            this.alrilixLReceiptPaymentType.Name = "alrilixLReceiptPaymentType";
            this.alrilixLReceiptPaymentType.Size = new System.Drawing.Size(29, 23);
            this.alrilixLReceiptPaymentType.TabIndex = 53;
            this.alrilixLReceiptPaymentType.Text = "Tipo incasso";
            this.alrilixLReceiptPaymentType.Visible = false;
            // 
            // alrilixNumericEditFinalVATTaxable
            // 
            this.alrilixNumericEditFinalVATTaxable.CustomPromptChar = false;
            this.alrilixNumericEditFinalVATTaxable.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "FinalVATTaxable", true));
            this.alrilixNumericEditFinalVATTaxable.InsertMode = true;
            this.alrilixNumericEditFinalVATTaxable.Location = new System.Drawing.Point(450, 11);
            this.alrilixNumericEditFinalVATTaxable.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditFinalVATTaxable.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
            this.alrilixNumericEditFinalVATTaxable.MasterBindingSource = null;
            this.alrilixNumericEditFinalVATTaxable.MasterDataMember = null;
            this.alrilixNumericEditFinalVATTaxable.Name = "alrilixNumericEditFinalVATTaxable";
            this.alrilixNumericEditFinalVATTaxable.NullText = null;
            this.alrilixNumericEditFinalVATTaxable.PromptChar = ' ';
            this.alrilixNumericEditFinalVATTaxable.Size = new System.Drawing.Size(24, 21);
            this.alrilixNumericEditFinalVATTaxable.TabIndex = 59;
            this.alrilixNumericEditFinalVATTaxable.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.alrilixNumericEditFinalVATTaxable.Visible = false;
            // 
            // alrilixNumericEditFinalVATAmount
            // 
            this.alrilixNumericEditFinalVATAmount.CustomPromptChar = false;
            this.alrilixNumericEditFinalVATAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "FinalVATAmount", true));
            this.alrilixNumericEditFinalVATAmount.InsertMode = true;
            this.alrilixNumericEditFinalVATAmount.Location = new System.Drawing.Point(429, 11);
            this.alrilixNumericEditFinalVATAmount.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditFinalVATAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
            this.alrilixNumericEditFinalVATAmount.MasterBindingSource = null;
            this.alrilixNumericEditFinalVATAmount.MasterDataMember = null;
            this.alrilixNumericEditFinalVATAmount.Name = "alrilixNumericEditFinalVATAmount";
            this.alrilixNumericEditFinalVATAmount.NullText = null;
            this.alrilixNumericEditFinalVATAmount.PromptChar = ' ';
            this.alrilixNumericEditFinalVATAmount.Size = new System.Drawing.Size(17, 21);
            this.alrilixNumericEditFinalVATAmount.TabIndex = 60;
            this.alrilixNumericEditFinalVATAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.alrilixNumericEditFinalVATAmount.Visible = false;
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.AssociatedControl = this.alrilixNumericEditFinalVATAmount;
            this.alrilixLabel1.Location = new System.Drawing.Point(330, 13);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(21, 21);
            this.alrilixLabel1.TabIndex = 58;
            this.alrilixLabel1.Text = "Totale IVA";
            this.alrilixLabel1.Visible = false;
            // 
            // alrilixLabel2
            // 
            this.alrilixLabel2.AssociatedControl = this.alrilixNumericEditFinalVATTaxable;
            this.alrilixLabel2.Location = new System.Drawing.Point(357, 11);
            this.alrilixLabel2.Name = "alrilixLabel2";
            this.alrilixLabel2.Size = new System.Drawing.Size(27, 21);
            this.alrilixLabel2.TabIndex = 57;
            this.alrilixLabel2.Text = "Totale imponibile";
            this.alrilixLabel2.Visible = false;
            // 
            // tCCom3000
            // 
            this.tCCom3000.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tCCom3000.Controls.Add(this.ultraTabPageControl1);
            this.tCCom3000.Controls.Add(this.ultraTabPageControl2);
            this.tCCom3000.Location = new System.Drawing.Point(3, 523);
            this.tCCom3000.Name = "tCCom3000";
            this.tCCom3000.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tCCom3000.Size = new System.Drawing.Size(547, 79);
            this.tCCom3000.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.WindowsXPCommand;
            this.tCCom3000.TabIndex = 47;
            ultraTab1.Key = "tPSpesometro";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Com. 3000 euro (Spesometro)";
            ultraTab2.Key = "tPCom3000";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Com. 3000 euro";
            this.tCCom3000.Tabs.AddRange(new UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(547, 79);
            // 
            // VATAttachmentRowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 679);
            this.Name = "VATAttachmentRowForm";
            this.Text = "Righe IVA Spes. Black List";
            ((ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((ISupportInitialize)(this.alrilixComboBoxReverseChargeType)).EndInit();
            ((ISupportInitialize)(this.alrilixComboBoxRentType)).EndInit();
            ((ISupportInitialize)(this.alrilixIntEditSummaryDocNumber)).EndInit();
            ((ISupportInitialize)(this.alrilixComboBoxSelfInvoiceType)).EndInit();
            ((ISupportInitialize)(this.alrilixCheckEditTourismDoc)).EndInit();
            ((ISupportInitialize)(this.alrilixCheckEditSummaryDoc)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((ISupportInitialize)(this.alrilixCBPaymentType)).EndInit();
            ((ISupportInitialize)(this.alrilixTEGroupingCode)).EndInit();
            ((ISupportInitialize)(this.alrilixComboC3UsageType)).EndInit();
            ((ISupportInitialize)(this.alrilixIntEditVATYear)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((ISupportInitialize)(this.alrilixComboBoxCustSupplType)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditCustSupplCode)).EndInit();
            ((ISupportInitialize)(this.alrilixDateTimeEditDocumentDate)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditDocumentNumber)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditCustSupplName)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditProtocolNumber)).EndInit();
            ((ISupportInitialize)(this.alrilixDateTimeEditRecordingDate)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditReasonCode)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditReasonDescription)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditLocationCode)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditLocationName)).EndInit();
            ((ISupportInitialize)(this.alrilixDateTimeEditVATDate)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditVATRegisterId)).EndInit();
            ((ISupportInitialize)(this.alrilixNumericEditVATTaxable)).EndInit();
            ((ISupportInitialize)(this.alrilixNumericEditVATAmount)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditVATCode)).EndInit();
            ((ISupportInitialize)(this.alrilixCheckEditPreviousYearsChange)).EndInit();
            ((ISupportInitialize)(this.alrilixDateTimeVariationNoteRefDate)).EndInit();
            ((ISupportInitialize)(this.alrilixComboOperationType)).EndInit();
            ((ISupportInitialize)(this.alrilixCheckImportedFlag)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditVatCodeName)).EndInit();
            ((ISupportInitialize)(this.alrilixComboBoxBLCustSupplType)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditBLCustSupplCode)).EndInit();
            ((ISupportInitialize)(this.alrilixTextEditBLCustSupplName)).EndInit();
            ((ISupportInitialize)(this.alrilixCBReceiptPaymentType)).EndInit();
            ((ISupportInitialize)(this.alrilixNumericEditFinalVATTaxable)).EndInit();
            ((ISupportInitialize)(this.alrilixNumericEditFinalVATAmount)).EndInit();
            ((ISupportInitialize)(this.tCCom3000)).EndInit();
            this.tCCom3000.ResumeLayout(false);
            this.ResumeLayout(false);

        } // InitializeComponent()
        #endregion

        #endregion

    } // VATAttachmentRowForm
} // BelriVel.eFiscali.SupplyVATOperations.UI
