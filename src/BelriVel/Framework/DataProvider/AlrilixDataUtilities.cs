/*
 * Runs statement objects against a connection and returns the results as data tables or data
 * readers, and also offers helpers that lock and increment a counter row and switch a session's
 * wait mode. The BuildDataTable overloads call BuildDataTableInternal, which creates an
 * AlrilixDataTable and has FillDataTableInternal execute the statement through an AlrilixCommand
 * and a GenericDataAdapter. It then renames the columns from the select list. The EnsureConnection
 * variants lock on the connection object and call OpenConnection, which opens it only when it is
 * Closed. They pass the returned flag to CloseConnection, so a connection the caller already had
 * open stays open. The SessionInfo overloads take the connection, transaction and InfoSystem from
 * the session's connection manager.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using System.Data;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using System.Security.Principal;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.DataProvider
{	
	/// <summary>
	/// Has no fields and only static methods, so every call gets its connection, transaction and
	/// InfoSystem through its arguments.
	/// </summary>
	public class AlrilixDataUtilities
	{
        /// <summary>
        /// Delegate TypeConverterAliasHandler
        /// </summary>
        /// <param name="value"></param>
        /// <param name="alias"></param>
        /// <returns></returns>
        public delegate object TypeConverterAliasHandler(object value, string alias);
        /// <summary>
        /// Delegate TypeConverterIndexHandler
        /// </summary>
        /// <param name="value"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public delegate object TypeConverterIndexHandler(object value, int index);
		
		#region BuildDataTable
		/// <summary>
		/// Loads the whole result into a new table and names its columns from the select list. It
		/// does not open the connection itself; the BuildDataTableEnsureConnection variants do
		/// that.
		/// </summary>
		public static AlrilixDataTable BuildDataTable(SelectStatement statement, BaseConnection connection, 
                InfoSystem infoSystem, GenericTransaction transaction)
		{
            return BuildDataTableInternal(statement, connection, infoSystem, transaction);
		}

        /// <summary>
        /// Pages only when startRecord &gt;= 0 and maxRecords &gt; 0. For example, (20, 10) asks
        /// the adapter for ten records starting at record 20, while (0, 0) or (-1, 10) loads every
        /// row.
        /// </summary>
        public static AlrilixDataTable BuildDataTable(SelectStatement statement, BaseConnection connection, 
            InfoSystem infoSystem, GenericTransaction transaction, int startRecord, int maxRecords)
        {
            return BuildDataTableInternal(statement, connection, infoSystem, transaction, startRecord, maxRecords);
        }

        /// <summary>
        /// Fills a table the caller supplies, with no renaming pass. The column type cache of a
        /// SelectTypedStatement is still added.
        /// </summary>
        public static void FillDataTable(SelectStatement statement, BaseConnection connection,
            InfoSystem infoSystem, GenericTransaction transaction, AlrilixDataTable dataTable)
        {
            FillDataTableInternal(statement, connection, infoSystem, transaction, dataTable);
        }        

        /// <summary>
        /// Fills first and then renames, because the fill is what creates the columns. Column i is
        /// matched to select list element i.
        /// </summary>
        private static AlrilixDataTable BuildDataTableInternal(SelectStatement statement, BaseConnection connection,
            InfoSystem infoSystem, GenericTransaction transaction, int startRecord, int maxRecords)
        {
            AlrilixDataTable dt = new AlrilixDataTable();
            
            FillDataTableInternal(statement, connection, infoSystem, transaction, dt, startRecord, maxRecords);
            // With no select list, the column names from the adapter are kept.
            if (statement.SelectsList != null)
            {
                // i is advanced for every element, including ones that are not a
                // SelectListElement, so it keeps pointing at the result column in the same
                // position.
                int i = 0;
                foreach (GenericSelectListElement glElem in statement.SelectsList.Elements)
                {
                    SelectListElement slElem = glElem as SelectListElement;
                    if (slElem != null)
                    {
                        // An explicit alias wins. With no alias, a field element falls back to
                        // fselem.Alias and then to its Field, and any other kind of element keeps
                        // the adapter's name. For example, a field element on NAME with no alias
                        // renames column i to NAME.
                        string colName = slElem.Alias;
                        if (String.IsNullOrEmpty(colName))
                        {
                            if (slElem is FieldSelectListElement)
                            {
                                FieldSelectListElement fselem = (FieldSelectListElement)slElem;

                                colName = fselem.Alias ?? fselem.Field;
                            }
                        }
                        // The rename is skipped when the name is empty or a column already has
                        // that name, since a DataTable rejects duplicate column names. This also
                        // covers the case where the adapter already used that exact name.
                        if (!String.IsNullOrEmpty(colName) && !dt.Columns.Contains(colName))
                        {
                            dt.Columns[i].ColumnName = colName;
                        }
                    }
                
                    i++;
                }
            }
            return dt;
        }
		
		/// <summary>
		/// Same renaming pass as the paged overload, run after an unpaged fill.
		/// </summary>
		private static AlrilixDataTable BuildDataTableInternal(SelectStatement statement, BaseConnection connection,
                InfoSystem infoSystem, GenericTransaction transaction)		
		{
			AlrilixDataTable dt = new AlrilixDataTable();			
			FillDataTableInternal(statement, connection, infoSystem, transaction, dt);
			if(statement.SelectsList != null)
			{
				int i = 0;
				foreach(GenericSelectListElement glElem in statement.SelectsList.Elements)
				{
					SelectListElement slElem = glElem as SelectListElement;
					if(slElem != null)
					{
						string colName = slElem.Alias;
						if(String.IsNullOrEmpty(colName))
						{
							if(slElem is FieldSelectListElement)
							{
								FieldSelectListElement fselem = (FieldSelectListElement)slElem;

                                colName = fselem.Alias ?? fselem.Field;								
							}
                        }
						if(!String.IsNullOrEmpty(colName) && !dt.Columns.Contains(colName))
						{
							 // Index i is the position in the select list, not a count of the
							 // SelectListElements that were renamed.
							 dt.Columns[i].ColumnName = colName;
						}
                    }
                
                    i++;
				}
			}
			return dt;			
		}
		#endregion
		
		#region Fill DataTable
		
		/// <summary>
		/// The transaction goes in through SetStatement instead of comm.Transaction. No column type
		/// cache is added for an UnCheckedStatement.
		/// </summary>
		private static void FillDataTableInternal(UnCheckedStatement statement, BaseConnection connection, 
            InfoSystem infoSystem, GenericTransaction transaction, AlrilixDataTable dataTable)
		{			
			// The adapter is built over the command and used only inside this block, so the
			// command is disposed once the fill returns.
			using(AlrilixCommand comm = new AlrilixCommand())
			{
                comm.SetStatement(statement, connection, infoSystem, transaction);
			
				GenericDataAdapter oraDa = new GenericDataAdapter(comm);
				oraDa.Fill(dataTable);
			}
		}
		
        /// <summary>
        /// Binds the statement without a transaction and then assigns comm.Transaction, so the
        /// command runs inside the caller's transaction when one is given.
        /// </summary>
        private static void FillDataTableInternal(SelectStatement statement, BaseConnection connection,
            InfoSystem infoSystem, GenericTransaction transaction, AlrilixDataTable dataTable)
        {
            using(AlrilixCommand comm = new AlrilixCommand())
            {
                comm.SetStatement(statement, connection, infoSystem);
                comm.Transaction = transaction;
                GenericDataAdapter oraDa = new GenericDataAdapter(comm);
                oraDa.Fill(dataTable);

                // Only a SelectTypedStatement carries ProvidesFieldType. It is registered on the
                // table after the fill, so the cache describes the columns that were just created.
                if (statement is SelectTypedStatement)
                {
                    SelectTypedStatement s = (SelectTypedStatement)statement;                 

                    dataTable.AddColumnTypeCache(s.ProvidesFieldType);
                }
            }
        }

        /// <summary>
        /// Paged twin of the fill above, with the same type-cache step.
        /// </summary>
        private static void FillDataTableInternal(SelectStatement statement, BaseConnection connection,
            InfoSystem infoSystem, GenericTransaction transaction, AlrilixDataTable dataTable, int startRecord, int maxRecords)
        {
            using (AlrilixCommand comm = new AlrilixCommand())
            {
                comm.SetStatement(statement, connection, infoSystem);
                comm.Transaction = transaction;
                GenericDataAdapter oraDa = new GenericDataAdapter(comm);
                // Same paging rule as everywhere else in this class: both bounds must be valid,
                // otherwise the whole result is loaded.
                if (startRecord >= 0 && maxRecords > 0)
                {
                    // The paged Fill overload takes an array of tables, so the single target is
                    // wrapped in a one-element array.
                    DataTable[] tables = { dataTable };
                    oraDa.Fill(startRecord, maxRecords, tables);
                }
                else
                {
                    oraDa.Fill(dataTable);
                }

                if (statement is SelectTypedStatement)
                {
                    SelectTypedStatement s = (SelectTypedStatement)statement;
                    
                    dataTable.AddColumnTypeCache(s.ProvidesFieldType);
                }
            }    
        }

        /// <summary>
        /// Locks on the connection object, so callers that share it cannot interleave open, fill
        /// and close. Runs with no InfoSystem and no transaction.
        /// </summary>
        public static void FillDataTableInternal(UnCheckedStatement statement, BaseConnection connection, AlrilixDataTable dt)
        {
            bool wasOpen;
            lock (connection)
            {
                // wasOpen is true when this call did the opening, and CloseConnection closes only
                // in that case.
                wasOpen = OpenConnection(connection);                

                FillDataTableInternal(statement, connection, (InfoSystem)null, (GenericTransaction)null, dt);

                CloseConnection(connection, wasOpen);
            }
        }

        /// <summary>
        /// Same as the overload above, but runs inside trx. The statement is a SelectStatement, so
        /// a typed statement also gets its column type cache.
        /// </summary>
        public static void FillDataTableInternal(SelectStatement statement, BaseConnection connection, 
            GenericTransaction trx, AlrilixDataTable dt)
        {
            bool wasOpen;
            lock (connection)
            {
                wasOpen = OpenConnection(connection);

                FillDataTableInternal(statement, connection, (InfoSystem)null, trx, dt);

                CloseConnection(connection, wasOpen);
            }
        }		
		#endregion
		
		#region  Misc
	
		/// <summary>
		/// Binds the statement with no InfoSystem and no transaction. Paging and opening follow
		/// FillDataTableRange.
		/// </summary>
		public static void FillDataTable(BaseConnection connection, UnCheckedStatement selectStatement, int startRow, int maxRecords, System.Data.DataTable dataTable)
		{
			using(AlrilixCommand comm = new AlrilixCommand())
			{
				comm.SetStatement(selectStatement, connection);				
				FillDataTableRange(connection, startRow, maxRecords, dataTable, comm);
			}
		}
		
		/// <summary>
		/// Same as the overload above, but runs the command inside the given transaction.
		/// </summary>
		public static void FillDataTable(BaseConnection connection, GenericTransaction transaction, UnCheckedStatement selectStatement, int startRow, int maxRecords, System.Data.DataTable dataTable)
		{
			using(AlrilixCommand comm = new AlrilixCommand())
			{
				comm.SetStatement(selectStatement, connection);	
				comm.Transaction = transaction;
				FillDataTableRange(connection, startRow, maxRecords, dataTable, comm);
			}
		}
		
		/// <summary>
		/// Fills a plain DataTable from a SelectStatement through the BaseConnection overload of
		/// FillDataTableRange.
		/// </summary>
		public static void FillDataTable(Connection connection, SelectStatement selectStatement, int startRow, int maxRecords, System.Data.DataTable tableDest)
		{
			using(AlrilixCommand comm = new AlrilixCommand())
			{
				comm.SetStatement(selectStatement, connection);
				FillDataTableRange((BaseConnection)connection, startRow, maxRecords, tableDest, comm);
			}
		}

		/// <summary>
		/// Only the paged branch manages the connection, opening it if it was Closed and closing it
		/// again only in that case. The full fill leaves the connection state to the adapter or the
		/// caller.
		/// </summary>
		public static void FillDataTableRange(BaseConnection connection, int startRow, int maxRecords, System.Data.DataTable tableDest, AlrilixCommand command)
		{
			GenericDataAdapter oraDa = new GenericDataAdapter(command);

            if (startRow >= 0 && maxRecords > 0)
            {
                DataTable[] tables = { tableDest };
                
                // closeLeft is true only when the connection was Closed. For example, a closed
                // connection is opened, filled and closed again, while an open one stays open.
                bool closeLeft = OpenConnection(connection);
                oraDa.Fill(startRow, maxRecords, tables);
                CloseConnection(connection, closeLeft);
            }
            else
            {
                oraDa.Fill(tableDest);
            }
		}

        /// <summary>
        /// GenericConnection counterpart that does the open/close check inline, because
        /// OpenConnection and CloseConnection take a BaseConnection.
        /// </summary>
        public static void FillDataTableRange(GenericConnection connection, int startRow, int maxRecords, System.Data.DataTable tableDest, AlrilixCommand command)
        {
            GenericDataAdapter da = new GenericDataAdapter(command);

            if (startRow >= 0 && maxRecords > 0)
            {
                DataTable[] tables = { tableDest };

                bool wasClosed = false;
                // Only the Closed state triggers Open. Any other state, such as Broken, is passed
                // to the fill unchanged.
                if (connection.State == ConnectionState.Closed)
                {
                    wasClosed = true;
                    connection.Open();
                }

                da.Fill(startRow, maxRecords, tables);

                if (wasClosed)
                {
                    connection.Close();
                }
            }
            else
            {
                da.Fill(tableDest);
            }
        }

		#endregion
		
		#region Obsoletes
		
		#region BuildDataTable
		
		/// <summary>
		/// Build a DataTable from a typed statement and a sessionInfo
		/// </summary>
		/// <param name="statement">Statement</param>
		/// <param name="sessionInfo">sessionInfo</param>
		/// <returns>built DataTable</returns>
		public static AlrilixDataTable BuildDataTable(SelectTypedStatement statement, SessionInfo sessionInfo)
		{
			// Reads the connection, transaction and InfoSystem from the session's
			// ConnectionManager. The connection is not opened here.
			return BuildDataTableInternal(statement, sessionInfo.ConnectionManager.Connection, 
                sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
		}
		
		
		/// <summary>
		/// Build a DataTable from a typed statement and a connection
        /// deprecated
		/// </summary>
		/// <param name="statement">Statement</param>
		/// <param name="connection">Connection</param>
		/// <param name="infoSystem">System</param>
		/// <param name="transaction">Transaction</param>
		/// <returns>built DataTable</returns>
		public static AlrilixDataTable BuildDataTable(SelectTypedStatement statement, 
                BaseConnection connection, InfoSystem infoSystem, GenericTransaction transaction)
		{
            // A SelectTypedStatement is a SelectStatement, so this goes through the same internal
            // path and also gets the column type cache.
            return BuildDataTableInternal(statement, connection, infoSystem, transaction);
		}
		
		/// <summary>
		/// Same as the four-argument overload, with no transaction.
		/// </summary>
		public static AlrilixDataTable BuildDataTable(SelectStatement statement, BaseConnection connection, InfoSystem infoSystem)
		{
			return BuildDataTable(statement, connection, infoSystem, null);					
		}
		
		/// <summary>
		/// Same as the four-argument overload, with no InfoSystem and no transaction.
		/// </summary>
		public static AlrilixDataTable BuildDataTable(SelectStatement statement, BaseConnection connection)
		{
			return BuildDataTable(statement, connection, null, null);
		}
		
		#endregion
		
		#region BuildDataReader

        /// <summary>
        /// Reader over the session's main connection and current transaction.
        /// </summary>
        public static AlrilixDataReader BuildDataReader(SelectStatement statement, SessionInfo sessionInfo)
        {
            return BuildDataReader(statement, sessionInfo.ConnectionManager.Connection, 
                sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
        }

        /// <summary>
        /// When the main connection has MultiVersionEnabled, it reads through that connection and
        /// its transaction. Otherwise it reads through the manager's NoWaitConnection with no
        /// transaction, because the session transaction belongs to the main connection.
        /// </summary>
        public static AlrilixDataReader BuildDataReaderNoWait(SelectStatement statement, SessionInfo sessionInfo)
        {
            if (sessionInfo.ConnectionManager.Connection.MultiVersionEnabled)
            {
                return BuildDataReader(statement, sessionInfo.ConnectionManager.Connection, 
                    sessionInfo.System, sessionInfo.ConnectionManager.Transaction);
            }

            return BuildDataReader(statement, sessionInfo.ConnectionManager.NoWaitConnection,
                sessionInfo.System, null);
        }

        /// <summary>
        /// Uses FrameworkConnectionManager instead of ConnectionManager, so the read runs on that
        /// manager's connection and transaction.
        /// </summary>
        internal static AlrilixDataReader BuildDataReaderFramework(SelectStatement statement, SessionInfo sessionInfo)
        {
            return BuildDataReader(statement, sessionInfo.FrameworkConnectionManager.Connection, sessionInfo.System, sessionInfo.FrameworkConnectionManager.Transaction);
        }
		
		
		/// <summary>
		/// Build a DataReader from a select statement and a connection
		/// </summary>
		/// <param name="statement">Statement</param>
		/// <param name="connection">Connection</param>
        /// <param name="infoSystem">System</param>        
		/// <param name="transaction">Transaction</param>
		/// <returns>built DataReader</returns>
		public static AlrilixDataReader BuildDataReader(SelectStatement statement, BaseConnection connection, InfoSystem infoSystem, GenericTransaction transaction)
		{            
            // The command is disposed right after ExecuteReader returns. The caller gets the
            // reader and is the one who closes it.
            AlrilixCommand comm = new AlrilixCommand(connection);
            comm.SetStatement(statement, connection, infoSystem, transaction);
            AlrilixDataReader reader = comm.ExecuteReader();
            comm.Dispose();
            return reader;
		}
		
		/// <summary>
		/// Same as the four-argument overload, with no transaction.
		/// </summary>
		public static AlrilixDataReader BuildDataReader(SelectStatement statement, BaseConnection connection, InfoSystem infoSystem)
		{
			return BuildDataReader(statement, connection, infoSystem, null);
		}
		
		/// <summary>
		/// Same as the four-argument overload, with no InfoSystem and no transaction.
		/// </summary>
		public static AlrilixDataReader BuildDataReader(SelectStatement statement, BaseConnection connection)
		{
			return BuildDataReader(statement, connection, null, null);
		}

		#endregion
		
		#region Obsolete versions based on the connection manager

		/// <summary>
        /// Builds an Datatable checking/opening the connection
		/// </summary>
		/// <param name="statement">Statement</param>
		/// <param name="connection">Connection</param>
		/// <returns>The built DataTable</returns>
		public static AlrilixDataTable BuildDataTableEnsureConnection(SelectStatement statement, BaseConnection connection)
		{
			bool wasClosed;
            AlrilixDataTable dt;

            // The lock covers open, build and close together, so another thread using the same
            // connection object cannot close it during the fill.
            lock (connection)
            {
                wasClosed = OpenConnection(connection);

                // Runs with no InfoSystem and no transaction, and column names come from the
                // select list.
                dt = BuildDataTable(statement, connection);

                CloseConnection(connection, wasClosed);
            }

            return dt;
		}

        /// <summary>
        /// Build a DataTable from a select statement and a connection manager
        /// </summary>
        /// <param name="statement">Statement</param>
        /// <param name="sessionInfo">sessionInfo</param>
        /// <returns>The built DataTable</returns>
        public static AlrilixDataTable BuildDataTableEnsureConnection(SelectStatement statement, SessionInfo sessionInfo)
        {
            bool wasClosed;
            AlrilixDataTable dt;

            // Locks the session's main connection object, the same object that is then opened,
            // used and closed.
            lock (sessionInfo.ConnectionManager.Connection)
            {
                wasClosed = OpenConnection(sessionInfo.ConnectionManager.Connection);

                dt = BuildDataTable(statement, sessionInfo.ConnectionManager.Connection, 
                    sessionInfo.System, sessionInfo.ConnectionManager.Transaction);

                CloseConnection(sessionInfo.ConnectionManager.Connection, wasClosed);
            }

            return dt;
        }
		
		/// <summary>
		/// Fills the caller's DataTable from the session connection and transaction. The paging
		/// rules are those of FillDataTableRange.
		/// </summary>
		public static void FillDataTableEnsureConnection(UnCheckedStatement statement, SessionInfo sessionInfo, System.Data.DataTable dataTable, 
			int startRow, int maxRecords)
		{
			bool cwOracleConnection;
			
			lock(sessionInfo.ConnectionManager.Connection)
			{
			// Opening here means the paged branch of FillDataTableRange finds the connection open
			// and leaves closing to the CloseConnection call below.
			cwOracleConnection=OpenConnection(sessionInfo.ConnectionManager.Connection);
			FillDataTable(sessionInfo.ConnectionManager.Connection, sessionInfo.ConnectionManager.Transaction,
								  statement, startRow, maxRecords, dataTable);
			CloseConnection(sessionInfo.ConnectionManager.Connection,cwOracleConnection);		
			}
		}
        

		/// <summary>
		/// Paged version of the session build. The columns are still renamed from the select list.
		/// </summary>
		public static AlrilixDataTable BuildDataTableEnsureConnection(SelectStatement statement, SessionInfo sessionInfo,int startRecord, int maxRecords)
		{
			bool cwOracleConnection;
			AlrilixDataTable dataTable;
			lock(sessionInfo.ConnectionManager.Connection)
			{
			cwOracleConnection=OpenConnection(sessionInfo.ConnectionManager.Connection);
            dataTable = BuildDataTable(statement, sessionInfo.ConnectionManager.Connection, 
                sessionInfo.System, sessionInfo.ConnectionManager.Transaction, startRecord, maxRecords);
			CloseConnection(sessionInfo.ConnectionManager.Connection,cwOracleConnection);
			}
			return dataTable;
		}
		
		#region Direct versions based on an existing connection
		
		/// <summary>
		/// An UnCheckedStatement gets no renaming pass and no type cache, so its columns keep the
		/// adapter's names.
		/// </summary>
		public static AlrilixDataTable BuildDataTableEnsureConnection(UnCheckedStatement statement, BaseConnection connection)
		{
			bool wasClosed;
			AlrilixDataTable dataTable;
			lock(connection)
			{
			wasClosed=OpenConnection(connection);            
            dataTable = new AlrilixDataTable();
			FillDataTableInternal(statement, connection, (InfoSystem)null, (GenericTransaction)null, dataTable);
			CloseConnection(connection, wasClosed);
			}
			return dataTable;
		}
		
		/// <summary>
		/// Same as the overload above, but passes the session's InfoSystem and transaction.
		/// </summary>
		public static AlrilixDataTable BuildDataTableEnsureConnection(UnCheckedStatement statement, SessionInfo sessionInfo)
		{
			bool cwOracleConnection;	
			AlrilixDataTable dataTable;
			lock(sessionInfo.ConnectionManager.Connection)
			{
			cwOracleConnection=OpenConnection(sessionInfo.ConnectionManager.Connection);            
            dataTable =  new AlrilixDataTable();
			FillDataTableInternal(statement, sessionInfo.ConnectionManager.Connection, sessionInfo.System, 
                sessionInfo.ConnectionManager.Transaction, dataTable);
			CloseConnection(sessionInfo.ConnectionManager.Connection,cwOracleConnection);
			}
			return dataTable;
		}

        /// <summary>
        /// Lock-and-open wrapper around the four-argument BuildDataTable, for callers that hold a
        /// connection and transaction themselves.
        /// </summary>
        public static AlrilixDataTable BuildDataTableEnsureConnection(SelectStatement statement, BaseConnection connection, 
            InfoSystem infoSystem, GenericTransaction transaction)
        {
            bool wasClosed;
            AlrilixDataTable dt;

            lock (connection)
            {
                wasClosed = OpenConnection(connection);

                dt = BuildDataTable(statement, connection, 
                    infoSystem, transaction);

                CloseConnection(connection, wasClosed);
            }

            return dt;
        }

		#endregion
		#endregion
		#endregion

		#region Update row lock
		/// <summary>
		/// Opens a clone of the connection so the increment and its commit run in a transaction of
		/// their own, separate from any transaction on the original connection.
		/// </summary>
		public static object UpdateRowLockAndIncrementNumericFieldAndGetNewValueOnParallelConnection(string tableName, string fieldName,
			   string[] whereFieldsNames, object[] whereFiledsValues, BaseConnection connection)
		{
			BaseConnection parallelConnection = (BaseConnection)connection.Clone();
			parallelConnection.Open();

			GenericTransaction trx=null;
			object val=null;
			try
			{
				// The callee writes trx as soon as it begins the transaction, so the finally block
				// sees it whenever the transaction was started.
				val=UpdateRowLockAndIncrementNumericFieldAndGetNewValue(tableName, fieldName, whereFieldsNames,
					whereFiledsValues, parallelConnection, out trx);
			}
			finally
			{
				if(trx!=null)
				{
					trx.Commit();							
				}
				// Once the clone is open, it is closed and disposed in finally, after the commit
				// attempt.
				parallelConnection.Close();
				parallelConnection.Dispose();
			}
			return val;

		}

		/// <summary>
		/// Begins a transaction on the connection and returns it through trx. The updated row stays
		/// locked until the caller commits or rolls back.
		/// </summary>
		public static object UpdateRowLockAndIncrementNumericFieldAndGetNewValue(string tableName, string fieldName, string[] whereFieldsNames,
			object[] whereFiledsValues, BaseConnection connection, out GenericTransaction trx)
		{
			trx = (GenericTransaction)connection.BeginTransaction();

			object val=UpdateRowLockAndIncrementNumericFieldAndGetNewValue(tableName, fieldName, whereFieldsNames,
				whereFiledsValues, connection, trx);

			return val;
		}

        /// <summary>
        /// Updates first and selects afterwards in the same transaction, so the value read is the
        /// one this transaction wrote, while the update's lock holds the row. Returns whatever
        /// ExecuteScalar yields for the selected field.
        /// </summary>
        public static object UpdateRowLockAndIncrementNumericFieldAndGetNewValue(string tableName, string fieldName, 
            string[] whereFieldsNames,
            object[] whereFiledsValues, BaseConnection connection, GenericTransaction trx)
        {
            //Update with the increment
            UpdateRowLockAndIncrementNumericField(tableName, fieldName, whereFieldsNames, whereFiledsValues, connection, trx);

            //Select the current value
            SelectStatement selectStat = new SelectStatement();
            selectStat.FromsList.AddElement(tableName);
            // The select list qualifies the field with the table name, while the update's where
            // clause below uses bare field names.
            selectStat.SelectsList.AddField(tableName, fieldName);

            // The names and values are paired by index and joined with And, with None before the
            // first pair. For example, names {A, B} and values {1, 2} give A = 1 And B = 2. Values
            // beyond the number of names are ignored.
            int numWhere = whereFieldsNames.Length;
            for (int i = 0; i < numWhere; i++)
            {
                BinaryLogicalOperators logOp;
                if (i == 0)
                {
                    logOp = BinaryLogicalOperators.None;
                }
                else
                {
                    logOp = BinaryLogicalOperators.And;
                }

                selectStat.ClausesList.AddCompareToValue(logOp, tableName, whereFieldsNames[i],
                    CompareOperators.EqualTo, whereFiledsValues[i]);
            }

            using (AlrilixCommand comm = new AlrilixCommand())
            {
                comm.SetStatement(selectStat, connection);
                comm.Transaction = trx;

                object val = comm.ExecuteScalar();

                return val;
            }
        }

        public static void UpdateRowLockAndIncrementNumericField(string tableName, string fieldName, 
            string[] whereFieldsNames,
            object[] whereFiledsValues, BaseConnection connection, GenericTransaction trx)
        {
            using (AlrilixCommand comm = new AlrilixCommand())
            {
                //Update increments the value and locks the row
                UpdateStatement statement = new UpdateStatement(tableName);
                // Sets fieldName to fieldName Sum 1, so a stored 41 becomes 42. The update also
                // takes the row lock that the select above relies on.
                statement.UpdatesList.SetOperationToField(fieldName, fieldName,
                    MathematicalOperators.Sum, 1);

                int numWhere = whereFieldsNames.Length;
                for (int i = 0; i < numWhere; i++)
                {
                    BinaryLogicalOperators logOp;
                    if (i == 0)
                    {
                        logOp = BinaryLogicalOperators.None;
                    }
                    else
                    {
                        logOp = BinaryLogicalOperators.And;
                    }

                    // Same pairing rule as the select: the first comparison uses None and later
                    // ones use And.
                    statement.ClausesList.AddCompareToValue(logOp, whereFieldsNames[i],
                        CompareOperators.EqualTo, whereFiledsValues[i]);
                }
                comm.SetStatement(statement, connection);
                comm.Transaction = trx;
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the transaction it began. The increment stays uncommitted and the row stays
        /// locked until the caller ends that transaction.
        /// </summary>
        public static GenericTransaction UpdateRowLockAndIncrementNumericField(string tableName, string fieldName, string[] whereFieldsNames,
            object[] whereFiledsValues, BaseConnection connection)
        {
            GenericTransaction trx = (GenericTransaction)connection.BeginTransaction();
            UpdateRowLockAndIncrementNumericField(tableName, fieldName, whereFieldsNames,
				whereFiledsValues, connection, trx);
            return trx;
        }
		
		#endregion
		
		#region Asynchronous connection support

        /// <summary>
        /// Runs SetWaitSessionStatement(false) on the connection, putting the session into no-wait
        /// mode. It sets no transaction.
        /// </summary>
        public static void SetNoWaitSession(GenericConnection connection)
        {
            SetWaitSessionStatement stmt = new SetWaitSessionStatement(false);
            using (AlrilixCommand comm = new AlrilixCommand())
            {
                comm.SetStatement(stmt, connection);
                comm.ExecuteNonQuery();                
            }            
        }

        /// <summary>
        /// Counterpart of SetNoWaitSession: runs SetWaitSessionStatement(true) to turn waiting back
        /// on.
        /// </summary>
        public static void SetWaitSession(GenericConnection connection)
        {
            SetWaitSessionStatement stmt = new SetWaitSessionStatement(true);
            using (AlrilixCommand comm = new AlrilixCommand())
            {
                comm.SetStatement(stmt, connection);
                comm.ExecuteNonQuery();
                comm.Dispose();
            } 
        }

        #endregion

        #region ConverToDbStringValue

        /// <summary>
        /// Maps a null string to DBNull.Value for use as a database parameter. Any other string is
        /// returned as it is.
        /// </summary>
        public static object ConvertToDbStringValue(string value)
        {
            object obj = DBNull.Value;

            if (value != null)
            {
                obj = value;
            }

            return obj;
        }

        #endregion

        #region Internal 

        /// <summary>
        /// Opens a Connection if it was not open
        /// </summary>
        /// <param name="connection">The connection to open</param>
        /// <returns>true if it opened the Connection and false if not</returns>
        public static bool OpenConnection(BaseConnection connection)
        {
            // The result is true only when this call opened the connection. It is meant to be
            // handed back to CloseConnection.
            bool oraConn = connection.State == ConnectionState.Closed;
            if (oraConn)
            {
                connection.Open();
            }

            return oraConn;
        }

        /// <summary>
        /// Closes the connection if needed
        /// </summary>
        /// <param name="connection">The connection to close</param>
        /// <param name="connectionClosed">Whether close it or not</param>
        public static void CloseConnection(BaseConnection connection, bool connectionClosed)
        {
            // connectionClosed is the flag from OpenConnection, so only a connection this class
            // opened gets closed.
            if (connectionClosed)
            {
                connection.Close();
            }
        }
        #endregion Internal
    }
	
	
}
