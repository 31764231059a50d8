/*
 * Runs the inherited query, can let the user tick which result rows to print, and packs the result
 * into an AlrilixDataSet for a Crystal report. That dataset holds a Parameters table, an
 * InfoSystem table, an InfoDivisa table and the filtered data table. Toolbar and context-menu
 * commands go through ExecuteReport, which stores the requested ReportOutputType in outputType
 * before calling the base ConfirmParameters. ProcessQuery and PrintData read that field to choose
 * between preview in the embedded viewer, printing, or writing the XML schema (or schema plus
 * data) next to the report. ReportName must be set before a dataset is built, because the dataset
 * name and every file path are derived from it. The page count from the last preview drives the
 * navigation buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Menu;
using BelriVel.Framework.BaseProcess;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.CrystalReportsPlugIn
{
    /// <summary>
    /// Classe base delle form che gestiscono la stampa con CrystalReports.
    /// Gestisce un toolbar con gli stessi comandi del CrystalReportViewer.
    /// Per utilizzarla:
    /// - Aggiungere un componente CrystalReportViewer
    /// - Tenere i bottoni di stampa e navigazione non disponibili : ci pensa questa form a gestirle
    /// - Impostare la proprieta ReportName in modo da puntare al report (non assoluto)
    /// - Attenzione agli strani erroroni che non bloccano il report in anteprima,
    ///   verificare sempre con preview off e output Printer
    /// </summary>
    public class ReportViewerForm : BaseProcessParameterForm, IReportViewerForm
    {
        /// <summary>
        /// Codice della voce di toolbar di stampa anteprima
        /// </summary>
        private const string MenuGenericPrintPreviewKey = "menuGenericPrintPreview";
        /// <summary>
        /// Codice della voce di toolbar di stampa
        /// </summary>
        private const string MenuGenericPrintKey = "menuGenericPrint";
        /// <summary>
        /// Codice della voce di toolbar di stampa immediata (senza dialogo)
        /// </summary>
        private const string MenuGenericPrintImmediateKey = "menuGenericPrintImmediate";

        /// <summary>
        /// Codice della voce di toolbar di esportazione
        /// </summary>
        private const string MenuExportReportKey = "menuExportReport";

        /// <summary>
        /// Codice della voce di toolbar di navigazione alla prima pagina
        /// </summary>
        private const string MenuNavigationFirstKey = "navigationFirst";
        /// <summary>
        /// Codice della voce di toolbar di navigazione alla pagina precedente
        /// </summary>
        private const string MenuNavigationPreviousKey = "navigationPrevious";
        /// <summary>
        /// Codice della voce di toolbar di navigazione alla pagina successiva
        /// </summary>
        private const string MenuNavigationNextKey = "navigationNext";
        /// <summary>
        /// Codice della voce di toolbar di navigazione all'ultima pagina
        /// </summary>
        private const string MenuNavigationLastKey = "navigationLast";

        /// <summary>
        /// Key of the inherited process tool; InternalOnLoad hides it because this form drives
        /// processing from its own report toolbar.
        /// </summary>
        private const string MenuGenericProcess = "menuGenericProcess";

        /// <summary>
        /// Configuration key read by GetReportDirectory; the .rpt path and the schema path are both
        /// combined with its value.
        /// </summary>
        private const string ReportDirectory = "eSigipSettings.ReportDirectory";

        /// <summary>
        /// Nome del report caricato
        /// </summary>
        private string reportName;
        /// <summary>
        /// Path of the XML file written by the schema exports: the report name with its extension
        /// changed to "xml", inside the report directory; set by SetReportName.
        /// </summary>
        private string xmlSchemaFileName;
        /// <summary>
        /// Report directory combined with reportName; the file given to ReportManager for preview
        /// and printing, and the file ExportSchema offers to open.
        /// </summary>
        private string crystalReportName;
        /// <summary>
        /// Report name without its extension, used as DataSetName; CreateDataSetReport throws while
        /// it is null or empty, so ReportName must be assigned outside design mode first.
        /// </summary>
        private string dataSetName;

        /// <summary>
        /// Output chosen by the last command; written by ExecuteReport and ExportSchema before
        /// ConfirmParameters, and read by ProcessQuery and PrintData to decide what happens to the
        /// data.
        /// </summary>
        private ReportOutputType outputType = ReportOutputType.ViewReport;

        /// <summary>
        /// These defaults do not follow the "Formatted"+DataTableName pattern; the pattern only
        /// applies once the DataTableName setter has run.
        /// </summary>
        private string formattedDataTableName = "Formatted";
        private string fieldsCaptionTableName = "Captions";

        /// <summary>
        /// Name the query rows get inside datasetReport, and so the table name the report must use;
        /// change it through DataTableName so the two working-table names follow.
        /// </summary>
        private string dataTableName = "DataTableData";
        /// <summary>
        /// Built on the first CreateDataSetReport call and reused afterwards: the Parameters row
        /// set is updated, InfoSystem and InfoDivisa keep their first-built row, and the data table
        /// is replaced each time. Passed by ref to OnPrePrint so an override can swap it.
        /// </summary>
        private AlrilixDataSet datasetReport;

        /// <summary>
        /// Company currency settings, copied into the InfoDivisa table and used for the decimal
        /// scale in GetFormattedValue.
        /// </summary>
        private InfoDivisa infoDivisa;

        /// <summary>
        /// When true, the Data setter adds a boolean select column, the first confirmation only
        /// fills the selection grid, and only ticked rows reach the report.
        /// </summary>
        private bool allowRecordSelection;
        /// <summary>
        /// Last page number of the current preview; CalculateMaxPage sets it. While it stays 0,
        /// Next and Last remain disabled because no page number exceeds it.
        /// </summary>
        private int maxPageNumber;

        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem WriteSchemaToolStripMenuItem;
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit PrintPrametersCheck;
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        protected Infragistics.Win.Misc.UltraGroupBox BaseLayoutParametersGroupBox;
        private BelriVel.Framework.GridControls.AlrilixUltraGrid GridRecordSelect;
        private Infragistics.Win.Misc.UltraButton BtnDeselectAll;
        private Infragistics.Win.Misc.UltraButton BtnSelectAll;
        private System.Windows.Forms.ToolStripMenuItem WriteSchemaAndDataToolStripMenuItemToolStripMenuItem;

        /// <summary>
        /// Costruttore Classe ReportViewerForm
        /// </summary>
        public ReportViewerForm()
            : base()
        {
            // Controls must exist before the lines below touch the inherited parameter panel and
            // the grid.
            this.InitializeComponent();
            this.outputType = ReportOutputType.ViewReport;

            // Hides the inherited confirm button, command panel and process toolbar; the
            // AllowRecordSelection setter shows the confirm button again when selection is on.
            this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = false;
            this.processQueryExecutorInputParameters.CommandPanelVisible = false;
            this.ProcessToolbarIsVisible = false;

            // Only the layout handler is attached here, so with this constructor clicking grid
            // rows does not toggle their select flag.
            this.GridRecordSelect.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GridRecordSelect_InitializeLayout);
            this.infoDivisa = new InfoDivisa();
        }

        /// <summary>
        /// Costruttore Classe ReportViewerForm
        /// </summary>
        /// <param name="connection">Oggetto Connection</param>
        /// <param name="infoSystem">Oggetto InfoSystem</param>
        public ReportViewerForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.formattedDataTableName = "Formatted";
            this.fieldsCaptionTableName = "Captions";
            this.dataTableName = "DataTableData";
            this.InitializeComponent();
            // Currency info comes from the factory, then a DivisaManager created through the
            // framework Factory fills it in by ref.
            this.infoDivisa = InfoDivisaFactory.CreateInfoDivisa(connection, infoSystem, null);
            DivisaManager divisaManager = (DivisaManager)(BelriVel.Framework.Factory.Factory.CreateInstance(typeof(DivisaManager).FullName, connection));
            divisaManager.InitializeInfoDivisa(connection, infoSystem, null, ref this.infoDivisa);
            this.outputType = ReportOutputType.ViewReport;

            this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = false;
            this.processQueryExecutorInputParameters.CommandPanelVisible = false;
            this.ProcessToolbarIsVisible = false;

            this.GridRecordSelect.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.GridRecordSelect_InitializeLayout);
            // Selecting rows in the grid flips their select flag; see
            // GridRecordSelect_AfterSelectChange.
            this.GridRecordSelect.AfterSelectChange += new AfterSelectChangeEventHandler(this.GridRecordSelect_AfterSelectChange);
        }

        #region Override Property

        /// <summary>
        /// Besides storing the result, prepares it for row selection when that feature is on.
        /// </summary>
        public override QueryDataTableResultSet Data
		{
			get
			{
				return base.Data;
			}
			set
			{
                // The base value is stored first so that this.Data, used a few lines below for
                // binding, already returns the new result.
                base.Data = value;
				if (this.allowRecordSelection)
				{
                    // The column is added only once per table. AllowDBNull false with DefaultValue
                    // true means new rows start ticked, and SetOrdinal(0) puts the tick box in the
                    // first grid column.
                    if (!(value.DataTable.Columns.Contains(SelectColumnName)))
                    {
                        System.Data.DataColumn column = new System.Data.DataColumn(SelectColumnName, typeof(System.Boolean));
                        column.AllowDBNull = false;
                        column.Caption = "Sel.";
                        column.DefaultValue = true;
                        value.DataTable.Columns.Add(column);
                        column.SetOrdinal(0);
                    }
                    // The grid is bound to DefaultView, so a RowFilter set by ApplyFilter also
                    // hides those rows from the user.
                    this.GridRecordSelect.DataSource = this.Data.DataTable.DefaultView;   
				}
			}
		}

        #region Data Property

        /// <summary>
        /// Returns the query data inside datasetReport, or null when no dataset has been built, the
        /// table is missing, or it is not an AlrilixDataTable.
        /// </summary>
        protected AlrilixDataTable TypedTableData
        {
            get
            {
                if (this.datasetReport == null)
                {
                    return null;
                }
                if (this.datasetReport.Tables.Contains(dataTableName))
                {
                    return this.datasetReport.Tables[dataTableName] as AlrilixDataTable;
                }
                return null;
            }
        }

        /// <summary>
        /// Same lookup for the formatted-values table named by formattedDataTableName; null in the
        /// same cases.
        /// </summary>
        protected AlrilixDataTable FormattedFieldsTable
        {
            get
            {
                if (this.datasetReport == null)
                {
                    return null;
                }
                if (this.datasetReport.Tables.Contains(formattedDataTableName))
                {
                    return this.datasetReport.Tables[formattedDataTableName] as AlrilixDataTable;
                }
                return null;
            }
        }

        /// <summary>
        /// Same lookup for the captions table named by fieldsCaptionTableName.
        /// </summary>
        protected AlrilixDataTable CaptionFieldsTable
        {
            get
            {
                if (this.datasetReport == null)
                {
                    return null;
                }
                if (this.datasetReport.Tables.Contains(fieldsCaptionTableName))
                {
                    return this.datasetReport.Tables[fieldsCaptionTableName] as AlrilixDataTable;
                }
                return null;
            }
        }
        #endregion
        #endregion

        #region Field

        /// <summary>
        /// Read-only access for derived forms; null until CreateDataSetReport has run with a
        /// non-null result.
        /// </summary>
        protected AlrilixDataSet DatasetReport
        {
            get
            {
                return datasetReport;
            }
        }

        /// <summary>
        /// Derived forms return entries whose Key and Value, cast to string, are passed with
        /// BusinessName to FindFieldName; each field found becomes a group-by column of the
        /// selection grid. Null or an empty list means no grouping.
        /// </summary>
        [Browsable(false)]
        protected virtual List<System.Collections.DictionaryEntry> GroupByColumns
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Read only by SetGridProperties when GroupByColumns is non-empty, so a form that
        /// overrides GroupByColumns must override this too or the grid layout throws.
        /// </summary>
        [Browsable(false)]
        protected virtual string BusinessName
        {
            get
            {
                throw new System.NotImplementedException("Se viene derivato GroupByColumns, deriva anche BusinessName!");
            }
        }

        /// <summary>
        /// Column name used both in the grid and inside DataTable filter expressions such as
        /// "SelectColumn = true".
        /// </summary>
        [Browsable(false)]
        protected static string SelectColumnName
        {
            get
            {
                return "SelectColumn";
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets if allow record selection
        /// </summary>
        [Category("Alrilix")]
        [DefaultValue("false")]
        [Description("L'utente si può selezionare i record di stampare (tipicamente per tanti record)?")]
        public bool AllowRecordSelection
        {
            // The setter also shows the confirm button and enables the select/deselect buttons. It
            // does not add the select column; the Data setter does that on the next result.
            get
            {
                return this.allowRecordSelection;
            }
            set
            {
                this.allowRecordSelection = value;
                this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = value;
                this.BtnDeselectAll.Enabled = value;
                this.BtnSelectAll.Enabled = value;
            }
        }

        /// <summary>
        /// Gets or sets CrystalReport name
        /// </summary>
		[Category("Alrilix")]
        [Description("Nome del report CrystalReport (con estenzione)")]
        [DefaultValue("")]
		public string ReportName
		{
			get
			{
				return this.reportName;
			}
			set
			{
					// Routed through SetReportName so the .rpt path, dataset name and schema path
					// are recomputed together.
					this.SetReportName(value);
			}
		}

        /// <summary>
        /// Gets or sets data table Name
        /// </summary>
        [Category("Alrilix")]
        [DefaultValue("")]
        [Description("Nome della datatable dei dati visibile nello schema")]
        public string DataTableName
        {
            get
            {
                return dataTableName;
            }
            set
            {
                // Routed through SetDataTableName so the formatted and caption table names follow
                // the new name.
                this.SetDataTableName(value);
            }
        }

        #region Interface IReportViewerForm Members
        /// <summary>
        /// Three paths. Without selection, or when saving the schema, it runs the query and hands
        /// it on at once. With selection, confirming on the data tab while rows are visible prints
        /// the ticked rows. Any other confirmation runs the query and shows the grid. For example,
        /// the first confirm from the parameter tab loads rows all ticked and switches to the data
        /// tab, and the second confirm there prints.
        /// </summary>
        public override void ProcessQuery()
        {
            if (this.allowRecordSelection == false || this.outputType == ReportOutputType.SaveSchema)
            {
                this.Execute();
                if (this.outputType != ReportOutputType.SaveSchema)
                {
                    GridRecordSelect.Visible = false;
                    BtnDeselectAll.Visible = false;
                    BtnSelectAll.Visible = false;
                    crystalReportViewer.Visible = true;
                }
                this.PrintData(this.Data);
            }
            else
            {
                if (this.tabControlProcess.SelectedTab.Key == "data" && (this.Data.DataTable.DefaultView.Count > 0))
                {
                    GridRecordSelect.Visible = false;
                    BtnDeselectAll.Visible = false;
                    BtnSelectAll.Visible = false;
                    crystalReportViewer.Visible = true;
                    // Despite its name, this array receives the rows that are ticked and pass the
                    // current view filter; only its length is used, to decide whether anything
                    // would print.
                    DataRow[] rowsNotSelect = null;
                    if (string.IsNullOrEmpty(this.Data.DataTable.DefaultView.RowFilter))
                    {
                        rowsNotSelect = this.Data.DataTable.Select(SelectColumnName + " = true");
                    }
                    else
                    {
                        // The existing filter is wrapped in brackets so an "or" inside it cannot
                        // bind with the added condition: "A=1 or B=2" becomes "(A=1 or B=2) and
                        // SelectColumn = true".
                        rowsNotSelect = this.Data.DataTable.Select("(" + this.Data.DataTable.DefaultView.RowFilter + ") and " + SelectColumnName + " = true");
                    }
                    if (rowsNotSelect.Length > 0)
                    {
                        // The whole result is passed; narrowing it to ticked rows happens later in
                        // BuildFinalDataSet, called from CreateDataSetReport.
                        this.PrintData(this.Data);
                    }
                    else
                    {
                        MessageBox.Show(this, "Nessun record selezionato !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // Re-running the query ticks every row again (see Execute), so any previous
                    // selection is lost here.
                    this.Execute();
                    GridRecordSelect.Visible = true;
                    BtnDeselectAll.Visible = true;
                    BtnSelectAll.Visible = true;
                    crystalReportViewer.Visible = false;
                }

            }
            // Runs after every path except schema saving: with visible rows it moves to the data
            // tab when that tab is shown; with none it reports that nothing is selected.
            if (this.Data.DataTable.DefaultView.Count > 0 && this.outputType != ReportOutputType.SaveSchema)
            {
                if (this.tabControlProcess.Tabs["data"].Visible)
                {
                    tabControlProcess.SelectedTab = tabControlProcess.Tabs["data"];
                }
            }
            else
            {
                if (this.outputType != ReportOutputType.SaveSchema)
                {
                    MessageBox.Show(this, "Nessun record selezionato !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Export availability depends on the tab, on viewer visibility and on ReportSource,
            // all of which the steps above may have changed.
            CheckShowExport();
        }

        /// <summary>
        /// After the inherited execution, clears any row filter left by an earlier print, reapplies
        /// the derived-form filter, and with selection on ticks every row.
        /// </summary>
        protected override void Execute()
        {
            base.Execute();
            System.Data.DataTable dt = Data.DataTable;
            // Without this reset, the "SelectColumn = true" filter added by BuildFinalDataSet
            // could survive into the next run and hide rows.
            dt.DefaultView.RowFilter = null;
            this.ApplyFilter(dt, Data.InfoFields, dt.DefaultView);

            if (this.allowRecordSelection)
            {
                // Rows hidden by ApplyFilter are ticked too, since ToggleSelectAll walks Rows and
                // not the view.
                ToggleSelectAll(ref dt, true);
            }
        }

        #endregion
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.InternalOnLoad();
        }

        /// <summary>
        /// Runs on load and again from Print(BaseBusinessKey, ...). A report name already set is
        /// kept; otherwise it comes from ElaborationData, then from the query description with
        /// spaces turned to underscores, so "Sales by area" gives "Sales_by_area.rpt".
        /// </summary>
        protected void InternalOnLoad()
        {
            if (this.Query != null)
            {
                if (string.IsNullOrEmpty(this.reportName))
                {
                    this.reportName = this.ElaborationData.ReportName;
                    if (string.IsNullOrEmpty(this.reportName))
                    {
                        this.reportName = string.Format("{0}.rpt", this.Query.Query.Description.Replace(' ', '_'));
                    }
                    // Assigning through the property, not just the field, runs SetReportName so
                    // the derived paths and dataset name are filled.
                    this.ReportName = this.reportName;
                }
                this.Text = string.Format("{0} - {1}", this.Query.Query.Description, this.ReportName);
            }
            this.toolbarsManager.Tools[ReportViewerForm.MenuGenericProcess].SharedProps.Visible = false;
            // Sets the navigation buttons' visibility and enablement from the viewer state before
            // any preview exists.
            this.UpdateNavigationButtons();
        }

        #region Metodi Virtuali per overriding
        /// <summary>
        /// Overrideable method that builds the final data to send to ViewReport o PrintReport
        /// derived forms can add/transform the actual catured data to be strpped.    
        /// </summary>
        /// <param name="infoFields">The InfoFields about the data.</param>
        protected virtual void BuildFinalDataSet(QueryResultInfoFields infoFields)
        {
            // Narrows DefaultView to ticked rows, combined in brackets with any existing filter.
            // CreateDataSetReport copies the view right after, so only those rows reach the
            // report; OnPostPrint removes the condition again.
            if (this.allowRecordSelection && this.Data.DataTable.DefaultView != null)
            {
                if (string.IsNullOrEmpty(this.Data.DataTable.DefaultView.RowFilter))
                {
                    this.Data.DataTable.DefaultView.RowFilter = SelectColumnName + " = true";
                }
                else
                {
                    this.Data.DataTable.DefaultView.RowFilter = "(" + this.Data.DataTable.DefaultView.RowFilter + ") and " + SelectColumnName + " = true";
                }
            }
        }
        /// <summary>
        /// Gets called just before opening the report, gives a chance to override
        /// the data and info to be printed.
        /// </summary>
        /// <param name="infoFields">The InfoFields about the data.</param>
        /// <param name="datasetReport">The AlrilixDataSet that contains all the informations to be passed to the CRPT</param>
        /// <param name="isPreview">true if the report is a preview; false otherwise</param>
        protected virtual void OnPrePrint(QueryResultInfoFields infoFields, ref AlrilixDataSet datasetReport, bool isPreview)
        {
        }
        /// <summary>
        /// Gets called just after opening the report, gives a chance to override
        /// the data and info printed.
        /// </summary>
        /// <param name="infoFields">The InfoFields about the data.</param>
        /// <param name="datasetReport">The AlrilixDataSet that contains all the informations to be passed to the CRPT</param>
        /// <param name="isPreview">true if the report is a preview; false otherwise</param>
        protected virtual void OnPostPrint(QueryResultInfoFields infoFields, AlrilixDataSet datasetReport, bool isPreview)
        {
            // Undoes the filter set by BuildFinalDataSet and reapplies ApplyFilter so the grid
            // shows every row again; overrides should call this base version to keep that
            // behaviour.
            if (this.allowRecordSelection && this.Data.DataTable.DefaultView != null)
            {
                this.Data.DataTable.DefaultView.RowFilter = null;
                this.ApplyFilter(Data.DataTable, Data.InfoFields, this.Data.DataTable.DefaultView);
            }
        }

        /// <summary>
        /// Empty hook where derived forms set RowFilter or Sort on the view; called after each
        /// Execute and after each print with selection on.
        /// </summary>
        protected virtual void ApplyFilter(System.Data.DataTable table, QueryResultInfoFields infoFields, System.Data.DataView dataview)
        {
        }

        #endregion

        #region Gestione GridRecordSelect
        /// <summary>
        /// Data columns get a fixed width, read-only cells, and a click that selects the whole row
        /// (which toggles its tick through AfterSelectChange); their headers take the InfoFields
        /// description. The select column stays narrow and editable.
        /// </summary>
        private void GridRecordSelect_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (this.allowRecordSelection)
            {
                foreach (UltraGridColumn column in this.GridRecordSelect.DisplayLayout.Bands[0].Columns)
                {
                    column.AutoSizeMode = ColumnAutoSizeMode.VisibleRows;
                    if (column.Key != SelectColumnName)
                    {
                        column.Width = 75;
                        column.CellClickAction = CellClickAction.RowSelect;
                        column.CellActivation = Activation.NoEdit;
                        if (this.Data.InfoFields.ContainsKey(column.Key))
                        {
                            QueryResultInfoField queryResultInfoField = this.Data.InfoFields[column.Key];
                            column.Header.Caption = queryResultInfoField.Element.Description;
                        }
                    }
                    else
                    {
                        column.Width = 30;
                        column.CellClickAction = CellClickAction.Edit;
                        column.CellActivation = Activation.AllowEdit;
                    }
                }
                this.SetGridProperties();
            }
        }

        /// <summary>
        /// Enables merged cells and multi-column sorting. When GroupByColumns yields entries, each
        /// one resolved by FindFieldName is added as a sorted, grouped column in OutlookGroupBy
        /// style; names not found are skipped. Adding rows and deleting are disabled.
        /// </summary>
        private void SetGridProperties()
        {
            this.GridRecordSelect.DisplayLayout.Override.MergedCellStyle = MergedCellStyle.Always;
            this.GridRecordSelect.DisplayLayout.Override.MergedCellContentArea = MergedCellContentArea.VisibleRect;
            this.GridRecordSelect.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;

            this.GridRecordSelect.DisplayLayout.Override.MergedCellAppearance.BackColor = Color.LightYellow;

            List<DictionaryEntry> ColumnsToMerge = this.GroupByColumns;

            if (ColumnsToMerge != null && ColumnsToMerge.Count > 0)
            {
                this.GridRecordSelect.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy; 
                for (int i = 0; i < ColumnsToMerge.Count; i++)
                {
                    string internalFieldName = this.Data.InfoFields.FindFieldName(this.BusinessName, (string)ColumnsToMerge[i].Key, (string)ColumnsToMerge[i].Value);
                    if (internalFieldName != null)
                    {
                        this.GridRecordSelect.DisplayLayout.Bands[0].SortedColumns.Add(internalFieldName, false, true);
                    }
                }
            }
            else
            {
                this.GridRecordSelect.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
            }
            this.GridRecordSelect.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.GridRecordSelect.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.GridRecordSelect.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            this.GridRecordSelect.DisplayLayout.Bands[0].Override.AllowDelete = DefaultableBoolean.False;

            this.GridRecordSelect.DisplayLayout.Rows.ExpandAll(false);
        }

        /// <summary>
        /// Inverts the select flag of every row in the current selection, so selecting a range of
        /// three rows flips all three; the cast relies on the column disallowing nulls.
        /// </summary>
        private void GridRecordSelect_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (this.allowRecordSelection)
            {
                foreach (UltraGridRow selectedRow in this.GridRecordSelect.Selected.Rows)
                {
                    selectedRow.Cells[SelectColumnName].Value = !(bool)(selectedRow.Cells[SelectColumnName].Value);
                }
            }
        }

        #endregion
        #region Gestione Stampa

        /// <summary>
        /// Builds the dataset first, so every branch sees the current data. It then acts on
        /// outputType. ExportReport has no branch here because ExecuteReport sends it straight to
        /// the viewer.
        /// </summary>
        private void PrintData(QueryDataTableResultSet value)
        {
            this.CreateDataSetReport(value);
            List<LayoutParameter> layoutParameters = GetLayoutParameters();
            switch (this.outputType)
            {
                case ReportOutputType.ViewReport:
                    this.InternalViewReport(value, layoutParameters);
                    break;
                case ReportOutputType.SaveSchema:
                    this.WriteXmlSchema(this.xmlSchemaFileName, this.datasetReport);
                    break;
                case ReportOutputType.SaveSchemaAndData:
                    this.WriteXmlSchemaAndData(this.xmlSchemaFileName, this.datasetReport);
                    break;
                case ReportOutputType.PrintReport:
                    this.InternalPrintReport(value, layoutParameters, true);
                    break;
                case ReportOutputType.PrintReportImmediate:
                    this.InternalPrintReport(value, layoutParameters, false);
                    break;
            }
        }

        protected virtual void InternalViewReport(QueryDataTableResultSet value, List<LayoutParameter> layoutParameters)
        {
            // InfoFields is passed only when the result has rows; otherwise the hooks receive
            // null.
            bool valueHasData = value != null && value.DataTable != null && value.DataTable.Count > 0;
            this.OnPrePrint(valueHasData ? value.InfoFields : null, ref this.datasetReport, true);
            this.ViewReport(this.crystalReportName, this.datasetReport, layoutParameters, this.ConnectionInstance, this.InfoSystemInstance);
            this.OnPostPrint(valueHasData ? value.InfoFields : null, this.datasetReport, true);
        }

        protected virtual void InternalPrintReport(QueryDataTableResultSet value, List<LayoutParameter> layoutParameters, bool askForPrinter)
        {
            bool valueHasData = value != null && value.DataTable != null && value.DataTable.Count > 0;
            
            this.OnPrePrint(valueHasData ? value.InfoFields : null, ref this.datasetReport, false);

            // OnPostPrint runs only when ReportManager.PrintReport returns true. Otherwise the
            // ticked-rows filter from BuildFinalDataSet stays on the view until the next Execute
            // clears it.
            if (ReportManager.PrintReport(this.crystalReportName, this.datasetReport, layoutParameters, askForPrinter, this.ConnectionInstance, this.InfoSystemInstance))
            {
                this.OnPostPrint(valueHasData ? value.InfoFields : null, this.datasetReport, false);
            }
        }

        /// <summary>
        /// Writes the dataset's XML schema only if the target directory already exists, and does
        /// nothing for a null dataset. Any failure, including the missing-directory case, is
        /// rethrown as an ArgumentException whose message starts with the dataset name.
        /// </summary>
        protected virtual void WriteXmlSchema(string filename, AlrilixDataSet dataset)
        {
            try
            {
                if (dataset != null)
                {
                    string directoryName = Path.GetDirectoryName(Path.GetFullPath(filename));
                    if (Directory.Exists(directoryName))
                    {
                        dataset.WriteXmlSchema(filename);
                    }
                    else
                    {
                        string message = string.Format("Manca la directory {0}", directoryName);
                        throw new ArgumentException(message);
                    }
                }
            }
            catch(Exception ex)
            {
                string originalExceptionMessage = string.Format("{0}: {1}", dataset.DataSetName, ex.Message);
                throw new ArgumentException(originalExceptionMessage, ex);
            }
        }

        /// <summary>
        /// Writes the XML from DataSet.GetXml to the same path used for the schema-only export,
        /// replacing that file. A missing directory and other failures are wrapped as in
        /// WriteXmlSchema.
        /// </summary>
        protected virtual void WriteXmlSchemaAndData(string filename, AlrilixDataSet dataset)
        {
            try
            {
                if (dataset != null)
                {
                    string directoryName = Path.GetDirectoryName(Path.GetFullPath(filename));
                    if (Directory.Exists(directoryName))
                    {
                        string xml = dataset.GetXml();
                        StreamWriter sw = new StreamWriter(filename);
                        sw.Write(xml);
                        sw.Close();
                    }
                    else
                    {
                        string message = string.Format("Manca la directory {0}", directoryName);
                        throw new ArgumentException(message);
                    }
                }
            }
            catch (Exception ex)
            {
                string originalExceptionMessage = string.Format("{0}: {1}", dataset.DataSetName, ex.Message);
                throw new ArgumentException(originalExceptionMessage, ex);
            }
        }

        /// <summary>
        /// The name is always stored, but the paths are derived only at run time because they read
        /// the report directory from configuration. With "Orders.rpt" and directory D you get
        /// D\Orders.rpt, dataset name "Orders" and schema D\Orders.xml.
        /// </summary>
        private void SetReportName(string name)
        {
            this.reportName = name;
            if (!this.DesignMode)
            {
                this.crystalReportName = GetCrystalReportName(this.reportName);
                this.dataSetName = GetDataSetName(this.reportName);
                this.xmlSchemaFileName = GetSchemaFileName(this.reportName);
            }
        }

        /// <summary>
        /// For DataTableName "Orders", the working tables become "FormattedOrders" and
        /// "CaptionsOrders".
        /// </summary>
        private void SetDataTableName(string value)
        {
            this.dataTableName = value;
            this.formattedDataTableName = string.Format("Formatted{0}", this.dataTableName);
            this.fieldsCaptionTableName = string.Format("Captions{0}", this.dataTableName);
        }

        /// <summary>
        /// Throws when no report name has been set and does nothing for a null result. Otherwise it
        /// fills the dataset in a fixed order: parameters, system info and currency tables, then
        /// BuildFinalDataSet's filter, then a copy of the filtered view as the data table,
        /// replacing any earlier copy.
        /// </summary>
        private void CreateDataSetReport(QueryDataTableResultSet resulSet)
        {
            if (string.IsNullOrEmpty(this.dataSetName))
            {
                throw new System.ArgumentException("Manca il nome del report !");
            }
            if (resulSet != null)
            {
                if (this.datasetReport == null)
                {
                    this.datasetReport = new AlrilixDataSet();
                }
                this.datasetReport.DataSetName = this.dataSetName;
                this.AddParametersTable(GetParameterList(this.Query));
                this.AddInfoSystemTable();
                this.AddInfoDivisaTable();

                this.BuildFinalDataSet(resulSet.InfoFields);
                AlrilixDataTable typedData = new AlrilixDataTable();
                // DefaultView.ToTable copies only the rows the view exposes, so the filter set by
                // BuildFinalDataSet (and by ApplyFilter) decides what is printed.
                typedData.Merge(resulSet.DataTable.DefaultView.ToTable(this.dataTableName), true);
                typedData.TableName = this.dataTableName;
                if (this.datasetReport.Tables.Contains(this.dataTableName))
                {
                    this.datasetReport.Tables.Remove(this.dataTableName);
                }
                this.datasetReport.Tables.Add(typedData);
            }
        }

        /// <summary>
        /// One PrintParameter per query parameter, made of its alias, the operator's ToString text
        /// and its value; a null query gives an empty list.
        /// </summary>
        private List<PrintParameter> GetParameterList(ExecutableQuery query)
        {
            List<PrintParameter> pl = new List<PrintParameter>();
            if (query != null)
            {
                foreach (QueryParameter item in query.QueryParameters)
                {
                    pl.Add(new PrintParameter(item.FieldAlias, item.Operator.ToString(), item.Value));
                }
            }

            return pl;
        }

        /// <summary>
        /// "PrintParameters" always comes first and carries the check box state; whatever
        /// AddLayoutParameters returns is appended, and a null return is ignored.
        /// </summary>
        protected virtual List<LayoutParameter> GetLayoutParameters()
        {
            List<LayoutParameter> layoutParameters = new List<LayoutParameter>();
            layoutParameters.Add(new LayoutParameter("PrintParameters", this.PrintPrametersCheck.Checked));
            List<LayoutParameter> list = this.AddLayoutParameters();
            if (list != null)
            {
                layoutParameters.AddRange(list);
            }
            return layoutParameters;
        }

        /// <summary>
        /// Hook for extra layout parameters; the base returns an empty list.
        /// </summary>
        protected virtual List<LayoutParameter> AddLayoutParameters()
        {
            return new List<LayoutParameter>();
        }

        /// <summary>
        /// The table is keyed on Description, so a repeated alias updates its existing row instead
        /// of adding one. Parameters with a null Value are skipped, which leaves any row written by
        /// an earlier print unchanged.
        /// </summary>
        private void AddParametersTable(List<PrintParameter> parametersToPrint)
        {
            if (this.datasetReport != null)
            {
                AlrilixDataTable dt = null;
                DataRow row;
                if (!this.datasetReport.Tables.Contains("Parameters"))
                {
                    dt = new AlrilixDataTable("Parameters");
                    dt.Columns.Add("Description", typeof(string));
                    dt.Columns.Add("Value", typeof(string));
                    dt.Columns.Add("Operator", typeof(string));
                    dt.SetPrimaryKeys(new string[] { "Description" });
                    this.datasetReport.Tables.Add(dt);
                }
                else
                {
                    dt = (AlrilixDataTable)this.datasetReport.Tables["Parameters"];
                }
                if (parametersToPrint != null && parametersToPrint.Count > 0)
                {
                    for (int i = 0; i < parametersToPrint.Count; i++)
                    {
                        if (parametersToPrint[i].Value != null)
                        {
                            row = dt.Rows.Find(parametersToPrint[i].Description);
                            if (row == null)
                            {
                                row = dt.NewRow();
                                row["Description"] = parametersToPrint[i].Description;
                                dt.Rows.Add(row);
                            }
                            row["Value"] = parametersToPrint[i].Value.ToString();
                            row["Operator"] = parametersToPrint[i].CompareOperator;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a single-row table with user, company, application and licence names, once per
        /// dataset; later builds keep the values from the first one.
        /// </summary>
        private void AddInfoSystemTable()
        {
            if (this.InfoSystemInstance != null && this.datasetReport != null)
            {
                if (this.datasetReport != null)
                {
                    if (!this.datasetReport.Tables.Contains("InfoSystem"))
                    {
                        AlrilixDataTable infoSystemTable = new AlrilixDataTable("InfoSystem");
                        infoSystemTable.AddColumn("UserName", AlrilixDbTypes.AlrilixString);
                        infoSystemTable.AddColumn("CompanyName", AlrilixDbTypes.AlrilixString);
                        infoSystemTable.AddColumn("CompanyDescription", AlrilixDbTypes.AlrilixString);
                        infoSystemTable.AddColumn("ApplicationCode", AlrilixDbTypes.AlrilixString);
                        infoSystemTable.AddColumn("LicName", AlrilixDbTypes.AlrilixString);

                        AlrilixDataRow row = infoSystemTable.NewAlrilixDataRow();
                        row["UserName"] = this.InfoSystemInstance.UserName;
                        row["CompanyName"] = this.InfoSystemInstance.CompanyName;
                        row["CompanyDescription"] = this.InfoSystemInstance.CompanyDesctiption;
                        row["ApplicationCode"] = this.InfoSystemInstance.ApplicationCode;
                        row["LicName"] = this.InfoSystemInstance.LicName;
                        infoSystemTable.AddAlrilixDataRow(row);

                        this.datasetReport.Tables.Add(infoSystemTable);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a single-row table with the company currency code, symbol, scales and rounding,
        /// once per dataset, from infoDivisa.
        /// </summary>
        private void AddInfoDivisaTable()
        {
            if (this.infoDivisa != null && this.datasetReport != null)
            {
                if (!this.datasetReport.Tables.Contains("InfoDivisa"))
                {
                    AlrilixDataTable infoDivisaTable = new AlrilixDataTable("InfoDivisa");
                    infoDivisaTable.AddColumn("CurrencyCode", AlrilixDbTypes.AlrilixString);
                    infoDivisaTable.AddColumn("CurrencySymbol", AlrilixDbTypes.AlrilixString);
                    infoDivisaTable.AddColumn("AdministrativeScale", AlrilixDbTypes.AlrilixInt32);
                    infoDivisaTable.AddColumn("CommercialScale", AlrilixDbTypes.AlrilixInt32);
                    infoDivisaTable.AddColumn("PriceScale", AlrilixDbTypes.AlrilixInt32);
                    infoDivisaTable.AddColumn("CurrencyRounding", AlrilixDbTypes.AlrilixInt32);
                    infoDivisaTable.AddColumn("QuantityScale", AlrilixDbTypes.AlrilixInt32);

                    AlrilixDataRow row = infoDivisaTable.NewAlrilixDataRow();
                    row["CurrencyCode"] = this.infoDivisa.CompanyCurrencyCode;
                    row["CurrencySymbol"] = this.infoDivisa.CompanyCurrencySymbol;
                    row["AdministrativeScale"] = this.infoDivisa.CompanyAdministrativeScale;
                    row["CommercialScale"] = this.infoDivisa.CompanyCommercialScale;
                    row["PriceScale"] = this.infoDivisa.CompanyPriceScale;
                    row["CurrencyRounding"] = this.infoDivisa.CompanyCurrencyRounding;
                    row["QuantityScale"] = this.infoDivisa.CompanyQuantityScale;
                    infoDivisaTable.AddAlrilixDataRow(row);

                    this.datasetReport.Tables.Add(infoDivisaTable);
                }
            }
        }

        /// <summary>
        /// Loads the report with the dataset and shows it. A null report leaves the previous
        /// ReportSource in place. Failures are rethrown with the report's full path and the
        /// original message separated by "\r".
        /// </summary>
        protected void ViewReport(string reportFileName, AlrilixDataSet data, List<LayoutParameter> layoutParameters, Connection connection, InfoSystem infoSystem)
        {
            try
            {
                ReportDocument report = ReportManager.PrepareReport(reportFileName, data, layoutParameters, connection, infoSystem);
                if (report != null)
                {
                    this.crystalReportViewer.ReportSource = report;
                }
            }
            catch (Exception ex)
            {
                string fullReportFileName = Path.GetFullPath(reportFileName);
                string message = string.Format("{0}:\r{1}", fullReportFileName, ex.Message);
                throw new ArgumentException(message, ex);
            }
        }

        /// <summary>
        /// Builds two string-only companion tables with the same columns as the data table. One
        /// holds a formatted row per data row; the other holds one row whose cells are the column
        /// names. Tables.Add throws if a table with either name already exists, and TypedTableData
        /// is read without a null check, so this fits a dataset that holds the data table but not
        /// these two tables.
        /// </summary>
        private void AddWorkingTables(QueryResultInfoFields infoFields)
        {
            if (this.datasetReport == null)
            {
                return;
            }
            AlrilixDataTable formattedTable = new AlrilixDataTable(formattedDataTableName);
            this.datasetReport.Tables.Add(formattedTable);
            AlrilixDataTable captionTable = new AlrilixDataTable(fieldsCaptionTableName);
            this.datasetReport.Tables.Add(captionTable);

            foreach (DataColumn column in this.TypedTableData.Columns)
            {
                this.FormattedFieldsTable.AddColumn(column.ColumnName, AlrilixDbTypes.AlrilixString);
                this.CaptionFieldsTable.AddColumn(column.ColumnName, AlrilixDbTypes.AlrilixString);
            }

            foreach (AlrilixDataRow datarow in this.TypedTableData)
            {
                AlrilixDataRow newRow = this.FormattedFieldsTable.NewAlrilixDataRow();
                foreach (DataColumn column in this.TypedTableData.Columns)
                {
                    newRow[column.ColumnName] = GetFormattedValue(datarow, column, infoFields);
                }
                this.FormattedFieldsTable.AddAlrilixDataRow(newRow);
            }

            AlrilixDataRow captionRow = this.CaptionFieldsTable.NewAlrilixDataRow();
            foreach (DataColumn column in this.TypedTableData.Columns)
            {
                captionRow[column.ColumnName] = column.ColumnName;
            }
            this.CaptionFieldsTable.AddAlrilixDataRow(captionRow);
        }

        /// <summary>
        /// Returns null unless the cell is not null and infoFields knows the column. Intervals are
        /// formatted as hour-minute-second, decimals with the company quantity scale and no
        /// rounding, dates with format "d", and anything else with ToString.
        /// </summary>
        private object GetFormattedValue(AlrilixDataRow row, DataColumn column, QueryResultInfoFields infoFields)
        {
            string retVal = null;
            if(row[column.ColumnName] != null && infoFields != null && infoFields.ContainsKey(column.ColumnName))
            {
                QueryResultInfoField qrif = infoFields[column.ColumnName];
                switch (qrif.Element.FieldType)
                {
                    case AlrilixDbTypes.AlrilixInterval:
                        AlrilixInterval alrilixInterval = new AlrilixInterval(row[column.ColumnName]);
                        retVal = AlrilixIntervalManager.Format(alrilixInterval, AlrilixIntervalInputMask.HourMinuteSecond);
                        break;
                    case AlrilixDbTypes.AlrilixDecimal:
                        AlrilixDecimal alriLixDecimal = (AlrilixDecimal)row[column.ColumnName];
                        alriLixDecimal.SetRules(AlrilixDecimal.DefaultPrecision, (Scales)this.infoDivisa.CompanyQuantityScale, Roundings.None);
                        retVal = alriLixDecimal.ToString();
                        break;
                    case AlrilixDbTypes.AlrilixDate:
                    case AlrilixDbTypes.AlrilixDateTime:
                        AlrilixDateTime alrilixDateTime = (AlrilixDateTime)row[column.ColumnName];
                        retVal = alrilixDateTime.ToString("d");
                        break;
                    default:
                        retVal = row[column.ColumnName].ToString();
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Sets the flag on every row of the table, including rows hidden by the view filter; the
        /// table must already contain the select column.
        /// </summary>
        private static void ToggleSelectAll(ref System.Data.DataTable datatable, bool value)
        {
            System.Data.DataRowCollection rows = datatable.Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i][SelectColumnName] = value;
            }
        }

        /// <summary>
        /// Report directory from configuration joined with the given name; a relative name stays
        /// relative to that directory.
        /// </summary>
        private static string GetCrystalReportName(string reportName)
        {
            return Path.Combine(GetReportDirectory(), reportName);
        }

        /// <summary>
        /// Swaps the extension for "xml" and places the file in the report directory, beside the
        /// .rpt.
        /// </summary>
        protected static string GetSchemaFileName(string reportName)
        {
            string fileName = System.IO.Path.ChangeExtension(reportName, "xml");
            return Path.Combine(ReportViewerForm.GetReportDirectory(), fileName);
        }

        private static string GetDataSetName(string reportName)
        {
            return Path.GetFileNameWithoutExtension(reportName);
        }

        /// <summary>
        /// Configuration value under eSigipSettings.ReportDirectory; every report and schema path
        /// is built on it.
        /// </summary>
        public static string GetReportDirectory()
        {
            return BelriVel.Framework.Configuration.Configuration.Get(ReportDirectory);
        }

        #endregion
        #region Manipola ToolBar Standard
        /// <summary>
        /// Shows a wait cursor and turns each tool key into a command; any exception is shown in a
        /// message box instead of escaping the event. Only preview recalculates the page count
        /// before refreshing the navigation buttons.
        /// </summary>
        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                switch (e.Tool.Key)
                {
                    case ReportViewerForm.MenuGenericPrintPreviewKey:
                        this.ExecuteReport(ReportOutputType.ViewReport);
                        this.CalculateMaxPage();
                        this.UpdateNavigationButtons();
                        break;
                    case ReportViewerForm.MenuGenericPrintKey:
                        this.ExecuteReport(ReportOutputType.PrintReport);
                        break;
                    case ReportViewerForm.MenuGenericPrintImmediateKey:
                        this.ExecuteReport(ReportOutputType.PrintReportImmediate);
                        break;
                    case ReportViewerForm.MenuExportReportKey:
                        this.ExecuteReport(ReportOutputType.ExportReport);
                        break;
                    case ReportViewerForm.MenuNavigationFirstKey:
                        this.FirstPage();
                        break;
                    case ReportViewerForm.MenuNavigationPreviousKey:
                        this.PreviousPage();
                        break;
                    case ReportViewerForm.MenuNavigationLastKey:
                        this.LastPage();
                        break;
                    case ReportViewerForm.MenuNavigationNextKey:
                        this.NextPage();
                        break;
                    default:
                        return;
                }

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The page count is found by jumping to the last page, reading its number, then returning
        /// to the first: a 12-page report sets maxPageNumber to 12 and shows page 1. With no
        /// ReportSource the old value stays.
        /// </summary>
        private void CalculateMaxPage()
        {
            if (this.crystalReportViewer.ReportSource != null)
            {
                this.crystalReportViewer.ShowLastPage();
                this.maxPageNumber = this.crystalReportViewer.GetCurrentPageNumber();
                this.crystalReportViewer.ShowFirstPage();
            }
        }

        /// <summary>
        /// Print and view commands only store the output type and confirm the parameters; the
        /// schema commands do the same through ExportSchema. Export uses the viewer's own export
        /// and then restores the current directory, on which the Path.GetFullPath calls elsewhere
        /// depend.
        /// </summary>
        protected void ExecuteReport(ReportOutputType type)
        {
            switch (type)
            {
                case ReportOutputType.ViewReport:
                case ReportOutputType.PrintReport:
                case ReportOutputType.PrintReportImmediate:
                    this.outputType = type;
                    this.ConfirmParameters();
                    break;
                case ReportOutputType.SaveSchema:
                    this.ExportSchema(false);
                    break;
                case ReportOutputType.SaveSchemaAndData:
                    this.ExportSchema(true);
                    break;
                case ReportOutputType.ExportReport:
                    string exportReportStartupDir = System.Environment.CurrentDirectory;
                    this.crystalReportViewer.ExportReport();
                    System.IO.Directory.SetCurrentDirectory(exportReportStartupDir);
                    break;
            }
        }

        /// <summary>
        /// Sets the schema output type and confirms the parameters, then offers to open the .rpt
        /// with its associated program. If the .rpt is missing, it explains that it must first be
        /// created in Crystal Reports.
        /// </summary>
        private void ExportSchema(bool exportData)
        {
            if (exportData)
            {
                this.outputType = ReportOutputType.SaveSchemaAndData;
                this.ConfirmParameters();
            }
            else
            {
                this.outputType = ReportOutputType.SaveSchema;
                this.ConfirmParameters();
            }
            string message = string.Format("Schema salvato in {0}.\rVuoi lanciare CrystalReport ?", Path.GetFullPath(this.xmlSchemaFileName));
            DialogResult result = MessageBox.Show(this, message, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string fileName = Path.GetFullPath(this.crystalReportName);
                if (File.Exists(fileName))
                {
                    System.Diagnostics.Process.Start(fileName);
                }
                else
                {
                    message = string.Format("Il file '{0}' non esiste.\rE' necessario crearlo con CrystalReport", fileName);
                    MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Context-menu entry for schema-only output; errors are shown rather than thrown.
        /// </summary>
        private void WriteSchemaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.ExecuteReport(ReportOutputType.SaveSchema);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Context-menu entry for writing the data XML; errors are shown rather than thrown.
        /// </summary>
        private void WriteSchemaAndDataToolStripMenuItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.ExecuteReport(ReportOutputType.SaveSchemaAndData);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void tabControlProcess_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            this.CheckShowExport();
        }

        /// <summary>
        /// Export is enabled only while the data tab is selected and the viewer is visible and
        /// holds a report.
        /// </summary>
        private void CheckShowExport()
        {
            this.toolbarsManager.Tools[MenuExportReportKey].SharedPropsInternal.Enabled = this.tabControlProcess.SelectedTab == this.tabControlProcess.Tabs["data"] && this.crystalReportViewer.Visible && this.crystalReportViewer.ReportSource != null;
        }

        /// <summary>
        /// Clears every row's tick, hidden rows included; with no result loaded it only informs the
        /// user.
        /// </summary>
        private void BtnDeselectAll_Click(object sender, EventArgs e)
        {
            if (this.Data != null)
            {
                System.Data.DataTable dt = this.Data.DataTable;
                ToggleSelectAll(ref dt, false);
            }
            else
            {
                MessageBox.Show(this, "Non ci sono record da deselezionare !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Ticks every row, hidden rows included; with no result loaded it only informs the user.
        /// </summary>
        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            if (this.Data != null)
            {
                System.Data.DataTable dt = this.Data.DataTable;
                ToggleSelectAll(ref dt, true);
            }
            else
            {
                MessageBox.Show(this, "Non ci sono record da selezionare !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
        #region Stampa esternamente

        /// <summary>
        /// Prints without showing the form. Each key copies its value into every query parameter
        /// with a matching alias; the form then derives the report name, runs the query and prints
        /// to the named printer. Execute ticks all rows, so with selection on every row is printed.
        /// </summary>
        public void Print(BaseBusinessKey parameter, string printerName)
        {
            if (this.Query != null)
            {
                foreach (string key in parameter)
                {
                    foreach (QueryParameter item in this.Query.QueryParameters)
                    {
                        if (item.FieldAlias.Equals(key))
                        {
                            item.Value = parameter[key];
                        }
                    }
                }
            }
            this.InternalOnLoad();
            this.Execute();
            this.CreateDataSetReport(this.Data);
            this.OnPrePrint(this.Data.InfoFields, ref this.datasetReport, false);
            List<LayoutParameter> layoutParameters = GetLayoutParameters();

            ReportManager.PrintReport(this.crystalReportName, this.datasetReport, printerName, layoutParameters, this.ConnectionInstance, this.InfoSystemInstance);
            this.OnPostPrint(this.Data.InfoFields, this.datasetReport, false);
        }

        /// <summary>
        /// Prints a result produced elsewhere, without running the query or InternalOnLoad, so
        /// ReportName must already be set; an empty printer name is passed to ReportManager.
        /// </summary>
        public void Print(QueryDataTableResultSet queryResult)
        {
            this.CreateDataSetReport(queryResult);
            this.OnPrePrint(queryResult.InfoFields, ref this.datasetReport, false);
            List<LayoutParameter> layoutParameters = GetLayoutParameters();

            ReportManager.PrintReport(this.crystalReportName, this.datasetReport, string.Empty, layoutParameters, this.ConnectionInstance, this.InfoSystemInstance);
            this.OnPostPrint(queryResult.InfoFields, this.datasetReport, false);
        }

        #endregion
        #region Gestione Navigazione

        /// <summary>
        /// Navigation tools are visible only while the viewer is. First and Previous need a page
        /// above 1; Next and Last need maxPageNumber above the current page. With 5 pages, page 5
        /// disables Next and Last and page 1 disables First and Previous.
        /// </summary>
        protected void UpdateNavigationButtons()
        {
            int currentPageNumber = this.crystalReportViewer.GetCurrentPageNumber();
            bool hasNext = maxPageNumber > currentPageNumber;
            this.toolbarsManager.Tools[MenuNavigationFirstKey].SharedProps.Visible = this.crystalReportViewer.Visible;
            this.toolbarsManager.Tools[MenuNavigationPreviousKey].SharedProps.Visible = this.crystalReportViewer.Visible;
            this.toolbarsManager.Tools[MenuNavigationLastKey].SharedProps.Visible = this.crystalReportViewer.Visible;
            this.toolbarsManager.Tools[MenuNavigationNextKey].SharedProps.Visible = this.crystalReportViewer.Visible;
            this.toolbarsManager.Tools[MenuNavigationFirstKey].SharedProps.Enabled = (currentPageNumber > 1);
            this.toolbarsManager.Tools[MenuNavigationPreviousKey].SharedProps.Enabled = (currentPageNumber > 1);
            this.toolbarsManager.Tools[MenuNavigationLastKey].SharedProps.Enabled = hasNext;
            this.toolbarsManager.Tools[MenuNavigationNextKey].SharedProps.Enabled = hasNext;
        }

        /// <summary>
        /// Each navigation step moves the viewer and then refreshes the buttons from the new page
        /// number.
        /// </summary>
        protected void NextPage()
        {
            this.crystalReportViewer.ShowNextPage();
            this.UpdateNavigationButtons();
        }

        protected void PreviousPage()
        {
            this.crystalReportViewer.ShowPreviousPage();
            this.UpdateNavigationButtons();
        }

        protected void LastPage()
        {
            this.crystalReportViewer.ShowLastPage();
            this.UpdateNavigationButtons();
        }

        protected void FirstPage()
        {
            this.crystalReportViewer.ShowFirstPage();
            this.UpdateNavigationButtons();
        }

        #endregion

        #region Disposed
        /// <summary>
        /// Releases designer components before the inherited disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The tool keys here must equal the Menu...Key constants, or
        /// toolbarsManager_ToolClick ignores the click. It also adds the "layout" tab holding the
        /// print-parameters check box, puts the grid, buttons and viewer in panel1, and attaches
        /// the schema context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ReportViewer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuGenericPrintPreview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuGenericPrintImmediate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuGenericPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuExportReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("navigationFirst");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("navigationPrevious");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("navigationNext");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("navigationLast");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuGenericPrintPreview");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuGenericPrint");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuExportReport");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuGenericPrintImmediate");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("navigationFirst");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("navigationPrevious");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("navigationNext");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("navigationLast");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewerForm));
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.BaseLayoutParametersGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.PrintPrametersCheck = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.WriteSchemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WriteSchemaAndDataToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GridRecordSelect = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.BtnDeselectAll = new Infragistics.Win.Misc.UltraButton();
            this.BtnSelectAll = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).BeginInit();
            this.tabControlProcess.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.BaseProcessForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseLayoutParametersGroupBox)).BeginInit();
            this.BaseLayoutParametersGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintPrametersCheck)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecordSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlProcess
            // 
            this.tabControlProcess.Controls.Add(this.ultraTabPageControl3);
            resources.ApplyResources(this.tabControlProcess, "tabControlProcess");
            this.tabControlProcess.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "layout";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab1.ForceApplyResources = "";
            this.tabControlProcess.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabControlProcess.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabControlProcess_SelectedTabChanged);
            this.tabControlProcess.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tabControlProcess.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControlProcess.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            // 
            // processQueryExecutorInputParameters
            // 
            this.processQueryExecutorInputParameters.CommandPanelVisible = true;
            this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = true;
            resources.ApplyResources(this.processQueryExecutorInputParameters, "processQueryExecutorInputParameters");
            // 
            // ultraTabPageControl2
            // 
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnDeselectAll);
            this.panel1.Controls.Add(this.BtnSelectAll);
            this.panel1.Controls.Add(this.GridRecordSelect);
            this.panel1.Controls.Add(this.crystalReportViewer);
            resources.ApplyResources(this.panel1, "panel1");
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            // 
            // BaseProcessForm_Fill_Panel
            // 
            resources.ApplyResources(this.BaseProcessForm_Fill_Panel, "BaseProcessForm_Fill_Panel");
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.MenuSettings.ForceSerialization = true;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 1;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool8,
            buttonTool2,
            buttonTool3,
            buttonTool10,
            buttonTool12,
            buttonTool14,
            buttonTool16});
            this.toolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.toolbarsManager.ToolbarSettings.ForceSerialization = true;
            appearance12.Image = resources.GetObject("appearance12.Image");
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "|FontData";
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool4.SharedPropsInternal, "buttonTool4.SharedPropsInternal");
            buttonTool4.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = resources.GetObject("appearance13.Image");
            resources.ApplyResources(appearance13, "appearance13");
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            appearance13.ForceApplyResources = "|FontData";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            resources.ApplyResources(buttonTool5.SharedPropsInternal, "buttonTool5.SharedPropsInternal");
            buttonTool5.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool6.SharedPropsInternal, "buttonTool6.SharedPropsInternal");
            buttonTool6.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = resources.GetObject("appearance1.Image");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "|FontData";
            buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            resources.ApplyResources(buttonTool7.SharedPropsInternal, "buttonTool7.SharedPropsInternal");
            buttonTool7.ForceApplyResources = "SharedPropsInternal";
            appearance14.Image = resources.GetObject("appearance14.Image");
            resources.ApplyResources(appearance14, "appearance14");
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            appearance14.ForceApplyResources = "|FontData";
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool9.SharedPropsInternal, "buttonTool9.SharedPropsInternal");
            buttonTool9.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = resources.GetObject("appearance15.Image");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = "FontData|";
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            resources.ApplyResources(buttonTool11.SharedPropsInternal, "buttonTool11.SharedPropsInternal");
            buttonTool11.ForceApplyResources = "SharedPropsInternal";
            appearance16.Image = resources.GetObject("appearance16.Image");
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = "FontData|";
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool13.SharedPropsInternal, "buttonTool13.SharedPropsInternal");
            buttonTool13.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = resources.GetObject("appearance17.Image");
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = "FontData|";
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            resources.ApplyResources(buttonTool15.SharedPropsInternal, "buttonTool15.SharedPropsInternal");
            buttonTool15.ForceApplyResources = "SharedPropsInternal";
            appearance18.Image = resources.GetObject("appearance18.Image");
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = "FontData|";
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            resources.ApplyResources(buttonTool17.SharedPropsInternal, "buttonTool17.SharedPropsInternal");
            buttonTool17.ForceApplyResources = "SharedPropsInternal";
            this.toolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool9,
            buttonTool11,
            buttonTool13,
            buttonTool15,
            buttonTool17});
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarsManager_ToolClick);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.BaseLayoutParametersGroupBox);
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // BaseLayoutParametersGroupBox
            // 
            this.BaseLayoutParametersGroupBox.Controls.Add(this.PrintPrametersCheck);
            resources.ApplyResources(this.BaseLayoutParametersGroupBox, "BaseLayoutParametersGroupBox");
            this.BaseLayoutParametersGroupBox.Name = "BaseLayoutParametersGroupBox";
            // 
            // PrintPrametersCheck
            // 
            resources.ApplyResources(this.PrintPrametersCheck, "PrintPrametersCheck");
            this.PrintPrametersCheck.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PrintPrametersCheck.MasterBindingSource = null;
            this.PrintPrametersCheck.MasterDataMember = null;
            this.PrintPrametersCheck.Name = "PrintPrametersCheck";
            this.PrintPrametersCheck.SelectionLength = 0;
            // 
            // crystalReportViewer
            // 
            this.crystalReportViewer.ActiveViewIndex = -1;
            resources.ApplyResources(this.crystalReportViewer, "crystalReportViewer");
            this.crystalReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer.DisplayStatusBar = false;
            this.crystalReportViewer.Name = "crystalReportViewer";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WriteSchemaToolStripMenuItem,
            this.WriteSchemaAndDataToolStripMenuItemToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            // 
            // WriteSchemaToolStripMenuItem
            // 
            this.WriteSchemaToolStripMenuItem.Name = "WriteSchemaToolStripMenuItem";
            resources.ApplyResources(this.WriteSchemaToolStripMenuItem, "WriteSchemaToolStripMenuItem");
            this.WriteSchemaToolStripMenuItem.Click += new System.EventHandler(this.WriteSchemaToolStripMenuItem_Click);
            // 
            // WriteSchemaAndDataToolStripMenuItemToolStripMenuItem
            // 
            this.WriteSchemaAndDataToolStripMenuItemToolStripMenuItem.Name = "WriteSchemaAndDataToolStripMenuItemToolStripMenuItem";
            resources.ApplyResources(this.WriteSchemaAndDataToolStripMenuItemToolStripMenuItem, "WriteSchemaAndDataToolStripMenuItemToolStripMenuItem");
            this.WriteSchemaAndDataToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.WriteSchemaAndDataToolStripMenuItemToolStripMenuItem_Click);
            // 
            // GridRecordSelect
            // 
            resources.ApplyResources(this.GridRecordSelect, "GridRecordSelect");
            this.GridRecordSelect.AutoResize = true;
            this.GridRecordSelect.DisableBehavior = true;
            this.GridRecordSelect.DisableContextMenu = true;
            this.GridRecordSelect.IsEditable = Infragistics.Win.DefaultableBoolean.True;
            this.GridRecordSelect.MasterBindingSource = null;
            this.GridRecordSelect.MasterDataMember = null;
            this.GridRecordSelect.Name = "GridRecordSelect";
            this.GridRecordSelect.SaveLayout = false;
            // 
            // BtnDeselectAll
            // 
            resources.ApplyResources(this.BtnDeselectAll, "BtnDeselectAll");
            this.BtnDeselectAll.Name = "BtnDeselectAll";
            this.BtnDeselectAll.Click += new System.EventHandler(this.BtnDeselectAll_Click);
            // 
            // BtnSelectAll
            // 
            resources.ApplyResources(this.BtnSelectAll, "BtnSelectAll");
            this.BtnSelectAll.Name = "BtnSelectAll";
            this.BtnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // ReportViewerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Name = "ReportViewerForm";
            this.Controls.SetChildIndex(this.BaseProcessForm_Fill_Panel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).EndInit();
            this.tabControlProcess.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.BaseProcessForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BaseLayoutParametersGroupBox)).EndInit();
            this.BaseLayoutParametersGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrintPrametersCheck)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRecordSelect)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Nested enum type: ReportOutputType

        /// <summary>
        /// Values stored in outputType; ExportReport is acted on directly in ExecuteReport and
        /// never stored.
        /// </summary>
        protected enum ReportOutputType
        {
            ViewReport,
            PrintReport,
            PrintReportImmediate,
            SaveSchema,
            SaveSchemaAndData,
            ExportReport
        }
        #endregion
    }
}
