/*
 * Runs a query for a navigator and keeps the rows in a dictionary keyed by absolute position. Rows
 * are fetched page by page or all at once over a private clone of the connection. Inizialize loads
 * the query, takes paging settings from the query or from configuration, and publishes its
 * parameters; it executes at once only when every parameter already has a value, otherwise it
 * waits for the ExecutorParameterConfirmed mediator message. Each fetch rebuilds the column schema
 * through the InfoFields setter, appends rows and sends an Update message with the state, the new
 * rows and the structure. Add, update and delete actions arriving through RequestAction patch the
 * cached rows in place and publish only the rows they touched.
 */
using System;
using System.Collections.Generic;
using System.Data;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.Mediator;
using System.Windows.Forms;
using BelriVel.Framework.Navigator;

namespace BelriVel.Framework.Menu {
    public class ExecutorController : BelriVel.Framework.Navigator.NavigatorController, IExecutorController, IDisposable {

        #region Const Fields

        /// <summary>
        /// Page size used when the query reads with default settings and the QueryPaginatedNumRow
        /// configuration element is null.
        /// </summary>
        public const int DefaultPaginatedRow = 300;

        #endregion Const Fields

        #region Fields

        /// <summary>
        /// Connection given by the caller; it is used for configuration, entity definitions and
        /// leaf lookups, and is passed on in structure info.
        /// </summary>
        private Connections.Connection connection;

        /// <summary>
        /// Clone of the connection that the controller opens and owns; every query executor reads
        /// through it, and the Connection setter and Dispose close it.
        /// </summary>
        private Connections.Connection privateConnection;

        private BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem;

        private string identity;

        private Guid queryId;

        /// <summary>
        /// Context-menu data rebuilt at the end of each Execute; ColumnChanged updates it and
        /// republishes it.
        /// </summary>
        private UpdateContextInfo updateContextInfo;
        /// <summary>
        /// Maps each business name found in the result fields to the index of its first entry in
        /// the UI lists, or to -1 when that business has no UI.
        /// </summary>
        private Dictionary<string, int> contextUIList;
        /// <summary>
        /// UI class names, in the same order as the list stored in updateContextInfo, so an index
        /// into one matches an index into the other.
        /// </summary>
        private List<string> classUIList;

        private FormDictionary uiList;

        #endregion

        #region Private Fields

        private BelriVel.Framework.QueryBuilder.ExecutableQuery query;
        
        private BusinessObjects.IQueryBusiness executor;

        private QueryResultInfoFields infoFields;

        private ExecutorStateInfo state;

        /// <summary>
        /// Keys are absolute positions from 0 to Count-1, given out in order from data.Count;
        /// deleted rows leave a null value instead of being removed, so positions held by navigator
        /// marks stay valid.
        /// </summary>
        private Dictionary<int, DataRow> data;
        /// <summary>
        /// Holds the schema for the current InfoFields: one typed column per result field plus the
        /// absolute-index column. CreateNewDataTable copies it, and rows added by the add action
        /// are appended to it.
        /// </summary>
        private AlrilixDataTable dataTable;
        /// <summary>
        /// Result field keys in the order they were enumerated when the schema was built; AddData
        /// uses them to copy values from result rows.
        /// </summary>
        private string[] dataTableKeys;

        #endregion

        #region Properties

        #region Public Properties

        #region Connection
        /// <summary>
        /// Get/set la connessione da utilizzare per gestire le operazioni
        /// di lettura
        /// </summary>
        public Connections.Connection Connection {
            get {
                return connection;
            }
            // Replacing the connection first closes and drops the previous private clone, so only
            // one clone is open at a time.
            set {
                if (privateConnection != null) {
                    if (privateConnection.State == ConnectionState.Open) {
                        privateConnection.Close();
                    }
                    privateConnection = null;
                }
                if (value != null) {
                    connection = value;
                    // The clone is opened and switched to a no-wait session here, so it is ready
                    // before any executor is created on it.
                    privateConnection = (BelriVel.Framework.Connections.Connection)connection.Clone();
                    privateConnection.Open();
                    BelriVel.Framework.DataProvider.AlrilixDataUtilities.SetNoWaitSession(privateConnection);
                }
                else {
                    connection = null;
                }
            }
        }
        #endregion

        #region PrivateConnection
        public Connections.Connection PrivateConnection {
            get {
                return privateConnection;
            }
        }
        #endregion

        #endregion Properties

        #region Query Properties
        public QueryBuilder.ExecutableQuery Query{
            get {
                return query;
            }
            private set {
                query = value;
            }
        }
        public BusinessObjects.IQueryBusiness Executor{
            get {
                return executor;
            }
            internal set {
                executor = value;
            }
        }
        #endregion

        #region InfoFields
        public QueryResultInfoFields InfoFields{
            get {
                return infoFields;
            }
            // Assigning field info rebuilds dataTable and dataTableKeys; Execute sets this before
            // AddData because AddData depends on both.
            private set {
                infoFields = value;
                CreateDataTable();
            }
        }
        #endregion

        public Dictionary<int, DataRow> Data {
            get {
                return data;
            }
        }

        /// <summary>
        /// When true (the constructor's default), confirmed parameters are applied through
        /// GetSimpleInstance; when false, they are set directly on the cloned query.
        /// </summary>
        public bool RemoveNullParameter { get; set; }

        #endregion Properties

        #region Methods

        #region Public Methods

        #region Inizialize
        /// <summary>
        /// Looks up the menu leaf by id through LeafManager and runs the query stored in it.
        /// Because of the as-cast, a leaf that is not a QueryBuilder.Query arrives as null.
        /// </summary>
        public void Inizialize(Guid queryId) {
            LeafManager lm = new LeafManager(connection, infoSystem);
            MenuLeafElement leaf = lm.GetLeaf(queryId);
            QueryBuilder.Query query = leaf.Leaf as QueryBuilder.Query;
            Inizialize(query);
        }

        public void Inizialize(QueryBuilder.Query query) {
            Inizialize(new QueryBuilder.ExecutableQuery(query));
        }

        public void Inizialize(QueryBuilder.ExecutableQuery query) {
            // Clear disposes any running executor and publishes an empty update before the new
            // query is installed.
            Clear();
            Query = query;
            queryId = query.Query.Identity;
            BusinessName = query.Query.BusinessName;
            Configuration.ConfigurationElement ce;

            // Default reading takes paging from configuration: a null QueryPaginated turns paging
            // on, and a null QueryPaginatedNumRow gives 300 rows per page. If the connection or
            // infoSystem is missing, the state keeps the values Clear left.
            if (query.Query.ReadingType == ReadingTypes.Default) {
                if (connection != null && infoSystem != null) {
                    ce = Configuration.ParameterItem<Configuration.ConfigurationsManager>.Instance(connection, infoSystem).GetElement("QueryPaginated");
                    if (ce.IsNull) {
                        state.IsPaginated = true;
                    }
                    else {
                        state.IsPaginated = ce.BoolValue;
                    }
                    ce = Configuration.ParameterItem<Configuration.ConfigurationsManager>.Instance(connection, infoSystem).GetElement("QueryPaginatedNumRow");
                    if (ce.IsNull) {
                        state.PaginatedRow = DefaultPaginatedRow;
                    }
                    else {
                        state.PaginatedRow = ce.IntValue;
                    }
                }
            }
            else {
                // Any other reading type decides paging directly: only Paginated turns it on, and
                // the page size comes from the query.
                state.IsPaginated = (query.Query.ReadingType == ReadingTypes.Paginated);
                state.PaginatedRow = query.Query.PaginatedRow;
            }
            // Parameters are published before the execute decision, so subscribers receive them
            // even when execution is deferred.
            DoExecutorParameterChanged();
            bool execute;
            // With no parameters the query runs at once. Otherwise a single parameter that is null
            // or renders as an empty string blocks execution until parameters are confirmed.
            if (Query.QueryParameters.Count == 0) {
                execute = true;
            }
            else {
                execute = true;
                foreach (QueryBuilder.QueryParameter qp in Query.QueryParameters) {
                    if (qp.Value == null || qp.Value.ToString().Equals(string.Empty)) {
                        execute = false;
                    }
                }
            }
            if (execute) {
                Execute();
            }
        }
        #endregion

        #region CreateQueryExecutor
        public ExecutorController(Connection connection, InfoSystem infoSystem, string identity, UIInstancer uiInstancer)
            : this(connection, infoSystem, identity, string.Empty, uiInstancer) {
        }

        /// <summary>
        /// Sets RemoveNullParameter first, then sets Connection through the property so the private
        /// clone is opened during construction.
        /// </summary>
        public ExecutorController(Connection connection, InfoSystem infoSystem, string identity, string businessName, UIInstancer uiInstancer)
            : base(businessName, uiInstancer) {
            RemoveNullParameter = true;
            Connection = connection;
            this.infoSystem = infoSystem;
            this.identity = identity;
            state = new ExecutorStateInfo();
            uiList = new FormDictionary(connection, infoSystem);
            data = new Dictionary<int, DataRow>();
        }
        #endregion

        #region Identity
        public string Identity {
            get {
                return identity;
            }
        }
        #endregion

        public Guid QueryId {
            get {
                return queryId;
            }
        }

        #region Requery
        /// <summary>
        /// Reloads the query definition from its menu leaf by identity and runs it again from
        /// scratch, dropping all cached rows.
        /// </summary>
        public void Requery() {
            Clear();
            Inizialize(Query.Query.Identity);
        }
        #endregion

        #region Execute
        /// <summary>
        /// Runs the current query with clearData true, so any cached rows and open executor are
        /// discarded first.
        /// </summary>
        public void Execute() {
            Execute(Query, true);
        }
        #endregion

        #region Clear
        public void Clear() {
            DisposeExecutor();
            state.Clear();
            Data.Clear();
            // Publishes the reset state with empty data and a null structure so listeners can
            // empty their views.
            DoUpdate(new ExecutorInfo(state, new ExecutorDataInfo(), new ExecutorStructureInfo(null)));
        }
        #endregion

        #region Close
        /// <summary>
        /// Order matters: the executor's query is closed before the private connection it reads
        /// from is broken and disposed, and Disposed is raised last.
        /// </summary>
        public override void Close() {
            base.Close();
            DisposeExecutor();
            ((IDisposable)this).Dispose();
            DoDisposed();
        }
        #endregion

        #region Interrupt
        public void Interrupt() {
            // Only acts when the state allows interruption. IsInterrupted stops later page fetches
            // until the next Execute with clearData resets it.
            if (state.CanInterrupt) {
                state.IsInterrupted = true;
                DisposeExecutor();
                // Passes null data info, so listeners receive only the changed state.
                DoUpdate(new ExecutorInfo(state, null, new ExecutorStructureInfo(null)));
            }
        }
        #endregion

        #endregion Public Methods

        #region Private Methods

        #region Execute
        /// <summary>
        /// clearData true starts over: rows are dropped, any executor is closed, and the executed,
        /// all-data and interrupted flags are reset. With false an existing executor is kept, so
        /// the fetch continues the same result and IsPartial is set.
        /// </summary>
        private void Execute(QueryBuilder.ExecutableQuery executableQuery, bool clearData) {
            ExecutorDataInfo di = null;

            if (clearData) {
                data.Clear();
                if (executor != null) {
                    executor.CloseQuery();
                    executor = null;
                }
                state.IsExecuted = false;
                state.IsAllData = false;
                state.IsInterrupted = false;
            }
            // A new executor is created through the business factory on the private connection. A
            // fetch with no executor counts as a fresh start, so IsPartial is false.
            if (executor == null) {
                executor = BusinessObjects.BusinessObjectFactory.CreateInstance(
                    executableQuery.Query.BusinessName, 
                    PrivateConnection, 
                    infoSystem) as BusinessObjects.IQueryBusiness;
                executor.ExecuteQuery(executableQuery);
                state.IsPartial = false;
            }
            else {
                state.IsPartial = true;
            }
            state.LastOperation = UpdateOperation.Add;
            // Paged path. Example with 300 rows per page: the first fetch returns 300 rows, so the
            // executor stays open. A GetNextDataExecutor call fetches 120 more, which brings Count
            // to 420; because 120 is less than 300, IsAllData is set and the executor is closed.
            if (state.IsPaginated && !state.IsAllData && !state.IsInterrupted) {
                QueryBuilder.QueryResultSet set = executor.GetNextQueryResultRows(state.PaginatedRow);
                InfoFields = set.InfoFields;
                if (state.IsPartial) {
                    state.Count += set.Count;
                }
                else {
                    state.Count = set.Count;
                }
                if (set.Count < state.PaginatedRow) {
                    state.IsAllData = true;
                    DisposeExecutor();
                }
                // The new rows get absolute positions that continue from data.Count, so the second
                // page in the example above becomes positions 300 to 419.
                di = AddData(set);
            }
            else {
                // Unpaged path: the whole result is read as one data table only once per
                // execution, and the executor is closed after it. Later calls with clearData false
                // add nothing here, so di stays null and no Update is sent.
                if (!state.IsExecuted) {
                    QueryBuilder.QueryDataTableResultSet dataTableResultSet = executor.ExecuteQueryDataTableResultSet(executableQuery, PrivateConnection, infoSystem);
                    InfoFields = dataTableResultSet.InfoFields;
                    state.IsAllData = true;
                    state.Count = dataTableResultSet.DataTable.Rows.Count;
                    di = AddData(dataTableResultSet.DataTable);
                    DisposeExecutor();
                }
            }
            // Update is sent only when rows were read in this call; its structure info is built
            // from the field info returned with those rows.
            if (di != null) {
                state.IsExecuted = true;
                ExecutorInfo ei = new ExecutorInfo(state, di, new ExecutorStructureInfo(connection, infoSystem, di.InfoFields));
                DoUpdate(ei);
            }
            // The context-menu lists are rebuilt after every call, because InfoFields may have
            // changed.
            updateContextInfo = CreateUpdateContextInfo();
        }


        /// <summary>
        /// Returns an empty table with the same column names and types as dataTable, so it requires
        /// CreateDataTable to have run.
        /// </summary>
        private AlrilixDataTable CreateNewDataTable() {
            AlrilixDataTable ret = new AlrilixDataTable();

            foreach (DataColumn col in dataTable.Columns) {
                ret.Columns.Add(col.ColumnName, col.DataType);
            }

            return ret;
        }

        /// <summary>
        /// Copies each result row column by column using dataTableKeys, and stamps it with its
        /// absolute position. The same row object goes into data and into the table returned to
        /// listeners.
        /// </summary>
        private ExecutorDataInfo AddData(QueryBuilder.QueryResultSet set) {
            ExecutorDataInfo info = new ExecutorDataInfo();

            info.InfoFields = InfoFields;
            info.DataTable = CreateNewDataTable();

            int count = data.Count;
            AlrilixDataRow row;
            foreach (QueryBuilder.QueryResultRow qrr in set) {
                row = info.DataTable.NewAlrilixDataRow();
                foreach (string key in dataTableKeys) {
                    row[key] = qrr[key].Value;
                }
                row[NavigatorAbsoluteIndex] = count;
                data.Add(count, row);
                info.DataTable.AddAlrilixDataRow(row);
                count++;
            }

            return info;
        }

        /// <summary>
        /// Adds the absolute-index column to the incoming table, then stamps each row with the next
        /// position. The stamped row is imported into the returned table, and data keeps the row
        /// from the incoming table.
        /// </summary>
        private ExecutorDataInfo AddData(AlrilixDataTable alrilixDataTable) {
            int count = data.Count;
            ExecutorDataInfo info = new ExecutorDataInfo();

            info.InfoFields = InfoFields;
            info.DataTable = CreateNewDataTable();

            alrilixDataTable.AddColumn(NavigatorAbsoluteIndex, AlrilixDbTypes.ESAINT);
            foreach (AlrilixDataRow row in alrilixDataTable.Rows) {
                row[NavigatorAbsoluteIndex] = count;
                info.DataTable.ImportRow(row);
                data.Add(count, row);
                count++;
            }

            return info;
        }

        /// <summary>
        /// Column types come from the field descriptor found by business name, table alias and
        /// field alias in the entity cache. The descriptor's type is converted to a system type.
        /// </summary>
        private void CreateDataTable() {
            dataTable = new AlrilixDataTable();
            GenericFieldDescriptor gfd;
            IEntityView entityView;
            foreach (string key in infoFields.Keys()) {
                entityView = EntityDefinitionCache.GetEntity(infoFields[key].BusinessName, connection, infoSystem);
                gfd = entityView.Tables[infoFields[key].TableAlias].AllFieldsList[infoFields[key].FieldAlias];
                dataTable.Columns.Add(key, AlrilixTypeConverter.Instance.AlrilixDbType2SystemType(gfd.Type));
            }
            // The keys are recorded in a second pass over infoFields.Keys(), which gives the order
            // AddData uses to copy values.
            int i = 0;
            dataTableKeys = new string[infoFields.Count];
            foreach (string key in infoFields.Keys()) {
                dataTableKeys[i++] = key;
            }
            // The absolute-index column is added last, after the typed result columns.
            dataTable.AddColumn(NavigatorAbsoluteIndex, AlrilixDbTypes.ESAINT);

        }
        #endregion

        #region DisposeExecutor
        /// <summary>
        /// Safe to call repeatedly: the field is set to null whether or not an executor was open.
        /// </summary>
        private void DisposeExecutor() {
            if (executor != null) {
                executor.CloseQuery();
            }
            executor = null;
        }

        #endregion

        #region event Disposed
        public event EventHandler Disposed;

        protected void DoDisposed() {
            EventHandler handler = Disposed;
            if (handler != null) {
                handler(this, new EventArgs());
            }
        }

        #endregion

        #region GetQueryToExecute
        /// <summary>
        /// Works on a clone, so the stored Query and its parameters are left unchanged by the
        /// confirmed values.
        /// </summary>
        private QueryBuilder.ExecutableQuery GetQueryToExecute(QueryBuilder.QueryParameters parameters) {
            QueryBuilder.ExecutableQuery ret = (QueryBuilder.ExecutableQuery)Query.Clone();
            if (RemoveNullParameter) {
                ret = ret.GetSimpleInstance(parameters);
            }
            else {
                ret.SetParameters(parameters);
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Fallback field for a column key that is not in the result: the first field of the
        /// query's own business whose element hangs directly under the root. Returns null when
        /// there is none.
        /// </summary>
        private QueryResultInfoField GetBaseField() {
            foreach (QueryResultInfoField qrif in infoFields.Elements) {
                if (Query.Query.BusinessName.Equals(qrif.BusinessName) && qrif.Element.Parent.IsRoot) {
                    return qrif;
                }
            }
            return null;
        }

        #region GetNavigatorMarkKey
        /// <summary>
        /// Builds the business key for the row at a position. Each key column's value is turned
        /// into text and then parsed into the column's declared type. If the position is unknown or
        /// its row was deleted (null), the key carries only the object name.
        /// </summary>
        protected override object GetNavigatorMarkKey(string columnKey, string detailAlias, int position) {
            BaseBusinessKey key = new BaseBusinessKey();
            key.ObjectName = detailAlias;
            QueryResultInfoField info;
            if (infoFields.ContainsKey(columnKey)) {
                info = infoFields[columnKey];
            }
            else {
                info = GetBaseField();
            }
            Dictionary<string, Couple<string, AlrilixDbTypes>> infoKeys = infoFields.GetKey(info, detailAlias, connection, infoSystem);
            if (infoKeys != null) {
                if (Data.ContainsKey(position)) {
                    DataRow row = Data[position];
                    if (row != null) {
                        foreach (string akey in infoKeys.Keys) {
                            key[akey] = AlrilixTypeConverter.Parse(string.Empty + row[infoKeys[akey].First], infoKeys[akey].Second);
                        }
                    }
                }
            }
            return key;
        }
        #endregion

        #region RequestAction
        /// <summary>
        /// Handled action names return true. GetNextDataExecutor continues the open result without
        /// clearing it, and any other action is passed to the base navigator.
        /// </summary>
        protected override bool RequestAction(object sender, string action, object parameter) {
            switch (action) {
                case "ExecuteExecutor":
                    Execute();
                    break;
                case "GetNextDataExecutor":
                    Execute(Query, false);
                    break;
                case "RequeryExecutor":
                    Requery();
                    break;
                case "AddDataExecutor":
                    ExecutorActionAddData(parameter as IBaseElementItemRow);
                    break;
                case "UpdateDataExecutor":
                    ExecutorActionUpdateData(parameter as IBaseElementItemRow);
                    break;
                case "DeleteDataExecutor":
                    ExecutorActionDeleteData(sender, parameter as DeleteDataInfo);
                    break;
                case "GridPrint":
                    DoResultAction("GridPrint", null);
                    break;
                case "GridExport":
                    DoResultAction("GridExport", null);
                    break;
                default:
                    return base.RequestAction(sender, action, parameter);
            }
            return true;
        }
        #endregion

        #region CreateUpdateContextInfo
        /// <summary>
        /// Builds parallel lists for each distinct business in the result. Example: business A
        /// offers two UIs at indices 0 and 1, B offers none, and C offers one. Then A maps to 0, B
        /// to -1 and C to 2, and classUIList holds three class names in that order.
        /// </summary>
        private UpdateContextInfo CreateUpdateContextInfo() {
            contextUIList = new Dictionary<string, int>();
            classUIList = new List<string>();
            List<string> listUIList = new List<string>();
            int count;
            Dictionary<string, string> fonUIList;

            foreach (QueryResultInfoField qrif in InfoFields.Elements) {
                if (!contextUIList.ContainsKey(qrif.BusinessName)) {
                    count = listUIList.Count;
                    fonUIList = uiList.GetManagerUIList(qrif.BusinessName);
                    foreach (string ui in fonUIList.Keys) {
                        classUIList.Add(ui);
                        listUIList.Add(fonUIList[ui]);
                    }
                    // A business is marked -1 when its UI list added nothing, so ColumnChanged can
                    // tell that there is nothing to offer.
                    if (listUIList.Count > count) {
                        contextUIList.Add(qrif.BusinessName, count);
                    }
                    else {
                        contextUIList.Add(qrif.BusinessName, -1);
                    }
                }
            }
            Shortcut showShortcut = Shortcut.F9;
            Shortcut modeShortcut = Shortcut.F8;
            string defaultUIClassName = string.Empty;
            // The query's default form is looked up among the class names, and the value at the
            // same index in the other list becomes the default.
            if (classUIList.Contains(query.Query.DefaultForm)) {
                defaultUIClassName = listUIList[classUIList.IndexOf(query.Query.DefaultForm)];
            }
            return new UpdateContextInfo(listUIList.ToArray(), showShortcut, modeShortcut, defaultUIClassName);
        }
        #endregion

        #region ColumnChanged
        /// <summary>
        /// Needs the contextUIList built by the last Execute. With a column key or position, the
        /// first UI of the column's business is set as enabled; otherwise the context is cleared
        /// and disabled.
        /// </summary>
        protected override void ColumnChanged(NavigatorRequestedActionParam par) {
            if (par.HaveColumnKey || par.HavePosition) {
                // The indexer expects the column's business to be present, which holds for
                // businesses taken from the current InfoFields.
                int uiId = contextUIList[GetResultInfoField(Column).BusinessName];
                if (uiId > -1) {
                    updateContextInfo.Set(Column, updateContextInfo.UIList[uiId], true);
                }
                else {
                    updateContextInfo.Set(Column, string.Empty, true);
                }
                DoUpdateContextMenu(updateContextInfo);
            }
            else {
                updateContextInfo.Set(Column, string.Empty, false);
                DoUpdateContextMenu(updateContextInfo);
            }
        }
        #endregion

        #region GetUIClassName
        protected override string GetUIClassName(CreateNavigatorMarkParameter parameter) {
            // Default reads, or calls with no UI chosen (index -1), open the query's default form.
            // Otherwise the class at the given index is used.
            if (parameter.Mode != CreateNavigatorMarkMode.DefaultRead && parameter.UiIndex != -1) {
                return InternalGetUIClassName(parameter.ColumnKey, parameter.UiIndex);
            }
            else {
                return query.Query.DefaultForm;
            }
        }

        private string InternalGetUIClassName(string columnKey, int uiIndex) {
            QueryResultInfoField info = GetResultInfoField(columnKey);
            // Returns an empty string when the column cannot be resolved, the lists are not built
            // yet, or the index is past the end of the list.
            if (info != null && classUIList != null && classUIList.Count > uiIndex) {
                return classUIList[uiIndex];
            }
            return string.Empty;
        }
        #endregion

        #region GetResultInfoField
        /// <summary>
        /// Unknown column keys fall back to the base field, which can be null.
        /// </summary>
        private QueryResultInfoField GetResultInfoField(string columnKey) {
            if (InfoFields.ContainsKey(columnKey)) {
                return InfoFields[columnKey];
            }
            else {
                return GetBaseField();
            }
        }
        #endregion

        #region GetIdentifier
        /// <summary>
        /// The identity combines the path of the field's parent element with the target id; the
        /// path is empty when no field resolves.
        /// </summary>
        protected override string GetIdentifier(string columnKey, string targetId) {
            string forms = string.Empty;
            QueryResultInfoField info = GetResultInfoField(columnKey);
            if (info != null) {
                forms = info.Element.Parent.Path;
            }
            return NavigatorMark.CreateIdentity(forms, targetId);
        }
        #endregion

        #region GetColumnKey
        /// <summary>
        /// When the target form belongs to another business, the first result column of that
        /// business is returned; otherwise the given key is kept.
        /// </summary>
        protected override string GetColumnKey(string columnKey, string targetId) {
            string ret = columnKey;
            QueryResultInfoField info = GetResultInfoField(columnKey);
            string businessTarget = uiList.GetBusinessOfForms(targetId);
            if (info.BusinessName != businessTarget) {
                foreach (QueryResultInfoField qrif in InfoFields.Values()) {
                    if (qrif.BusinessName == businessTarget) {
                        ret = qrif.Key;
                        break;
                    }
                }
            }
            return ret;
        }
        #endregion

        #region DoUpdate
        /// <summary>
        /// Raised only when the Update mediator source has subscribers.
        /// </summary>
        protected void DoUpdate(ExecutorInfo args) {
            if (UpdateElement != null) {
                UpdateElement(this, new UpdateEventArgs(args));
            }
        }
        #endregion

        #region DoExecutorParameterChanged
        protected void DoExecutorParameterChanged(ExecutorParametersInfo arg) {
            if (ExecutorParameterChanged != null) {
                ExecutorParameterChanged(this, new CurrentChangedEventArgs(arg));
            }
        }

        /// <summary>
        /// Attaches each parameter's field descriptor, looked up in the entity cache, before
        /// publishing. This is skipped entirely when nobody listens.
        /// </summary>
        protected void DoExecutorParameterChanged() {
            if (ExecutorParameterChanged != null) {
                ExecutorParametersInfo info = new ExecutorParametersInfo(Query.QueryParameters);
                foreach (QueryBuilder.QueryParameter qp in Query.QueryParameters) {
                    info.AddFieldDescriptor(qp, EntityDefinitionCache.GetFieldDescriptor(qp.BusinessName, qp.TableAlias, qp.FieldAlias, connection, infoSystem));
                }
                ExecutorParameterChanged(this, new CurrentChangedEventArgs(info));
            }
        }
        #endregion

        #region DoResultAction
        protected void DoResultAction(string action, object param) {
            DoResultAction(new RequestedActionEventArgs(action, param));
        }
        #endregion

        #endregion Private Methods

        #endregion Methods

        #region Event Handlers

        #region Mediator

        #region Received

        #region ReceiveExecutorParameterConfirmed

        /// <summary>
        /// Runs the query with the confirmed parameters and clears previous results. Events that
        /// are not CurrentChangedEventArgs are ignored.
        /// </summary>
        [MediatorTarget("ExecutorParameterConfirmed")]
        public void ReceiveExecutorParameterConfirmed(object sender, EventArgs eargs) {
            CurrentChangedEventArgs args = eargs as CurrentChangedEventArgs;
            if (args != null) {
                Execute(
                    GetQueryToExecute(args.Data as QueryBuilder.QueryParameters),
                    true);
            }
        }
        #endregion

        #endregion Received

        #region Sent

        #region UpdateElement

        [MediatorSource("Update")]
        public MediatorDelegate UpdateElement;
        #endregion

        #region ExecutorParameterChanged

        [MediatorSource("ExecutorParameterChanged")]
        public MediatorDelegate ExecutorParameterChanged;
        
        #endregion

        #region UpdateContextMenu

        [MediatorSource("UpdateContextMenu")]
        public MediatorDelegate UpdateContextMenu;
        #endregion

        #region DoUpdateContextMenu
        protected void DoUpdateContextMenu(UpdateContextInfo arg) {
            if (UpdateContextMenu != null) {
                UpdateContextMenu(this, new UpdateEventArgs(arg));
            }
        }
        #endregion

        #endregion Sent

        #endregion Mediator

        #endregion Event Handlers

        #region Disposable Members

        #region IDisposable Members

        /// <summary>
        /// Breaks and disposes the private connection, then sets it to null, so the second call
        /// from Close and the finalizer does nothing.
        /// </summary>
        void IDisposable.Dispose() {
            if (PrivateConnection != null) {
                privateConnection.BreakConnection();
                privateConnection.Dispose();
                privateConnection = null;
            }
        }
        #endregion

        ~ExecutorController() {
            ((IDisposable)this).Dispose();
        }

        #endregion

        #region Action Methods

        #region ExecutorActionAddData
        /// <summary>
        /// A null row (a deleted slot) does not match. Every key column must be equal according to
        /// ValueChecker, so an empty key matches any non-null row.
        /// </summary>
        private bool HasSameKey(AlrilixDataRow row, BaseBusinessKey key) {
            if (row == null) {
                return false;
            }
            foreach (string ak in key) {
                if (!ValueChecker.Equals(row[ak], key[ak])) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Collects, without duplicates, the parent elements of result fields that belong to the
        /// business itself or sit under an element whose parent is that business.
        /// </summary>
        private List<BusinessElement> GetParents(string businessName) {
            List<BusinessElement> el = new List<BusinessElement>();
            foreach (QueryResultInfoField qrf in infoFields.Elements) {
                if (qrf.BusinessName.Equals(businessName) || (qrf.Element.Parent.Parent != null && qrf.Element.Parent.Parent.Business.Equals(businessName))) {
                    if (!el.Contains(qrf.Element.Parent)) {
                        el.Add(qrf.Element.Parent);
                    }
                }
            }
            return el;
        }

        /// <summary>
        /// Returns the result key of the child with the given alias, or an empty string when there
        /// is no such child or it is not in the result.
        /// </summary>
        private string GetQueryElementAlias(BusinessElement parentElement, string elementAlias) {
            foreach (BusinessElement e in parentElement.Childs) {
                if (e.Alias.Equals(elementAlias)) {
                    return GetQueryElementAlias(e);
                }
            }
            return string.Empty;
        }

        private string GetQueryElementAlias(BusinessElement element) {
            foreach (QueryResultInfoField qrf in infoFields.Elements) {
                if (qrf.Element.Equals(element)) {
                    return qrf.Key;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Builds one row from the saved item. Fields of the item's own business match by field
        /// alias. Fields of related elements match by the parent's local alias, an underscore and
        /// the element alias; for example, local alias C and element Name give C_Name.
        /// </summary>
        private void ExecutorActionAddData(IBaseElementItemRow addData) {
            string businessName = addData.Parent.AssociatedEntity.BusinessName;
            AlrilixDataRow nrow = dataTable.NewAlrilixDataRow();
            bool valid = false;
            List<BusinessElement> el = GetParents(businessName);
            if (el.Count > 0) {
                foreach (QueryResultInfoField qrf in infoFields.Elements) {
                    if (qrf.BusinessName.Equals(businessName)) {
                        if (addData.AliasList.Contains(qrf.FieldAlias)) {
                            nrow[qrf.Key] = addData.GetValue(qrf.FieldAlias);
                            valid = true;
                        }
                    }
                    else {
                        foreach (BusinessElement be in el) {
                            if (be.Business.Equals(qrf.BusinessName) && addData.AliasList.Contains(qrf.Element.Parent.LocalAlias + "_" + qrf.Element.Alias)) {
                                nrow[qrf.Key] = addData.GetValue(qrf.Element.Parent.LocalAlias + "_" + qrf.Element.Alias);
                                valid = true;
                            }
                        }
                    }
                }
                // The row is added only if at least one value was copied. It takes the next
                // absolute position, goes into dataTable and data, and is published alone with
                // operation Add.
                if (valid) {
                    nrow[NavigatorAbsoluteIndex] = Data.Count;
                    dataTable.Rows.Add(nrow);
                    Data.Add(Data.Count, nrow);
                    state.LastOperation = UpdateOperation.Add;
                    state.IsPartial = true;
                    state.Count += 1;
                    ExecutorDataInfo di = new ExecutorDataInfo();
                    di.InfoFields = InfoFields;
                    di.DataTable = CreateNewDataTable();
                    di.DataTable.ImportRow(nrow);
                    ExecutorInfo ei = new ExecutorInfo(state, di, new ExecutorStructureInfo(connection, infoSystem, di.InfoFields));
                    DoUpdate(ei);
                }
            }
        }
        #endregion

        #region ExecutorActionUpdateData
        /// <summary>
        /// First builds one pair per affected element: the old key that locates rows and the new
        /// relation values to write. Then every cached row is scanned and the matching rows are
        /// rewritten.
        /// </summary>
        private void ExecutorActionUpdateData(IBaseElementItemRow updateData) {
            string businessName = updateData.Parent.AssociatedEntity.BusinessName;
            List<BusinessElement> el = GetParents(businessName);
            List<Couple<BaseBusinessKey, BaseBusinessKey>> infoReturn = new List<Couple<BaseBusinessKey, BaseBusinessKey>>();
            if (el.Count > 0) {
                foreach (BusinessElement e in el) {
                    BaseBusinessKey kold = new BaseBusinessKey();
                    BaseBusinessKey knew = new BaseBusinessKey();
                    // For the root element the old key comes from the master table's key fields.
                    // Other elements are used only when their parent is that same master table,
                    // and their key comes from the parent key aliases.
                    if (e.IsRoot) {
                        foreach (GenericFieldDescriptor gfr in updateData.Parent.AssociatedEntity.MasterTable.KeyFieldList) {
                            kold[GetQueryElementAlias(e, gfr.Alias)] = updateData[gfr.Alias];
                        }
                    }
                    else if (!updateData.Parent.AssociatedEntity.MasterTable.Alias.Equals(e.Parent.Alias)) {
                        continue;
                    }
                    else {
                        for (int i = 0; i < e.ParentKey.Length; i++) {
                            string key = GetQueryElementAlias(e.Parent, e.ParentKey[i]);
                            if (!string.IsNullOrEmpty(key)) {
                                kold[key] = updateData[e.ParentKey[i]];
                            }
                        }
                    }
                    // Relation children missing from the saved item are written as null, which
                    // clears them in the matching rows.
                    foreach (BusinessElement ce in e.Childs) {
                        if (ce.Type == BusinessElementType.Relation) {
                            string t = GetQueryElementAlias(ce);
                            if (!string.IsNullOrEmpty(t)) {
                                if (updateData.ContainsProperty(ce.Alias)) {
                                    knew[t] = updateData[ce.Alias];
                                }
                                else {
                                    knew[t] = null;
                                }
                            }
                        }
                    }
                    infoReturn.Add(new Couple<BaseBusinessKey, BaseBusinessKey>(kold, knew));
                }
                AlrilixDataTable edt = CreateNewDataTable();
                AlrilixDataRow ardt;
                bool valid;
                // Positions run from 0 to Count-1 with no gaps because deletes leave null slots,
                // and HasSameKey skips those slots.
                for (int i = 0; i < data.Count; i++) {
                    valid = false;
                    ardt = (AlrilixDataRow)data[i];
                    foreach (Couple<BaseBusinessKey, BaseBusinessKey> c in infoReturn) {
                        if (HasSameKey(ardt, c.First)) {
                            foreach (string key in c.Second) {
                                ardt[key] = c.Second[key];
                            }
                            valid = true;
                        }
                    }
                    if (valid) {
                        ardt.EndEdit();
                        edt.ImportRow(ardt);
                    }
                }
                // The Update with operation Update is sent even if no row matched, in which case
                // it carries an empty table.
                ExecutorDataInfo di = new ExecutorDataInfo();
                di.InfoFields = InfoFields;
                di.DataTable = edt;
                state.LastOperation = UpdateOperation.Update;
                state.IsPartial = true;
                DoUpdate(new ExecutorInfo(state, di, new ExecutorStructureInfo(null)));
            }
        }
        #endregion

        #region ExecutorActionDeleteData
        private void ExecutorActionDeleteData(object sender, DeleteDataInfo deleteData) {
            // Only deletes of the query's own business are applied. The key is mapped from element
            // aliases to result column keys.
            if (Query.Query.BusinessName.Equals(deleteData.BusinessName)) {
                ExecutorDataInfo di = new ExecutorDataInfo();
                di.InfoFields = InfoFields;
                state.LastOperation = UpdateOperation.Delete;
                state.IsPartial = true;
                BaseBusinessKey key = new BaseBusinessKey();
                foreach (QueryResultInfoField qrf in infoFields.Elements) {
                    if (qrf.BusinessName.Equals(deleteData.BusinessName)) {
                        if (deleteData.Key.ContainsKey(qrf.Element.Alias)) {
                            key[qrf.Key] = deleteData.Key[qrf.Element.Alias];
                        }
                    }
                }
                di.DataTable = CreateNewDataTable();
                List<int> positions = new List<int>();
                // Matching rows are copied into the published table, and their slots are set to
                // null rather than removed, so the absolute positions of other rows do not change.
                for (int i = 0; i < data.Count; i++) {
                    AlrilixDataRow nrow = (AlrilixDataRow)data[i];
                    if (HasSameKey(nrow, key)) {
                        int position = (int)new AlrilixInt(nrow[NavigatorAbsoluteIndex]);
                        positions.Add(position);
                        state.Count -= 1;
                        di.DataTable.ImportRow(nrow);
                        data[i] = null;
                    }
                }
                if (positions.Count > 0) {
                    DoUpdate(new ExecutorInfo(state, di, new ExecutorStructureInfo(null)));
                }
                // After listeners are told about the removal, each navigator mark that pointed at
                // a removed position is moved to a neighbouring row.
                foreach (int position in positions) {
                    foreach (NavigatorMark nm in GetMarksAt(position)) {
                        NextOrPrevious(nm.Target);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
