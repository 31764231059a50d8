namespace BelriVel.Framework.SqlObjectModel
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Text;

    using BelriVel.Framework.Configuration;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.Messages;

    /// <summary>
    /// Base for all statements. It keeps registries of schemas, tables, columns and parameters so
    /// that repeated names resolve to the same objects. It also caches one database command across
    /// executions.
    /// </summary>
    public abstract class SqlStatement : IDisposable
    {
        /// <summary>
        /// Built on first execution and reused afterwards. Its text stays fixed until
        /// RestartCommand clears it, and later executions only refresh parameter values.
        /// </summary>
        private AlrilixDbCommand command;

        protected QualifiedTableName defaultTable;

        private bool disposed;

        /// <summary>
        /// Index 0 is always the schema given to the constructor; DefaultSchema depends on that
        /// order.
        /// </summary>
        private List<QualifiedSchemaName> schemas = new List<QualifiedSchemaName>();

        private List<QualifiedTableName> tables = new List<QualifiedTableName>();

        /// <summary>
        /// The key is the table name, "_", and the column name, e.g. "Orders_Id". Schema, catalog
        /// and table alias are not part of the key.
        /// </summary>
        private Dictionary<string, QualifiedColumnName> columns =
            new Dictionary<string, QualifiedColumnName>();

        /// <summary>
        /// Keyed by ParameterName, not by DBParameterName.
        /// </summary>
        private Dictionary<string, QualifiedParameter> parameters =
            new Dictionary<string, QualifiedParameter>();

        /// <summary>
        /// Initializes a new instance of the <see cref="SqlStatement"/> class.
        /// </summary>
        /// <param name="defaultSchema">The default schema.</param>
        /// <param name="table">The default table.</param>
        protected SqlStatement(QualifiedSchemaName defaultSchema, QualifiedTableName table)
        {
            this.schemas.Add(defaultSchema);
            this.defaultTable = table;
        }

        /// <summary>
        /// Gets the default schema.
        /// </summary>
        /// <value>The default schema.</value>
        public QualifiedSchemaName DefaultSchema
        {
            get { return schemas[0]; }
        }

        /// <summary>
        /// Gets the statement parameters.
        /// </summary>
        /// <value>The statement parameters.</value>
        public IEnumerable<QualifiedParameter> StatementParameters
        {
            get
            {
                // A live view of the dictionary values, in dictionary enumeration order. The OleDb
                // path in BuildCommand takes its marker from the first one.
                return parameters.Values;
            }
        }

        /// <summary>
        /// Restarts the command. Forces a new command to be assembled according to the parameters.
        /// </summary>
        public void RestartCommand()
        {
            // The next execution builds a fresh command and text. Without this, a cached command
            // keeps its first text and its first parameter set.
            this.command = null;
        }

        /// <summary>
        /// Gets the parameter value.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <returns></returns>
        public object GetParameterValue(string parameterName)
        {
            // An unknown name returns null, the same as a registered parameter whose value is
            // null.
            object value = null;

            QualifiedParameter q;
            if (parameters.TryGetValue(parameterName, out q))
            {
                value = q.Value;
            }

            return value;
        }

        /// <summary>
        /// Sets the parameter value.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public bool SetParameterValue(string parameterName, object value)
        {
            QualifiedParameter param;
            if (parameters.TryGetValue(parameterName, out param))
            {
                // The value is only stored here. It reaches an existing command at the next
                // execution, through UpdateParameters or the OleDb refresh.
                param.Value = value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the parameter value.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="value">The value.</param>
        public void SetParameterValue(QualifiedParameter parameter, object value)
        {
            // No lookup is done, so the parameter need not belong to this statement.
            parameter.Value = value;
        }

        /// <summary>
        /// Creates a new schema.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="owner">The owner.</param>
        /// <returns></returns>
        public QualifiedSchemaName CreateSchema(string catalog, string owner)
        {
            this.CheckDisposed();

            QualifiedSchemaName schema = this.FindSchema(catalog, owner);

            if (schema == null)
            {
                // New schemas are always made by the default schema, so they share its kind.
                schema = this.DefaultSchema.CreateSchemaName(catalog, owner);
                this.schemas.Add(schema);
            }

            return schema;
        }

        /// <summary>
        /// Removes the parameters.
        /// </summary>
        public void RemoveParameters()
        {
            // Parameter objects handed out earlier keep their values but are no longer bound at
            // execution.
            this.parameters = new Dictionary<string, QualifiedParameter>();
        }

        /// <summary>
        /// Removes the parameter.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        public void RemoveParameter(string parameterName)
        {
            if (this.parameters.ContainsKey(parameterName))
            {
                this.parameters.Remove(parameterName);
            }
        }

        /// <summary>
        /// Removes the parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void RemoveParameter(QualifiedParameter parameter)
        {
            // ContainsValue is a linear scan. Removal then goes by ParameterName, which equals the
            // dictionary key for parameters made by CreateParameter.
            if (this.parameters.ContainsValue(parameter))
            {
                this.parameters.Remove(parameter.ParameterName);
            }
        }

        /// <summary>
        /// Creates the parameter.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public QualifiedParameter CreateParameter(string name, Type type, object value = null)
        {
            this.CheckDisposed();

            // For an existing name, the existing parameter is returned unchanged, and the given
            // type and value are ignored.
            if (this.parameters.ContainsKey(name))
            {
                return this.parameters[name];
            }
            else
            {
                QualifiedParameter p = this.CreateQualifiedParameter(name, type, value);
                this.parameters.Add(name, p);
                return p;
            }
        }

        /// <summary>
        /// Existses the parameter.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public bool ExistsParameter(string name)
        {
            this.CheckDisposed();
            return this.parameters.ContainsKey(name);
        }

        /// <summary>
        /// Creates a new qualified table.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="tableAlias">The table alias.</param>
        /// <returns></returns>
        public QualifiedTableName CreateQualifiedTable(
            string catalog,
            string owner,
            string tableName,
            string tableAlias = null)
        {
            this.CheckDisposed();

            QualifiedSchemaName schema = this.FindSchema(catalog, owner);

            if (schema == null)
            {
                schema = this.DefaultSchema.CreateSchemaName(catalog, owner);
                this.schemas.Add(schema);
            }

            // The lookup can return a table registered under another alias or none; see FindTable.
            QualifiedTableName table = this.FindTable(schema, tableName, tableAlias);

            if (table == null)
            {
                table = this.DefaultSchema.CreateQualifiedTableName(schema, tableName, tableAlias);
                this.tables.Add(table);
            }

            return table;
        }

        /// <summary>
        /// Creates a new qualified table.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="tableAlias">The table alias.</param>
        /// <returns></returns>
        public QualifiedTableName CreateQualifiedTable(string tableName, string tableAlias = null)
        {
            this.CheckDisposed();

            // Uses the default schema instance directly, without going through FindSchema.
            QualifiedTableName table = FindTable(this.DefaultSchema, tableName, tableAlias);

            if (table == null)
            {
                table = this.DefaultSchema.CreateQualifiedTableName(this.DefaultSchema, tableName, tableAlias);
                this.tables.Add(table);
            }

            return table;
        }

        /// <summary>
        /// Creates a new qualified column.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnAlias">The column alias.</param>
        /// <returns></returns>
        public QualifiedColumnName CreateQualifiedColumn(
            QualifiedTableName table,
            string columnName,
            string columnAlias = null)
        {
            this.CheckDisposed();
            return this.MkColumn(table, columnName, columnAlias);
        }

        /// <summary>
        /// Creates a new qualified column.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnAlias">The column alias.</param>
        /// <returns></returns>
        public QualifiedColumnName CreateQualifiedColumn(
            string catalog,
            string owner,
            string tableName,
            string columnName,
            string columnAlias = null)
        {
            this.CheckDisposed();
            return this.MkColumn(catalog, owner, tableName, null, columnName, columnAlias);
        }

        /// <summary>
        /// Creates a new qualified column.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnAlias">The column alias.</param>
        /// <returns></returns>
        public QualifiedColumnName CreateQualifiedColumn(string tableName, string columnName, string columnAlias = null)
        {
            this.CheckDisposed();
            // Fills in the default schema's catalog and owner; CreateQualifiedTable then resolves
            // the schema from those.
            return this.MkColumn(this.DefaultSchema.Catalog, this.DefaultSchema.Owner, tableName, null, columnName, columnAlias);
        }

        /// <summary>
        /// Creates a new qualified column with a table alias.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="tableAlias">The table alias.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnAlias">The column alias.</param>
        /// <returns></returns>
        public QualifiedColumnName CreateQualifiedColumnWithTableAlias(
            string catalog,
            string owner,
            string tableName,
            string tableAlias,
            string columnName,
            string columnAlias = null)
        {
            this.CheckDisposed();
            return this.MkColumn(catalog, owner, tableName, tableAlias, columnName, columnAlias);
        }

        /// <summary>
        /// Creates a new qualified column with a table alias.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="tableAlias">The table alias.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnAlias">The column alias.</param>
        /// <returns></returns>
        public QualifiedColumnName CreateQualifiedColumnWithTableAlias(
            string tableName,
            string tableAlias,
            string columnName,
            string columnAlias = null)
        {
            this.CheckDisposed();
            return this.MkColumn(this.DefaultSchema.Catalog, this.DefaultSchema.Owner, tableName, tableAlias, columnName, columnAlias);
        }

        /// <summary>
        /// This method must be override.
        /// Therefore, developers can create other types of parameter.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected virtual QualifiedParameter CreateQualifiedParameter(string name, Type type, object value = null)
        {
            // Override this to supply other parameter types, such as OracleQualifiedParameter,
            // whose "&" marker drives the OleDb rewrite.
            this.CheckDisposed();
            return new QualifiedParameter(name, type, value);
        }

        /// <summary>
        /// Executes the reader.
        /// </summary>
        /// <param name="connectionManager">The connection manager.</param>
        /// <param name="commandText">The command text.</param>
        /// <returns></returns>
        protected AlrilixDataReader ExecuteReader(IConnectionTransactionManager connectionManager, string commandText)
        {
            this.CheckDisposed();

            this.BuildCommand(connectionManager, commandText);
            AlrilixDataReader reader = command.ExecuteReader();
            return reader;
        }

        /// <summary>
        /// Executes the scalar.
        /// </summary>
        /// <param name="connectionManager">The connection manager.</param>
        /// <param name="commandText">The command text.</param>
        /// <returns></returns>
        protected object ExecuteScalar(IConnectionTransactionManager connectionManager, string commandText)
        {
            this.CheckDisposed();

            this.BuildCommand(connectionManager, commandText);
            object res = command.ExecuteScalar();
            return res;
        }

        /// <summary>
        /// Executes the no query.
        /// </summary>
        /// <param name="connectionManager">The connection manager.</param>
        /// <param name="commandText">The command text.</param>
        /// <returns></returns>
        protected int ExecuteNoQuery(IConnectionTransactionManager connectionManager, string commandText)
        {
            this.CheckDisposed();

            this.BuildCommand(connectionManager, commandText);
            int res = this.command.ExecuteNonQuery();
            return res;
        }

        /// <summary>
        /// Updates the parameters.
        /// </summary>
        private void UpdateParameters()
        {
            if (StatementParameters != null)
            {
                foreach (QualifiedParameter param in StatementParameters)
                {
                    // Looks the DbParameter up by ParameterName, the name LoadParameters gave it
                    // when the command was built.
                    this.command.Parameters[param.ParameterName].Value = param.Value;
                }
            }
        }

        /// <summary>
        /// Loads the parameters.
        /// </summary>
        private void LoadParameters()
        {
            if (StatementParameters != null)
            {
                DbParameter dbParam;
                foreach (QualifiedParameter param in StatementParameters)
                {
                    dbParam = this.command.CreateAlrilixParameter(param.ParameterName, param.Value);
                    this.command.Parameters.Add(dbParam);
                }
            }
        }

        /// <summary>
        /// Builds the command.
        /// </summary>
        /// <param name="connectionManager">The connection manager.</param>
        /// <param name="commandText">The command text.</param>
        private void BuildCommand(IConnectionTransactionManager connectionManager, string commandText)
        {
            DataBaseLayer dbLayer = connectionManager.Connection.DBLayer;

            // OleDb placeholders are positional "?", so the text is rewritten and every occurrence
            // of a name gets its own DbParameter. This branch is taken whether or not a command is
            // cached.
            if (dbLayer == DataBaseLayer.OleDb && parameters.Count > 0)
            {
                IEnumerator<QualifiedParameter> paramEnumerator = this.StatementParameters.GetEnumerator();
                paramEnumerator.MoveNext();
                // The marker comes from the first parameter in enumeration order and is applied to
                // the whole text.
                char[] headerMarker = new char[] { paramEnumerator.Current.CharHeaderName[0] };
                bool command2prepare = false;

                StringBuilder bSbuilder = null;

                if (this.command == null)
                {
                    command = connectionManager.Connection.CreateAlrilixDbCommand();
                    bSbuilder = new StringBuilder(commandText.Length);
                    command2prepare = true;
                }

                int index = 0;
                // Piece 0 is the text before the first marker, and each later piece begins with a
                // parameter name. "a = &id AND b = &id" splits into "a = ", "id AND b = " and
                // "id".
                string[] s1 = commandText.Split(headerMarker);
                foreach (string str in s1)
                {
                    // index is incremented after the test, so it is already 2 when the first
                    // parameter piece is handled.
                    if (index++ == 0)
                    {
                        if (command2prepare)
                            bSbuilder.Append(str);

                        continue;
                    }

                    string parName = this.ExtractParamName(str);
                    // A suffix makes each occurrence unique: the example above yields "id002" and
                    // "id003". The refresh path rebuilds the same names from the same split.
                    string param = parName + index.ToString("000");
                    // A name after the marker that is not a registered parameter throws
                    // KeyNotFoundException from the dictionary indexer.
                    QualifiedParameter param1 = parameters[parName];

                    if (command2prepare)
                    {
                        DbParameter param2 = command.CreateAlrilixParameter(param, param1.Value);
                        this.command.Parameters.Add(param2);

                        bSbuilder.Append("?");
                        // The marker and name are replaced by "?" and the rest of the piece is
                        // kept, e.g. "id AND b = " becomes "? AND b = ".
                        bSbuilder.Append(str.Substring(parName.Length));
                    }
                    else
                    {
                        // With a cached command, only the values are refreshed; the text and the
                        // DbParameters stay as first built.
                        this.command.Parameters[param].Value = param1.Value;
                    }
                }

                if (command2prepare)
                    command.CommandText = bSbuilder.ToString();
            }
            else if (this.command == null)
            {
                this.command = connectionManager.Connection.CreateAlrilixDbCommand();
                this.command.CommandText = commandText;
                this.LoadParameters();
            }
            else
            {
                this.UpdateParameters();
            }

            // Reassigned on every execution, so a cached command follows the manager's current
            // transaction.
            command.Transaction = connectionManager.Transaction;
        }

        /// <summary>
        /// Extracts the name of the param.
        /// </summary>
        /// <param name="str">The STR.</param>
        /// <returns></returns>
        private string ExtractParamName(string str)
        {
            int len = str.Length;
            int i = 0;

            for (i = 0; i < len; i++)
            {
                char ch = str[i];
                // A name ends at a comma, space, ')', tab, newline or the end of the piece. "id)"
                // gives "id".
                if (ch == ',' || ch == ' ' || ch == ')' || ch == '\t' || ch == '\n')
                    break;
            }

            return str.Substring(0, i);
        }

        /// <summary>
        /// Gets the qualified column.
        /// </summary>
        /// <param name="nameOrAlias">The name or alias.</param>
        /// <returns></returns>
        internal QualifiedColumnName GetQualifiedColumn(string nameOrAlias)
        {
            QualifiedColumnName col = null;

            // For each entry, the key is checked before the column alias, and the first hit in
            // dictionary order wins.
            foreach (KeyValuePair<string, QualifiedColumnName> kv in this.columns)
            {
                if (kv.Key.Equals(nameOrAlias))
                {
                    col = kv.Value;
                    break;
                }

                string alias = kv.Value.ColumnAlias;
                if (!string.IsNullOrEmpty(alias) && alias.Equals(nameOrAlias))
                {
                    col = kv.Value;
                    break;
                }
            }

            // An unknown name becomes a new column of the default table and is registered. The
            // error below is reached only when there is no default table.
            if (col == null && defaultTable != null)
            {
                col = this.CreateQualifiedColumn(defaultTable, nameOrAlias, null);
            }

            if (col == null)
            {
                throw new BaseException(SystemErrors.ColumnByAliasNotFound, nameOrAlias);
            }

            return col;
        }

        /// <summary>
        /// Finds the schema.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="owner">The owner.</param>
        /// <returns></returns>
        private QualifiedSchemaName FindSchema(string catalog, string owner)
        {
            foreach (QualifiedSchemaName schema in this.schemas)
            {
                // A schema without a catalog matches on owner alone, whatever catalog was asked
                // for.
                if (string.IsNullOrEmpty(schema.Catalog))
                {
                    if (!schema.Owner.Equals(owner))
                        continue;

                    return schema;
                }
                else
                {
                    if (schema.Catalog.Equals(catalog) && schema.Owner.Equals(owner))
                        return schema;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the table.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="tableAlias">The table alias.</param>
        /// <returns></returns>
        private QualifiedTableName FindTable(QualifiedSchemaName schema, string tableName, string tableAlias)
        {
            foreach (QualifiedTableName table in this.tables)
            {
                // A table matches on name and on the same schema object. With no alias requested,
                // or an unaliased registered table, name and schema suffice. So asking for
                // "Orders" as "o" after an unaliased "Orders" returns the unaliased one.
                if (!table.TableName.Equals(tableName))
                    continue;

                if (table.Schema != schema)
                    continue;

                if (string.IsNullOrEmpty(tableAlias))
                    return table;

                if (string.IsNullOrEmpty(table.TableAlias))
                    return table;

                if (tableAlias.Equals(table.TableAlias))
                    return table;
            }
            return null;
        }

        /// <summary>
        /// Creates a new qualified column.
        /// </summary>
        /// <param name="catalog">The catalog.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="tableAlias">The table alias.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnAlias">The column alias.</param>
        /// <returns></returns>
        private QualifiedColumnName MkColumn(
            string catalog,
            string owner,
            string tableName,
            string tableAlias,
            string columnName,
            string columnAlias)
        {
            // Retrieve the table
            QualifiedTableName table =
                this.CreateQualifiedTable(catalog, owner, tableName, tableAlias);

            if (table == null)
            {
                throw new BaseException(SystemErrors.SqldomTableNotFound, tableName);
            }

            return this.MkColumn(table, columnName, columnAlias);
        }

        /// <summary>
        /// Creates a new qualified column.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="columnAlias">The column alias.</param>
        /// <returns></returns>
        private QualifiedColumnName MkColumn(QualifiedTableName table, string columnName, string columnAlias)
        {
            StringBuilder buf = new StringBuilder(128);

            // Create the column key
            buf.Append(table.TableName);
            buf.Append("_");
            buf.Append(columnName);
            string key = buf.ToString();

            QualifiedColumnName col = null;
            if (this.columns.ContainsKey(key))
            {
                col = this.columns[key];
                // The same key with another table instance, such as another alias or schema,
                // replaces the entry. Columns returned earlier keep their own table. When the
                // table matches, the cached column is returned and the new column alias is
                // ignored.
                if (col.Table != table)
                {
                    col = this.DefaultSchema.CreateQualifiedColumnName(table, columnName, columnAlias);
                    this.columns[key] = col;
                }
            }
            else
            {
                col = this.DefaultSchema.CreateQualifiedColumnName(table, columnName, columnAlias);
                this.columns.Add(key, col);
            }

            return col;
        }

        #region IDisposable Members

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);

            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer and you should not reference
        /// other objects. Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // The command is the only disposable member. The registries are dropped below,
                    // and CheckDisposed turns later use of the creators and executors into
                    // ObjectDisposedException.
                    if (this.command != null)
                    {
                        this.command.Dispose();
                        this.command = null;
                    }
                }

                // Note disposing has been done.
                this.schemas = null;
                this.tables = null;
                this.columns = null;
                this.disposed = true;
            }
        }

        /// <summary>
        /// Checks the disposed.
        /// </summary>
        protected void CheckDisposed()
        {
            if (this.disposed)
            {
                throw new ObjectDisposedException("SqlStatement");
            }
        }

        /// <summary>
        /// Merges the tables.
        /// </summary>
        /// <param name="statement">The statement.</param>
        internal void MergeTables(SqlStatement statement)
        {
            // Each table of the other statement is registered here by catalog, owner, name and
            // alias. This statement gets its own schema and table objects; the source objects are
            // not shared.
            foreach (QualifiedTableName table in statement.tables)
            {
                this.CreateQualifiedTable(table.Schema.Catalog, table.Schema.Owner, table.TableName, table.TableAlias);
            }
        }

        #endregion IDisposable Members
    }
}
