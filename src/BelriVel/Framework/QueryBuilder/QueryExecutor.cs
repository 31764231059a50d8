/*
 * Runs an ExecutableQuery on a connection and returns rows as a data table, a row count, a full
 * list of rows, or batches from a cursor that stays open between calls. Each path first builds a
 * select statement once from the query and caches it with its info fields. Every parameter is
 * bound after conversion to its business's specialized value, and values read back go through the
 * reverse conversion. The cursor methods keep the connection and reader open until Dispose, while
 * the other reads open and close the connection themselves.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.BusinessRelations;

namespace BelriVel.Framework.QueryBuilder
{
	public class QueryExecutor : MarshalByRefObject, IDisposable
	{
		private bool isDisposed = false;
		private ExecutableQuery executableQueryInstance = null;
		private Connection connectionInstance = null;
		private InfoSystem infoSystemInstance = null;
		private AlrilixDataReader dataReaderInstance = null;
		private AlrilixCommand commandInstance = null;
		private SelectStatement statementInstance = null;
		private QueryResultInfoFields infoFieldsInstance = null;
		/// <summary>
		/// Column ordinals per info field key for the open cursor reader, filled once when that
		/// reader is created.
		/// </summary>
		private Dictionary<String, Int32> fieldsIndexInstance = null;
		private BuildStatementDelegateHandler buildStatementDelegate = null;

		/// <summary>
		/// Keeps connection.NoWaitConnection rather than the given connection. When that connection
		/// only carries a session id, the connection manager replaces both the connection and the
		/// info system from that id. The batch info system it also returns is not kept.
		/// </summary>
		public QueryExecutor(ExecutableQuery executableQuery, Connection connection, InfoSystem infoSystem)
		{
			this.executableQueryInstance	= executableQuery;
			this.connectionInstance			= connection.NoWaitConnection;
			this.infoSystemInstance			= infoSystem;

			if (this.connectionInstance.UseOnlyIDSession)
			{
				BatchProcessInfoSystem tempInfoSystem = null;
				var connectionManager = BelriVel.Framework.Authentication.LoginFactory.CreateIConnectionManagerInstance();
				connectionManager.CreateSystemObjectsByIDSession(this.connectionInstance.IDSession, ref this.connectionInstance, ref this.infoSystemInstance, ref tempInfoSystem);
			}
		}

		/// <summary>
		/// Builds the statement and the command without opening the connection. The command is
		/// cached, so a later cursor read executes this same command.
		/// </summary>
		public String GetCommandText()
		{
			this.BuildStatementInstance();
			this.BuildCommandInstance();

			return this.commandInstance.CommandText;
		}


		public QueryDataTableResultSet ReadDataTable()
		{
			QueryDataTableResultSet resultSet = null;

			this.connectionInstance.Open();
			try
			{
				this.BuildStatementInstance();

				AlrilixDataTable dataTable = AlrilixDataUtilities.BuildDataTable(this.statementInstance as SelectStatement, this.connectionInstance, this.infoSystemInstance);
				resultSet = new QueryDataTableResultSet();
				resultSet.DataTable = dataTable;
				resultSet.InfoFields = this.infoFieldsInstance;

				DeSpecializeQueryDataTableResultSet(resultSet);
			}
			finally
			{
				this.connectionInstance.Close();
			}

			return resultSet;
		}

		/// <summary>
		/// Turns the cached statement into a count by clearing the order by and the select list and
		/// adding one count aliased RowsCount. The count is then read back from the first row.
		/// </summary>
		public Int32 Count()
		{
			QueryDataTableResultSet resultSet = null;

			this.connectionInstance.Open();
			try
			{
				this.BuildStatementInstance();

				// Typed statements keep their select columns in SelectsTypedList instead of
				// SelectsList, so each kind is cleared in its own list.
				if (this.statementInstance is SelectTypedStatement)
				{
					(this.statementInstance as SelectTypedStatement).OrderByList.Elements.Clear();

					(this.statementInstance as SelectTypedStatement).SelectsTypedList.Clear();
					(this.statementInstance as SelectTypedStatement).SelectsTypedList.AddCount("RowsCount");
				}
				else
				{
					this.statementInstance.OrderByList.Elements.Clear();

					this.statementInstance.SelectsList.Elements.Clear();
					this.statementInstance.SelectsList.AddCount("RowsCount");
				}

				AlrilixDataTable dataTable = AlrilixDataUtilities.BuildDataTable(this.statementInstance as SelectStatement, this.connectionInstance, this.infoSystemInstance);
				resultSet = new QueryDataTableResultSet();
				resultSet.DataTable = dataTable;
				resultSet.InfoFields = this.infoFieldsInstance;

				DeSpecializeQueryDataTableResultSet(resultSet);
			}
			finally
			{
				// The statement now selects only the count, so it is dropped here and the next
				// read rebuilds the full select.
				this.statementInstance = null;
				this.connectionInstance.Close();
			}

			return (Int32)resultSet.DataTable[0]["RowsCount"];
		}


		/// <summary>
		/// Ordinals are looked up once before the loop, and every row then gets one field per info
		/// field key. The finally block closes the connection, and the reader if it is still open,
		/// even when reading fails.
		/// </summary>
		public QueryResultSet ReadAll()
		{
			AlrilixDataReader dataReader = null;
			QueryResultSet resultSet = null;

			this.connectionInstance.Open();
			try
			{
				this.BuildStatementInstance();

				dataReader = AlrilixDataUtilities.BuildDataReader(this.statementInstance, this.connectionInstance, this.infoSystemInstance);

				resultSet = new QueryResultSet();
				resultSet.InfoFields = this.infoFieldsInstance;

				Dictionary<String, Int32> fieldsIndex = new Dictionary<String, Int32>();

				foreach (String infoFieldKey in this.infoFieldsInstance.Keys())
				{
					fieldsIndex[infoFieldKey] = dataReader.GetOrdinal(infoFieldKey);
				}

				while (dataReader.Read())
				{
					QueryResultRow resultRow = new QueryResultRow();

					foreach (String infoFieldKey in this.infoFieldsInstance.Keys())
					{
						resultRow.Add(CreateQueryResultField(dataReader, this.infoFieldsInstance[infoFieldKey], fieldsIndex[infoFieldKey], infoFieldKey));
					}
					resultSet.Add(resultRow);
				}
			}
			finally
			{
				this.connectionInstance.Close();
				if (dataReader != null && dataReader.IsClosed == false)
				{
					dataReader.Close();
					dataReader.Dispose();
				}
			}

			return resultSet;
		}

		/// <summary>
		/// The first cursor call opens the connection and a reader that both stay open, so each
		/// later call continues where the last one stopped. It returns fewer than numRow rows at
		/// the end of data, and an empty set when numRow is zero or less.
		/// </summary>
		public QueryResultSet ReadNextRows(Int32 numRow)
		{
			if (!this.isDisposed)
			{
				this.BuildStatementInstance();
				this.BuildDataReaderInstance();

				QueryResultSet resultSet = new QueryResultSet();
				resultSet.InfoFields = this.infoFieldsInstance;

				for (Int32 i = 0; i < numRow; i++)
				{
					if (this.dataReaderInstance.Read() == false)
						break;

					QueryResultRow resultRow = new QueryResultRow();
					foreach (String infoFieldKey in this.infoFieldsInstance.Keys())
					{
						resultRow.Add(CreateQueryResultField(this.dataReaderInstance, this.infoFieldsInstance[infoFieldKey], this.fieldsIndexInstance[infoFieldKey], infoFieldKey));
					}
					resultSet.Add(resultRow);
				}

				return resultSet;
			}
			else
			{
				throw new ObjectDisposedException("QueryExecutor", "Si sta cercando di utilizzare un QueryExecutor del quale si è già effettuato il Dispose()");
			}
		}

		public QueryResultSet ReadNextRow()
		{
			return this.ReadNextRows(1);
		}

		/// <summary>
		/// Advances the same reader that ReadNextRows uses, so SkipRows(10) followed by
		/// ReadNextRows(5) returns rows 11 to 15. It stops silently at the end of data.
		/// </summary>
		public void SkipRows(Int32 numRow)
		{
			if (!this.isDisposed)
			{
				this.BuildStatementInstance();
				this.BuildDataReaderInstance();

				for (Int32 i = 0; i < numRow; i++)
				{
					if (this.dataReaderInstance.Read() == false)
						return;
				}
			}
			else
			{
				throw new ObjectDisposedException("QueryExecutor", "Si sta cercando di utilizzare un QueryExecutor del quale si è già effettuato il Dispose()");
			}
		}

		/// <summary>
		/// An empty business name, as for a parameter whose clause no longer holds a
		/// BusinessElement, gives null, and then no conversion is applied.
		/// </summary>
		private Object CreateBusiness(String businessName)
		{
			if (String.IsNullOrEmpty(businessName))
			{
				return null;
			}
			return BusinessRelationManager.IsBusinessUsedBy(businessName, this.connectionInstance, this.infoSystemInstance, null).BusinessInstance;
		}

		/// <summary>
		/// Database nulls become null without going through the standard value conversion.
		/// </summary>
		private QueryResultField CreateQueryResultField(AlrilixDataReader dataReaderInstance, QueryResultInfoField infoField, Int32 fieldIndex, String infoFieldKey)
		{
			QueryResultField resultField = new QueryResultField(infoFieldKey);
			resultField.InfoField = infoField;

			if (dataReaderInstance.IsDBNull(fieldIndex))
			{
				resultField.Value = null;
			}
			else
			{
				resultField.Value = this.GetStandardValue(resultField.InfoField.BusinessName, resultField.InfoField.TableAlias, resultField.InfoField.FieldAlias, dataReaderInstance.GetSystemValue(fieldIndex));
			}

			return resultField;
		}

		/// <summary>
		/// Converts a stored value to its standard form only when the business instance implements
		/// IFieldsSpecializer; otherwise the value is returned as read. The business is resolved
		/// again for every field of every row.
		/// </summary>
		private Object GetStandardValue(String businessName, String elementAlias, String fieldAlias, Object value)
		{
			Object retVal = value;
			Object businessInstance = CreateBusiness(businessName);
			if (businessInstance is IFieldsSpecializer)
			{
				retVal = ((IFieldsSpecializer)businessInstance).ConvertToStandardValue(elementAlias, fieldAlias, value);
			}

			return retVal;
		}

		/// <summary>
		/// Works in the opposite direction to GetStandardValue: a parameter value is turned into
		/// its stored form before it is bound.
		/// </summary>
		private Object GetSpecializedValue(QueryParameter par)
		{
			Object retVal = par.Value;
			Object businessInstance = CreateBusiness(par.BusinessName);
			if (businessInstance is IFieldsSpecializer)
			{
				retVal = ((IFieldsSpecializer)businessInstance).ConvertToSpecializedValue(par.TableAlias, par.FieldAlias, par.Value);
			}

			return retVal;
		}

		/// <summary>
		/// First collects the info fields that their business reports as specialized, then rebuilds
		/// each of those columns. A column is renamed to a temporary GUID name and recreated under
		/// its key with the field type from the entity definition. Each row is converted into the
		/// new column, and the temporary column is then removed.
		/// </summary>
		private void DeSpecializeQueryDataTableResultSet(QueryDataTableResultSet resultSet)
		{
			#region LOCAL VAR
			Object businessInstance;

			List<QueryResultInfoField> infos = new List<QueryResultInfoField>();
			IFieldsSpecializer specialized;
			AlrilixDataTable dt = resultSet.DataTable;
			String newcolumnname;
			#endregion

			#region 1. AnalyzeInfos
			foreach (QueryResultInfoField infoField in resultSet.InfoFields.Elements)
			{
				businessInstance = CreateBusiness(infoField.BusinessName);
				if (businessInstance is IFieldsSpecializer)
				{
					if (((IFieldsSpecializer)businessInstance).IsSpecializedField(infoField.TableAlias, infoField.FieldAlias))
						infos.Add(infoField);
				}
			}
			#endregion

			#region 2. DeSpecialize
			foreach (var info in infos)
			{
				specialized = (IFieldsSpecializer)CreateBusiness(info.BusinessName);
				newcolumnname = Guid.NewGuid().ToString(); // Colonna temporanea.
				dt.Columns[info.Key].ColumnName = newcolumnname;
				dt.AddColumn(info.Key, ((IEntityHost)specialized).DefinitionEntity.Tables[info.TableAlias].AllFieldsList[info.FieldAlias].Type);
				foreach (AlrilixDataRow row in dt.Rows)
				{
					row[info.Key] = specialized.ConvertToStandardValue(info.TableAlias, info.FieldAlias, row[newcolumnname]);
				}

				// Anche se non serve si ripulisce dalla colonna non utilizzata.
				dt.Columns.Remove(newcolumnname);
			}
			#endregion
		}

		/// <summary>
		/// Runs only while no statement is cached. Parameters are bound by id after specialization.
		/// A BuildStatementDelegate, if set, may then change or replace the statement through its
		/// ref argument.
		/// </summary>
		private void BuildStatementInstance()
		{
			if (this.statementInstance == null)
			{
				StatementBuilder builder = new StatementBuilder();
				builder.Build(this.executableQueryInstance.Query, out this.statementInstance, out this.infoFieldsInstance);

				foreach (QueryParameter parameter in this.executableQueryInstance.QueryParameters)
				{
					this.statementInstance.SetParameterValue(parameter.IdParameter, GetSpecializedValue(parameter));
				}

				if (this.BuildStatementDelegate != null)
					this.BuildStatementDelegate(ref this.statementInstance, this.infoFieldsInstance);
			}
		}

		public BuildStatementDelegateHandler BuildStatementDelegate
		{
			get
			{
				return this.buildStatementDelegate;
			}
			set
			{
				this.buildStatementDelegate = null;
				this.buildStatementDelegate = value;
			}
		}
		
		/// <summary>
		/// Requires the statement to be built first, which both callers do. The connection opened
		/// here is closed only in Dispose.
		/// </summary>
		private void BuildDataReaderInstance()
		{
			if (this.dataReaderInstance == null)
			{
				this.connectionInstance.Open();
				this.BuildCommandInstance();
				this.dataReaderInstance = this.commandInstance.ExecuteReader();
				this.fieldsIndexInstance = new Dictionary<String, Int32>();
				foreach (String infoFieldKey in this.infoFieldsInstance.Keys())
				{
					this.fieldsIndexInstance[infoFieldKey] = this.dataReaderInstance.GetOrdinal(infoFieldKey);
				}
			}
		}

		/// <summary>
		/// Reads statementInstance, so BuildStatementInstance must run first.
		/// </summary>
		private void BuildCommandInstance()
		{
			if (this.commandInstance == null)
			{
				this.commandInstance = new AlrilixCommand();
				this.commandInstance.SetStatement(this.statementInstance, this.connectionInstance, this.infoSystemInstance);
			}
		}

		#region IDisposable Members

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The reader, and with it the connection, are closed only if a cursor read created the
		/// reader. isDisposed is set on every path; afterwards only ReadNextRows and SkipRows check
		/// it, and they throw ObjectDisposedException.
		/// </summary>
		protected void Dispose(Boolean disposing)
		{
			if (!this.isDisposed)
			{
				if (disposing)
				{
					if (this.dataReaderInstance != null)
					{
						if (!this.dataReaderInstance.IsClosed)
						{
							this.dataReaderInstance.Close();
						}
						this.dataReaderInstance.Dispose();
						this.connectionInstance.Close();
					}

					if (this.commandInstance != null)
					{
						this.commandInstance.Dispose();
					}
				}
			}

			this.isDisposed = true;
		}

		/// <summary>
		/// disposing is false here, so managed objects are left untouched and only the flag is set.
		/// </summary>
		~QueryExecutor()
		{
			this.Dispose(false);
		}

		#endregion
	}
}
