/*
 * Edits a VAT data document: a header of customer/supplier, dates, numbers and register fields,
 * and a grid of VAT rows, all bound to a business object. Each document change runs
 * EnableControls, which locks the header editors, the grid and the delete command when the record
 * is imported and configuration does not allow changing imported VAT rows. The grid edit events
 * keep the document totals current: BeforeEnterEditMode saves a cell's old value, and
 * AfterExitEditMode swaps it for the new one in TotalVATAmount or TotalVATTaxable, then sets
 * TotalDoc to their sum. Leaving the customer/supplier code editor checks that the code exists and
 * otherwise runs a lookup. OnLoad fixes the grid's sorting, column order and widths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.Exceptions;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.Configurations;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.UI {
    public class VATDataForm : VATDataTypedForm {

        /// <summary>
        /// Created on first use by the ApplicationConfigurations property, then reused for the life
        /// of the form.
        /// </summary>
        private ApplicationConfigurations applicationConfigurations;

        private IContainer components;

        /// <summary>
        /// Holds the active cell's value from BeforeEnterEditMode until AfterExitEditMode, which
        /// subtracts it from the matching total before adding the new value; it is null when no
        /// cell was active.
        /// </summary>
        private object cellValueBeforeEdit;

        private TabControl tabVATRows;
        private TabPage tabPage1;
        private AlrilixUltraGrid alrilixUltraGridVATRows;
        private GroupBox groupBox1;

        #region Constructor
        /// <summary>
        /// Chains to the main constructor with a null connection and a null info system.
        /// </summary>
        public VATDataForm()
            : this(null, null) {
        }


        /// <summary>
        /// InitializeComponent runs after the base constructor, so the designer controls are built
        /// on an already initialised base form.
        /// </summary>
        public VATDataForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Also passed as the caller identity to the customer/supplier lookup in CustSupplLookUp.
        /// </summary>
        public override string Identity {
            get {
                return "BelriVel.eFiscali.SupplyVATOperations.UI.VATDataForm";
            }
        }

        #region Properties

        /// <summary>
        /// Builds the configuration reader from the base connection and info system the first time
        /// it is read, so those must be set before the first call.
        /// </summary>
        protected ApplicationConfigurations ApplicationConfigurations {
            get {
                if (this.applicationConfigurations == null) {
                    this.applicationConfigurations = new ApplicationConfigurations(base.ConnectionInstance, base.InfoSystemInstance);
                }
                return this.applicationConfigurations;
            }
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// After the base handling, Insert and Copy make the year and company code read-only, since
        /// these come with the new document. The delete command is enabled only while ImportedFlag
        /// is false; a later document change can reset it through EnableControls.
        /// </summary>
        protected override void ManageCurrentStateForm(RequestedOperation sourceOperation) {
            base.ManageCurrentStateForm(sourceOperation);

            switch (sourceOperation) {
                case RequestedOperation.Insert:
                case RequestedOperation.Copy:
                    alrilixIntEditVATYear.ReadOnly = true;
                    alrilixTextEditCompanyCode.ReadOnly = true;
                    break;
            }

            this.baseToolbarsManager.Tools["menuGenericDelete"].SharedProps.Enabled = this.BusinessStateFullInstanceTyped.ImportedFlag.IsFalse;
        }

        /// <summary>
        /// Subscribes to ChangedDocument after the base initialisation, so every document loaded or
        /// replaced later re-applies the locking rules.
        /// </summary>
        protected override void CustomInitialize(Connection conn, InfoSystem info) {
            base.CustomInitialize(conn, info);

            this.BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
        }

        /// <summary>
        /// Each document change first turns off deletion of imported rows on the business object,
        /// then recomputes which controls are editable.
        /// </summary>
        void BusinessStateFullInstance_ChangedDocument(object sender, BelriVel.Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase e) {
            this.BusinessStateFullInstanceTyped.AllowDeleteImportedRows = false;
            this.EnableControls();
        }

        
        /// <summary>
        /// Computes one lock flag and applies it to the header editors, the grid permissions, the
        /// delete command and the imported check box. An empty document is never locked.
        /// </summary>
        private void EnableControls() {

            //Registro importato
            bool registerIsImported = false;
            if (!this.BusinessStateFullInstanceTyped.IsEmpty) {
                registerIsImported = this.BusinessStateFullInstanceTyped.ImportedFlag.IsTrue;
            }

            //Se è importato verifico se è abilitata la modifica degli importati: riga IVA
            if (registerIsImported) {
                // An imported record is unlocked again when the configuration allows modifying
                // imported VAT rows, so the flag ends true only for imported records with that
                // option off.
                registerIsImported = !this.ApplicationConfigurations.GetVATAttachmentRowModify();
            }
            
            //Abilito/disabilito i controlli
            alrilixComboBoxCustSupplType.ReadOnly = registerIsImported;
            alrilixDateTimeEditDocumentDate.ReadOnly = registerIsImported;
            alrilixDateTimeEditRecordingDate.ReadOnly = registerIsImported;
            alrilixDateTimeEditVATDate.ReadOnly = registerIsImported;
            alrilixTextEditCustSupplCode.ReadOnly = registerIsImported;
            alrilixTextEditDocumentNumber.ReadOnly = registerIsImported;
            alrilixTextEditLocationCode.ReadOnly = registerIsImported;
            alrilixTextEditProtocolNumber.ReadOnly = registerIsImported;
            alrilixTextEditReasonCode.ReadOnly = registerIsImported;
            alrilixTextEditVATRegisterId.ReadOnly = registerIsImported;
            
            // When locked, the grid forbids adding, deleting and updating rows; otherwise each
            // permission goes back to the grid's default rather than being forced on.
            if (registerIsImported) {
                this.alrilixUltraGridVATRows.DisplayLayout.Override.AllowAddNew      = AllowAddNew.No;
                this.alrilixUltraGridVATRows.DisplayLayout.Override.AllowDelete      = DefaultableBoolean.False;
                this.alrilixUltraGridVATRows.DisplayLayout.Override.AllowUpdate      = DefaultableBoolean.False;
            } else {
                this.alrilixUltraGridVATRows.DisplayLayout.Override.AllowAddNew      = AllowAddNew.Default;
                this.alrilixUltraGridVATRows.DisplayLayout.Override.AllowDelete      = DefaultableBoolean.Default;
                this.alrilixUltraGridVATRows.DisplayLayout.Override.AllowUpdate      = DefaultableBoolean.Default; 
            }

            this.baseToolbarsManager.Tools["menuGenericDelete"].SharedProps.Enabled = !registerIsImported;

            // For a loaded record that is not imported the check box is always disabled. Otherwise
            // it follows the lock: an empty document enables it; an imported record enables it
            // only when modifying imported rows is allowed.
            if (!this.BusinessStateFullInstanceTyped.IsEmpty && !this.BusinessStateFullInstanceTyped.ImportedFlag) {
                this.alrilixCheckImportedFlag.Enabled = false;
            } else {
                this.alrilixCheckImportedFlag.Enabled = !registerIsImported;
            }
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Replaces the designer mask with four digit positions, so the year takes at most four
            // digits.
            alrilixIntEditVATYear.MaskInput = "nnnn";
            // Runs after base.OnLoad so the grid layout is set once the form has loaded.
            SetDetailsBehaviour();
        }

        #region Event

        #region Private

        /// <summary>
        /// Shows msg in the framework's standard dialog with an OK button and an exclamation icon.
        /// </summary>
        protected void ShowWarning(string msg) {
            ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Exclamation, msg);
        }

        #region ForeignKey Controls

        /// <summary>
        /// Runs when focus leaves the customer/supplier code editor. A null or empty code skips
        /// every check. Otherwise it reads the customer/supplier with a key built from the
        /// document's company, year, type and source application, loading only the C3SubjectType
        /// field, and then runs CustSupplLookUp.
        /// </summary>
        private void alrilixTextEditCustSupplCode_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e) {
            string custSupplValue = (string)alrilixTextEditCustSupplCode.Value;

            CustomerSupplierBS customerSupplier;

            if (!String.IsNullOrEmpty(custSupplValue)) {
                customerSupplier = Framework.BusinessObjects.BusinessObjectFactory.CreateInstance<CustomerSupplierBS>(this.BusinessStateFullInstanceTyped);
                CustomerSupplierKey key = new CustomerSupplierKey(this.BusinessStateFullInstanceTyped.CompanyCode, custSupplValue, this.BusinessStateFullInstanceTyped.VATYear, this.BusinessStateFullInstanceTyped.CustSupplType, this.BusinessStateFullInstanceTyped.SourceApplType);
                customerSupplier.SmartRead(key, new string[] { "C3SubjectType" });

                this.CustSupplLookUp(sender, e, "CustSupplCode", this.BusinessStateFullInstanceTyped.CustSupplType, custSupplValue);
            }
        }

        /// <summary>
        /// custSupplCode is the property name handed to the lookup, and value is the code typed. If
        /// a customer/supplier with this key exists, nothing happens. Otherwise the smart lookup
        /// runs against the VAT attachment row business object, passing the document as the
        /// properties cache.
        /// </summary>
        private void CustSupplLookUp(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e, string custSupplCode, CustSupplType valueType, string value) {
            CustomerSupplierKey key = new CustomerSupplierKey();
            CustomerSupplierBS supplier = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, base.ConnectionInstance, base.InfoSystemInstance, null);
            key.CompanyCode = this.BusinessStateFullInstanceTyped.CompanyCode;
            key.CustSupplCode = value;
            key.VATYear = this.BusinessStateFullInstanceTyped.VATYear;
            key.CustSupplType = valueType;
            key.SourceApplType = this.BusinessStateFullInstanceTyped.SourceApplType;

            if (!supplier.CheckExists(key)) {
                Framework.BusinessObjects.IPropertiesCache businessObject = this.BusinessStateFullInstanceTyped;
                try {
                    CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(base.ConnectionInstance, base.InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentRowBS", "VATAttachmentRow", custSupplCode, Identity, businessObject, valueType, value);
                }
                catch (Exception ex) {
                    // Cancelling the exit keeps the user in the editor after a failed lookup, and
                    // the exception is shown in the framework's error dialog.
                    e.Cancel = true;
                    BelriVel.Framework.Exceptions.ErrorWarningForm form = new Framework.Exceptions.ErrorWarningForm();
                    form.ShowDialog(ex);
                    return;
                }
            }
        }

        #endregion

        #region UltraGrid

        private void alrilixUltraGridVATRows_AfterRowUpdate(object sender, RowEventArgs e) {
        }

        private void alrilixUltraGridVATRows_BeforeEnterEditMode(object sender, CancelEventArgs e) {
            // Saves the value before editing so AfterExitEditMode can apply only the difference to
            // the totals.
            this.cellValueBeforeEdit = this.alrilixUltraGridVATRows.ActiveCell != null ? this.alrilixUltraGridVATRows.ActiveCell.Value : null;
        }

        /// <summary>
        /// Subtracts the first deleted row's VAT amount and taxable from the totals, then sets
        /// TotalDoc to their new sum. Example: totals 44 and 200, deleting a row with 22 and 100,
        /// gives 22 and 100 and a TotalDoc of 122.
        /// </summary>
        private void alrilixUltraGridVATRows_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e) {
            this.BusinessStateFullInstanceTyped.TotalVATAmount -= (AlrilixDecimal)e.Rows[0].Cells[this.BusinessStateFullInstanceTyped.Definition.VATDataRows_VATAmount.Alias].Value;
            this.BusinessStateFullInstanceTyped.TotalVATTaxable -= (AlrilixDecimal)e.Rows[0].Cells[this.BusinessStateFullInstanceTyped.Definition.VATDataRows_VATTaxable.Alias].Value;
            this.BusinessStateFullInstanceTyped.TotalDoc = this.BusinessStateFullInstanceTyped.TotalVATAmount + this.BusinessStateFullInstanceTyped.TotalVATTaxable;
        }

        /// <summary>
        /// Only a changed cell in the VAT amount or taxable column touches the totals; edits to any
        /// other column leave them as they are. Columns are matched by the aliases from the
        /// business definition.
        /// </summary>
        private void alrilixUltraGridVATRows_AfterExitEditMode(object sender, EventArgs e) {
            if (this.alrilixUltraGridVATRows.ActiveRow != null) {
                if (this.alrilixUltraGridVATRows.ActiveCell.DataChanged) {
                    if (this.alrilixUltraGridVATRows.ActiveCell.Column.Key.Equals(this.BusinessStateFullInstanceTyped.Definition.VATDataRows_VATAmount.Alias)) {
                        // Example: TotalVATAmount 300 with a cell edited from 100 to 150 becomes
                        // 300 - 100 + 150 = 350, and TotalDoc is then taxable + 350.
                        this.BusinessStateFullInstanceTyped.TotalVATAmount -= (AlrilixDecimal)this.cellValueBeforeEdit;
                        this.BusinessStateFullInstanceTyped.TotalVATAmount += (AlrilixDecimal)this.alrilixUltraGridVATRows.ActiveCell.Value;
                        this.BusinessStateFullInstanceTyped.TotalDoc = this.BusinessStateFullInstanceTyped.TotalVATAmount + this.BusinessStateFullInstanceTyped.TotalVATTaxable;
                    }
                    if (this.alrilixUltraGridVATRows.ActiveCell.Column.Key.Equals(this.BusinessStateFullInstanceTyped.Definition.VATDataRows_VATTaxable.Alias)) {
                        this.BusinessStateFullInstanceTyped.TotalVATTaxable -= (AlrilixDecimal)this.cellValueBeforeEdit;
                        this.BusinessStateFullInstanceTyped.TotalVATTaxable += (AlrilixDecimal)this.alrilixUltraGridVATRows.ActiveCell.Value;
                        this.BusinessStateFullInstanceTyped.TotalDoc = this.BusinessStateFullInstanceTyped.TotalVATAmount + this.BusinessStateFullInstanceTyped.TotalVATTaxable;
                    }
                }
            }
        }
        #endregion

        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer component container when one exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// A header click sorts on that single column, and long headers wrap instead of being cut
        /// off.
        /// </summary>
        private void SetDetailsBehaviour() {
            alrilixUltraGridVATRows.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            alrilixUltraGridVATRows.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.SetDetailsColumnsBehaviour();
        }

        private void SetDetailsColumnsBehaviour() {
            // The initial sort order is the row number column, ascending.
            alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns["DocCumulativeRow"].SortIndicator = SortIndicator.Ascending;

            ColumnsCollection columns = alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns;
            Infragistics.Win.UltraWinGrid.UltraGridColumn currentColumn;

            // Incremented after each column below, so the shown columns take positions 0 to 6 in
            // the order they are listed here.
            int visiblePositionCol = 0;

            // Key, audit and source columns stay in the band for binding but are hidden from the
            // user.
            alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns["CompanyCode"].Hidden = true;
            alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns["CompanyGroupCode"].Hidden = true;
            alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns["VATYear"].Hidden = true;
            alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns["DocCumulative"].Hidden = true;
            alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns["MadeDate"].Hidden = true;
            alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns["MadeUser"].Hidden = true;
            alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns["UpdateDate"].Hidden = true;
            alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns["UpdateUser"].Hidden = true;
            alrilixUltraGridVATRows.DisplayLayout.Bands[0].Columns["SourceApplType"].Hidden = true;
            

            //DocCumulativeRow
            currentColumn = columns["DocCumulativeRow"];
            // The row number is display-only and is the first visible column.
            currentColumn.CellActivation    = Activation.NoEdit;
            currentColumn.Hidden            = false;
            currentColumn.Header.VisiblePosition = visiblePositionCol++;
            currentColumn.Width = 110;

            //VATCode
            currentColumn                   = columns["VATCode"];
            currentColumn.Hidden            = false;
            currentColumn.Header.VisiblePosition    = visiblePositionCol++;
            currentColumn.Width = 95;
            
            //VATCode.Description
            currentColumn                   = columns["VATCodeCode_VATName"];
            // The VAT code description cannot be edited; it is shown next to the VAT code.
            currentColumn.CellActivation    = Activation.NoEdit;
            currentColumn.Hidden            = false;
            currentColumn.Header.VisiblePosition    = visiblePositionCol++;
            currentColumn.Width = 285;
            
            //VATTaxable
            currentColumn                   = columns["VATTaxable"];
            currentColumn.Hidden            = false;
            currentColumn.Header.VisiblePosition    = visiblePositionCol++;
            currentColumn.Width = 140;

            //VATAmount
            currentColumn                   = columns["VATAmount"];
            currentColumn.Hidden            = false;
            currentColumn.Header.VisiblePosition    = visiblePositionCol++;
            currentColumn.Width = 140;
            
            //OperationType
            currentColumn                   = columns["OperationType"];
            currentColumn.Hidden            = false;
            currentColumn.Header.VisiblePosition    = visiblePositionCol++;
            currentColumn.Width = 135;

            //ReverseChargeType
            currentColumn                   = columns["ReverseChargeType"];
            currentColumn.Hidden            = false;
            currentColumn.Header.VisiblePosition    = visiblePositionCol++;
            currentColumn.Width = 115;
        }

        #endregion

        /// <summary>
        /// Builds the layout: a header group box docked at the top and a tab page whose grid fills
        /// the rest. The grid is bound to the VATDataRowss member of a binding source typed to
        /// VATDataBS, and its four edit and delete handlers are wired here. The three total editors
        /// are created disabled, so totals are not typed in; they change through the grid handlers.
        /// Year and company code start read-only.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATDataRows", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocCumulativeRow");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocCumulative");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATTaxable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceApplType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATCodeCode_VATName");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.tabVATRows = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.alrilixUltraGridVATRows = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.alrilixCheckSummaryDocument = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.alrilixNumericEditTotalDoc = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
            this.alrilixLabelTotalDoc = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditTotalVATTaxable = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
            this.alrilixLabelTotalVATTaxable = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixNumericEditTotalVATAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
            this.alrilixLabelTotalVATAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckImportedFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixTextEditRecordingNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelRecordingNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixIntEditVATYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.alrilixDateTimeEditDocumentDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixTextEditVATRegisterId = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelVATRegisterId = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeEditVATDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelVATDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditLocationName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditLocationCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelLocationCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditReasonDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditReasonCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelReasonCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixDateTimeEditRecordingDate = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            this.alrilixLabelRecordingDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditProtocolNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelProtocolNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCustSupplName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditDocumentNumber = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelDocumentNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelDocumentDate = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCustSupplCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCustSupplCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxCustSupplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelCustSupplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelVATYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.tabVATRows.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridVATRows)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckSummaryDocument)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditTotalDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditTotalVATTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditTotalVATAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckImportedFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditRecordingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATRegisterId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditVATDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditReasonDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditReasonCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditRecordingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProtocolNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCustSupplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATDataBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.tabVATRows);
            this.BaseForm_Fill_Panel.Controls.Add(this.groupBox1);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(1086, 400);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 448);
            this.documentStatusBar.Size = new System.Drawing.Size(1086, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // tabVATRows
            // 
            this.tabVATRows.Controls.Add(this.tabPage1);
            this.tabVATRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabVATRows.Location = new System.Drawing.Point(0, 187);
            this.tabVATRows.Name = "tabVATRows";
            this.tabVATRows.SelectedIndex = 0;
            this.tabVATRows.Size = new System.Drawing.Size(1086, 213);
            this.tabVATRows.TabIndex = 76;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.alrilixUltraGridVATRows);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1078, 187);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Righe IVA";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // alrilixUltraGridVATRows
            // 
            this.alrilixUltraGridVATRows.AutoResize = true;
            this.alrilixUltraGridVATRows.DisableBehavior = false;
            this.alrilixUltraGridVATRows.DisableContextMenu = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.alrilixUltraGridVATRows.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.alrilixUltraGridVATRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUltraGridVATRows.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUltraGridVATRows.Location = new System.Drawing.Point(3, 3);
            this.alrilixUltraGridVATRows.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridVATRows.MasterDataMember = "VATDataRowss";
            this.alrilixUltraGridVATRows.Name = "alrilixUltraGridVATRows";
            this.alrilixUltraGridVATRows.SaveLayout = true;
            this.alrilixUltraGridVATRows.Size = new System.Drawing.Size(1072, 181);
            this.alrilixUltraGridVATRows.TabIndex = 0;
            this.alrilixUltraGridVATRows.AfterExitEditMode += new System.EventHandler(this.alrilixUltraGridVATRows_AfterExitEditMode);
            this.alrilixUltraGridVATRows.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.alrilixUltraGridVATRows_BeforeEnterEditMode);
            this.alrilixUltraGridVATRows.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.alrilixUltraGridVATRows_AfterRowUpdate);
            this.alrilixUltraGridVATRows.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.alrilixUltraGridVATRows_BeforeRowsDeleted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.alrilixCheckSummaryDocument);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.alrilixCheckImportedFlag);
            this.groupBox1.Controls.Add(this.alrilixTextEditRecordingNumber);
            this.groupBox1.Controls.Add(this.alrilixLabelRecordingNumber);
            this.groupBox1.Controls.Add(this.alrilixIntEditVATYear);
            this.groupBox1.Controls.Add(this.alrilixDateTimeEditDocumentDate);
            this.groupBox1.Controls.Add(this.alrilixTextEditVATRegisterId);
            this.groupBox1.Controls.Add(this.alrilixLabelVATRegisterId);
            this.groupBox1.Controls.Add(this.alrilixDateTimeEditVATDate);
            this.groupBox1.Controls.Add(this.alrilixLabelVATDate);
            this.groupBox1.Controls.Add(this.alrilixTextEditLocationName);
            this.groupBox1.Controls.Add(this.alrilixTextEditLocationCode);
            this.groupBox1.Controls.Add(this.alrilixLabelLocationCode);
            this.groupBox1.Controls.Add(this.alrilixTextEditReasonDescription);
            this.groupBox1.Controls.Add(this.alrilixTextEditReasonCode);
            this.groupBox1.Controls.Add(this.alrilixLabelReasonCode);
            this.groupBox1.Controls.Add(this.alrilixDateTimeEditRecordingDate);
            this.groupBox1.Controls.Add(this.alrilixLabelRecordingDate);
            this.groupBox1.Controls.Add(this.alrilixTextEditProtocolNumber);
            this.groupBox1.Controls.Add(this.alrilixLabelProtocolNumber);
            this.groupBox1.Controls.Add(this.alrilixTextEditCustSupplName);
            this.groupBox1.Controls.Add(this.alrilixTextEditCompanyName);
            this.groupBox1.Controls.Add(this.alrilixTextEditDocumentNumber);
            this.groupBox1.Controls.Add(this.alrilixLabelDocumentNumber);
            this.groupBox1.Controls.Add(this.alrilixLabelDocumentDate);
            this.groupBox1.Controls.Add(this.alrilixTextEditCustSupplCode);
            this.groupBox1.Controls.Add(this.alrilixLabelCustSupplCode);
            this.groupBox1.Controls.Add(this.alrilixComboBoxCustSupplType);
            this.groupBox1.Controls.Add(this.alrilixLabelCustSupplType);
            this.groupBox1.Controls.Add(this.alrilixTextEditCompanyCode);
            this.groupBox1.Controls.Add(this.alrilixLabelCompanyCode);
            this.groupBox1.Controls.Add(this.alrilixLabelVATYear);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1086, 187);
            this.groupBox1.TabIndex = 75;
            this.groupBox1.TabStop = false;
            // 
            // alrilixCheckSummaryDocument
            // 
            this.alrilixCheckSummaryDocument.Location = new System.Drawing.Point(782, 153);
            this.alrilixCheckSummaryDocument.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckSummaryDocument.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckSummaryDocument.MasterDataMember = "SummaryDocument";
            this.alrilixCheckSummaryDocument.Name = "alrilixCheckSummaryDocument";
            this.alrilixCheckSummaryDocument.SelectionLength = 0;
            this.alrilixCheckSummaryDocument.Size = new System.Drawing.Size(206, 21);
            this.alrilixCheckSummaryDocument.TabIndex = 17;
            this.alrilixCheckSummaryDocument.Text = "Documento riepilogativo";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.alrilixNumericEditTotalDoc);
            this.groupBox2.Controls.Add(this.alrilixLabelTotalDoc);
            this.groupBox2.Controls.Add(this.alrilixNumericEditTotalVATTaxable);
            this.groupBox2.Controls.Add(this.alrilixLabelTotalVATTaxable);
            this.groupBox2.Controls.Add(this.alrilixNumericEditTotalVATAmount);
            this.groupBox2.Controls.Add(this.alrilixLabelTotalVATAmount);
            this.groupBox2.Location = new System.Drawing.Point(772, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(302, 104);
            this.groupBox2.TabIndex = 100;
            this.groupBox2.TabStop = false;
            // 
            // alrilixNumericEditTotalDoc
            // 
            this.alrilixNumericEditTotalDoc.CustomPromptChar = false;
            this.alrilixNumericEditTotalDoc.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "TotalDoc", true));
            this.alrilixNumericEditTotalDoc.Enabled = false;
            this.alrilixNumericEditTotalDoc.InsertMode = true;
            this.alrilixNumericEditTotalDoc.Location = new System.Drawing.Point(138, 72);
            this.alrilixNumericEditTotalDoc.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditTotalDoc.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
            this.alrilixNumericEditTotalDoc.MasterBindingSource = this.businessBindingSource;
            this.alrilixNumericEditTotalDoc.MasterDataMember = "TotalDoc";
            this.alrilixNumericEditTotalDoc.Name = "alrilixNumericEditTotalDoc";
            this.alrilixNumericEditTotalDoc.NullText = null;
            this.alrilixNumericEditTotalDoc.PromptChar = ' ';
            this.alrilixNumericEditTotalDoc.Size = new System.Drawing.Size(150, 21);
            this.alrilixNumericEditTotalDoc.TabIndex = 107;
            this.alrilixNumericEditTotalDoc.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixLabelTotalDoc
            // 
            this.alrilixLabelTotalDoc.AssociatedControl = this.alrilixNumericEditTotalDoc;
            this.alrilixLabelTotalDoc.Location = new System.Drawing.Point(12, 72);
            this.alrilixLabelTotalDoc.Name = "alrilixLabelTotalDoc";
            this.alrilixLabelTotalDoc.Size = new System.Drawing.Size(121, 21);
            this.alrilixLabelTotalDoc.TabIndex = 106;
            this.alrilixLabelTotalDoc.Text = "Totale documento";
            // 
            // alrilixNumericEditTotalVATTaxable
            // 
            this.alrilixNumericEditTotalVATTaxable.CustomPromptChar = false;
            this.alrilixNumericEditTotalVATTaxable.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "TotalVATTaxable", true));
            this.alrilixNumericEditTotalVATTaxable.Enabled = false;
            this.alrilixNumericEditTotalVATTaxable.InsertMode = true;
            this.alrilixNumericEditTotalVATTaxable.Location = new System.Drawing.Point(138, 18);
            this.alrilixNumericEditTotalVATTaxable.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditTotalVATTaxable.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
            this.alrilixNumericEditTotalVATTaxable.MasterBindingSource = this.businessBindingSource;
            this.alrilixNumericEditTotalVATTaxable.MasterDataMember = "TotalVATTaxable";
            this.alrilixNumericEditTotalVATTaxable.Name = "alrilixNumericEditTotalVATTaxable";
            this.alrilixNumericEditTotalVATTaxable.NullText = null;
            this.alrilixNumericEditTotalVATTaxable.PromptChar = ' ';
            this.alrilixNumericEditTotalVATTaxable.Size = new System.Drawing.Size(150, 21);
            this.alrilixNumericEditTotalVATTaxable.TabIndex = 105;
            this.alrilixNumericEditTotalVATTaxable.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixLabelTotalVATTaxable
            // 
            this.alrilixLabelTotalVATTaxable.AssociatedControl = this.alrilixNumericEditTotalVATTaxable;
            this.alrilixLabelTotalVATTaxable.Location = new System.Drawing.Point(12, 18);
            this.alrilixLabelTotalVATTaxable.Name = "alrilixLabelTotalVATTaxable";
            this.alrilixLabelTotalVATTaxable.Size = new System.Drawing.Size(121, 21);
            this.alrilixLabelTotalVATTaxable.TabIndex = 104;
            this.alrilixLabelTotalVATTaxable.Text = "Totale imponibile";
            // 
            // alrilixNumericEditTotalVATAmount
            // 
            this.alrilixNumericEditTotalVATAmount.CustomPromptChar = false;
            this.alrilixNumericEditTotalVATAmount.DataBindings.Add(new System.Windows.Forms.Binding("ValueObject", this.businessBindingSource, "TotalVATAmount", true));
            this.alrilixNumericEditTotalVATAmount.Enabled = false;
            this.alrilixNumericEditTotalVATAmount.InsertMode = true;
            this.alrilixNumericEditTotalVATAmount.Location = new System.Drawing.Point(138, 45);
            this.alrilixNumericEditTotalVATAmount.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNumericEditTotalVATAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
            this.alrilixNumericEditTotalVATAmount.MasterBindingSource = this.businessBindingSource;
            this.alrilixNumericEditTotalVATAmount.MasterDataMember = "TotalVATAmount";
            this.alrilixNumericEditTotalVATAmount.Name = "alrilixNumericEditTotalVATAmount";
            this.alrilixNumericEditTotalVATAmount.NullText = null;
            this.alrilixNumericEditTotalVATAmount.PromptChar = ' ';
            this.alrilixNumericEditTotalVATAmount.Size = new System.Drawing.Size(150, 21);
            this.alrilixNumericEditTotalVATAmount.TabIndex = 103;
            this.alrilixNumericEditTotalVATAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // alrilixLabelTotalVATAmount
            // 
            this.alrilixLabelTotalVATAmount.AssociatedControl = this.alrilixNumericEditTotalVATAmount;
            this.alrilixLabelTotalVATAmount.Location = new System.Drawing.Point(12, 45);
            this.alrilixLabelTotalVATAmount.Name = "alrilixLabelTotalVATAmount";
            this.alrilixLabelTotalVATAmount.Size = new System.Drawing.Size(121, 21);
            this.alrilixLabelTotalVATAmount.TabIndex = 102;
            this.alrilixLabelTotalVATAmount.Text = "Totale IVA";
            // 
            // alrilixCheckImportedFlag
            // 
            this.alrilixCheckImportedFlag.Enabled = false;
            this.alrilixCheckImportedFlag.Location = new System.Drawing.Point(782, 18);
            this.alrilixCheckImportedFlag.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCheckImportedFlag.MasterBindingSource = this.businessBindingSource;
            this.alrilixCheckImportedFlag.MasterDataMember = "ImportedFlag";
            this.alrilixCheckImportedFlag.Name = "alrilixCheckImportedFlag";
            this.alrilixCheckImportedFlag.SelectionLength = 0;
            this.alrilixCheckImportedFlag.Size = new System.Drawing.Size(206, 21);
            this.alrilixCheckImportedFlag.TabIndex = 17;
            this.alrilixCheckImportedFlag.Text = "Registrazione importata";
            // 
            // alrilixTextEditRecordingNumber
            // 
            this.alrilixTextEditRecordingNumber.AlwaysInEditMode = true;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditRecordingNumber.Appearance = appearance1;
            this.alrilixTextEditRecordingNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditRecordingNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "RecordingNumber", true));
            this.alrilixTextEditRecordingNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditRecordingNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditRecordingNumber.Location = new System.Drawing.Point(644, 154);
            this.alrilixTextEditRecordingNumber.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditRecordingNumber.MasterDataMember = "RecordingNumber";
            this.alrilixTextEditRecordingNumber.MaxLength = 20;
            this.alrilixTextEditRecordingNumber.Name = "alrilixTextEditRecordingNumber";
            this.alrilixTextEditRecordingNumber.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditRecordingNumber.TabIndex = 16;
            this.alrilixTextEditRecordingNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditRecordingNumber.Visible = false;
            this.alrilixTextEditRecordingNumber.ZeroFilled = false;
            // 
            // alrilixLabelRecordingNumber
            // 
            this.alrilixLabelRecordingNumber.AssociatedControl = this.alrilixTextEditRecordingNumber;
            this.alrilixLabelRecordingNumber.Location = new System.Drawing.Point(512, 154);
            this.alrilixLabelRecordingNumber.Name = "alrilixLabelRecordingNumber";
            this.alrilixLabelRecordingNumber.Size = new System.Drawing.Size(126, 21);
            this.alrilixLabelRecordingNumber.TabIndex = 99;
            this.alrilixLabelRecordingNumber.Text = "Numero Registrazione";
            this.alrilixLabelRecordingNumber.Visible = false;
            // 
            // alrilixIntEditVATYear
            // 
            this.alrilixIntEditVATYear.CustomPromptChar = false;
            this.alrilixIntEditVATYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
            this.alrilixIntEditVATYear.DecimalSettingDependent = false;
            this.alrilixIntEditVATYear.InsertMode = true;
            this.alrilixIntEditVATYear.Location = new System.Drawing.Point(122, 18);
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
            this.alrilixIntEditVATYear.TabIndex = 0;
            this.alrilixIntEditVATYear.TabStop = false;
            // 
            // alrilixDateTimeEditDocumentDate
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditDocumentDate.Appearance = appearance3;
            this.alrilixDateTimeEditDocumentDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditDocumentDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DocumentDate", true));
            this.alrilixDateTimeEditDocumentDate.DateTimeFormat = BelriVel.Framework.BaseTypes.AlrilixDateTimeTypes.AlrilixDate;
            this.alrilixDateTimeEditDocumentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditDocumentDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditDocumentDate.Location = new System.Drawing.Point(122, 100);
            this.alrilixDateTimeEditDocumentDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditDocumentDate.MasterBindingSource = null;
            this.alrilixDateTimeEditDocumentDate.MasterDataMember = null;
            this.alrilixDateTimeEditDocumentDate.Name = "alrilixDateTimeEditDocumentDate";
            this.alrilixDateTimeEditDocumentDate.NullText = null;
            this.alrilixDateTimeEditDocumentDate.Size = new System.Drawing.Size(121, 21);
            this.alrilixDateTimeEditDocumentDate.TabIndex = 9;
            // 
            // alrilixTextEditVATRegisterId
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATRegisterId.Appearance = appearance5;
            this.alrilixTextEditVATRegisterId.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditVATRegisterId.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATRegisterId", true));
            this.alrilixTextEditVATRegisterId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditVATRegisterId.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditVATRegisterId.Location = new System.Drawing.Point(644, 45);
            this.alrilixTextEditVATRegisterId.MasterBindingSource = null;
            this.alrilixTextEditVATRegisterId.MasterDataMember = null;
            this.alrilixTextEditVATRegisterId.MaxLength = 10;
            this.alrilixTextEditVATRegisterId.Name = "alrilixTextEditVATRegisterId";
            this.alrilixTextEditVATRegisterId.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditVATRegisterId.TabIndex = 5;
            this.alrilixTextEditVATRegisterId.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditVATRegisterId.ZeroFilled = false;
            // 
            // alrilixLabelVATRegisterId
            // 
            this.alrilixLabelVATRegisterId.AssociatedControl = this.alrilixTextEditVATRegisterId;
            this.alrilixLabelVATRegisterId.Location = new System.Drawing.Point(539, 45);
            this.alrilixLabelVATRegisterId.Name = "alrilixLabelVATRegisterId";
            this.alrilixLabelVATRegisterId.Size = new System.Drawing.Size(99, 21);
            this.alrilixLabelVATRegisterId.TabIndex = 97;
            this.alrilixLabelVATRegisterId.Text = "Registro IVA";
            // 
            // alrilixDateTimeEditVATDate
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditVATDate.Appearance = appearance7;
            this.alrilixDateTimeEditVATDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditVATDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATDate", true));
            this.alrilixDateTimeEditVATDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditVATDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditVATDate.Location = new System.Drawing.Point(658, 100);
            this.alrilixDateTimeEditVATDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditVATDate.MasterBindingSource = null;
            this.alrilixDateTimeEditVATDate.MasterDataMember = null;
            this.alrilixDateTimeEditVATDate.Name = "alrilixDateTimeEditVATDate";
            this.alrilixDateTimeEditVATDate.NullText = null;
            this.alrilixDateTimeEditVATDate.Size = new System.Drawing.Size(107, 21);
            this.alrilixDateTimeEditVATDate.TabIndex = 11;
            // 
            // alrilixLabelVATDate
            // 
            this.alrilixLabelVATDate.AssociatedControl = this.alrilixDateTimeEditVATDate;
            this.alrilixLabelVATDate.Location = new System.Drawing.Point(517, 100);
            this.alrilixLabelVATDate.Name = "alrilixLabelVATDate";
            this.alrilixLabelVATDate.Size = new System.Drawing.Size(136, 21);
            this.alrilixLabelVATDate.TabIndex = 95;
            this.alrilixLabelVATDate.Text = "Data competenza IVA";
            // 
            // alrilixTextEditLocationName
            // 
            appearance9.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditLocationName.Appearance = appearance9;
            this.alrilixTextEditLocationName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditLocationName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Location_LocationName", true));
            this.alrilixTextEditLocationName.Enabled = false;
            this.alrilixTextEditLocationName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditLocationName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditLocationName.Location = new System.Drawing.Point(249, 154);
            this.alrilixTextEditLocationName.MasterBindingSource = null;
            this.alrilixTextEditLocationName.MasterDataMember = null;
            this.alrilixTextEditLocationName.MaxLength = 0;
            this.alrilixTextEditLocationName.Name = "alrilixTextEditLocationName";
            this.alrilixTextEditLocationName.ReadOnly = true;
            this.alrilixTextEditLocationName.Size = new System.Drawing.Size(257, 21);
            this.alrilixTextEditLocationName.TabIndex = 15;
            this.alrilixTextEditLocationName.TabStop = false;
            this.alrilixTextEditLocationName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditLocationName.ZeroFilled = false;
            // 
            // alrilixTextEditLocationCode
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditLocationCode.Appearance = appearance11;
            this.alrilixTextEditLocationCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditLocationCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "LocationCode", true));
            this.alrilixTextEditLocationCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditLocationCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditLocationCode.Location = new System.Drawing.Point(122, 154);
            this.alrilixTextEditLocationCode.MasterBindingSource = null;
            this.alrilixTextEditLocationCode.MasterDataMember = null;
            this.alrilixTextEditLocationCode.MaxLength = 10;
            this.alrilixTextEditLocationCode.Name = "alrilixTextEditLocationCode";
            this.alrilixTextEditLocationCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditLocationCode.TabIndex = 14;
            this.alrilixTextEditLocationCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditLocationCode.ZeroFilled = false;
            // 
            // alrilixLabelLocationCode
            // 
            this.alrilixLabelLocationCode.AssociatedControl = this.alrilixTextEditLocationCode;
            this.alrilixLabelLocationCode.Location = new System.Drawing.Point(8, 154);
            this.alrilixLabelLocationCode.Name = "alrilixLabelLocationCode";
            this.alrilixLabelLocationCode.Size = new System.Drawing.Size(109, 21);
            this.alrilixLabelLocationCode.TabIndex = 92;
            this.alrilixLabelLocationCode.Text = "Codice sede";
            // 
            // alrilixTextEditReasonDescription
            // 
            appearance13.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditReasonDescription.Appearance = appearance13;
            this.alrilixTextEditReasonDescription.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditReasonDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountingRsn_ReasonName", true));
            this.alrilixTextEditReasonDescription.Enabled = false;
            this.alrilixTextEditReasonDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditReasonDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditReasonDescription.Location = new System.Drawing.Point(197, 45);
            this.alrilixTextEditReasonDescription.MasterBindingSource = null;
            this.alrilixTextEditReasonDescription.MasterDataMember = null;
            this.alrilixTextEditReasonDescription.MaxLength = 0;
            this.alrilixTextEditReasonDescription.Name = "alrilixTextEditReasonDescription";
            this.alrilixTextEditReasonDescription.ReadOnly = true;
            this.alrilixTextEditReasonDescription.Size = new System.Drawing.Size(309, 21);
            this.alrilixTextEditReasonDescription.TabIndex = 4;
            this.alrilixTextEditReasonDescription.TabStop = false;
            this.alrilixTextEditReasonDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditReasonDescription.ZeroFilled = false;
            // 
            // alrilixTextEditReasonCode
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditReasonCode.Appearance = appearance15;
            this.alrilixTextEditReasonCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditReasonCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReasonCode", true));
            this.alrilixTextEditReasonCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditReasonCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditReasonCode.Location = new System.Drawing.Point(122, 45);
            this.alrilixTextEditReasonCode.MasterBindingSource = null;
            this.alrilixTextEditReasonCode.MasterDataMember = null;
            this.alrilixTextEditReasonCode.MaxLength = 5;
            this.alrilixTextEditReasonCode.Name = "alrilixTextEditReasonCode";
            this.alrilixTextEditReasonCode.Size = new System.Drawing.Size(68, 21);
            this.alrilixTextEditReasonCode.TabIndex = 3;
            this.alrilixTextEditReasonCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditReasonCode.ZeroFilled = false;
            // 
            // alrilixLabelReasonCode
            // 
            this.alrilixLabelReasonCode.AssociatedControl = this.alrilixTextEditReasonCode;
            this.alrilixLabelReasonCode.Location = new System.Drawing.Point(8, 45);
            this.alrilixLabelReasonCode.Name = "alrilixLabelReasonCode";
            this.alrilixLabelReasonCode.Size = new System.Drawing.Size(109, 21);
            this.alrilixLabelReasonCode.TabIndex = 89;
            this.alrilixLabelReasonCode.Text = "Codice causale";
            // 
            // alrilixDateTimeEditRecordingDate
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditRecordingDate.Appearance = appearance17;
            this.alrilixDateTimeEditRecordingDate.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixDateTimeEditRecordingDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "RecordingDate", true));
            this.alrilixDateTimeEditRecordingDate.DateTimeFormat = BelriVel.Framework.BaseTypes.AlrilixDateTimeTypes.AlrilixDate;
            this.alrilixDateTimeEditRecordingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixDateTimeEditRecordingDate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixDateTimeEditRecordingDate.Location = new System.Drawing.Point(385, 100);
            this.alrilixDateTimeEditRecordingDate.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDateTimeEditRecordingDate.MasterBindingSource = null;
            this.alrilixDateTimeEditRecordingDate.MasterDataMember = null;
            this.alrilixDateTimeEditRecordingDate.Name = "alrilixDateTimeEditRecordingDate";
            this.alrilixDateTimeEditRecordingDate.NullText = null;
            this.alrilixDateTimeEditRecordingDate.Size = new System.Drawing.Size(121, 21);
            this.alrilixDateTimeEditRecordingDate.TabIndex = 10;
            // 
            // alrilixLabelRecordingDate
            // 
            this.alrilixLabelRecordingDate.AssociatedControl = this.alrilixDateTimeEditRecordingDate;
            this.alrilixLabelRecordingDate.Location = new System.Drawing.Point(274, 100);
            this.alrilixLabelRecordingDate.Name = "alrilixLabelRecordingDate";
            this.alrilixLabelRecordingDate.Size = new System.Drawing.Size(105, 21);
            this.alrilixLabelRecordingDate.TabIndex = 86;
            this.alrilixLabelRecordingDate.Text = "Data Registrazione";
            // 
            // alrilixTextEditProtocolNumber
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditProtocolNumber.Appearance = appearance19;
            this.alrilixTextEditProtocolNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditProtocolNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ProtocolNumber", true));
            this.alrilixTextEditProtocolNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditProtocolNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditProtocolNumber.Location = new System.Drawing.Point(512, 127);
            this.alrilixTextEditProtocolNumber.MasterBindingSource = null;
            this.alrilixTextEditProtocolNumber.MasterDataMember = null;
            this.alrilixTextEditProtocolNumber.MaxLength = 20;
            this.alrilixTextEditProtocolNumber.Name = "alrilixTextEditProtocolNumber";
            this.alrilixTextEditProtocolNumber.Size = new System.Drawing.Size(253, 21);
            this.alrilixTextEditProtocolNumber.TabIndex = 13;
            this.alrilixTextEditProtocolNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditProtocolNumber.ZeroFilled = false;
            // 
            // alrilixLabelProtocolNumber
            // 
            this.alrilixLabelProtocolNumber.AssociatedControl = this.alrilixTextEditProtocolNumber;
            this.alrilixLabelProtocolNumber.Location = new System.Drawing.Point(374, 127);
            this.alrilixLabelProtocolNumber.Name = "alrilixLabelProtocolNumber";
            this.alrilixLabelProtocolNumber.Size = new System.Drawing.Size(132, 21);
            this.alrilixLabelProtocolNumber.TabIndex = 85;
            this.alrilixLabelProtocolNumber.Text = "Numero Protocollo";
            // 
            // alrilixTextEditCustSupplName
            // 
            appearance21.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCustSupplName.Appearance = appearance21;
            this.alrilixTextEditCustSupplName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCustSupplName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustomerSupplier_CompanyName", true));
            this.alrilixTextEditCustSupplName.Enabled = false;
            this.alrilixTextEditCustSupplName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCustSupplName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCustSupplName.Location = new System.Drawing.Point(512, 73);
            this.alrilixTextEditCustSupplName.MasterBindingSource = null;
            this.alrilixTextEditCustSupplName.MasterDataMember = null;
            this.alrilixTextEditCustSupplName.MaxLength = 0;
            this.alrilixTextEditCustSupplName.Name = "alrilixTextEditCustSupplName";
            this.alrilixTextEditCustSupplName.ReadOnly = true;
            this.alrilixTextEditCustSupplName.Size = new System.Drawing.Size(253, 21);
            this.alrilixTextEditCustSupplName.TabIndex = 8;
            this.alrilixTextEditCustSupplName.TabStop = false;
            this.alrilixTextEditCustSupplName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditCustSupplName.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyName
            // 
            appearance23.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyName.Appearance = appearance23;
            this.alrilixTextEditCompanyName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixTextEditCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Company_CompanyName", true));
            this.alrilixTextEditCompanyName.Enabled = false;
            this.alrilixTextEditCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixTextEditCompanyName.Location = new System.Drawing.Point(512, 18);
            this.alrilixTextEditCompanyName.MasterBindingSource = null;
            this.alrilixTextEditCompanyName.MasterDataMember = null;
            this.alrilixTextEditCompanyName.MaxLength = 0;
            this.alrilixTextEditCompanyName.Name = "alrilixTextEditCompanyName";
            this.alrilixTextEditCompanyName.ReadOnly = true;
            this.alrilixTextEditCompanyName.Size = new System.Drawing.Size(253, 21);
            this.alrilixTextEditCompanyName.TabIndex = 2;
            this.alrilixTextEditCompanyName.TabStop = false;
            this.alrilixTextEditCompanyName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditCompanyName.ZeroFilled = false;
            // 
            // alrilixTextEditDocumentNumber
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDocumentNumber.Appearance = appearance25;
            this.alrilixTextEditDocumentNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "DocumentNumber", true));
            this.alrilixTextEditDocumentNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditDocumentNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditDocumentNumber.Location = new System.Drawing.Point(122, 127);
            this.alrilixTextEditDocumentNumber.MasterBindingSource = null;
            this.alrilixTextEditDocumentNumber.MasterDataMember = null;
            this.alrilixTextEditDocumentNumber.MaxLength = 20;
            this.alrilixTextEditDocumentNumber.Name = "alrilixTextEditDocumentNumber";
            this.alrilixTextEditDocumentNumber.Size = new System.Drawing.Size(226, 21);
            this.alrilixTextEditDocumentNumber.TabIndex = 12;
            this.alrilixTextEditDocumentNumber.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditDocumentNumber.ZeroFilled = false;
            // 
            // alrilixLabelDocumentNumber
            // 
            this.alrilixLabelDocumentNumber.AssociatedControl = this.alrilixTextEditDocumentNumber;
            this.alrilixLabelDocumentNumber.Location = new System.Drawing.Point(8, 127);
            this.alrilixLabelDocumentNumber.Name = "alrilixLabelDocumentNumber";
            this.alrilixLabelDocumentNumber.Size = new System.Drawing.Size(109, 21);
            this.alrilixLabelDocumentNumber.TabIndex = 81;
            this.alrilixLabelDocumentNumber.Text = "Numero Documento";
            // 
            // alrilixLabelDocumentDate
            // 
            this.alrilixLabelDocumentDate.AssociatedControl = this.alrilixDateTimeEditDocumentDate;
            this.alrilixLabelDocumentDate.Location = new System.Drawing.Point(8, 100);
            this.alrilixLabelDocumentDate.Name = "alrilixLabelDocumentDate";
            this.alrilixLabelDocumentDate.Size = new System.Drawing.Size(109, 21);
            this.alrilixLabelDocumentDate.TabIndex = 79;
            this.alrilixLabelDocumentDate.Text = "Data Documento";
            // 
            // alrilixTextEditCustSupplCode
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCustSupplCode.Appearance = appearance27;
            this.alrilixTextEditCustSupplCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCustSupplCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustSupplCode", true));
            this.alrilixTextEditCustSupplCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCustSupplCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCustSupplCode.Location = new System.Drawing.Point(385, 73);
            this.alrilixTextEditCustSupplCode.MasterBindingSource = null;
            this.alrilixTextEditCustSupplCode.MasterDataMember = null;
            this.alrilixTextEditCustSupplCode.MaxLength = 13;
            this.alrilixTextEditCustSupplCode.Name = "alrilixTextEditCustSupplCode";
            this.alrilixTextEditCustSupplCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditCustSupplCode.TabIndex = 7;
            this.alrilixTextEditCustSupplCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditCustSupplCode.ZeroFilled = false;
            this.alrilixTextEditCustSupplCode.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.alrilixTextEditCustSupplCode_BeforeExitEditMode);
            // 
            // alrilixLabelCustSupplCode
            // 
            this.alrilixLabelCustSupplCode.AssociatedControl = this.alrilixTextEditCustSupplCode;
            this.alrilixLabelCustSupplCode.Location = new System.Drawing.Point(274, 73);
            this.alrilixLabelCustSupplCode.Name = "alrilixLabelCustSupplCode";
            this.alrilixLabelCustSupplCode.Size = new System.Drawing.Size(105, 21);
            this.alrilixLabelCustSupplCode.TabIndex = 77;
            this.alrilixLabelCustSupplCode.Text = "Codice cli/for";
            // 
            // alrilixComboBoxCustSupplType
            // 
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCustSupplType.Appearance = appearance29;
            this.alrilixComboBoxCustSupplType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxCustSupplType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CustSupplType", true));
            this.alrilixComboBoxCustSupplType.DisplayMember = "Description";
            this.alrilixComboBoxCustSupplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxCustSupplType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxCustSupplType.Location = new System.Drawing.Point(122, 73);
            this.alrilixComboBoxCustSupplType.MasterBindingSource = null;
            this.alrilixComboBoxCustSupplType.MasterDataMember = null;
            this.alrilixComboBoxCustSupplType.Name = "alrilixComboBoxCustSupplType";
            this.alrilixComboBoxCustSupplType.Size = new System.Drawing.Size(121, 21);
            this.alrilixComboBoxCustSupplType.TabIndex = 6;
            this.alrilixComboBoxCustSupplType.ValueMember = "Value";
            // 
            // alrilixLabelCustSupplType
            // 
            this.alrilixLabelCustSupplType.AssociatedControl = this.alrilixComboBoxCustSupplType;
            this.alrilixLabelCustSupplType.Location = new System.Drawing.Point(8, 73);
            this.alrilixLabelCustSupplType.Name = "alrilixLabelCustSupplType";
            this.alrilixLabelCustSupplType.Size = new System.Drawing.Size(109, 21);
            this.alrilixLabelCustSupplType.TabIndex = 75;
            this.alrilixLabelCustSupplType.Text = "Tipo cli/for";
            // 
            // alrilixTextEditCompanyCode
            // 
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Appearance = appearance31;
            this.alrilixTextEditCompanyCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyCode", true));
            this.alrilixTextEditCompanyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditCompanyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyCode.Location = new System.Drawing.Point(385, 18);
            this.alrilixTextEditCompanyCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyCode.MasterDataMember = null;
            this.alrilixTextEditCompanyCode.MaxLength = 10;
            this.alrilixTextEditCompanyCode.Name = "alrilixTextEditCompanyCode";
            this.alrilixTextEditCompanyCode.ReadOnly = true;
            this.alrilixTextEditCompanyCode.Size = new System.Drawing.Size(121, 21);
            this.alrilixTextEditCompanyCode.TabIndex = 1;
            this.alrilixTextEditCompanyCode.TabStop = false;
            this.alrilixTextEditCompanyCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
            this.alrilixTextEditCompanyCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyCode
            // 
            this.alrilixLabelCompanyCode.AssociatedControl = this.alrilixTextEditCompanyCode;
            this.alrilixLabelCompanyCode.Location = new System.Drawing.Point(274, 18);
            this.alrilixLabelCompanyCode.Name = "alrilixLabelCompanyCode";
            this.alrilixLabelCompanyCode.Size = new System.Drawing.Size(105, 21);
            this.alrilixLabelCompanyCode.TabIndex = 73;
            this.alrilixLabelCompanyCode.Text = "Codice Azienda";
            // 
            // alrilixLabelVATYear
            // 
            this.alrilixLabelVATYear.AssociatedControl = this.alrilixIntEditVATYear;
            this.alrilixLabelVATYear.Location = new System.Drawing.Point(8, 18);
            this.alrilixLabelVATYear.Name = "alrilixLabelVATYear";
            this.alrilixLabelVATYear.Size = new System.Drawing.Size(109, 21);
            this.alrilixLabelVATYear.TabIndex = 72;
            this.alrilixLabelVATYear.Text = "Anno";
            // 
            // VATDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 471);
            this.Name = "VATDataForm";
            this.Text = "Dati fatture";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.tabVATRows.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridVATRows)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckSummaryDocument)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditTotalDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditTotalVATTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditTotalVATAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckImportedFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditRecordingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATRegisterId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditVATDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditReasonDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditReasonCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditRecordingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProtocolNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCustSupplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The editors and labels are protected so derived forms can reach them; EnableControls and
        /// ManageCurrentStateForm change their ReadOnly state at run time.
        /// </summary>
        protected AlrilixIntEdit alrilixIntEditVATYear;
        protected AlrilixDateTimeEdit alrilixDateTimeEditDocumentDate;
        protected AlrilixTextEdit alrilixTextEditVATRegisterId;
        protected AlrilixLabel alrilixLabelVATRegisterId;
        protected AlrilixDateTimeEdit alrilixDateTimeEditVATDate;
        protected AlrilixLabel alrilixLabelVATDate;
        protected AlrilixTextEdit alrilixTextEditLocationName;
        protected AlrilixTextEdit alrilixTextEditLocationCode;
        protected AlrilixLabel alrilixLabelLocationCode;
        protected AlrilixTextEdit alrilixTextEditReasonDescription;
        protected AlrilixTextEdit alrilixTextEditReasonCode;
        protected AlrilixLabel alrilixLabelReasonCode;
        protected AlrilixDateTimeEdit alrilixDateTimeEditRecordingDate;
        protected AlrilixLabel alrilixLabelRecordingDate;
        protected AlrilixTextEdit alrilixTextEditProtocolNumber;
        protected AlrilixLabel alrilixLabelProtocolNumber;
        protected AlrilixTextEdit alrilixTextEditCustSupplName;
        protected AlrilixTextEdit alrilixTextEditCompanyName;
        protected AlrilixTextEdit alrilixTextEditDocumentNumber;
        protected AlrilixLabel alrilixLabelDocumentNumber;
        protected AlrilixLabel alrilixLabelDocumentDate;
        protected AlrilixTextEdit alrilixTextEditCustSupplCode;
        protected AlrilixLabel alrilixLabelCustSupplCode;
        protected AlrilixComboBox alrilixComboBoxCustSupplType;
        protected AlrilixLabel alrilixLabelCustSupplType;
        protected AlrilixTextEdit alrilixTextEditCompanyCode;
        protected AlrilixLabel alrilixLabelCompanyCode;
        protected AlrilixLabel alrilixLabelVATYear;
        protected AlrilixTextEdit alrilixTextEditRecordingNumber;
        protected AlrilixLabel alrilixLabelRecordingNumber;
        /// <summary>
        /// Bound to ImportedFlag; EnableControls sets its Enabled state whenever the document
        /// changes.
        /// </summary>
        private AlrilixCheckEdit alrilixCheckImportedFlag;
        private GroupBox groupBox2;
        /// <summary>
        /// The three total editors show TotalDoc, TotalVATTaxable and TotalVATAmount, which the
        /// grid handlers keep updated on the business object.
        /// </summary>
        protected AlrilixDecimalEdit alrilixNumericEditTotalDoc;
        protected AlrilixLabel alrilixLabelTotalDoc;
        protected AlrilixDecimalEdit alrilixNumericEditTotalVATTaxable;
        protected AlrilixLabel alrilixLabelTotalVATTaxable;
        protected AlrilixDecimalEdit alrilixNumericEditTotalVATAmount;
        protected AlrilixLabel alrilixLabelTotalVATAmount;
        private AlrilixCheckEdit alrilixCheckSummaryDocument;
    }
}
