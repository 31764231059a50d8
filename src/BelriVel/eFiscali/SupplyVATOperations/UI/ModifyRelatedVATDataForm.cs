/*
 * Lets the user pick one kind of record tied to invoice VAT data (VATCode, AccountingRsn,
 * CustomerSupplier or VATRegister records) and a period. It runs a paged query that keeps only
 * records with VAT data in that period for the current company and year, shows them in an editable
 * grid, and saves the edited rows. The data-type combo picks a stored query leaf in
 * SetExecutableQuery. ProcessQuery copies that choice into currentRelatedVATDataTypeQueryExecuted,
 * and every later step reads that field instead of the combo: joins and date filters, grid layout,
 * change tracking and save arguments. Editing a tracked cell so it differs from its original value
 * sets the hidden COLUMN_SELECTED flag, and on save the flagged rows become RelatedVATDataItem
 * objects sent to ModifyRelatedVATData over a cloned connection.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;

using BelriVel.Framework.BaseProcess;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.UI;

using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

using BelriVel.eFiscali.Environment;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using Infragistics.Win.UltraWinTabControl;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Elaboration;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseBusiness;
using BelriVel.eFiscali.SupplyVATOperations.DL;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Query form that edits one related record type at a time; ElaborationQueryForm supplies the
    /// query run, paging, execute button, progress bar and the DoWork/WorkCompleted hooks that the
    /// overrides below plug into.
    /// </summary>
    public class ModifyRelatedVATDataForm : ElaborationQueryForm
    {
        /// <summary>
        /// Name of the extra boolean column added to the result table in AddCustomColumn; true
        /// marks a row as changed and to be saved, and SelectedRows filters on it.
        /// </summary>
        protected const String COLUMN_SELECTED = "COLUMN_SELECTED";

        /// <summary>
        /// Save service; created fresh in OnRunElaboration, used by OnDoWorkBackground and detached
        /// from its progress event in OnWorkCompleted.
        /// </summary>
        private ModifyRelatedVATData service;
        /// <summary>
        /// The entity definitions below are created lazily by the Initialize*ED methods and then
        /// cached; they supply grid column metadata and DB field names used while building the
        /// query.
        /// </summary>
        private VATCodeED vatCodeED;
        private AccountingRsnED accountingRsnED;
        private CustomerSupplierED customerSupplierED;
        private VATRegisterED vatRegisterED;
        /// <summary>
        /// Becomes true after the first Execute and is never reset; together with the data tab
        /// being selected it enables btExecute.
        /// </summary>
        private Boolean queryExecuted;

        #region Constructors

        /// <summary>
		/// Costruttore
		/// </summary>
        public ModifyRelatedVATDataForm()
            : base()
		{
            InitializeComponent();
		}

        /// <summary>
        /// Passes the connection and system info to the base; ConnectionInstance and
        /// InfoSystemInstance used throughout the form are read back from it.
        /// </summary>
        public ModifyRelatedVATDataForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Label shown on the base form's btExecute, which this form enables only under the rule in
        /// tabControlProcess_SelectedTabChanged.
        /// </summary>
        protected override String ExecuteButtonText
        {
            get
            {
                return "Salva";
            }
        }

        #region Event Handlers

        private void tabControlProcess_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Executing is allowed only once a query has run and the data tab is showing; both
            // combo handlers switch back to the parameters tab, which disables it again.
            this.btExecute.Enabled = this.queryExecuted && this.tabControlProcess.Tabs["data"].Selected;
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in design mode so the designer does not load configuration and period data.
            if (!this.DesignMode)
            {
                // Rows can be grouped through the visible group-by box but not added or deleted,
                // so only edits to existing cells can reach the save.
                this.queryData.DisplayLayout.GroupByBox.Hidden = false;
                this.queryData.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
                this.queryData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
                this.queryData.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                this.queryData.SaveLayout = false;

                // Filled last: setting its index can raise ValueChanged, which builds the first
                // query for the selected type and selects the parameters tab.
                FillPeriodCombo();
                FillSelectDataCombo();
            }
        }

        private void FillPeriodCombo()
        {
            this.periodCombo.Enabled = true;
            // Period choices come from VATInvoiceDataPeriodManager for the current year; the
            // selected Value is cast to VATInvoiceDataPeriod in OnStatementBuilt to get the date
            // range.
            this.periodCombo.DataSource = VATInvoiceDataPeriodManager.GetValuesFilteredByYear(this.InfoSystemInstance);
            this.periodCombo.DisplayMember = "Description";
            this.periodCombo.ValueMember = "Value";
            this.periodCombo.SelectedIndex = 0;
        }

        private void FillSelectDataCombo()
        {
            this.alrilixComboSelectData.Enabled = true;
            // Lists every RelatedVATDataType value; the selected enum value is read back by
            // casting the combo's Value in SetExecutableQuery and ProcessQuery.
            this.alrilixComboSelectData.DataSource = Enum.GetValues(typeof(RelatedVATDataType));
            this.alrilixComboSelectData.DisplayMember = "Description";
            this.alrilixComboSelectData.ValueMember = "Value";
            this.alrilixComboSelectData.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds each value of the given enum as an item, so the grid drop-downs hold enum values
        /// that AfterCellUpdate and the Create*Arguments methods cast back to the enum types.
        /// </summary>
        private void PopulateComboBox(UltraComboEditor box, Type enumType)
        {
            foreach (Object type in Enum.GetValues(enumType))
                box.Items.Add(type);
        }

        /// <summary>
        /// Query da elaborare
        /// </summary>
        public override ExecutableQuery Query
        {
            get
            {
                return base.Query;
            }
            // The assigned value is not used: any set rebuilds base.Query from the data-type combo
            // via SetExecutableQuery.
            set
            {
                SetExecutableQuery();
            }
        }

        /// <summary>
        /// Points base.Query at the stored query leaf for the chosen type; with no combo value, or
        /// when the customer/supplier leaf or its type clause is missing, base.Query keeps its
        /// previous value.
        /// </summary>
        private void SetExecutableQuery()
        {
            if (this.alrilixComboSelectData.Value == null)
            {
                return;
            }

            LeafManager leafManager = new LeafManager(ConnectionInstance, InfoSystemInstance);
            RelatedVATDataType currentRelatedVATDataType = (RelatedVATDataType)this.alrilixComboSelectData.Value;
            switch (currentRelatedVATDataType)
            {
                case RelatedVATDataType.Causali_contabili:
                    {
                        // The Guid selects the stored leaf for this record type; LeafManager turns
                        // it into an ExecutableQuery.
                        base.Query = leafManager.GetExecutableQuery(new Guid("acfa58c8-0d2d-4240-aff0-dba634625016"));
                    }
                    break;

                case RelatedVATDataType.Clienti:
                case RelatedVATDataType.Fornitori:
                    {
                        // Customers and suppliers share one leaf, which must be a Query so its
                        // clause list can be edited before it is wrapped.
                        MenuLeafElement menuLeafElement = leafManager.GetLeaf(new Guid("d35f08cb-c061-4e22-bf49-fdcc5d50cd9f"));
                        if (menuLeafElement != null &&
                            menuLeafElement.Leaf is Query)
                        {
                            Query query = (Query)menuLeafElement.Leaf;

                            InitializeCustomerSupplierED();

                            // Finds the clause whose left side is the CustSupplType field, matched
                            // by DB name, which is why the customer/supplier definition is
                            // initialized just before.
                            ClauseBusinessElement clause = query.ClauseElementList.Where(p => ((BusinessElement)p.LeftElement).Name == customerSupplierED.CustomerSupplier_CustSupplType.DBName).FirstOrDefault();
                            if (clause != null)
                            {
                                // Replaces the clause's right side with a fixed int value,
                                // Customer for Clienti and Supplier for Fornitori, so one leaf
                                // serves both lists.
                                clause.RigthElement = new ClauseElementValue(AlrilixDbTypes.Int, false,
                                    (currentRelatedVATDataType == RelatedVATDataType.Clienti) ? CustSupplType.Customer : CustSupplType.Supplier);

                                base.Query = new ExecutableQuery(query);
                            }
                        }
                    }
                    break;

                case RelatedVATDataType.Codici_IVA:
                    {
                        base.Query = leafManager.GetExecutableQuery(new Guid("e54b93e2-0a95-47a1-b6bb-15167dc327dc"));
                    }
                    break;

                case RelatedVATDataType.Registri_IVA:
                    {
                        base.Query = leafManager.GetExecutableQuery(new Guid("83b93b6f-f4e0-433a-a9ad-dec983f196c3"));
                    }
                    break;
            }
        }

        /// <summary>
        /// Changing the type rebuilds the query and returns to the parameters tab, which through
        /// SelectedTabChanged also disables btExecute until the new results are on the data tab.
        /// </summary>
        private void alrilixComboSelectData_ValueChanged(object sender, EventArgs e)
        {
            SetExecutableQuery();

            this.tabControlProcess.Tabs["parameters"].Selected = true;
        }

        /// <summary>
        /// The period is read only while the statement is built in OnStatementBuilt, so a change
        /// counts only after the query is rerun; the tab switch leads back to that step and
        /// disables btExecute.
        /// </summary>
        private void periodCombo_ValueChanged(object sender, EventArgs e)
        {
            this.tabControlProcess.Tabs["parameters"].Selected = true;
        }

        #region Query Methods

        /// <summary>
        /// Type whose results the grid currently holds. ProcessQuery sets it from the combo, and
        /// statement building, layout, change tracking and save all read it, so changing the combo
        /// later does not mix one type's layout with another's rows. Starts as Codici_IVA.
        /// </summary>
        private RelatedVATDataType currentRelatedVATDataTypeQueryExecuted = RelatedVATDataType.Codici_IVA;

        /// <summary>
        /// Effettua la query
        /// </summary>
        public override void ProcessQuery()
        {
            ApplicationConfigurations applicationConfigurations = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);

            // Page size comes from the QueryPaginatedNumRow configuration element; with paging on,
            // Execute and the next-page button fetch rows page by page.
            this.RowForPage = applicationConfigurations.GetElement("QueryPaginatedNumRow").IntValue;
            this.IsPaginated = true;

            // Captured before base.ProcessQuery so the hooks that read it, such as
            // OnStatementBuilt, see the type just chosen.
            this.currentRelatedVATDataTypeQueryExecuted = (RelatedVATDataType)this.alrilixComboSelectData.Value;

            // The include/exclude buttons act only on the customer/supplier VATDataExclusion flag,
            // so their box is shown only for Clienti and Fornitori.
            if (currentRelatedVATDataTypeQueryExecuted != RelatedVATDataType.Clienti
                && currentRelatedVATDataTypeQueryExecuted != RelatedVATDataType.Fornitori)
            {
                this.gbInVATData.Visible = false;
            }
            else
            {
                this.gbInVATData.Visible = true;
            }

            // Progress bar goes back to 0 of 0 before the query; the save later sets its own
            // maximum from the item count.
            SetProgressMaximum(0);
            SetProgressValue(0);
            base.ProcessQuery();

            // Binds the grid to the result table, which carries COLUMN_SELECTED from
            // AddCustomColumn; binding raises the grid's InitializeLayout and InitializeRow
            // handlers.
            this.queryData.DataSource = Data.DataTable;
        }

        /// <summary>
        /// Extends the base SELECT: joins the chosen entity's leaf table (the _0 alias) to VATData
        /// so only records with VAT data remain, left-joins VATRegister, then filters on current
        /// year, company and period dates.
        /// </summary>
        public override void OnStatementBuilt(ref SelectStatement statementInstance, QueryResultInfoFields infoFieldsInstance)
        {
            base.OnStatementBuilt(ref statementInstance, infoFieldsInstance);

            RelatedVATDataType currentRelatedVATDataType = currentRelatedVATDataTypeQueryExecuted;
            switch (currentRelatedVATDataType)
            {
                case RelatedVATDataType.Causali_contabili:
                    {
                        // AccountingRsn rows link to VATData on group, model, year, source and
                        // reason code.
                        statementInstance.FromsList.AddJoin("AccountingRsn_0", RelationsType.InnerJoin, "VATData",
                            new string[] { "CompanyGroupCode", "ModelCode", "VATYear", "SourceApplType", "ReasonCode" },
                            new string[] { "CompanyGroupCode", "ModelCode", "VATYear", "SourceApplType", "ReasonCode" });
                        // Every branch adds this VATRegister join because the sales date filter
                        // below reads VATRegister.VATSystem74.
                        statementInstance.FromsList.AddJoin("VATData", RelationsType.LeftOuterJoin, "VATRegister",
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "VATRegisterId" },
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "VATRegisterId" });
                    }
                    break;

                case RelatedVATDataType.Codici_IVA:
                    {
                        InitializeVATCodeED();
                        // VAT codes reach VATData through VATDataRows: the code column, taken by
                        // its DB name from the entity definition, matches the row's VATCode, then
                        // rows match VATData on company, year and DocCumulative.
                        statementInstance.FromsList.AddJoin("VATCode_0", RelationsType.InnerJoin,
                            "VATDataRows",
                            new string[] { "VATYear", "SourceApplType", "CompanyGroupCode", vatCodeED.VATCode_VATCodeCode.DBName },
                            new string[] { "VATYear", "SourceApplType", "CompanyGroupCode", "VATCode" });
                        statementInstance.FromsList.AddJoin("VATDataRows", RelationsType.InnerJoin,
                            "VATData",
                            new string[] { "CompanyCode", "VATYear", "DocCumulative" },
                            new string[] { "CompanyCode", "VATYear", "DocCumulative" });
                        statementInstance.FromsList.AddJoin("VATData", RelationsType.LeftOuterJoin, "VATRegister",
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "VATRegisterId" },
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "VATRegisterId" });
                    }
                    break;

                case RelatedVATDataType.Clienti:
                case RelatedVATDataType.Fornitori:
                    {
                        // Joining on CustSupplType as well ties customer records to customer
                        // documents and supplier records to supplier documents.
                        statementInstance.FromsList.AddJoin("CustomerSupplier_0", RelationsType.InnerJoin, "VATData",
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "CustSupplType", "CustSupplCode" },
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "CustSupplType", "CustSupplCode" });
                        statementInstance.FromsList.AddJoin("VATData", RelationsType.LeftOuterJoin, "VATRegister",
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "VATRegisterId" },
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "VATRegisterId" });
                    }
                    break;

                case RelatedVATDataType.Registri_IVA:
                    {
                        // Here the leaf's own VATRegister_0 joins VATData, and VATRegister is
                        // still joined under its plain alias so the shared date filter can use it.
                        statementInstance.FromsList.AddJoin("VATRegister_0", RelationsType.InnerJoin,
                            "VATData",
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "VATRegisterId" },
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "VATRegisterId" });
                        statementInstance.FromsList.AddJoin("VATData", RelationsType.LeftOuterJoin, "VATRegister",
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "VATRegisterId" },
                            new string[] { "CompanyCode", "VATYear", "SourceApplType", "VATRegisterId" });
                    }
                    break;
            }

            // Year and company come from global parameters, so the results always belong to the
            // current company and year.
            Int32 currentYear = GlobalParam.Instance.CurrentYear;
            String currentCompanyCode = GlobalParam.Instance.CurrentCompanyCode;

            AlrilixDate minDate = null;
            AlrilixDate maxDate = null;
            // Turns the chosen period into a date range for the current year; both bounds are
            // compared strictly (GreaterThan/LessThan) in the clauses below.
            VATInvoiceDataBS.DetermineMinMaxDatePeriod((VATInvoiceDataPeriod)this.periodCombo.Value, out minDate, out maxDate, currentYear);

            // Both added with And, narrowing whatever clauses the leaf query already holds.
            statementInstance.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "VATYear", CompareOperators.Equal, currentYear);
            statementInstance.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "CompanyCode", CompareOperators.Equal, currentCompanyCode);

            // The date filter depends on the document side: sales clauses unless the type is
            // Fornitori, purchase clauses unless it is Clienti. Example: Clienti gets sales only,
            // Fornitori purchases only, and Codici_IVA gets sales Or purchases.
            CompositionClause dateClauseSell = null;
            if (currentRelatedVATDataTypeQueryExecuted != RelatedVATDataType.Fornitori)
            {
                // Sales in registers without VATSystem74 are dated by DocumentDate; the next list
                // uses VATDate for registers with VATSystem74 set, and the two lists are joined by
                // Or.
                ClauseList clausesListDateSell = new ClauseList();
                clausesListDateSell.AddCompareToValue(BinaryLogicalOperators.None, "VATRegister", "VATSystem74", CompareOperators.Equal, false);
                clausesListDateSell.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "CustSupplType", CompareOperators.Equal, CustSupplType.Customer);
                clausesListDateSell.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "DocumentDate", CompareOperators.GreaterThan, minDate);
                clausesListDateSell.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "DocumentDate", CompareOperators.LessThan, maxDate);

                ClauseList clausesListDateSell74ter = new ClauseList();
                clausesListDateSell74ter.AddCompareToValue(BinaryLogicalOperators.None, "VATRegister", "VATSystem74", CompareOperators.Equal, true);
                clausesListDateSell74ter.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "CustSupplType", CompareOperators.Equal, CustSupplType.Customer);
                clausesListDateSell74ter.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "VATDate", CompareOperators.GreaterThan, minDate);
                clausesListDateSell74ter.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "VATDate", CompareOperators.LessThan, maxDate);

                dateClauseSell = new CompositionClause(clausesListDateSell, BinaryLogicalOperators.Or, clausesListDateSell74ter);
            }

            ClauseList clauseListDatePurchase = null;
            if (currentRelatedVATDataTypeQueryExecuted != RelatedVATDataType.Clienti)
            {
                // Purchases (Supplier documents) are dated by RecordingDate whatever the register.
                clauseListDatePurchase = new ClauseList();
                clauseListDatePurchase.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "CustSupplType", CompareOperators.Equal, CustSupplType.Supplier);
                clauseListDatePurchase.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "RecordingDate", CompareOperators.GreaterThan, minDate);
                clauseListDatePurchase.AddCompareToValue(BinaryLogicalOperators.And, "VATData", "RecordingDate", CompareOperators.LessThan, maxDate);
            }

            // Attaches whichever date filters were built with And; when both exist they are joined
            // to each other by Or.
            if (dateClauseSell != null)
            {
                if (clauseListDatePurchase != null)
                {
                    statementInstance.ClausesList.AddCompositionClause(BinaryLogicalOperators.And, dateClauseSell, BinaryLogicalOperators.Or, clauseListDatePurchase);
                }
                else
                {
                    statementInstance.ClausesList.AddGenericClause(BinaryLogicalOperators.And, dateClauseSell);
                }
            }
            else
            {
                if (clauseListDatePurchase != null)
                {
                    statementInstance.ClausesList.AddGenericClause(BinaryLogicalOperators.And, clauseListDatePurchase);
                }
            }
        }

        /// <summary>
        /// After the base run, the next-page button stays visible while IsAllData is false, and
        /// queryExecuted lets the tab handler enable btExecute.
        /// </summary>
        protected override void Execute()
        {
            base.Execute();
            ubNextPage.Visible = !this.IsAllData;
            queryExecuted = true;
        }

        #endregion

        private void ubNextPage_Click(object sender, EventArgs e)
        {
            // Runs Execute again; this button is hidden once IsAllData becomes true.
            Execute();
        }

        #region Modify Methods

        /// <summary>
        /// Maps the executed type to its entity definition, creating it on first use; customers and
        /// suppliers share one definition.
        /// </summary>
        private EntityDefinition GetEntityDefinition()
        {
            EntityDefinition entityDefinition = null;
            switch (currentRelatedVATDataTypeQueryExecuted)
            {
                case RelatedVATDataType.Causali_contabili:
                    InitializeAccountingRsnED();
                    entityDefinition = accountingRsnED;
                    break;

                case RelatedVATDataType.Codici_IVA:
                    InitializeVATCodeED();
                    entityDefinition = vatCodeED;
                    break;

                case RelatedVATDataType.Clienti:
                case RelatedVATDataType.Fornitori:
                    InitializeCustomerSupplierED();
                    entityDefinition = customerSupplierED;
                    break;

                case RelatedVATDataType.Registri_IVA:
                    InitializeVATRegisterED();
                    entityDefinition = vatRegisterED;
                    break;
            }
            return entityDefinition;
        }

        /// <summary>
        /// Each Initialize*ED builds the matching business service through Factory only the first
        /// time and keeps its Definition in the field.
        /// </summary>
        private void InitializeVATRegisterED()
        {
            if (vatRegisterED == null)
            {
                vatRegisterED = Factory.CreateInstance<VATRegisterBS>(ConnectionInstance, null, new Object[] { ConnectionInstance, InfoSystemInstance }).Definition;
            }
        }

        private void InitializeCustomerSupplierED()
        {
            if (customerSupplierED == null)
            {
                customerSupplierED = Factory.CreateInstance<CustomerSupplierBS>(ConnectionInstance, null, new Object[] { ConnectionInstance, InfoSystemInstance }).Definition;
            }
        }

        private void InitializeVATCodeED()
        {
            if (vatCodeED == null)
            {
                vatCodeED = Factory.CreateInstance<VATCodeBS>(ConnectionInstance, null, new Object[] { ConnectionInstance, InfoSystemInstance }).Definition;
            }
        }

        private void InitializeAccountingRsnED()
        {
            if (accountingRsnED == null)
            {
                accountingRsnED = Factory.CreateInstance<AccountingRsnBS>(ConnectionInstance, null, new Object[] { ConnectionInstance, InfoSystemInstance }).Definition;
            }
        }

        /// <summary>
        /// Returns rows whose COLUMN_SELECTED is true, using the DataTable.Select filter
        /// "COLUMN_SELECTED=True"; with no edited rows it returns an empty array.
        /// </summary>
        private DataRow[] SelectedRows()
        {
            AlrilixDataTable dataTable = (AlrilixDataTable)queryData.DataSource;
            DataRow[] rows = dataTable.Select(COLUMN_SELECTED + "=" + bool.TrueString);
            return rows;
        }

        /// <summary>
        /// Adds the change flag to every result table, defaulting to false so newly loaded rows are
        /// not saved.
        /// </summary>
        protected override void AddCustomColumn(QueryDataTableResultSet data)
        {
            base.AddCustomColumn(data);
            DataColumn columnFlag = data.DataTable.AddColumn(COLUMN_SELECTED, AlrilixDbTypes.Bool);
            columnFlag.DefaultValue = false;
        }

        /// <summary>
        /// Code, name and percentage stay read-only after InitializeLayout locked them; only
        /// VATNatureType becomes editable, through a drop-down list of VATInvoiceDataNature values.
        /// </summary>
        private void SetLayoutVATCode(UltraGridLayout layout)
        {
            UltraGridColumn column = layout.Bands[0].Columns["VATCode_0_VATCodeCode"];
            column.Hidden = false;

            column = layout.Bands[0].Columns["VATCode_0_VATName"];
            column.Hidden = false;

            column = layout.Bands[0].Columns["VATCode_0_VATPercentage"];
            column.Hidden = false;

            column = layout.Bands[0].Columns["VATCode_0_VATNatureType"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;
            column.Width = 300;

            UltraComboEditor comboEdit = new UltraComboEditor();
            PopulateComboBox(comboEdit, typeof(VATInvoiceDataNature));
            // Drop-down list style allows no free text, so the cell keeps an enum value that
            // AfterCellUpdate and CreateVATCodeArguments can cast.
            comboEdit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            column.EditorComponent = comboEdit;
            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
        }

        /// <summary>
        /// Reason code and name stay read-only; InVATData, VATDocumentType, VATVariationNote,
        /// VATSelfInvoice, VATReverseCharge and ChargeabilityTax become editable, the two enum
        /// columns through drop-down lists.
        /// </summary>
        private void SetLayoutAccountingRsn(UltraGridLayout layout)
        {
            UltraGridColumn column = layout.Bands[0].Columns["AccountingRsn_0_ReasonCode"];
            column.Hidden = false;

            column = layout.Bands[0].Columns["AccountingRsn_0_ReasonName"];
            column.Hidden = false;

            column = layout.Bands[0].Columns["AccountingRsn_0_InVATData"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["AccountingRsn_0_VATDocumentType"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;
            column.Width = 300;

            UltraComboEditor comboEdit = new UltraComboEditor();
            PopulateComboBox(comboEdit, typeof(VATInvoiceDataDocumentType));
            comboEdit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            column.EditorComponent = comboEdit;
            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

            column = layout.Bands[0].Columns["AccountingRsn_0_VATVariationNote"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["AccountingRsn_0_VATSelfInvoice"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["AccountingRsn_0_VATReverseCharge"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["AccountingRsn_0_ChargeabilityTax"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;
            column.Width = 180;

            comboEdit = new UltraComboEditor();
            PopulateComboBox(comboEdit, typeof(ChargeabilityTaxType));
            comboEdit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            column.EditorComponent = comboEdit;
            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
        }

        /// <summary>
        /// Type and code identify the record and stay read-only; the name, identification, address
        /// and flag columns become editable.
        /// </summary>
        private void SetLayoutCustomerSupplier(UltraGridLayout layout)
        {
            UltraGridColumn column = layout.Bands[0].Columns["CustomerSupplier_0_CustSupplType"];
            column.Hidden = false;

            column = layout.Bands[0].Columns["CustomerSupplier_0_CustSupplCode"];
            column.Hidden = false;

            column = layout.Bands[0].Columns["CustomerSupplier_0_CompanyName"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_ISOCode"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_VATRegNo"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_FiscalCode"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_ForeignFiscalCode"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_PhysicalPerson"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_FirstName"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_FamilyName"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_Address"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_ResidenceISOCode"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_City"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_ZIPCode"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_Province"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_VATDataExclusion"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["CustomerSupplier_0_CrossBorderTransactionsInclusion"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;
        }

        /// <summary>
        /// Register id and type stay read-only; InVATData and VATSystem74 become editable here, and
        /// InitializeRow then locks VATSystem74 again on purchase registers.
        /// </summary>
        private void SetLayoutVATRegister(UltraGridLayout layout)
        {
            UltraGridColumn column = layout.Bands[0].Columns["VATRegister_0_VATRegisterId"];
            column.Hidden = false;

            column = layout.Bands[0].Columns["VATRegister_0_VATRegisterType"];
            column.Hidden = false;

            column = layout.Bands[0].Columns["VATRegister_0_InVATData"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;

            column = layout.Bands[0].Columns["VATRegister_0_VATSystem74"];
            column.Hidden = false;
            column.CellActivation = Activation.AllowEdit;
        }

        /// <summary>
        /// Runs when the grid binds: first hides and locks every result column, applying the
        /// entity's field settings to those that belong to it, then the per-type SetLayout method
        /// shows and unlocks the ones meant for the user. Nothing is configured while Data is null.
        /// </summary>
        void queryData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (Data != null)
            {
                EntityDefinition entityDefinition = GetEntityDefinition();

                UltraGridColumn column;
                foreach (QueryResultInfoField infoField in Data.InfoFields.Values())
                {
                    // A column belongs to the entity when both its table alias and field alias are
                    // in the definition; any other column is just hidden and locked.
                    if (entityDefinition.Tables.Contains(infoField.TableAlias) && entityDefinition.Tables[infoField.TableAlias].AllFieldsList.Contains(infoField.FieldAlias))
                    {
                        column = e.Layout.Bands[0].Columns[infoField.Key];
                        AlrilixUltraGrid.SetColumnProperty(column, entityDefinition.Tables[infoField.TableAlias].AllFieldsList[infoField.FieldAlias]);
                        column.CellActivation = Activation.NoEdit;
                        column.Hidden = true;
                    }
                    else
                    {
                        column = e.Layout.Bands[0].Columns[infoField.Key];
                        column.CellActivation = Activation.NoEdit;
                        column.Hidden = true;
                    }
                }

                // The change flag gets a check editor and the first position but stays hidden, so
                // the user cannot tick rows directly; in this form only AfterCellUpdate sets it.
                Int32 columnPosition = 0;
                column = e.Layout.Bands[0].Columns[COLUMN_SELECTED];
                queryData.SetEditorControl(COLUMN_SELECTED, new UltraCheckEditor());
                column.Header.Caption = "";
                column.Header.VisiblePosition = columnPosition++;
                column.Hidden = true;

                switch (currentRelatedVATDataTypeQueryExecuted)
                {
                    case RelatedVATDataType.Causali_contabili:
                        {
                            SetLayoutAccountingRsn(e.Layout);
                        }
                        break;

                    case RelatedVATDataType.Codici_IVA:
                        {
                            SetLayoutVATCode(e.Layout);
                        }
                        break;

                    case RelatedVATDataType.Clienti:
                    case RelatedVATDataType.Fornitori:
                        {
                            SetLayoutCustomerSupplier(e.Layout);
                        }
                        break;

                    case RelatedVATDataType.Registri_IVA:
                        {
                            SetLayoutVATRegister(e.Layout);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Per-row lock for VATRegister results: VATSystem74 is editable only when the register
        /// type is not Purchase; EnumManager converts the cell value to the enum's int for the
        /// comparison.
        /// </summary>
        void queryData_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (currentRelatedVATDataTypeQueryExecuted == RelatedVATDataType.Registri_IVA)
            {
                Int32 vatRegisterType = (Int32)EnumManager.GetIntFromValue(e.Row.Cells["VATRegister_0_VATRegisterType"].Value, typeof(VATRegisterType)).Value;
                if (vatRegisterType == (Int32)VATRegisterType.Purchase)
                {
                    e.Row.Cells["VATRegister_0_VATSystem74"].Activation = Activation.NoEdit;
                }
                else
                {
                    e.Row.Cells["VATRegister_0_VATSystem74"].Activation = Activation.AllowEdit;
                }
            }
        }

        /// <summary>
        /// Flags a row for saving when an edited tracked cell differs from the cell's
        /// OriginalValue; the flag is only ever set here, so changing a value back does not clear
        /// it.
        /// </summary>
        void queryData_AfterCellUpdate(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "VATCode_0_VATNatureType":
                    {
                        // Enum columns compare cast values, so choosing another drop-down item
                        // flags the row while reselecting the original one does not.
                        VATInvoiceDataNature currentValue = (VATInvoiceDataNature)e.Cell.Value;
                        VATInvoiceDataNature originalValue = (VATInvoiceDataNature)e.Cell.OriginalValue;
                        if (currentValue != originalValue)
                        {
                            e.Cell.Row.Cells[COLUMN_SELECTED].Value = true;
                        }

                    }
                    break;

                case "AccountingRsn_0_VATDocumentType":
                    {
                        VATInvoiceDataDocumentType currentValue = (VATInvoiceDataDocumentType)e.Cell.Value;
                        VATInvoiceDataDocumentType originalValue = (VATInvoiceDataDocumentType)e.Cell.OriginalValue;
                        if (currentValue != originalValue)
                        {
                            e.Cell.Row.Cells[COLUMN_SELECTED].Value = true;
                        }

                    }
                    break;

                // Boolean flags from all three entity types share one comparison: a cell toggled
                // twice matches OriginalValue again, but the row keeps the flag set by the first
                // toggle.
                case "AccountingRsn_0_InVATData":
                case "AccountingRsn_0_VATVariationNote":
                case "AccountingRsn_0_VATSelfInvoice":
                case "AccountingRsn_0_VATReverseCharge":
                case "VATRegister_0_InVATData":
                case "VATRegister_0_VATSystem74":
                case "CustomerSupplier_0_VATDataExclusion":
                case "CustomerSupplier_0_PhysicalPerson":
                case "CustomerSupplier_0_CrossBorderTransactionsInclusion":
                    {
                        Boolean currentValue = (Boolean)e.Cell.Value;
                        Boolean originalValue = (Boolean)e.Cell.OriginalValue;
                        if (currentValue != originalValue)
                        {
                            e.Cell.Row.Cells[COLUMN_SELECTED].Value = true;
                        }
                    }
                    break;

                case "AccountingRsn_0_ChargeabilityTax":
                    {
                        ChargeabilityTaxType currentValue = (ChargeabilityTaxType)e.Cell.Value;
                        ChargeabilityTaxType originalValue = (ChargeabilityTaxType)e.Cell.OriginalValue;
                        if (currentValue != originalValue)
                        {
                            e.Cell.Row.Cells[COLUMN_SELECTED].Value = true;
                        }
                    }
                    break;

                case "CustomerSupplier_0_CompanyName":
                case "CustomerSupplier_0_FirstName":
                case "CustomerSupplier_0_FamilyName":
                case "CustomerSupplier_0_ISOCode":
                case "CustomerSupplier_0_VATRegNo":
                case "CustomerSupplier_0_FiscalCode":
                case "CustomerSupplier_0_ForeignFiscalCode":
                case "CustomerSupplier_0_Address":
                case "CustomerSupplier_0_City":
                case "CustomerSupplier_0_ZIPCode":
                case "CustomerSupplier_0_Province":
                    {
                        // Text cells may hold DBNull, mapped to null before comparing; String !=
                        // compares contents, so null versus "ABC" or "ABC" versus "ABD" flags the
                        // row, while retyping the same text does not.
                        String currentValue = null;
                        String originalValue = null;
                        if (e.Cell.Value != DBNull.Value)
                        {
                            currentValue = (String)e.Cell.Value;
                        }
                        if (e.Cell.OriginalValue != DBNull.Value)
                        {
                            originalValue = (String)e.Cell.OriginalValue;
                        }
                        if (currentValue != originalValue)
                        {
                            e.Cell.Row.Cells[COLUMN_SELECTED].Value = true;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Each save run gets a new service instance subscribed to progress; OnWorkCompleted
        /// unsubscribes it again.
        /// </summary>
        protected override void OnRunElaboration(RunElaborationEventArgs e)
        {
            base.OnRunElaboration(e);
            service = new ModifyRelatedVATData();
            service.ProgressChanged += new ProgressElaborationEventHandler(service_ProgressChanged);
        }

        void service_ProgressChanged(ProgressElaborationArgs args)
        {
            // Copies the service's reported maximum and value straight onto the form's progress
            // bar.
            SetProgressMaximum(args.Maximum);
            SetProgressValue(args.Value);
        }

        /// <summary>
        /// Reads a nullable text column: DBNull becomes null, any other value is cast to String.
        /// </summary>
        private String GetValue(DataRow row, String fieldName)
        {
            Object value = row[fieldName];
            if (value != DBNull.Value)
            {
                return (String)value;
            }
            return null;
        }

        /// <summary>
        /// Builds the background-work argument from the flagged rows for the type currently shown;
        /// the array is empty when no row was changed.
        /// </summary>
        protected override Object CreateDoWorkArgument()
        {
            DataRow[] rows = SelectedRows();
            RelatedVATDataItem[] vatDataArray = null;
            switch (currentRelatedVATDataTypeQueryExecuted)
            {
                case RelatedVATDataType.Causali_contabili:
                    {
                        vatDataArray = CreateAccountingRsnArguments(rows);
                    }
                    break;

                case RelatedVATDataType.Codici_IVA:
                    {
                        vatDataArray = CreateVATCodeArguments(rows);
                    }
                    break;

                case RelatedVATDataType.Clienti:
                case RelatedVATDataType.Fornitori:
                    {
                        vatDataArray = CreateCustomerSupplierArguments(rows);
                    }
                    break;

                case RelatedVATDataType.Registri_IVA:
                    {
                        vatDataArray = CreateVATRegisterArguments(rows);
                    }
                    break;
            }
            return vatDataArray;
        }

        /// <summary>
        /// Sends the register key (company, year, source, register id) with both editable flags;
        /// these columns are cast directly rather than through GetValue.
        /// </summary>
        private RelatedVATDataItem[] CreateVATRegisterArguments(DataRow[] rows)
        {
            List<RelatedVATDataItem> relationList = new List<RelatedVATDataItem>();
            foreach (DataRow row in rows)
            {
                relationList.Add(new RelatedVATDataVATRegisterItem
                {
                    CompanyCode = (String)row["VATRegister_0_CompanyCode"],
                    VATYear = (Int32)row["VATRegister_0_VATYear"],
                    SourceApplType = (SourceApplType)row["VATRegister_0_SourceApplType"],
                    VATRegisterId = (String)row["VATRegister_0_VATRegisterId"],
                    InVATData = (Boolean)row["VATRegister_0_InVATData"],
                    VATSystem74 = (Boolean)row["VATRegister_0_VATSystem74"],
                });
            }

            return relationList.ToArray();
        }

        /// <summary>
        /// Key and flag columns are cast directly, free-text columns go through GetValue so empty
        /// cells become null; the grid's Address, City, ZIPCode and Province fill the Residence*
        /// properties.
        /// </summary>
        private RelatedVATDataItem[] CreateCustomerSupplierArguments(DataRow[] rows)
        {
            List<RelatedVATDataItem> relationList = new List<RelatedVATDataItem>();
            RelatedVATDataCustomerSupplierItem record;
            foreach (DataRow row in rows)
            {
                record = new RelatedVATDataCustomerSupplierItem
                {
                    CompanyCode = (String)row["CustomerSupplier_0_CompanyCode"],
                    VATYear = (Int32)row["CustomerSupplier_0_VATYear"],
                    SourceApplType = (SourceApplType)row["CustomerSupplier_0_SourceApplType"],
                    CustSupplType = (CustSupplType)row["CustomerSupplier_0_CustSupplType"],
                    CustSupplCode = (String)row["CustomerSupplier_0_CustSupplCode"],
                    CompanyName = GetValue(row, "CustomerSupplier_0_CompanyName"),
                    FirstName = GetValue(row, "CustomerSupplier_0_FirstName"),
                    FamilyName = GetValue(row, "CustomerSupplier_0_FamilyName"),
                    ISOCode = GetValue(row, "CustomerSupplier_0_ISOCode"),
                    VATRegNo = GetValue(row, "CustomerSupplier_0_VATRegNo"),
                    FiscalCode = GetValue(row, "CustomerSupplier_0_FiscalCode"),
                    ForeignFiscalCode = GetValue(row, "CustomerSupplier_0_ForeignFiscalCode"),
                    ResidenceAddress = GetValue(row, "CustomerSupplier_0_Address"),
                    ResidenceCity = GetValue(row, "CustomerSupplier_0_City"),
                    ResidencePostalCode = GetValue(row, "CustomerSupplier_0_ZIPCode"),
                    ResidenceProvince = GetValue(row, "CustomerSupplier_0_Province"),
                    PhysicalPerson = (Boolean)row["CustomerSupplier_0_PhysicalPerson"],
                    VATDataExclusion = (Boolean)row["CustomerSupplier_0_VATDataExclusion"],
                    CrossBorderTransactionsInclusion = (Boolean)row["CustomerSupplier_0_CrossBorderTransactionsInclusion"],
                };
                relationList.Add(record);
            }

            return relationList.ToArray();
        }

        /// <summary>
        /// VAT codes are keyed by company group rather than company; VATCodeCode is sent as VATCode
        /// together with the edited nature.
        /// </summary>
        private RelatedVATDataItem[] CreateVATCodeArguments(DataRow[] rows)
        {
            List<RelatedVATDataItem> relationList = new List<RelatedVATDataItem>();
            foreach (DataRow row in rows)
            {
                relationList.Add(new RelatedVATDataVATCodeItem
                {
                    CompanyGroupCode = (String)row["VATCode_0_CompanyGroupCode"],
                    VATYear = (Int32)row["VATCode_0_VATYear"],
                    SourceApplType = (SourceApplType)row["VATCode_0_SourceApplType"],
                    VATCode = (String)row["VATCode_0_VATCodeCode"],
                    VATNatureType = (VATInvoiceDataNature)row["VATCode_0_VATNatureType"],
                });
            }

            return relationList.ToArray();
        }

        /// <summary>
        /// Keyed by group, model, year, source and reason code; every editable reason column is
        /// sent, not only the one that changed.
        /// </summary>
        private RelatedVATDataItem[] CreateAccountingRsnArguments(DataRow[] rows)
        {
            List<RelatedVATDataItem> relationList = new List<RelatedVATDataItem>();
            foreach (DataRow row in rows)
            {
                relationList.Add(new RelatedVATDataAccountingRsnItem
                {
                    CompanyGroupCode = (String)row["AccountingRsn_0_CompanyGroupCode"],
                    ModelCode = (String)row["AccountingRsn_0_ModelCode"],
                    VATYear = (Int32)row["AccountingRsn_0_VATYear"],
                    SourceApplType = (SourceApplType)row["AccountingRsn_0_SourceApplType"],
                    ReasonCode = (String)row["AccountingRsn_0_ReasonCode"],
                    InVATData = (Boolean)row["AccountingRsn_0_InVATData"],
                    VATDocumentType = (VATInvoiceDataDocumentType)row["AccountingRsn_0_VATDocumentType"],
                    VATVariationNote = (Boolean)row["AccountingRsn_0_VATVariationNote"],
                    VATSelfInvoice = (Boolean)row["AccountingRsn_0_VATSelfInvoice"],
                    VATReverseCharge = (Boolean)row["AccountingRsn_0_VATReverseCharge"],
                    ChargeabilityTax = (ChargeabilityTaxType)row["AccountingRsn_0_ChargeabilityTax"],
                });

            }

            return relationList.ToArray();
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Result starts false and becomes true only when both the service call and base
            // processing finish; an exception is shown as an error and leaves it false, so
            // OnWorkCompleted skips its completion message.
            e.Result = false;
            try
            {
                // A null or non-array argument skips the service but still reaches base processing
                // and ends with Result true.
                RelatedVATDataItem[] relatedVATDataItemArray = e.Argument as RelatedVATDataItem[];
                if (relatedVATDataItemArray != null)
                {
                    // Progress maximum is the item count; with no changed rows it is 0 and the
                    // service still gets an empty array.
                    SetProgressMaximum(relatedVATDataItemArray.Length);
                    SetProgressValue(0);
                    // The service runs on its own opened clone of the form's connection, disposed
                    // when the using block ends.
                    using (Connection cn = (Connection)((BaseConnection)ConnectionInstance).Clone())
                    {
                        cn.Open();
                        service.Execute(cn, InfoSystemInstance, relatedVATDataItemArray);
                    }
                }

                base.OnDoWorkBackground(e);
                e.Result = true;
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            // Shows a finished or cancelled-by-user message only when the work reported success,
            // then detaches the progress handler; removing a new delegate instance works because
            // delegates compare equal by target and method.
            try
            {
                base.OnWorkCompleted(e);
                if ((Boolean)e.Result)
                {
                    if (!operationCancelByUser)
                    {
                        MessageView.Show(MessageView.Level.Information, "Operazione terminata.");
                    }
                    else
                    {
                        MessageView.Show(MessageView.Level.Information, "Operazione interrotta dall'utente.");
                    }
                }
                service.ProgressChanged -= new ProgressElaborationEventHandler(service_ProgressChanged);
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Five data types numbered 1 to 5; every switch in the form handles all five, with Clienti
        /// and Fornitori always sharing a branch.
        /// </summary>
        private enum RelatedVATDataType
        {
            Codici_IVA = 1,
            Causali_contabili = 2,
            Clienti = 3,
            Fornitori = 4,
            Registri_IVA = 5,
        }

        /// <summary>
        /// Sets VATDataExclusion to false on every grid row; does nothing unless the shown results
        /// are customers or suppliers, the only layout that exposes that column.
        /// </summary>
        private void btInVATData_Click(object sender, EventArgs e)
        {
            if (currentRelatedVATDataTypeQueryExecuted != RelatedVATDataType.Clienti
                && currentRelatedVATDataTypeQueryExecuted != RelatedVATDataType.Fornitori)
            {
                return;
            }

            foreach (UltraGridRow row in queryData.Rows)
            {
                row.Cells["CustomerSupplier_0_VATDataExclusion"].Value = false;
            }
        }

        /// <summary>
        /// Same as btInVATData_Click but sets VATDataExclusion to true on every row.
        /// </summary>
        private void btExVATData_Click(object sender, EventArgs e)
        {
            if (currentRelatedVATDataTypeQueryExecuted != RelatedVATDataType.Clienti
                && currentRelatedVATDataTypeQueryExecuted != RelatedVATDataType.Fornitori)
            {
                return;
            }

            foreach (UltraGridRow row in queryData.Rows)
            {
                row.Cells["CustomerSupplier_0_VATDataExclusion"].Value = true;
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base release
            // its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the data-type and period combos sit above the tabs, the grid and
        /// include/exclude box on the data page, the next-page button beside btExecute, and the
        /// grid, combo, tab and button events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.queryData = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.ubNextPage = new System.Windows.Forms.Button();
            this.groupBoxSelectData = new System.Windows.Forms.GroupBox();
            this.periodCombo = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.periodLabel = new System.Windows.Forms.Label();
            this.alrilixComboSelectData = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelSelectData = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.gbInVATData = new System.Windows.Forms.GroupBox();
            this.btExVATData = new System.Windows.Forms.Button();
            this.btInVATData = new System.Windows.Forms.Button();
            this.panelDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).BeginInit();
            this.tabControlProcess.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.BaseProcessForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryData)).BeginInit();
            this.groupBoxSelectData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSelectData)).BeginInit();
            this.gbInVATData.SuspendLayout();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.btExecute.Dock = System.Windows.Forms.DockStyle.Right;
            this.btExecute.Location = new System.Drawing.Point(453, 0);
            this.btExecute.Size = new System.Drawing.Size(168, 36);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.progressElaboration.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressElaboration.Location = new System.Drawing.Point(0, 36);
            this.progressElaboration.Size = new System.Drawing.Size(621, 22);
            // 
            // panelDown
            // 
            this.panelDown.Controls.Add(this.ubNextPage);
            this.panelDown.Location = new System.Drawing.Point(0, 404);
            this.panelDown.Size = new System.Drawing.Size(621, 58);
            this.panelDown.Controls.SetChildIndex(this.progressElaboration, 0);
            this.panelDown.Controls.SetChildIndex(this.ubNextPage, 0);
            this.panelDown.Controls.SetChildIndex(this.btExecute, 0);
            // 
            // tabControlProcess
            // 
            this.tabControlProcess.Location = new System.Drawing.Point(0, 38);
            this.tabControlProcess.Size = new System.Drawing.Size(621, 366);
            this.tabControlProcess.TabPageMargins.ForceSerialization = true;
            this.tabControlProcess.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabControlProcess_SelectedTabChanged);
            // 
            // processQueryExecutorInputParameters
            // 
            this.processQueryExecutorInputParameters.CommandPanelVisible = true;
            this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = true;
            this.processQueryExecutorInputParameters.Size = new System.Drawing.Size(617, 340);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Size = new System.Drawing.Size(617, 340);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.queryData);
            this.panel1.Controls.Add(this.gbInVATData);
            this.panel1.Size = new System.Drawing.Size(617, 340);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(617, 340);
            // 
            // BaseProcessForm_Fill_Panel
            // 
            this.BaseProcessForm_Fill_Panel.Controls.Add(this.groupBoxSelectData);
            this.BaseProcessForm_Fill_Panel.Size = new System.Drawing.Size(621, 462);
            this.BaseProcessForm_Fill_Panel.Controls.SetChildIndex(this.groupBoxSelectData, 0);
            this.BaseProcessForm_Fill_Panel.Controls.SetChildIndex(this.panelDown, 0);
            this.BaseProcessForm_Fill_Panel.Controls.SetChildIndex(this.tabControlProcess, 0);
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.MenuSettings.ForceSerialization = true;
            this.toolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // queryData
            // 
            this.queryData.AutoResize = true;
            this.queryData.DisableBehavior = false;
            this.queryData.DisableContextMenu = false;
            this.queryData.DisplayLayout.UseFixedHeaders = true;
            this.queryData.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.queryData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryData.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.queryData.Location = new System.Drawing.Point(0, 0);
            this.queryData.MasterBindingSource = null;
            this.queryData.MasterDataMember = null;
            this.queryData.Name = "queryData";
            this.queryData.SaveLayout = true;
            this.queryData.Size = new System.Drawing.Size(617, 291);
            this.queryData.TabIndex = 21;
            this.queryData.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.queryData_AfterCellUpdate);
            this.queryData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.queryData_InitializeLayout);
            this.queryData.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.queryData_InitializeRow);
            // 
            // ubNextPage
            // 
            this.ubNextPage.BackColor = System.Drawing.Color.LightCoral;
            this.ubNextPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubNextPage.ForeColor = System.Drawing.Color.Black;
            this.ubNextPage.Location = new System.Drawing.Point(3, 6);
            this.ubNextPage.Name = "ubNextPage";
            this.ubNextPage.Size = new System.Drawing.Size(196, 23);
            this.ubNextPage.TabIndex = 35;
            this.ubNextPage.Text = "Leggi ulteriori righe";
            this.ubNextPage.UseVisualStyleBackColor = false;
            this.ubNextPage.Visible = false;
            this.ubNextPage.Click += new System.EventHandler(this.ubNextPage_Click);
            // 
            // groupBoxSelectData
            // 
            this.groupBoxSelectData.Controls.Add(this.periodCombo);
            this.groupBoxSelectData.Controls.Add(this.periodLabel);
            this.groupBoxSelectData.Controls.Add(this.alrilixComboSelectData);
            this.groupBoxSelectData.Controls.Add(this.alrilixLabelSelectData);
            this.groupBoxSelectData.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSelectData.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSelectData.Name = "groupBoxSelectData";
            this.groupBoxSelectData.Size = new System.Drawing.Size(621, 38);
            this.groupBoxSelectData.TabIndex = 72;
            this.groupBoxSelectData.TabStop = false;
            // 
            // periodCombo
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.periodCombo.Appearance = appearance1;
            this.periodCombo.BackColor = System.Drawing.SystemColors.Window;
            this.periodCombo.DisplayMember = "Description";
            this.periodCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.periodCombo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.periodCombo.Location = new System.Drawing.Point(363, 11);
            this.periodCombo.MasterBindingSource = null;
            this.periodCombo.MasterDataMember = null;
            this.periodCombo.Name = "periodCombo";
            this.periodCombo.Size = new System.Drawing.Size(144, 21);
            this.periodCombo.TabIndex = 76;
            this.periodCombo.ValueMember = "Value";
            this.periodCombo.ValueChanged += new System.EventHandler(this.periodCombo_ValueChanged);
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new System.Drawing.Point(314, 16);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(43, 13);
            this.periodLabel.TabIndex = 75;
            this.periodLabel.Text = "Periodo";
            // 
            // alrilixComboSelectData
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboSelectData.Appearance = appearance2;
            this.alrilixComboSelectData.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboSelectData.DisplayMember = "Description";
            this.alrilixComboSelectData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboSelectData.ForeColor = System.Drawing.SystemColors.WindowText;
            valueListItem1.DataValue = "Dati analitici";
            valueListItem2.DataValue = "Dati aggregati";
            this.alrilixComboSelectData.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.alrilixComboSelectData.Location = new System.Drawing.Point(121, 11);
            this.alrilixComboSelectData.MasterBindingSource = null;
            this.alrilixComboSelectData.MasterDataMember = "";
            this.alrilixComboSelectData.Name = "alrilixComboSelectData";
            this.alrilixComboSelectData.Size = new System.Drawing.Size(161, 21);
            this.alrilixComboSelectData.TabIndex = 73;
            this.alrilixComboSelectData.ValueMember = "Value";
            this.alrilixComboSelectData.ValueChanged += new System.EventHandler(this.alrilixComboSelectData_ValueChanged);
            // 
            // alrilixLabelSelectData
            // 
            this.alrilixLabelSelectData.AssociatedControl = this.alrilixComboSelectData;
            this.alrilixLabelSelectData.Location = new System.Drawing.Point(12, 15);
            this.alrilixLabelSelectData.Name = "alrilixLabelSelectData";
            this.alrilixLabelSelectData.Size = new System.Drawing.Size(103, 14);
            this.alrilixLabelSelectData.TabIndex = 74;
            this.alrilixLabelSelectData.Text = "Dati da modificare";
            // 
            // gbInVATData
            // 
            this.gbInVATData.Controls.Add(this.btExVATData);
            this.gbInVATData.Controls.Add(this.btInVATData);
            this.gbInVATData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbInVATData.Location = new System.Drawing.Point(0, 291);
            this.gbInVATData.Name = "gbInVATData";
            this.gbInVATData.Size = new System.Drawing.Size(617, 49);
            this.gbInVATData.TabIndex = 22;
            this.gbInVATData.TabStop = false;
            this.gbInVATData.Text = "Inclusione dei clienti nei Dati Fatture";
            this.gbInVATData.Visible = false;
            // 
            // btExVATData
            // 
            this.btExVATData.Location = new System.Drawing.Point(87, 20);
            this.btExVATData.Name = "btExVATData";
            this.btExVATData.Size = new System.Drawing.Size(75, 23);
            this.btExVATData.TabIndex = 1;
            this.btExVATData.Text = "Escludi";
            this.btExVATData.UseVisualStyleBackColor = true;
            this.btExVATData.Click += new System.EventHandler(this.btExVATData_Click);
            // 
            // btInVATData
            // 
            this.btInVATData.Location = new System.Drawing.Point(6, 20);
            this.btInVATData.Name = "btInVATData";
            this.btInVATData.Size = new System.Drawing.Size(75, 23);
            this.btInVATData.TabIndex = 0;
            this.btInVATData.Text = "Includi";
            this.btInVATData.UseVisualStyleBackColor = true;
            this.btInVATData.Click += new System.EventHandler(this.btInVATData_Click);
            // 
            // ModifyRelatedVATDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 462);
            this.Name = "ModifyRelatedVATDataForm";
            this.Text = "Modifica dati relativi a comunicazione dati fatture";
            this.panelDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).EndInit();
            this.tabControlProcess.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.BaseProcessForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryData)).EndInit();
            this.groupBoxSelectData.ResumeLayout(false);
            this.groupBoxSelectData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboSelectData)).EndInit();
            this.gbInVATData.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IContainer components;
        private AlrilixUltraGrid queryData;
        private Button ubNextPage;
        private GroupBox groupBoxSelectData;
        /// <summary>
        /// Data-type selector; its value is a RelatedVATDataType once FillSelectDataCombo has bound
        /// it.
        /// </summary>
        protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboSelectData;
        protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSelectData;
        /// <summary>
        /// Period selector whose value is read as VATInvoiceDataPeriod when the statement is built.
        /// </summary>
        protected BelriVel.Framework.ListControls.AlrilixComboBox periodCombo;
        private Label periodLabel;
        private GroupBox gbInVATData;
        private Button btExVATData;
        private Button btInVATData;
		#endregion
    }
}
