/*
 * Runs a Windows Forms editor for a VAT invoice-data supply record: header fields, tabs of
 * registrant, taxpayer, fiscal representative and permanent establishment data, and grids for
 * issued and received invoice data, their VAT rows and file sendings. Record handling comes from
 * the typed base form; this class hooks in at CustomInitialize to watch document changes, at New
 * and ManageCurrentStateForm to prepare and lock header fields, and at OnLoad to shape the grids
 * and wire the cell events that route customer/supplier code edits through a smart lookup.
 * ShowRead and ShowNew close the form when the module check fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using Infragistics.Win.UltraWinGrid;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class VATInvoiceDataForm : VATInvoiceDataTypedForm
    {
        /// <summary>
        /// Key of the unbound button column added to the file-sendings grid in its InitializeLayout
        /// handler; InitializeRow reads the cell back by this same key, so both must agree.
        /// </summary>
        private const string ViewNoteFieldName = "ViewNote";
        /// <summary>
        /// Key of the second unbound button column on the file-sendings grid, handled the same way
        /// as ViewNoteFieldName.
        /// </summary>
        private const string AgyoStateLinkFieldName = "AgyoStateLink";

        /// <summary>
        /// Designer container for components owned by the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControlDetails;
        private System.Windows.Forms.TabControl tabControlMaster;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox gbRegistrant;
        private AlrilixLabel alrilixLPositionCode;
        private AlrilixTextEdit alrilixTEPositionCode;
        private AlrilixTextEdit alrilixTEPostionName;
        private AlrilixLabel alrilixLRegistrantFiscalCode;
        private AlrilixTextEdit alrilixTERegistrantFiscalCode;
        private System.Windows.Forms.GroupBox gbTaxPayer;
        private AlrilixLabel alrilixLFiscalCode;
        private AlrilixTextEdit alrilixTEFiscalCode;
        private AlrilixLabel alrilixLVATFiscalCodeId;
        private AlrilixTextEdit alrilixTEVATFiscalCodeId;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox gbCommitmentSubmission;
        private AlrilixLabel alrilixLCommitmentType;
        private AlrilixComboBox alrilixCBCommitmentType;
        private AlrilixLabel alrilixLCommitmentDate;
        private AlrilixDateTimeEdit alrilixDTCommitmentDate;
        private AlrilixLabel alrilixLabel9;
        private AlrilixTextEdit alrilixTextEdit7;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox gbComunicationData;
        private System.Windows.Forms.GroupBox groupBoxFileGeneration;
        private System.Windows.Forms.Button btSaveFileOnDisk;
        private System.Windows.Forms.GroupBox groupBoxAgyo;
        private System.Windows.Forms.Button btAgyoConsoleLink;
        private System.Windows.Forms.Button btUploadToAgyo;
        private System.Windows.Forms.GroupBox gbHeader;
        private AlrilixComboBox alrilixCBPeriod;
        private AlrilixLabel alrilixLPeriod;
        private AlrilixLabel alrilixLabel1;
        private AlrilixIntEdit alrilixIEVATYear;
        private AlrilixLabel alrilixLMadeDate;
        private AlrilixDateTimeEdit alrilixDTMadeDate;
        private AlrilixLabel alrilixLabel2;
        private AlrilixTextEdit alrilixTECompanyCode;
        private AlrilixLabel alrilixLSupplyNumber;
        private AlrilixIntEdit alrilixIESupplyNumber;
        private System.Windows.Forms.TabPage tab_0;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Top-level grid of issued invoice data; its code column edits go through
        /// ManageSettingCellValueOnErrorEvent with the customer type.
        /// </summary>
        private AlrilixUltraGrid alrilixUltraGridInvoiceDataIssued;
        private AlrilixUltraGrid alrilixUltraGridInvoiceDataIssuedRows;
        private AlrilixLabel alrilixLSurname;
        private AlrilixTextEdit alrilixTESurname;
        private AlrilixLabel alrilixLName;
        private AlrilixTextEdit alrilixTEName;
        private AlrilixLabel alrilixLCompanyName;
        private AlrilixTextEdit alrilixTECompanyName;
        private AlrilixLabel alrilixLAddress;
        private AlrilixTextEdit alrilixTEOfficeAddress;
        private AlrilixLabel alrilixLStreetNumber;
        private AlrilixTextEdit alrilixTEOfficeStreetNumber;
        private AlrilixLabel alrilixLPostalCode;
        private AlrilixTextEdit alrilixTEOfficePostalCode;
        private AlrilixLabel alrilixLabel4;
        private AlrilixTextEdit alrilixTEOfficeProvince;
        private AlrilixLabel alrilixLCity;
        private AlrilixTextEdit alrilixTEOfficeCity;
        private AlrilixLabel alrilixLabel3;
        private AlrilixTextEdit alrilixTEOfficeCountry;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox gbFiscalRep;
        private AlrilixLabel alrilixLFiscalRepSurname;
        private AlrilixTextEdit alrilixTEFiscalRepSurname;
        private AlrilixLabel alrilixLFiscalRepName;
        private AlrilixTextEdit alrilixTEFiscalRepVATFiscalCodeId;
        private AlrilixTextEdit alrilixTEFiscalRepName;
        private AlrilixLabel alrilixLFiscalRepCompanyName;
        private AlrilixTextEdit alrilixTEFiscalRepCompanyName;
        private AlrilixLabel alrilixLFiscalRepVATFiscalCodeId;
        private System.Windows.Forms.GroupBox gbPermEstab;
        private AlrilixLabel alrilixLPermEstabCountry;
        private AlrilixTextEdit alrilixTEPermEstabProvince;
        private AlrilixTextEdit alrilixTEPermEstabCountry;
        private AlrilixLabel alrilixLPermEstabProvince;
        private AlrilixLabel alrilixLPermEstabCity;
        private AlrilixTextEdit alrilixTEPermEstabCity;
        private AlrilixLabel alrilixLPermEstabPostalCode;
        private AlrilixTextEdit alrilixTEPermEstabAddress;
        private AlrilixTextEdit alrilixTEPermEstabPostalCode;
        private AlrilixLabel alrilixLPermEstabStreetNumber;
        private AlrilixTextEdit alrilixTEPermEstabStreetNumber;
        private AlrilixLabel alrilixLPermEstabAddress;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Grid of file sendings; rows with a hub id get their state cell locked by StateEnabling.
        /// </summary>
        private AlrilixUltraGrid alrilixUltraGridInvoiceDataFileSendings;
        private System.Windows.Forms.BindingSource vATInvoiceDataFileSendingsBindingSource;
        private System.Windows.Forms.TabPage tab_1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Top-level grid of received invoice data; its code column edits go through
        /// ManageSettingCellValueOnErrorEvent with the supplier type.
        /// </summary>
        private AlrilixUltraGrid alrilixUltraGridInvoiceDataReceived;
        private AlrilixUltraGrid alrilixUltraGridInvoiceDataReceivedRows;
        private System.Windows.Forms.Button btSummary;
        private System.Windows.Forms.BindingSource vATInvoiceDataIssuedsBindingSource;
        private System.Windows.Forms.Button btCancelAll;
        private AlrilixCheckEdit alrilixCECanceled;
        private System.Windows.Forms.Button btCancelAllToAgyo;
        private AlrilixLabel alrilixLState;
        /// <summary>
        /// State combo; StateEnabling makes it read-only once any file-sending row carries a hub
        /// id, and nothing in this class makes it editable again.
        /// </summary>
        private AlrilixComboBox alrilixCBState;
        private AlrilixCheckEdit alrilixCheckEditCrossBorderTransactions;
        
        /// <summary>
        /// Passes a null connection and a null info system to the main constructor.
        /// </summary>
        public VATInvoiceDataForm()
            : this(null, null) { }

        /// <summary>
        /// Builds the controls only; data-bound setup waits for OnLoad, where the grid columns
        /// exist.
        /// </summary>
        public VATInvoiceDataForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed form identifier; ManageSettingCellValueOnErrorEvent passes it to the
        /// customer/supplier smart lookup, so changing it changes what that lookup is told about
        /// the caller.
        /// </summary>
        public override string Identity
        {
            get { return "BelriVel.eFiscali.SupplyVATOperations.UI.VATInvoiceDataForm"; }
        }

        /// <summary>
        /// Calls the base first so BusinessStateFullInstance is ready before the ChangedDocument
        /// handler is attached to it.
        /// </summary>
        protected override void CustomInitialize(Connection conn, InfoSystem info)
        {
            base.CustomInitialize(conn, info);

            BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
        }

        /// <summary>
        /// Fills the period combo before base.New runs, so the new record starts on the first
        /// period returned for the current info system, with cross-border transactions unchecked.
        /// </summary>
        protected override bool New()
        {
            // ...e nel nuovo...
            this.alrilixCBPeriod.DataSource = VATInvoiceDataPeriodManager.GetValuesFilteredByYear(InfoSystemInstance);
            // Description is shown and Value is stored, so the bound field receives the value, not
            // the text.
            this.alrilixCBPeriod.DisplayMember = "Description";
            this.alrilixCBPeriod.ValueMember = "Value";
            this.alrilixCBPeriod.SelectedIndex = 0;
            this.alrilixCheckEditCrossBorderTransactions.Checked = false;
            return base.New();
        }

        /// <summary>
        /// Runs on every document change and shows an error only when the business state reports a
        /// non-empty message from updating the remote state; a null or empty message shows nothing.
        /// </summary>
        void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {
            if (!string.IsNullOrEmpty(BusinessStateFullInstanceTyped.AgyoUpdatingStateException))
                MessageView.Show(MessageView.Level.Error, BusinessStateFullInstanceTyped.AgyoUpdatingStateException);
        }

        /// <summary>
        /// Base handling runs first, then this method overrides editability of the header fields
        /// for the requested operation.
        /// </summary>
        protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
        {
            base.ManageCurrentStateForm(sourceOperation);

            // New and Edit open company code, period and the cross-border flag for input while VAT
            // year and supply number stay read-only; any other operation locks company code,
            // period, cross-border flag and VAT year.
            switch (sourceOperation)
            {
                case BaseForm.RequestedOperation.New :
                case BaseForm.RequestedOperation.Edit:

                    // Contatore IVA
                    this.alrilixIEVATYear.ReadOnly = true;
                    this.alrilixIESupplyNumber.ReadOnly = true;

                    this.alrilixTECompanyCode.ReadOnly = false;
                    this.alrilixCBPeriod.ReadOnly = false;
                    // Focus goes to the first field the user is expected to fill in edit mode.
                    this.alrilixTECompanyCode.Focus();
                    this.alrilixCheckEditCrossBorderTransactions.ReadOnly = false;

                    break;

                // The supply number's ReadOnly flag is not set in this branch, so it keeps the
                // value it had before.
                default :

                    // Contatore IVA
                    this.alrilixIEVATYear.ReadOnly = true;

                    this.alrilixTECompanyCode.ReadOnly = true;
                    this.alrilixCBPeriod.ReadOnly = true;
                    // Outside New/Edit the focus moves to the taxpayer VAT id instead, since the
                    // header fields are locked.
                    this.alrilixTEVATFiscalCodeId.Focus();
                    this.alrilixCheckEditCrossBorderTransactions.ReadOnly = true;

                    break;
            }
        }

        /// <summary>
        /// Grid setup needs bound columns, which exist only at run time.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Both checks are needed: DesignMode is unreliable for nested controls and during
            // construction, so LicenseManager.UsageMode guards the designer as well.
            if (!this.DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // Four digit placeholders restrict the VAT year to four digits.
                this.alrilixIEVATYear.MaskInput = "nnnn";

                // Indexes grid columns by key, so every key used there must exist in the bound
                // data or the indexer fails.
                SetDetailsBehaviour();
            }

            // **********************************************************************************
            // Splitter container
            splitContainer1.TabStop = false;
            splitContainer2.TabStop = false;
            splitContainer1.BackColor = Color.Gold;
            splitContainer2.BackColor = Color.Gold;

            // **********************************************************************************
            // Eventi AlrilixUltraGrid
            // Nel caso di alrilixUltraGridInvoiceDataIssued agisco sulla relazione tra il campo "CustSupplType" e "CustSupplCode"
            // Nel caso di alrilixUltraGridInvoiceDataReceived agisco sulla relazione tra il campo "CustSupplType" e "CustSupplCode"
            this.alrilixUltraGridInvoiceDataIssued.SettingCellValueOnError += alrilixUltraGridInvoiceDataIssued_SettingCellValueOnError;
            this.alrilixUltraGridInvoiceDataReceived.SettingCellValueOnError += alrilixUltraGridInvoiceDataReceived_SettingCellValueOnError;
        }

        /// <summary>
        /// Adds two unbound button columns to the top band of the file-sendings grid, then applies
        /// the hub-id locks to the rows present at that moment.
        /// </summary>
        private void alrilixUltraGridInvoiceDataFileSendings_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The column headers are empty; the cell values set in InitializeRow serve as the
            // button captions.
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            UltraGridColumn column = band.Columns.Add(ViewNoteFieldName, string.Empty);
            column.Width = 100;
            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;

            column = band.Columns.Add(AgyoStateLinkFieldName, string.Empty);
            column.Width = 120;
            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;

            // Rows loaded after this layout pass are not rechecked here.
            StateEnabling();
        }

        /// <summary>
        /// Walks the file-sendings rows; a row whose HubId cell is not null gets its FileState cell
        /// set to NoEdit, and the state combo becomes read-only.
        /// </summary>
        private void StateEnabling()
        {
            // Reset per row, so the flag reflects only the current row; the combo lock, once
            // applied, stays across rows.
            bool HubIdUsed;

            foreach (UltraGridRow row in this.alrilixUltraGridInvoiceDataFileSendings.Rows)
            {
                HubIdUsed = false;

                // Only a null value counts as absent; any other value, including an empty string,
                // locks the row.
                if ((row.Cells["HubId"].Value != null))    // hub id presente
                {
                    row.Cells["FileState"].Activation = Activation.NoEdit;

                    HubIdUsed = true;
                }

                if (HubIdUsed)
                {
                    this.alrilixCBState.ReadOnly = true;
                }                
            }
        }

        /// <summary>
        /// Sets the captions of the two button cells when a row is first initialized;
        /// re-initialization keeps whatever is in the cells.
        /// </summary>
        private void alrilixUltraGridInvoiceDataFileSendings_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
           if (!e.ReInitialize)
           {
               // The key must match the column added in the InitializeLayout handler, or the cell
               // lookup fails.
               UltraGridCell oCell = e.Row.Cells[ViewNoteFieldName];
               // Caption of the notes button.
               oCell.Value = "Visualizza Note";

               UltraGridCell oCell2 = e.Row.Cells[AgyoStateLinkFieldName];
               // Caption of the remote state button.
               oCell2.Value = "Stato su LorbeZo";
           }          
        }

        // Evento relativo al campo codice cliente/fornitore in InvoiceDataIssued
        void alrilixUltraGridInvoiceDataIssued_SettingCellValueOnError(object sender, SetCellValueOnErrorEventArgs arg)
        {
            // Issued invoices look up customers.
            ManageSettingCellValueOnErrorEvent(arg, "VATInvoiceDataIssued", "CustSupplCode", CustSupplType.Customer);
        }

        // Evento relativo al campo codice cliente/fornitore in InvoiceDataReceived
        void alrilixUltraGridInvoiceDataReceived_SettingCellValueOnError(object sender, SetCellValueOnErrorEventArgs arg)
        {
            // Received invoices look up suppliers.
            ManageSettingCellValueOnErrorEvent(arg, "VATInvoiceDataReceived", "CustSupplCode", CustSupplType.Supplier);
        }

        /// <summary>
        /// Handles a failed cell assignment in an invoice-data grid; only the customer/supplier
        /// code column is handled here, every other column is left to the grid.
        /// </summary>
        private void ManageSettingCellValueOnErrorEvent(SetCellValueOnErrorEventArgs arg, string tableAlias, string custSupplCodeFieldName, CustSupplType custSupplType)
        {
            // Verifico se si sta impostando la chiave del cliente o del fornitore
            if (arg.Cell.Column.Key == custSupplCodeFieldName)
            {
                // The value is cast directly to string; a null value passes through, while a
                // non-string value throws InvalidCastException.
                string referenceValue = (string)arg.Value;

                // Effettua la SmartLookup del cliente/fornitore
                IPropertiesCache valueProp = arg.Cell.Row.ListObject as IPropertiesCache;

                // The lookup receives the table alias, field name and customer/supplier type so
                // that it resolves the typed code against the right entity and can write the
                // result into valueProp.
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(ConnectionInstance, InfoSystemInstance, "BelriVel.eFiscali.SupplyVATOperations.BS.VATInvoiceDataBS",
                                                                                tableAlias, custSupplCodeFieldName, this.Identity, valueProp, custSupplType, referenceValue);

                // Setto il valore selezionato nella griglia
                arg.Value = valueProp.GetValue(custSupplCodeFieldName);

                // Interrompe la gestione lasciando la gestione all'evento
                arg.Treaty = true;
            }
        }

        /// <summary>
        /// When VerifyModule fails, the form closes and the base read path never runs, so no record
        /// is loaded.
        /// </summary>
        public override void ShowRead(BelriVel.Framework.Navigator.IDataNavigator navigator)
        {
            if (!VerifyModule())
            {
                this.Close();
                return;
            }

            base.ShowRead(navigator);
        }

        /// <summary>
        /// Same module gate as ShowRead: on failure the form closes before a new record is created.
        /// </summary>
        public override void ShowNew()
        {
            if (!VerifyModule())
            {
                this.Close();
                return;
            }

            base.ShowNew();
        }

        /// <summary>
        /// Applies the column layout to each detail grid in turn, issued grids first, then
        /// received, then file sendings; each call assumes its grid's columns are already bound.
        /// </summary>
        private void SetDetailsBehaviour()
        {
            SetDetailsIssuedBehaviour();
            SetDetailsIssuedRowsBehaviour();

            SetDetailsReceivedBehaviour();
            SetDetailsReceivedRowsBehaviour();

            SetDetailsFileSendings();
        }

        /// <summary>
        /// Lays out the issued invoice-data grid: header click sorts on a single column, headers
        /// wrap, the child band is hidden, technical columns are hidden and the visible columns are
        /// ordered by colIndex.
        /// </summary>
        private void SetDetailsIssuedBehaviour()
        {
            // Setto i comportamenti per l'alrilixUltraGridInvoiceDataIssued
            this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            // Bands[1] must exist; hiding it keeps this grid to top-level records only.
            this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.Bands[1].Hidden = true;

            ColumnsCollection clm = this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.Bands[0].Columns;
            // Visible positions come from this counter in the order of the calls below:
            // SupplyRowProgr gets 0, CustSupplCode 2, VATRegisterNumber 15, FilePosition 34;
            // inserting a column shifts every later one.
            int colIndex = 0;


            // ...aspetto del grid.
            clm["SupplyProgr"].Hidden = true;
            clm["MadeDate"].Hidden = true;
            clm["MadeUser"].Hidden = true;
            clm["UpdateDate"].Hidden = true;
            clm["UpdateUser"].Hidden = true;
            clm["CustSupplType"].Hidden = true;
            clm["CompanyCode"].Hidden = true;
            clm["VATYear"].Hidden = true;
            clm["CustomerSupplier_SourceApplType"].Hidden = true;
            clm["CustomerSupplier_PhysicalPerson"].Hidden = true;
            clm["CustomerSupplier_VATDataExclusion"].Hidden = true;
            clm["CustomerSupplier_ForeignFiscalCode"].Hidden = true;
            clm["CustomerSupplier_CrossBorderTransactionsInclusion"].Hidden = true;
            clm["VATRegister_VATRegisterType"].Hidden = true;

            clm["SupplyRowProgr"].Hidden = false;
            // The row progressive is shown but cannot be edited.
            clm["SupplyRowProgr"].CellActivation = Activation.NoEdit;
            clm["SupplyRowProgr"].Header.VisiblePosition = colIndex++;
            clm["SupplyRowProgr"].Width = 50;

            clm["SourceApplType"].Hidden = false;
            clm["SourceApplType"].Header.VisiblePosition = colIndex++;
            clm["SourceApplType"].Width = 150;

            // This column key matches custSupplCodeFieldName in
            // ManageSettingCellValueOnErrorEvent, which routes its edits through the smart lookup.
            clm["CustSupplCode"].Hidden = false;
            clm["CustSupplCode"].Header.VisiblePosition = colIndex++;
            clm["CustSupplCode"].Width = 60;

            clm["CountryId"].Hidden = false;
            clm["CountryId"].Header.VisiblePosition = colIndex++;
            clm["CountryId"].Width = 150;

            clm["VATFiscalCodeId"].Hidden = false;
            clm["VATFiscalCodeId"].Header.VisiblePosition = colIndex++;
            clm["VATFiscalCodeId"].Width = 150;

            clm["FiscalCode"].Hidden = false;
            clm["FiscalCode"].Header.VisiblePosition = colIndex++;
            clm["FiscalCode"].Width = 150;

            clm["CompanyName"].Hidden = false;
            clm["CompanyName"].Header.VisiblePosition = colIndex++;
            clm["CompanyName"].Width = 150;

            clm["Name"].Hidden = false;
            clm["Name"].Header.VisiblePosition = colIndex++;
            clm["Name"].Width = 150;

            clm["Surname"].Hidden = false;
            clm["Surname"].Header.VisiblePosition = colIndex++;
            clm["Surname"].Width = 150;

            clm["DocumentType"].Hidden = false;
            clm["DocumentType"].Header.VisiblePosition = colIndex++;
            clm["DocumentType"].Width = 150;

            clm["DocumentDate"].Hidden = false;
            clm["DocumentDate"].Header.VisiblePosition = colIndex++;
            clm["DocumentDate"].Width = 100;

            clm["DocumentRegistrationDate"].Hidden = false;
            clm["DocumentRegistrationDate"].Header.VisiblePosition = colIndex++;
            clm["DocumentRegistrationDate"].Width = 100;

            clm["VATDate"].Hidden = false;
            clm["VATDate"].Header.VisiblePosition = colIndex++;
            clm["VATDate"].Width = 100;

            clm["DocumentNumber"].Hidden = false;
            clm["DocumentNumber"].Header.VisiblePosition = colIndex++;
            clm["DocumentNumber"].Width = 100;

            clm["VATRegisterId"].Hidden = false;
            clm["VATRegisterId"].Header.VisiblePosition = colIndex++;
            clm["VATRegisterId"].Width = 100;

            clm["VATRegisterNumber"].Hidden = false;
            // The register number is shown but cannot be edited.
            clm["VATRegisterNumber"].CellActivation = Activation.NoEdit;
            clm["VATRegisterNumber"].Header.VisiblePosition = colIndex++;
            clm["VATRegisterNumber"].Width = 100;

            clm["OfficeAddress"].Hidden = false;
            clm["OfficeAddress"].Header.VisiblePosition = colIndex++;
            clm["OfficeAddress"].Width = 150;

            clm["OfficeStreetNumber"].Hidden = false;
            clm["OfficeStreetNumber"].Header.VisiblePosition = colIndex++;
            clm["OfficeStreetNumber"].Width = 50;

            clm["OfficePostalCode"].Hidden = false;
            clm["OfficePostalCode"].Header.VisiblePosition = colIndex++;
            clm["OfficePostalCode"].Width = 50;

            clm["OfficeCity"].Hidden = false;
            clm["OfficeCity"].Header.VisiblePosition = colIndex++;
            clm["OfficeCity"].Width = 150;

            clm["OfficeProvince"].Hidden = false;
            clm["OfficeProvince"].Header.VisiblePosition = colIndex++;
            clm["OfficeProvince"].Width = 50;

            clm["OfficeCountry"].Hidden = false;
            clm["OfficeCountry"].Header.VisiblePosition = colIndex++;
            clm["OfficeCountry"].Width = 50;


            // Permanent-establishment columns follow the office columns, at positions 22 to 27.
            clm["PermEstabAddress"].Hidden = false;
            clm["PermEstabAddress"].Header.VisiblePosition = colIndex++;
            clm["PermEstabAddress"].Width = 150;

            clm["PermEstabStreetNumber"].Hidden = false;
            clm["PermEstabStreetNumber"].Header.VisiblePosition = colIndex++;
            clm["PermEstabStreetNumber"].Width = 50;

            clm["PermEstabPostalCode"].Hidden = false;
            clm["PermEstabPostalCode"].Header.VisiblePosition = colIndex++;
            clm["PermEstabPostalCode"].Width = 50;

            clm["PermEstabCity"].Hidden = false;
            clm["PermEstabCity"].Header.VisiblePosition = colIndex++;
            clm["PermEstabCity"].Width = 150;

            clm["PermEstabProvince"].Hidden = false;
            clm["PermEstabProvince"].Header.VisiblePosition = colIndex++;
            clm["PermEstabProvince"].Width = 50;

            clm["PermEstabCountry"].Hidden = false;
            clm["PermEstabCountry"].Header.VisiblePosition = colIndex++;
            clm["PermEstabCountry"].Width = 50;

            // Fiscal representative columns take positions 28 to 32.
            clm["FiscalRepCountryId"].Hidden = false;
            clm["FiscalRepCountryId"].Header.VisiblePosition = colIndex++;
            clm["FiscalRepCountryId"].Width = 50;

            clm["FiscalRepVATFiscalCodeId"].Hidden = false;
            clm["FiscalRepVATFiscalCodeId"].Header.VisiblePosition = colIndex++;
            clm["FiscalRepVATFiscalCodeId"].Width = 150;

            clm["FiscalRepCompanyName"].Hidden = false;
            clm["FiscalRepCompanyName"].Header.VisiblePosition = colIndex++;
            clm["FiscalRepCompanyName"].Width = 150;

            clm["FiscalRepName"].Hidden = false;
            clm["FiscalRepName"].Header.VisiblePosition = colIndex++;
            clm["FiscalRepName"].Width = 150;

            clm["FiscalRepSurname"].Hidden = false;
            clm["FiscalRepSurname"].Header.VisiblePosition = colIndex++;
            clm["FiscalRepSurname"].Width = 150;

            // File name and file position, the last two columns, are shown but cannot be edited.
            clm["FileName"].Hidden = false;
            clm["FileName"].CellActivation = Activation.NoEdit;
            clm["FileName"].Header.VisiblePosition = colIndex++;
            clm["FileName"].Width = 200;

            clm["FilePosition"].Hidden = false;
            clm["FilePosition"].CellActivation = Activation.NoEdit;
            clm["FilePosition"].Header.VisiblePosition = colIndex++;
            clm["FilePosition"].Width = 100;
        }

        /// <summary>
        /// Lays out the issued-rows grid the same way: sorting and wrapped headers, key and audit
        /// columns hidden, ten visible columns from SupplyVatRowProgr at position 0 to IsDeductible
        /// at position 9.
        /// </summary>
        private void SetDetailsIssuedRowsBehaviour()
        {
            // Setto i comportamenti per l'alrilixUltraGridInvoiceDataIssuedRows
            this.alrilixUltraGridInvoiceDataIssuedRows.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.alrilixUltraGridInvoiceDataIssuedRows.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;

            ColumnsCollection clm = this.alrilixUltraGridInvoiceDataIssuedRows.DisplayLayout.Bands[0].Columns;
            int colIndex = 0;

            clm["SupplyProgr"].Hidden = true;
            clm["SupplyRowProgr"].Hidden = true;
            clm["CompanyGroupCode"].Hidden = true;
            clm["VATYear"].Hidden = true;
            clm["SourceApplType"].Hidden = true;
            clm["MadeDate"].Hidden = true;
            clm["MadeUser"].Hidden = true;
            clm["UpdateDate"].Hidden = true;
            clm["UpdateUser"].Hidden = true;

            clm["SupplyVatRowProgr"].Hidden = false;
            // The VAT row progressive is shown but cannot be edited; every other visible column
            // here keeps the grid's default activation.
            clm["SupplyVatRowProgr"].CellActivation = Activation.NoEdit;
            clm["SupplyVatRowProgr"].Header.VisiblePosition = colIndex++;
            clm["SupplyVatRowProgr"].Width = 50;

            clm["VATCode"].Hidden = false;
            clm["VATCode"].Header.VisiblePosition = colIndex++;
            clm["VATCode"].Width = 120;

            // Placed right after VATCode so the code and its name appear side by side.
            clm["VATCodeCode_VATName"].Hidden = false;
            clm["VATCodeCode_VATName"].Header.VisiblePosition = colIndex++;
            clm["VATCodeCode_VATName"].Width = 180;

            clm["TaxableAmount"].Hidden = false;
            clm["TaxableAmount"].Header.VisiblePosition = colIndex++;
            clm["TaxableAmount"].Width = 150;

            clm["VATAmount"].Hidden = false;
            clm["VATAmount"].Header.VisiblePosition = colIndex++;
            clm["VATAmount"].Width = 150;

            clm["TaxRate"].Hidden = false;
            clm["TaxRate"].Header.VisiblePosition = colIndex++;
            clm["TaxRate"].Width = 150;

            clm["Nature"].Hidden = false;
            clm["Nature"].Header.VisiblePosition = colIndex++;
            clm["Nature"].Width = 150;

            clm["ChargeabilityTax"].Hidden = false;
            clm["ChargeabilityTax"].Header.VisiblePosition = colIndex++;
            clm["ChargeabilityTax"].Width = 150;

            // Deductible rate and deductibility flag close the row, at positions 8 and 9.
            clm["DeductibleRate"].Hidden = false;
            clm["DeductibleRate"].Header.VisiblePosition = colIndex++;
            clm["DeductibleRate"].Width = 150;

            clm["IsDeductible"].Hidden = false;
            clm["IsDeductible"].Header.VisiblePosition = colIndex++;
            clm["IsDeductible"].Width = 80;
        }

    }
}
