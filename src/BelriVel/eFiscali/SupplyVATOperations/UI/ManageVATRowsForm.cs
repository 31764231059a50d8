/*
 * Queries VAT attachment rows into a paginated grid and lets the user prepare replacement values
 * for them, to be applied with the execute button labelled "Salva". ProcessQuery loads a page and
 * binds it to the grid. InitializeRow gives each row a set of _NEW columns copied from the stored
 * VATAttachmentRow_0_ values, plus _NEWROW columns for a companion row with the mirrored operation
 * type and zero amounts. OnLoad fills the paired old/new combos from enumerations and shows one of
 * two sets of field groups, chosen by the Spesometro global parameter. The execute button is
 * enabled only after Execute has run and only while the "data" tab is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.UI;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using BelriVel.eFiscali.SharedObjects.LookUp;
using Infragistics.Win.UltraWinToolbars;
using BelriVel.eFiscali.Configurations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class ManageVATRowsForm : ElaborationQueryForm
    {
        #region Variabili di classe

        /// <summary>
        /// Name of the boolean column that AddCustomColumn adds to every result row to mark it as
        /// selected; InitializeRow starts it at false.
        /// </summary>
        protected const string COLUMN_SELECTED = "COLUMN_SELECTED";

        //business di appoggio
        private AccountingRsnBS accountingRsnBS;

        //indica se la query è stata eseguita con successo
        private bool queryExecuted;

        #endregion

        #region Componenti grafici

        /// <summary>
        /// Each editable field has a group box holding an Old and a New combo or text box; OnLoad
        /// fills both combos of a pair from the same enumeration, so both offer the same set of
        /// values.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private AlrilixUltraGrid queryData;
        private System.Windows.Forms.GroupBox groupOperationType;
        private Infragistics.Win.Misc.UltraButton btOperationType;
        private AlrilixLabel alrilixLabel2;
        private AlrilixLabel alrilixLabel1;
        private AlrilixComboBox alrilixCBNewOperationType;
        private AlrilixComboBox alrilixCBOldOperationType;
        private System.Windows.Forms.GroupBox groupC3UsageType;
        private Infragistics.Win.Misc.UltraButton btC3UsageType;
        private AlrilixLabel alrilixLabel3;
        private AlrilixLabel alrilixLabel4;
        private AlrilixComboBox alrilixCBNewC3UsageType;
        private AlrilixComboBox alrilixCBOldC3UsageType;
        private Panel panel2;
        private SelectDeselectAll selectAllControl;
        private System.Windows.Forms.GroupBox gbTotal;
        private AlrilixLabel alrilixLabel6;
        private AlrilixLabel alrilixLabel5;
        private AlrilixDecimalEdit alrilixDETotalVATAmount;
        private AlrilixDecimalEdit alrilixDETotalVATTaxable;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraButton btGroupingCode;
        private AlrilixLabel alrilixLabel9;
        private AlrilixLabel alrilixLabel10;
        private System.Windows.Forms.GroupBox groupReceiptPaymentType;
        private Infragistics.Win.Misc.UltraButton btReceiptPaymentType;
        private AlrilixLabel alrilixLabel7;
        private AlrilixLabel alrilixLabel8;
        private AlrilixComboBox alrilixCBNewReceiptPaymentType;
        private AlrilixComboBox alrilixCBOldReceiptPaymentType;
        private AlrilixTextEdit alrilixTEOldGroupingCode;
        private AlrilixTextEdit alrilixTENewGroupingCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton btAll;
        private System.Windows.Forms.GroupBox groupPaymentType;
        private Infragistics.Win.Misc.UltraButton btPaymentType;
        private AlrilixLabel alrilixLabel11;
        private AlrilixLabel alrilixLabel12;
        private AlrilixComboBox alrilixCBNewPaymentType;
        private AlrilixComboBox alrilixCBOldPaymentType;
        private Label lbMessageF12;
        private Button ubNextPage;
        private Infragistics.Win.Misc.UltraButton btClearAll;
        private Infragistics.Win.Misc.UltraButton btClearPaymentType;
        private Infragistics.Win.Misc.UltraButton btClearGroupingCode;
        private Infragistics.Win.Misc.UltraButton btClearReceiptPaymentType;
        private Infragistics.Win.Misc.UltraButton btClearC3UsageType;
        private Infragistics.Win.Misc.UltraButton btClearOperationType;
        private System.Windows.Forms.GroupBox groupTourismDoc;
        private Infragistics.Win.Misc.UltraButton btClearTourismDoc;
        private Infragistics.Win.Misc.UltraButton btTourismDoc;
        private AlrilixLabel alrilixLabel15;
        private AlrilixLabel alrilixLabel16;
        private AlrilixComboBox alrilixCBNewTourismDoc;
        private AlrilixComboBox alrilixCBOldTourismDoc;
        private System.Windows.Forms.GroupBox groupSummaryDoc;
        private Infragistics.Win.Misc.UltraButton btClearSummaryDoc;
        private Infragistics.Win.Misc.UltraButton btSummaryDoc;
        private AlrilixLabel alrilixLabel13;
        private AlrilixLabel alrilixLabel14;
        private AlrilixComboBox alrilixCBNewSummaryDoc;
        private AlrilixComboBox alrilixCBOldSummaryDoc;
        private System.Windows.Forms.GroupBox groupSelfInvoiceType;
        private Infragistics.Win.Misc.UltraButton btClearSelfInvoiceType;
        private Infragistics.Win.Misc.UltraButton btSelfInvoiceType;
        private AlrilixLabel alrilixLabel17;
        private AlrilixLabel alrilixLabel18;
        private AlrilixComboBox alrilixCBNewSelfInvoiceType;
        private AlrilixComboBox alrilixCBOldSelfInvoiceType;
        private System.Windows.Forms.GroupBox groupRentType;
        private Infragistics.Win.Misc.UltraButton btClearRentType;
        private Infragistics.Win.Misc.UltraButton btRentType;
        private AlrilixLabel alrilixLabel19;
        private AlrilixLabel alrilixLabel20;
        private AlrilixComboBox alrilixCBNewRentType;
        private AlrilixComboBox alrilixCBOldRentType;
        private System.Windows.Forms.GroupBox groupReverseChargeType;
        private Infragistics.Win.Misc.UltraButton btClearReverseChargeType;
        private Infragistics.Win.Misc.UltraButton btReverseChargeType;
        private AlrilixLabel alrilixLabel21;
        private AlrilixLabel alrilixLabel22;
        private AlrilixComboBox alrilixCBNewReverseChargeType;
        private AlrilixComboBox alrilixCBOldReverseChargeType;

        #endregion

        #region Funzioni

        /// <summary>
        /// Crea una combo con i valori presenti in un enumerazione.
        /// </summary>
        /// <param name="box">combo che dovr&agrave; essere creata</param>
        /// <param name="enumType">tipo dell'enumerazione da cui creare la combo</param>
        private void PopulateComboBox(Infragistics.Win.UltraWinEditors.UltraComboEditor box, Type enumType)
        {
            // Enum.GetValues returns the members ordered by their underlying value, so the combo
            // lists them in that order. The boxed enum value itself is stored as the item value.
            foreach (Object value in Enum.GetValues(enumType))
            {
                box.Items.Add(value);
            }
        }

        /// <summary>
        /// Replaces the base form's execute button caption with "Salva".
        /// </summary>
        protected override string ExecuteButtonText
        {
            get
            {
                return "Salva";
            }
        }

        #endregion

        /// <summary>
        /// String-keyed store of TotalsItem entries. Within this file, ProcessQuery calls
        /// ClearTotals before each query, and InitializeRow calls AddTotals once for each row it
        /// initializes.
        /// </summary>
        private Dictionary<string, TotalsItem> totals = new Dictionary<string, TotalsItem>();

        #region Costruttore

        /// <summary>
        /// The parameterless constructor relies on the base form's ConnectionInstance and
        /// InfoSystemInstance. Its body matches the parameterized constructor, so any setup change
        /// must be made in both.
        /// </summary>
        public ManageVATRowsForm()
        {
            InitializeComponent();

            accountingRsnBS = (AccountingRsnBS)BusinessObjectFactory.CreateInstance(typeof(AccountingRsnBS).FullName, ConnectionInstance, InfoSystemInstance, null);

            // The handler is attached after InitializeComponent so that the tab control exists;
            // from then on it re-evaluates btExecute on every tab switch.
            tabControlProcess.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(tabControlProcess_SelectedTabChanged);
        }

        #endregion

        #region Costruttori con parametri

        /// <summary>
        /// Passes the connection and info system to the base form first, so the AccountingRsnBS
        /// created below is bound to the same ConnectionInstance and InfoSystemInstance.
        /// </summary>
        public ManageVATRowsForm(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();

            accountingRsnBS = (AccountingRsnBS)BusinessObjectFactory.CreateInstance(typeof(AccountingRsnBS).FullName, ConnectionInstance, InfoSystemInstance, null);

            tabControlProcess.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(tabControlProcess_SelectedTabChanged);
        }

        #endregion

        #region OnEventi

        private void tabControlProcess_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Both conditions must hold. Before any Execute, queryExecuted is false and the button
            // stays disabled on every tab. Afterwards it is enabled only while the tab keyed
            // "data" is selected, because queryExecuted is never reset in this file.
            btExecute.Enabled = queryExecuted && tabControlProcess.Tabs["data"].Selected;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // The designer also instantiates the form, so grid settings and combo filling run only
            // at runtime.
            if (!this.DesignMode)
            {
                // Shows the group-by box and switches to OutlookGroupBy, so the user can group
                // result rows by dragging column headers. Adding and deleting rows from the grid
                // is turned off, so the bound table changes only through the query.
                this.queryData.DisplayLayout.GroupByBox.Hidden = false;
                queryData.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
                queryData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
                queryData.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;

                PopulateComboBox(alrilixCBOldOperationType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType));
                PopulateComboBox(alrilixCBNewOperationType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType));

                PopulateComboBox(alrilixCBOldC3UsageType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType));
                PopulateComboBox(alrilixCBNewC3UsageType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType));

                PopulateComboBox(alrilixCBOldReceiptPaymentType, typeof(BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType));
                PopulateComboBox(alrilixCBNewReceiptPaymentType, typeof(BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType));

                PopulateComboBox(alrilixCBOldPaymentType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType));
                PopulateComboBox(alrilixCBNewPaymentType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType));

                // The boolean fields offer three items: null with empty text for no value, then
                // true ("Si") and false ("No"). Old and New get identical item sets.
                alrilixCBNewSummaryDoc.Items.Add(null, "");
                alrilixCBNewSummaryDoc.Items.Add(true, "Si");
                alrilixCBNewSummaryDoc.Items.Add(false, "No");
                alrilixCBOldSummaryDoc.Items.Add(null, "");
                alrilixCBOldSummaryDoc.Items.Add(true, "Si");
                alrilixCBOldSummaryDoc.Items.Add(false, "No");

                alrilixCBNewTourismDoc.Items.Add(null, "");
                alrilixCBNewTourismDoc.Items.Add(true, "Si");
                alrilixCBNewTourismDoc.Items.Add(false, "No");
                alrilixCBOldTourismDoc.Items.Add(null, "");
                alrilixCBOldTourismDoc.Items.Add(true, "Si");
                alrilixCBOldTourismDoc.Items.Add(false, "No");

                PopulateComboBox(alrilixCBOldSelfInvoiceType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType));
                PopulateComboBox(alrilixCBNewSelfInvoiceType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.SelfInvoiceType));

                PopulateComboBox(alrilixCBOldRentType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType));
                PopulateComboBox(alrilixCBNewRentType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.RentType));

                PopulateComboBox(alrilixCBOldReverseChargeType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType));
                PopulateComboBox(alrilixCBNewReverseChargeType, typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ReverseChargeType));

                // Exactly one of the two sets of groups stays visible. When Spesometro is true,
                // the grouping-code group (groupBox2) and the payment-type group are hidden.
                // Otherwise the summary, tourism, self-invoice, rent and reverse-charge groups are
                // hidden.
                if (Environment.GlobalParam.Instance.Spesometro)
                {
                    groupBox2.Visible = false;
                    groupPaymentType.Visible = false;
                }
                else
                {
                    groupSummaryDoc.Visible = false;
                    groupTourismDoc.Visible = false;
                    groupSelfInvoiceType.Visible = false;
                    groupRentType.Visible = false;
                    groupReverseChargeType.Visible = false;
                }
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        #endregion

        /// <summary>
        /// Created lazily on first access from a VATAttachmentRowBS built by Factory, keeping only
        /// its Definition cast to VATAttachmentRowED. Later reads return the same cached object
        /// held in vatRowED.
        /// </summary>
        protected VATAttachmentRowED VATRowED
        {
            get
            {
                if (vatRowED == null)
                {
                    vatRowED = (VATAttachmentRowED)Factory.CreateInstance<VATAttachmentRowBS>(this.ConnectionInstance, null, this.ConnectionInstance, this.InfoSystemInstance).Definition;
                }

                return vatRowED;
            }
        }

        public override void ProcessQuery()
        {
            // Totals are cleared before the query runs, so a new query does not add to the figures
            // of the previous one.
            ClearTotals();
            ApplicationConfigurations appConf = new ApplicationConfigurations(ConnectionInstance, InfoSystemInstance);
            // The page size comes from the "QueryPaginatedNumRow" configuration element.
            // IsPaginated is set before base.ProcessQuery, so the base query sees the paginated
            // mode.
            this.RowForPage = appConf.GetElement("QueryPaginatedNumRow").IntValue;
            this.IsPaginated = true;
            base.ProcessQuery();

            // The grid is rebound to the current DataTable after every query, so it shows the page
            // just loaded.
            queryData.DataSource = this.Data.DataTable;
        }

        //indica la riga correntemente visualizzata o in fase di inserimento
        private VATAttachmentRowED vatRowED;

        protected override void Execute()
        {
            base.Execute();
            // The next-page button stays visible only while IsAllData is false; once it is true,
            // the button is hidden.
            ubNextPage.Visible = !this.IsAllData;

            // Set only after base.Execute returns, so an exception there leaves the execute button
            // gated as before.
            queryExecuted = true;
        }

        #region Gestione valore selezionato

        /// <summary>
        /// Restituisce l'operationType relativo all'associazione /registrazione.
        /// </summary>
        /// <param name="operationType"></param>
        /// <returns></returns>
        private Enumerations.OperationType GetOperationTypeNewRow(Enumerations.OperationType operationType)
        {
            // Mirrors the direction for the companion row. Buy gives Sell and Sell gives Buy,
            // while NothingBuy and NothingSell are returned unchanged. Any other value falls to
            // NothingBuy; for example, an OperationType outside these four cases yields
            // NothingBuy.
            switch (operationType)
            {
                case Enumerations.OperationType.Buy : return Enumerations.OperationType.Sell;
                case Enumerations.OperationType.Sell : return Enumerations.OperationType.Buy;
                case Enumerations.OperationType.NothingBuy: return Enumerations.OperationType.NothingBuy;
                case Enumerations.OperationType.NothingSell: return Enumerations.OperationType.NothingSell;

                default: return Enumerations.OperationType.NothingBuy;
            }
        }

        /// <summary>
        /// Imposta l'operationType della riga di tipo nuovo.
        /// </summary>
        /// <param name="operationType"></param>
        private void UpdateOperationTypeNewRow(DataRow row, Enumerations.OperationType operationType)
        {
            // The mirrored enum value goes into the OperationType_NEWROW column, which
            // AddCustomColumn declares as an AlrilixInt column.
            row["OperationType_NEWROW"] = GetOperationTypeNewRow(operationType);
        }

        #endregion
        
        #region Riga aggiunta

        /// <summary>
        /// Adds the selection flag and the working columns to the result table. The _NEW columns
        /// hold the value each stored field will take, and the _NEWROW columns hold operation type,
        /// taxable and VAT amount for the companion row.
        /// </summary>
        protected override void AddCustomColumn(QueryDataTableResultSet data)
        {
            base.AddCustomColumn(data);

            data.DataTable.AddColumn(COLUMN_SELECTED, AlrilixDbTypes.AlrilixBool);
            data.DataTable.AddColumn("OperationType_NEW", AlrilixDbTypes.AlrilixInt);
            data.DataTable.AddColumn("OperationType_NEWROW", AlrilixDbTypes.AlrilixInt);
            data.DataTable.AddColumn("VATTaxable_NEWROW", AlrilixDbTypes.Decimal);
            data.DataTable.AddColumn("VATAmount_NEWROW", AlrilixDbTypes.Decimal);
            data.DataTable.AddColumn("C3UsageType_NEW", AlrilixDbTypes.AlrilixInt);
            data.DataTable.AddColumn("ReceiptPaymentType_NEW", AlrilixDbTypes.AlrilixInt);
            data.DataTable.AddColumn("GroupingCode_NEW", AlrilixDbTypes.String);
            data.DataTable.AddColumn("PaymentType_NEW", AlrilixDbTypes.AlrilixInt);
            data.DataTable.AddColumn("VariationNoteRefDate_NEW", AlrilixDbTypes.Date);
            data.DataTable.AddColumn("ReasonCode_NEW", AlrilixDbTypes.String);
            data.DataTable.AddColumn("SummaryDoc_NEW", AlrilixDbTypes.AlrilixBool);
            data.DataTable.AddColumn("TourismDoc_NEW", AlrilixDbTypes.AlrilixBool);
            data.DataTable.AddColumn("SelfInvoiceType_NEW", AlrilixDbTypes.AlrilixInt);
            data.DataTable.AddColumn("RentType_NEW", AlrilixDbTypes.AlrilixInt);            
            data.DataTable.AddColumn("ReverseChargeType_NEW", AlrilixDbTypes.AlrilixInt);

            // Rows are initialized here only in non-paginated mode. ProcessQuery always sets
            // IsPaginated to true first, so on that path this loop is skipped and rows get their
            // initial values through RowAdded.
            if (!IsPaginated)
            {
                foreach (System.Data.DataRow row in data.DataTable.Rows)
                {
                    //per ogni riga, le configurazioni vengono inizializzate
                    InitializeRow(row);
                }
            }
        }

        #region Lookup

        /// <summary>
        /// Lookup associata al colonna dove &egrave; presente la voce codice causale
        /// </summary>
        private SimpleLookUp lookUpReasonCode;

        /// <summary>
        /// Riga presente nella griglia dei risultati su cui sono state effettuate modifiche, cio&egrave;
        /// quella da cui &egrave; stata fatta partire una ricerca
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridRow lookUpSender;

        /// <summary>
        /// Nome del campo da impostare dopo che l'utente ha selezionato un'elemento dalla Lookup
        /// </summary>
        private string lookUpReturnField;

        #endregion

        /// <summary>
        /// Every row the base form reports as added goes through the same initialization as the
        /// non-paginated loop in AddCustomColumn.
        /// </summary>
        protected override void RowAdded(DataRow row)
        {
            this.InitializeRow(row);
        }

        private void InitializeRow(DataRow row)
        {
            // OperationType_NEW doubles as the "already initialized" marker: once set, later calls
            // skip the row, so AddTotals is not applied twice to the same row. The source
            // operation type must hold an enum value, because it is cast to OperationType below.
            if (ValueChecker.IsNull(row["OperationType_NEW"]))
            {
                row[COLUMN_SELECTED] = false;
                // Worked case: a source OperationType of Buy gives OperationType_NEW = Buy and
                // OperationType_NEWROW = Sell, with VATTaxable_NEWROW and VATAmount_NEWROW both 0.
                row["OperationType_NEW"] = row["VATAttachmentRow_0_OperationType"];
                UpdateOperationTypeNewRow(row, (Enumerations.OperationType)row["VATAttachmentRow_0_OperationType"]);
                row["VATTaxable_NEWROW"] = 0;
                row["VATAmount_NEWROW"] = 0;

                // Each _NEW column starts as a copy of its stored VATAttachmentRow_0_ counterpart,
                // so a field that is not edited keeps its current value.
                row["C3UsageType_NEW"] = row["VATAttachmentRow_0_C3UsageType"];
                row["ReceiptPaymentType_NEW"] = row["VATAttachmentRow_0_ReceiptPaymentType"];
                row["GroupingCode_NEW"] = row["VATAttachmentRow_0_GroupingCode"];
                row["PaymentType_NEW"] = row["VATAttachmentRow_0_PaymentType"];
                row["VariationNoteRefDate_NEW"] = row["VATAttachmentRow_0_VariationNoteRefDate"];
                row["ReasonCode_NEW"] = row["VATAttachmentRow_0_ReasonCode"];
                row["SummaryDoc_NEW"] = row["VATAttachmentRow_0_SummaryDoc"];
                row["TourismDoc_NEW"] = row["VATAttachmentRow_0_TourismDoc"];
                row["SelfInvoiceType_NEW"] = row["VATAttachmentRow_0_SelfInvoiceType"];
                row["RentType_NEW"] = row["VATAttachmentRow_0_RentType"];
                row["ReverseChargeType_NEW"] = row["VATAttachmentRow_0_ReverseChargeType"];

                // Called last, after every _NEW and _NEWROW column has been filled, and only on
                // the first initialization of the row.
                AddTotals(row);
            }
        }
        #endregion
    }
}
