using System;
using System.Data;
using System.Data.Common;
using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;
using ALRILIX.EATools.ErrorClasses;
using BelriVel.Framework.Authentication;

namespace System.Data.EADynamicTables
{
	#region Public Class: EAIndex_DL
	/// <summary>
	/// The data layer for the index column definitions for the dynamic tables. This class manages any changes to the indexes.
	/// </summary>
	public class EAIndex_DL : AlrilixDataSetSInfo
	{
		#region Local Table, and Field Name
		private const string m_TableNameDynDIndexes = "DYND_INDEXES";
		private const string m_TableNameDynDIndexesCols = "DYND_INDEXCOLS";
		private const string indexIdKey = "INDEXID";
		private const string schemaIdKey = "SCHEMAID";
		private const string tblIdKey = "TBLID";
		#endregion
		
		#region Public Constructors: EAIndex_DL(SessionInfo)
		public EAIndex_DL(SessionInfo sessionInfo)
			: base(sessionInfo)
		{
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets the database connection.
		/// </summary>
		public Connection ApDataConnection
		{
			get { return myCon; }
		}

		#endregion

		#region Public Load Methods: GetIndexedTable(string)
		/// <summary>
		/// Retrieves the data from the supplied select statement.
		/// </summary>
		/// <param name="indexStatement">The primary select statement to open the table with.</param>
		/// <returns>Any errors that may occurred.</returns>
		public EADataLayerErrors GetIndexedTable(string indexStatement)
		{
			Tables.Clear();

			try
			{

				UnCheckedStatement indexesSelect = new UnCheckedStatement(indexStatement);
				AlrilixDataTable newTable = AlrilixDataUtilities.BuildDataTableEnsureConnection(indexesSelect, myCon);
				newTable.TableName = m_TableNameDynDIndexes;
				Tables.Add(newTable);

				return EADataLayerErrors.NoError;
			}
			catch (Exception)
			{
				return EADataLayerErrors.UnknownError;
			}
		}
		#endregion

		#region Public Load Methods: DeleteIndex(IndexId, ParentSchemaId, ParentTableId)
		/// <summary>
		/// Deletes an index and its columns.
		/// </summary>
		/// <param name="indexId">The index identifier of the index to delete.</param>
		/// <param name="parentSchemaId">The parent schema identifier the index belongs to.</param>
		/// <param name="parentTableId">The parent table identifier the index belongs to.</param>
		/// <returns>Any errors that may occurred.</returns>
		public EADataLayerErrors DeleteIndex(int indexId, int parentSchemaId, int parentTableId)
		{
			Tables.Clear();

			try
			{
				DeleteStatement deleteDDOnePart = new DeleteStatement(m_TableNameDynDIndexesCols);

				//Set the where clause into the delete statement.
				deleteDDOnePart.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, indexIdKey,
															  CompareOperators.EqualTo, indexId);

				//Execute the deletion of the index columns.
				AlrilixCommand actionCmdOnePart = new AlrilixCommand();
				actionCmdOnePart.SetStatement(deleteDDOnePart, CurrentSessionInfo.ConnectionManager.Connection);
                actionCmdOnePart.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
				

				myCon.Open();

				actionCmdOnePart.ExecuteNonQuery();


				DeleteStatement deleteDDTwoPart = new DeleteStatement(m_TableNameDynDIndexes);

				//Set the where clause into the delete statement.
				deleteDDTwoPart.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, indexIdKey,
															  CompareOperators.EqualTo, indexId);
				deleteDDTwoPart.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, schemaIdKey,
															  CompareOperators.EqualTo, parentSchemaId);
				deleteDDTwoPart.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, tblIdKey,
															  CompareOperators.EqualTo, parentTableId);


				//Execute the deletion of the index.
				AlrilixCommand actionCmdTwoPart = new AlrilixCommand();
				actionCmdTwoPart.SetStatement(deleteDDTwoPart, CurrentSessionInfo.ConnectionManager.Connection);
                actionCmdTwoPart.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;

				actionCmdTwoPart.ExecuteNonQuery();

				return EADataLayerErrors.NoError;
			}
			catch (Exception)
			{
				return EADataLayerErrors.UnknownError;
			}
			finally
			{
				if (myCon.State == ConnectionState.Open)
				{
					myCon.Close();
				}
			}
		}
		#endregion

		#region Public Load Methods: InsertNewIndex(IndexId, ParentTableId, ParentSchemaId, IndexName, Description, IsPrimaryKey)
		/// <summary>
		/// Inserts a new index into the tables.
		/// </summary>
		/// <param name="indexId">The new dynamic index id to inster.</param>
		/// <param name="parentTableId">The parent dynamic table id the index belongs to.</param>
		/// <param name="parentSchemaId">The parent dynamic schema id the index belongs to.</param>
		/// <param name="indexName">The index name.</param>
		/// <param name="description">The description.</param>
		/// <param name="isPrimaryKey">A flag indicating if the index is the primary key for the table.</param>
		/// <returns>Returns any errors that may have occured.</returns>
		public EADataLayerErrors InsertNewIndex(int indexId,
												int parentTableId, int parentSchemaId,
												string indexName, string description, bool isPrimaryKey)
		{
			Tables.Clear();

			try
			{
				InsertStatement tblListDestInsert = new InsertStatement(m_TableNameDynDIndexes);

				//Set the data to be inserted.
				tblListDestInsert.InsertsList.SetValueToField(indexIdKey, indexId);
				tblListDestInsert.InsertsList.SetValueToField(tblIdKey, parentTableId);
				tblListDestInsert.InsertsList.SetValueToField(schemaIdKey, parentSchemaId);
				tblListDestInsert.InsertsList.SetValueToField("INDEXNAME", indexName);
				tblListDestInsert.InsertsList.SetValueToField("DESCRIPTION", description);
				tblListDestInsert.InsertsList.SetValueToField("PRIMARYKEY", isPrimaryKey);
				tblListDestInsert.InsertsList.SetValueToField("ISUNIQUE", true);
				

				AlrilixCommand actionCmd = new AlrilixCommand();
				actionCmd.SetStatement(tblListDestInsert, CurrentSessionInfo.ConnectionManager.Connection);
                actionCmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;

				myCon.Open();

				actionCmd.ExecuteNonQuery();


				return EADataLayerErrors.NoError;
			}
			catch (Exception)
			{
				return EADataLayerErrors.UnknownError;
			}
			finally
			{
				if (myCon.State == ConnectionState.Open)
				{
					myCon.Close();
				}
			}
		}
		#endregion

		#region Public Load Methods: InsertColumnIndex(indexId, columnId, ascendingCol)
		/// <summary>
		/// Inserts a new index column record.
		/// </summary>
		/// <param name="indexId">The index id of the new index column record.</param>
		/// <param name="columnId">The column id of the new index column record.</param>
		/// <param name="ascendingCol">A flag indicating if the index is ascending or not.</param>
		/// <returns>Returns any errors that may have occured.</returns>
		public EADataLayerErrors InsertColumnIndex(int indexId, int columnId, bool ascendingCol)
		{
			Tables.Clear();

			try
			{
				InsertStatement tblListDestInsert = new InsertStatement(m_TableNameDynDIndexesCols);

				//Set the data to be inserted.
				tblListDestInsert.InsertsList.SetValueToField(indexIdKey, indexId);
				tblListDestInsert.InsertsList.SetValueToField("COLID", columnId);
				tblListDestInsert.InsertsList.SetValueToField("ASCENDING", ascendingCol);

				AlrilixCommand actionCmd = new AlrilixCommand();
				actionCmd.SetStatement(tblListDestInsert, CurrentSessionInfo.ConnectionManager.Connection);
                actionCmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;

				myCon.Open();

				actionCmd.ExecuteNonQuery();


				return EADataLayerErrors.NoError;
			}
			catch (Exception)
			{
				return EADataLayerErrors.UnknownError;
			}
			finally
			{
				if (myCon.State == ConnectionState.Open)
				{
					myCon.Close();
				}
			}
		}
		#endregion

		#region Public Load Methods: GetMaxIndexId()
		/// <summary>
		/// Gets the maximum index identifier used in the system.
		/// </summary>
		/// <returns>The maximum index identifier used in the system, or zero if no indexes.</returns>
		public int GetMaxIndexId()
		{
			//Setup a select statement for the maximum index id.
			SelectStatement maxSel = new SelectStatement();
			maxSel.FromsList.AddElement(m_TableNameDynDIndexes);
			maxSel.SelectsList.AddMax(m_TableNameDynDIndexes, indexIdKey);
			maxSel.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, indexIdKey, CompareOperators.GreaterThan, 0);

			//Build up the command to run the select statement.
			AlrilixCommand selCmd = new AlrilixCommand();
			selCmd.SetStatement(maxSel, CurrentSessionInfo.ConnectionManager.Connection);
            selCmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;

			//Open the connection, throw excpetion on an error.
			try
			{
				myCon.Open();

				//Execute the select statement.
				Object outobj = selCmd.ExecuteScalar();

				//If the object is not null, then attempt to get the value as an int.
				if (outobj != null && outobj != DBNull.Value)
				{
					//Return the maximum index Id used in the system.
					return Convert.ToInt32(outobj);
				}
				else
				{
					return 0;
				}
			}
			finally
			{
				if (myCon.State == ConnectionState.Open)
				{
					myCon.Close();
				}
			}
		}
		#endregion

		#region Public Load Methods: GetTableData(Statement)
		/// <summary>
		/// Retrieves the data from the supplied select statement.
		/// </summary>
		/// <param name="selectStatement">The primary select statement to open the table with.</param>
		/// <returns>Any errors that may occurred.</returns>
		public EADataLayerErrors GetTableData(UnCheckedStatement selectStatement)
		{
			Tables.Clear();

			try
			{
				AlrilixDataTable newTable = AlrilixDataUtilities.BuildDataTableEnsureConnection(selectStatement, mySessionInfo);
				Tables.Add(newTable);

				return EADataLayerErrors.NoError;
			}
			catch (Exception)
			{
				return EADataLayerErrors.UnknownError;
			}
		}
		#endregion
	}
	#endregion
}
