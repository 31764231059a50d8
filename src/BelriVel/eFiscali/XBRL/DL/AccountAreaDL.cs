using System;
using System.ComponentModel;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.XBRL.DL
{
/// <summary>
/// Data layer for Account area entity.
/// </summary>
public class AccountAreaDL : BusinessObjectDataLayer<AccountAreaDataSet, AccountAreaED>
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
		AccountAreaDataSet documentDataSet)
	{
		base.CustomizeConfiguredDataSet(connection,
										infoSystem,
										transaction,
										entityDefinition,
										specializer,
										statementOptions,
										documentDataSet);

		// Applied after the base configuration, so every new AccountArea row starts as Contabile.
		documentDataSet.AccountArea.AreaTypeIndicatorColumn.DefaultValue = AreaTypeIndicator.Contabile;
	}

	/// <summary>
	/// Verifica se c'è solo un'area definita e questa è di tipo contabile
	/// Ciò implica che sia un area di default generata dal primo run di 
	/// xEntity, o in mancanza di codici di fallback attivi sulle query
	/// </summary>
	public bool ThereIsOnlyOneArea(Connection connectionInstance,
								 GenericTransaction transactionInstance,
								 string sCompanyCode)
	{
		// Stays false when the company has no areas.
		bool isDefaultAreaList = false;
		
		SelectStatement _SelectStatement = new SelectStatement();
		_SelectStatement.SelectsList.AddField("AccountArea", "AreaCode");
		_SelectStatement.SelectsList.AddField("AccountArea", "AreaTypeIndicator");
		_SelectStatement.FromsList.AddElement("AccountArea");
		_SelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None,
							 "CompanyCode",
							 CompareOperators.Equal,
							 sCompanyCode);

		AlrilixCommand command = new AlrilixCommand();
		command.SetStatement(_SelectStatement, connectionInstance);
		command.Transaction = transactionInstance;

		AlrilixDataReader dataReader = command.ExecuteReader();
		// The reader is closed in finally, even when a row's indicator fails to convert.
		try
		{
			int nRows = 0;
			bool contabileAreaFlag = false;
			while (dataReader.Read())
			{
				// The indicator arrives as an AlrilixInt and is converted through int to the enum.
				AreaTypeIndicator areaTypeIndicator = (AreaTypeIndicator)(int)(AlrilixInt)dataReader["AreaTypeIndicator"];
				if (areaTypeIndicator == AreaTypeIndicator.Contabile)
				{
					contabileAreaFlag = true;
				}
				nRows++;
				// Reading stops at the second row, because a second area already makes the result
				// false.
				if (nRows > 1)
					break;
			}
			// Example: a single Contabile area gives true. A single area of another type, or two
			// areas of any type, give false.
			isDefaultAreaList = nRows == 1 && contabileAreaFlag;
		}
		finally
		{
			dataReader.Close();
		}
		return isDefaultAreaList;
	}


	/// <summary>
	/// Rimuove tutte le areee
	/// </summary>
	/// <param name="connection">Connessione</param>
	/// <param name="infoSystem">Sistema di info</param>
	/// <param name="transaction">Transazione in atto</param>
	/// <param name="parameters">Parametri di rimozione</param>
	internal void RemoveAll(
		Connection connection,
		InfoSystem infoSystem,
		GenericTransaction transaction,
		RemoveAllCompanyAccountAreaParams parameters)
	{
		AlrilixCommand command = null;
		try
		{
			command = new AlrilixCommand();
			// Uses the caller's transaction as given. Nothing is begun, committed or rolled back
			// here.
			command.Transaction = transaction;
			DeleteStatement deleteStatement = new DeleteStatement("AccountArea");
			deleteStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, parameters.CompanyCode);
			command.SetStatement(deleteStatement, connection);
			command.ExecuteNonQuery();
			command.SetStatement(deleteStatement, connection);
			command.ExecuteNonQuery();
		}
		catch (Exception)
		{
			if (command != null)
			{
				command.Dispose();
			}
			throw;
		}
	}

	/// <summary>
	/// Initializes a new instance of the AccountAreaDL class.
	/// </summary>
	/// <param name="entity">The entity.</param>
	public AccountAreaDL(AccountAreaED entity) :
		base(entity)
	{
	}


	public AccountAreaDL() :
		base()
	{
	}


	#endregion // Public Methods
}
}
