/*
 * Reads and deletes account activities and their accounting periods for one company. Each query
 * builds its SQL through SelectStatement or DeleteStatement objects and runs it with
 * AlrilixCommand inside the transaction passed in. The lookups fill an AlrilixDataTable with
 * GenericDataAdapter and read only the first row. When no row matches, they fall back to a
 * default: 0, an empty string, DateTime.Now or Esercizio_Nuovo. The two period lookups return true
 * when nothing was found and pass the value back through an out parameter. RemoveAll clears
 * AccountActivity and then ActivityAccountingPeriod for a company, and opens and commits its own
 * transaction only when the caller supplies none.
 */
using System;
using System.ComponentModel;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.XBRL.DL
{
/// <summary>
/// Data layer for Account activity entity.
/// </summary>
public class AccountActivityDL : BusinessObjectDataLayer<AccountActivityDataSet, AccountActivityED>
{
	#region Public Methods

	/// <summary>
	/// Customize configured dataset.
	/// </summary>
	/// <param name="connection">The connection.</param>
	/// <param name="infoSystem">The info system.</param>
	/// <param name="transaction">The transaction.</param>
	/// <param name="entityDefinition">The entity definition.</param>
	/// <param name="specializer">The specializer.</param>
	/// <param name="statementOptions">The statement options.</param>
	/// <param name="documentDataSet">The document data set.</param>
	protected override void CustomizeConfiguredDataSet(
		Connection connection,
		InfoSystem infoSystem,
		GenericTransaction transaction,
		IEntityView entityDefinition,
		BaseSpecializer specializer,
		StatementOptions statementOptions,
		AccountActivityDataSet documentDataSet)
	{
		// The base configuration runs first. Afterwards, the ActivityAccountingPeriod table gets a
		// default, so new period rows start with the Ordinaria accounting type unless set
		// otherwise.
		base.CustomizeConfiguredDataSet(connection,
										infoSystem,
										transaction,
										entityDefinition,
										specializer,
										statementOptions,
										documentDataSet);

		documentDataSet.ActivityAccountingPeriod.AccountingTypeIndicatorColumn.DefaultValue = AccountingTypeIndicator.Ordinaria;
	}

	/// <summary>
	/// Conta quanti codici di attività ci sono per azienda
	/// </summary>
	/// <param name="connection">Connessione</param>
	/// <param name="transaction">Transazione</param>
	/// <param name="CompanyCode">Codice azienda</param>
	/// <returns></returns>
	public int CountActivityCodesByCompanyCodes(Connection connection, GenericTransaction transaction, string CompanyCode)
	{
		// Stays 0 if the query returns no rows, so a caller cannot tell "no rows" apart from
		// "count of zero".
		int activityCodesCount = 0;

		SelectStatement _SelectStatement = new SelectStatement();
		// Asks for a count of ActivityCode in AccountActivity, restricted to the given company, so
		// the result is a single cell holding the number.
		_SelectStatement.SelectsList.AddCount("AccountActivity", "ActivityCode");
		_SelectStatement.FromsList.AddElement("AccountActivity");
		// The first clause takes BinaryLogicalOperators.None because no earlier condition exists
		// to join it to.
		_SelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, CompanyCode);
		AlrilixCommand command = new AlrilixCommand();

		try
		{
			// The command joins the caller's transaction, so it can see rows that transaction has
			// written but not yet committed.
			command.Transaction = transaction;
			command.SetStatement(_SelectStatement, connection);
			GenericDataAdapter adapter = new GenericDataAdapter(command);
			AlrilixDataTable dt = new AlrilixDataTable();
			adapter.Fill(dt);
			command.Dispose();
			if (dt.Rows.Count > 0)
			{
				// The cell is turned into text and then parsed, for example a cell holding 3
				// becomes "3" and then the int 3.
				activityCodesCount = Convert.ToInt32(dt[0][0].ToString());
			}
		}
		finally
		{
			if (command != null)
				command.Dispose();
		}
		return activityCodesCount;
	}
	/// <summary>
	/// Get first activity code
	/// </summary>
	public string GetFirstActivityCode(Connection connection, GenericTransaction transaction, string CompanyCode)
	{
		// Returned unchanged when the company has no activity rows.
		string activityCode = string.Empty;

		SelectStatement _SelectStatement = new SelectStatement();
		_SelectStatement.SelectsList.AddField("AccountActivity", "ActivityCode");
		_SelectStatement.FromsList.AddElement("AccountActivity");
		// Sorting ascending on ActivityCode makes the first row the lowest code. For example, with
		// codes "B02" and "A01" the method returns "A01".
		_SelectStatement.OrderByList.AddElement("AccountActivity", "ActivityCode", OrderTypes.Asc);
		_SelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, CompanyCode);
		AlrilixCommand command = new AlrilixCommand();

		try
		{
			command.Transaction = transaction;
			command.SetStatement(_SelectStatement, connection);
			GenericDataAdapter adapter = new GenericDataAdapter(command);
			AlrilixDataTable dt = new AlrilixDataTable();
			adapter.Fill(dt);
			command.Dispose();
			if (dt.Rows.Count > 0)
			{
				// Only the first row is read; the remaining rows that were fetched are ignored.
				activityCode = dt[0][0].ToString();
			}
		}
		finally
		{
			if (command != null)
				command.Dispose();
		}
		return activityCode;
	}

	/// <summary>
	/// Gets the default accounting period.
	/// </summary>
	/// <param name="connection">The connection.</param>
	/// <param name="transaction">The transaction.</param>
	/// <param name="CompanyCode">The company code.</param>
	/// <param name="ActivityCode">The activity code.</param>
	/// <returns></returns>
	public int GetDefaultAccountingPeriod(Connection connection, GenericTransaction transaction, string CompanyCode, string ActivityCode)
	{
		// Stays 0 when no open period covers today.
		int accountingPeriod = 0;
		DateTime now = DateTime.Now;
		// Drops the time of day, so today is midnight of the current date. At 14:30 on a given
		// day, a period starting at midnight that day still satisfies StartDate <= today.
		DateTime today = new DateTime(now.Year, DateTime.Now.Month, DateTime.Now.Day);
		SelectStatement _SelectAccountingStatement = new SelectStatement();
		_SelectAccountingStatement.SelectsList.AddField("ActivityAccountingPeriod", "AccountingPeriod");
		_SelectAccountingStatement.FromsList.AddElement("ActivityAccountingPeriod");
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, CompanyCode);
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ActivityCode", CompareOperators.Equal, ActivityCode);
		// Leaves out periods whose condition is Esercizio_Chiuso, so only periods that are not
		// closed can be the default.
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "AccountingPeriodCondition", CompareOperators.NotEqual, AccountingPeriodCondition.Esercizio_Chiuso);
		// Together with the next clause, this keeps only periods where StartDate <= today <=
		// FinalDate, with both ends inclusive.
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "AccountingPeriodStartDate", CompareOperators.LessOrEqual, today);
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "AccountingPeriodFinalDate", CompareOperators.GreaterOrEqual, today);
		AlrilixCommand command = new AlrilixCommand();
		try
		{
			command.Transaction = transaction;
			command.SetStatement(_SelectAccountingStatement, connection);
			GenericDataAdapter _AccountingDataAdapter = new GenericDataAdapter(command);
			AlrilixDataTable _AccountingTable = new AlrilixDataTable();
			_AccountingDataAdapter.Fill(_AccountingTable);
			command.Dispose();
			if (_AccountingTable.Rows.Count > 0)
			{
				// If several open periods contain today, the first returned row wins; no ORDER BY
				// is added, so which row that is depends on the database.
				accountingPeriod = Convert.ToInt32(_AccountingTable[0]["AccountingPeriod"].ToString());
			}
		}
		finally
		{
			if (command != null)
				command.Dispose();
		}
		return accountingPeriod;
	}


	/// <summary>
	/// Gets the accounting period start or finale date.
	/// </summary>
	/// <param name="connection">The connection.</param>
	/// <param name="transaction">The transaction.</param>
	/// <param name="CompanyCode">The company code.</param>
	/// <param name="ActivityCode">The activity code.</param>
	/// <param name="AccountingPeriod">The accounting period.</param>
	/// <param name="startDate">if set to <c>true</c> [start date].</param>
	/// <param name="apDate">The ap date.</param>
	/// <returns></returns>
	public bool GetAccountingPeriodStartOrFinaleDate(Connection connection, GenericTransaction transaction, string CompanyCode, 
														string ActivityCode, int AccountingPeriod, bool startDate, out DateTime apDate)
	{
		// The result is inverted: true means no matching period, and false means apDate holds a
		// date read from the table.
		bool notFound = true;
		// When nothing is found, apDate keeps the current date and time, so callers must check the
		// return value before trusting it.
		apDate = DateTime.Now;

		SelectStatement _SelectAccountingStatement = new SelectStatement();
		// The startDate flag picks which single date column is selected, and the same flag later
		// picks which column is read back.
		if (startDate)
		{
			_SelectAccountingStatement.SelectsList.AddField("ActivityAccountingPeriod", "AccountingPeriodStartDate");
		}
		else
		{
			_SelectAccountingStatement.SelectsList.AddField("ActivityAccountingPeriod", "AccountingPeriodFinalDate");
		}
		_SelectAccountingStatement.FromsList.AddElement("ActivityAccountingPeriod");
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, CompanyCode);
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ActivityCode", CompareOperators.Equal, ActivityCode);
		// Company, activity and period number together pick a single period row.
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "AccountingPeriod", CompareOperators.Equal, AccountingPeriod);
		AlrilixCommand command = new AlrilixCommand();
		try
		{
			command.Transaction = transaction;
			command.SetStatement(_SelectAccountingStatement, connection);
			GenericDataAdapter _AccountingDataAdapter = new GenericDataAdapter(command);
			AlrilixDataTable _AccountingTable = new AlrilixDataTable();
			_AccountingDataAdapter.Fill(_AccountingTable);
			command.Dispose();
			if (_AccountingTable.Rows.Count > 0)
			{
				if (startDate)
				{
					// The date makes a round trip through a string; Convert.ToDateTime parses that
					// string with the current culture.
					apDate = Convert.ToDateTime(_AccountingTable[0]["AccountingPeriodStartDate"].ToString());
				}
				else
				{
					apDate = Convert.ToDateTime(_AccountingTable[0]["AccountingPeriodFinalDate"].ToString());
				}
				notFound = false;
			}
		}
		finally
		{
			if (command != null)
				command.Dispose();
		}
		// Returns false only when a row was found and apDate was set from it.
		return notFound;

	}

	/// <summary>
	/// Gets the accounting period condition.
	/// </summary>
	/// <param name="connection">The connection.</param>
	/// <param name="transaction">The transaction.</param>
	/// <param name="CompanyCode">The company code.</param>
	/// <param name="ActivityCode">The activity code.</param>
	/// <param name="AccountingPeriod">The accounting period.</param>
	/// <param name="periodCondition">The period condition.</param>
	/// <returns></returns>
	public bool GetAccountingPeriodCondition(Connection connection, GenericTransaction transaction, string CompanyCode,
														string ActivityCode, int AccountingPeriod, 
														out AccountingPeriodCondition periodCondition)
	{
		bool notFound = true;
		// Left as Esercizio_Nuovo when no row matches; the true return value signals that case.
		periodCondition = AccountingPeriodCondition.Esercizio_Nuovo;

		SelectStatement _SelectAccountingStatement = new SelectStatement();
		_SelectAccountingStatement.SelectsList.AddField("ActivityAccountingPeriod", "AccountingPeriodCondition");
		_SelectAccountingStatement.FromsList.AddElement("ActivityAccountingPeriod");
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, CompanyCode);
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ActivityCode", CompareOperators.Equal, ActivityCode);
		_SelectAccountingStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "AccountingPeriod", CompareOperators.Equal, AccountingPeriod);
		AlrilixCommand command = new AlrilixCommand();
		try
		{
			command.Transaction = transaction;
			command.SetStatement(_SelectAccountingStatement, connection);
			GenericDataAdapter _AccountingDataAdapter = new GenericDataAdapter(command);
			AlrilixDataTable _AccountingTable = new AlrilixDataTable();
			_AccountingDataAdapter.Fill(_AccountingTable);
			command.Dispose();
			if (_AccountingTable.Rows.Count > 0)
			{
				// The raw column value is wrapped in AlrilixInt and mapped to the enum through
				// EnumManager instead of a direct cast.
				AlrilixInt apc = new AlrilixInt(_AccountingTable[0]["AccountingPeriodCondition"]);
				periodCondition = (AccountingPeriodCondition)EnumManager.GetValueFromAlrilixInt(apc, typeof(AccountingPeriodCondition));
				notFound = false;
			}
		}
		finally
		{
			if (command != null)
				command.Dispose();
		}
		return notFound;
	}

	/// <summary>
	/// Rimuove tutti gli elementi
	/// </summary>
	/// <param name="connection">Connessione</param>
	/// <param name="infoSystem">Sistema di info</param>
	/// <param name="transaction">Transazione in atto</param>
	/// <param name="removeParams">Parametri di rimozione</param>
	public void RemoveAll(Connection connection,
									InfoSystem infoSystem,
									GenericTransaction transaction,
									RemoveAllCompanyAccountActivityParams removeParams)
	{
		// Declared outside the try block so that the catch block can reach it for rollback and
		// disposal.
		AlrilixCommand command = null;
		// Set to true only when this method opened the transaction itself. It decides whether the
		// method commits and rolls back, or leaves both to the caller.
		bool commitTransaction = false;
		try
		{
			command = new AlrilixCommand();
			// With no transaction supplied, a new one is started on the connection, so the two
			// deletes below commit or fail together.
			if (transaction == null)
			{
				command.Transaction = connection.BeginGenericTransaction();
				commitTransaction = true;
			}
			else
				command.Transaction = transaction;

			// One clause list, with CompanyCode equal to the given code, is reused for both
			// deletes so both tables are cleared for the same company.
			ClauseList clauseList = CreateRemoveAllCompanyClause(removeParams);

			// Rows are removed from AccountActivity first and from ActivityAccountingPeriod
			// second, both through the same command and transaction.
			DeleteStatement deleteStatement = new DeleteStatement("AccountActivity");
			deleteStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);

			command.SetStatement(deleteStatement, connection);
			command.ExecuteNonQuery();

			deleteStatement = new DeleteStatement("ActivityAccountingPeriod");
			deleteStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.None, clauseList);
			command.SetStatement(deleteStatement, connection);
			command.ExecuteNonQuery();

			// A transaction supplied by the caller is not committed here; it stays open for the
			// caller to finish.
			if (commitTransaction)
				command.Transaction.Commit();
		}
		catch (Exception)
		{
			// On failure, only a transaction this method started is rolled back. The exception is
			// then rethrown with its original stack trace.
			if (command != null)
			{
				if (commitTransaction)
					command.Transaction.Rollback();
				command.Dispose();
			}
			throw;
		}
	}


	/// <summary>
	/// Crea la condizione di rimozione per l'azienda selezionata
	/// </summary>
	/// <param name="removeParams">Parametri di rimozione</param>
	private ClauseList CreateRemoveAllCompanyClause(RemoveAllCompanyAccountActivityParams removeParams)
	{
		// Builds a single equality condition on CompanyCode. A null removeParams causes a
		// NullReferenceException here, before any delete runs.
		ClauseList clauseList = new ClauseList();
		clauseList.AddCompareToValue(BinaryLogicalOperators.None,
						 "CompanyCode",
						 CompareOperators.Equal,
						 removeParams.CompanyCode);

		return clauseList;
	}

	/// <summary>
	/// Initializes a new instance of the AccountActivityDL class.
	/// </summary>
	/// <param name="entity">The entity.</param>
	public AccountActivityDL(AccountActivityED entity) :
		base(entity)
	{
	}


	/// <summary>
	/// The parameterless constructor calls the base parameterless constructor without supplying an
	/// entity.
	/// </summary>
	public AccountActivityDL() :
		base()
	{
	}


	#endregion // Public Methods
}
}
