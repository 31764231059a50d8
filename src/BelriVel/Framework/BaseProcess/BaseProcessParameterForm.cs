/*
 * Hosts a process form with a parameters tab and a data tab, and runs its query when the user
 * confirms the parameters. Setting Query rebuilds the parameter editor. Confirming copies the
 * edited values back into the query parameters and calls ProcessQuery, which runs Execute and then
 * switches to the data tab. Execute either reads every row at once or, when IsPaginated, reads
 * RowForPage rows and keeps the executor open in a field so GetNextData can append later pages to
 * Data. IsExecuted, IsAllData and that field together decide whether another page can be read;
 * Process and disposal close any executor left open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using Infragistics.Win.UltraWinTabControl;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.BaseProcess
{
  public partial class BaseProcessParameterForm : BaseProcessForm, IParameterProcessForm
  {
    /// <summary>
    /// Executor kept open between pages in paginated mode; it is non-null only while more rows may
    /// remain, and is disposed by Process, OnDisposed or a read that returns a short page.
    /// </summary>
    private QueryExecutor queryExecutor;
    private QueryDataTableResultSet data;
    /// <summary>
    /// Page size for paginated reads; a read that returns fewer rows than this is taken as the last
    /// page.
    /// </summary>
    private int rowForPage = 50;

    public int RowForPage { get { return rowForPage; } set { rowForPage = value; } }

    public bool IsPaginated { get; set; }

    /// <summary>
    /// True once no further page remains; GetNextData reads nothing while it is set.
    /// </summary>
    public bool IsAllData { get; set; }

    public bool IsExecuted { get; set; }
    /// <summary>
    /// Subscribes the confirm handler so that confirming the parameters runs the query, and hooks
    /// Disposed to close any executor still open.
    /// </summary>
    public BaseProcessParameterForm()
      : base()
    {
      InitializeComponent();
      processQueryExecutorInputParameters.ExecutorParameterConfirmed += processQueryExecutorInputParameters_QueryExecutorInputParametersChanged;
      this.Disposed += OnDisposed;
    }

    /// <summary>
    /// Releases the open executor and the toolbars manager once the form is disposed, nulling each
    /// so a second call finds nothing to release.
    /// </summary>
    private void OnDisposed(object sender, EventArgs e) {
      if (queryExecutor != null) {
        queryExecutor.Dispose();
        queryExecutor = null;
      }
      if(toolbarsManager != null) {
        toolbarsManager.Dispose();
        toolbarsManager = null;
      }
    }
    /// <summary>
    /// Same wiring as the parameterless constructor; the base receives the connection and
    /// information system that UpdateParameters and Execute later use.
    /// </summary>
    public BaseProcessParameterForm(Connection connection, InfoSystem infoSystem)
      : base(connection, infoSystem)
    {
      InitializeComponent();
      processQueryExecutorInputParameters.ExecutorParameterConfirmed += processQueryExecutorInputParameters_QueryExecutorInputParametersChanged;
      this.Disposed += OnDisposed;
    }

    public override ExecutableQuery Query
    {
      get
      {
        return base.Query;
      }
      set
      {
        base.Query = value;
        // Storing the query first matters, because UpdateParameters reads Query and so rebuilds
        // the parameter editor from the new query's parameters.
        UpdateParameters();
      }
    }

    public void UpdateParameters()
    {
      ExecutorParametersInfo infoCustom;
      infoCustom = new ExecutorParametersInfo(Query.QueryParameters);

      // Each parameter gets a field descriptor looked up by business name, table alias and field
      // alias, paired with it in the editor info.
      foreach (QueryParameter qp in Query.QueryParameters)
      {
        infoCustom.AddFieldDescriptor(qp, EntityDefinitionCache.GetFieldDescriptor(qp.BusinessName, qp.TableAlias, qp.FieldAlias, ConnectionInstance, InfoSystemInstance));
      }

      processQueryExecutorInputParameters.Info = infoCustom;
    }

    public override void Process(ref Exceptions.WarningMessageLogList warningToIgnore)
    {
      base.Process(ref warningToIgnore);
      // After the base process runs, any executor still open from paginated reading is closed and
      // IsAllData is set, so GetNextData reads no further pages.
      if (queryExecutor != null) {
        queryExecutor.Dispose();
        queryExecutor = null;
        IsAllData = true;
      }
    }

    public virtual void ProcessQuery()
    {
      Execute();
      ShowTabData();
    }

    private void ShowTabData()
    {
      // Otherwise the select might cause an exception, as it is forbidden (by thread check) to update a control created in another thread
      if (tabControlProcess.InvokeRequired)
      {
        MethodInvoker del = new MethodInvoker(ShowTabData);
        tabControlProcess.Invoke(del);
      }
      else
      {
        // A hidden data tab leaves the current selection unchanged.
        if (tabControlProcess.Tabs["data"].Visible)
          tabControlProcess.SelectedTab = tabControlProcess.Tabs["data"];
      }
    }

    /// <summary>
    /// Copies each confirmed value, matched by IdParameter, into the query's own parameters before
    /// running, so Execute builds its query from the user's input.
    /// </summary>
    private void processQueryExecutorInputParameters_QueryExecutorInputParametersChanged(object sender, EventArgs args)
    {
      foreach (QueryParameter pqp in Query.QueryParameters)
      {
        pqp.Value = processQueryExecutorInputParameters.Info.Data[pqp.IdParameter].Value;
      }

      ProcessQuery();
    }

    protected bool ParametersStatusBarVisible
    {
      get { return processQueryExecutorInputParameters.CommandPanelVisible; }
      set { processQueryExecutorInputParameters.CommandPanelVisible = value; }
    }

    protected virtual void ConfirmParameters()
    {
      processQueryExecutorInputParameters.ConfirmParameters();
    }

    protected virtual void AddCustomColumn(QueryDataTableResultSet data)
    {
      // do nothing, implement this method in child class
    }

    /// <summary>
    /// Overridable factory; Execute disposes or keeps whatever this returns according to the paging
    /// rules.
    /// </summary>
    protected virtual QueryExecutor CreateQueryExecutor(ExecutableQuery query, Connection connection, InfoSystem infoSystem)
    {
      return new QueryExecutor(query, connection, infoSystem);
    }

    protected virtual void Execute()
    {
      QueryDataTableResultSet queryDataTableResultSet;
      
      // Build executable query from query template
      ExecutableQuery query = Query.GetSimpleInstance();
      
      QueryExecutor f2QueryExecutor = CreateQueryExecutor(query, ConnectionInstance, InfoSystemInstance);

      // Example with RowForPage 50: a first read of 30 rows disposes the executor and sets
      // IsAllData, while a read of 50 keeps this executor in the field, replacing and disposing
      // any earlier one, for GetNextData.
      if(IsPaginated) {      
          // read only the first N rows and keep the executor opened
          QueryResultSet queryResultSet = f2QueryExecutor.ReadNextRows(RowForPage);
          
          queryDataTableResultSet = new QueryDataTableResultSet();
          queryDataTableResultSet.DataTable = new AlrilixDataTable();
          queryDataTableResultSet.InfoFields = queryResultSet.InfoFields;
          // Columns come from the InfoFields keys in order, before AddCustomColumn runs, so
          // AddData's positional values fill these first columns and any custom columns keep their
          // default values.
          foreach (string fieldAlias in queryDataTableResultSet.InfoFields.Keys()) {
            queryDataTableResultSet.DataTable.Columns.Add(fieldAlias);
          }
          AddCustomColumn(queryDataTableResultSet);

          IsAllData = false;
          // if returned rows number is less than requested, I closed the executor and all data had been read
          if (queryResultSet.Count < RowForPage) {
            f2QueryExecutor.Dispose();
            IsAllData = true;
          } else {
            if (queryExecutor != null) {
              queryExecutor.Dispose();
            }
            queryExecutor = f2QueryExecutor;
          }
          Data = AddData(queryDataTableResultSet, queryResultSet);
      } else {
        // read all rows from query
        queryDataTableResultSet = f2QueryExecutor.ReadDataTable();
        // Non-paged mode reads the whole table at once and closes the executor right away; no
        // executor is kept, and IsAllData is left as it was.
        AddCustomColumn(queryDataTableResultSet);
        f2QueryExecutor.Dispose();
        Data = queryDataTableResultSet;
      }
      IsExecuted = true;
    }

    /// <summary>
    /// Appends the next page only when a paged query has run and rows may remain. A short page
    /// closes the executor; if the total was exactly a multiple of RowForPage, this call reads 0
    /// rows and only closes it.
    /// </summary>
    protected virtual void GetNextData() {
      if(!IsAllData && IsExecuted && IsPaginated) {
        QueryResultSet queryResultSet = queryExecutor.ReadNextRows(RowForPage);

        // if returned rows number is less than requested, I closed the executor and all data had been read
        if(queryResultSet.Count < RowForPage) {
          IsAllData = true;

          queryExecutor.Dispose();
          queryExecutor = null;
          
          // don't need to add the last row (it's empty)
          if (queryResultSet.Count > 0)
            Data = AddData(Data, queryResultSet);
        }
        else {
          IsAllData = false;
          Data = AddData(Data, queryResultSet);
        }
      }
    }

    // add data from a ResultSet to a Datatables (ResultSet must have the same schema as Datatable)
    private QueryDataTableResultSet AddData(QueryDataTableResultSet data, QueryResultSet set) {
      // Field order comes from data.InfoFields, and each result row is read by alias in that
      // order; DataRowCollection.Add copies the values into a new row, so the one array is
      // refilled for every row.
      string[] fieldNamesArray = new String[data.InfoFields.Count];
      object[] valuesArray = new Object[data.InfoFields.Count];

      int index = 0;
      foreach (string fieldAlias in data.InfoFields.Keys()) {
        fieldNamesArray[index++] = fieldAlias;
      }

      foreach (QueryResultRow rowSet in set) {
        for (int i = 0; i < valuesArray.Length; i++) {
          valuesArray[i] = rowSet[fieldNamesArray[i]].Value;
        }
        data.DataTable.Rows.Add(valuesArray);
      }
      return data;
    }

    /// <summary>
    /// Validates the form and commits any pending edit on the binding manager for the given source;
    /// a null source does nothing.
    /// </summary>
    protected void DataGridSetLostFocus(object dataSource)
    {
      if (dataSource != null)
      {
        this.Validate();
        BindingContext[dataSource].EndCurrentEdit();
      }
    }

    public virtual QueryDataTableResultSet Data
    {
      get
      {
        return data;
      }
      set
      {
        data = value;
      }
    }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
