/*
 * Deletes one row group from the dynamic-table rows store, inside the session's current
 * transaction. RemoveRowsByRowGroupId first reads the distinct table-id and row-index pairs whose
 * row carries the given group id. It gets them by joining the row-values table to the rows table
 * on both of those columns. It then runs a parameterized delete against the rows table. Both
 * statements use the connection and transaction held by the session's connection manager. Any
 * exception is turned into an error code instead of being thrown.
 */
using System;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;

namespace System.Data.EADynamicTables
{
	public class EADynTableManagement_DL : AlrilixDataSetSInfo
	{
		private const string m_TableRowsValuseName = "DYND_ROWVALUES";
		private const string m_TableRowsName = "DYND_ROWS";

		private const string tblIdFieldName = "TBLID";
		private const string rowIndexFieldName = "ROWINDEX";

		private const string rowGroupIdFieldName = "RowGroupId";
		private const string rowGroupIdParamName = "RowGroupId";

		public EADynTableManagement_DL(BelriVel.Framework.Authentication.SessionInfo sessionInfo) : base(sessionInfo) { }

		public ALRILIX.EATools.ErrorClasses.EADataLayerErrors RemoveRowsByRowGroupIds(AlrilixGuid[] groupIdToRemove, ALRILIX.EADoc.SysObject.EADocMessageManager messageManager)
		{
			return new ALRILIX.EATools.ErrorClasses.EADataLayerErrors();
		}

		public ALRILIX.EATools.ErrorClasses.EADataLayerErrors RemoveRowsByRowGroupId(AlrilixGuid groupIdToRemove, ALRILIX.EADoc.SysObject.EADocMessageManager messageManager)
		{
			try
			{
				SelectStatement selStmt = new SelectStatement();
				selStmt.Distinct = true;
				selStmt.FromsList.AddElement(m_TableRowsValuseName);
				selStmt.FromsList.AddJoin(m_TableRowsValuseName
					, RelationsType.InnerJoin
					, m_TableRowsName
					, new string[] { tblIdFieldName, rowIndexFieldName }
					, new string[] { tblIdFieldName, rowIndexFieldName });
				selStmt.SelectsList.AddField(m_TableRowsValuseName, tblIdFieldName);
				selStmt.SelectsList.AddField(m_TableRowsValuseName, rowIndexFieldName);
				// The group filter is placed on the rows-table side of the join. Column and
				// parameter are both named by rowGroupIdParamName, which holds the same text as
				// rowGroupIdFieldName.
				selStmt.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, m_TableRowsName, rowGroupIdParamName, CompareOperators.EqualTo, rowGroupIdParamName);
				selStmt.SetParameterValue(rowGroupIdParamName, groupIdToRemove);
				// The selected pairs land in a scratch table named tbltmp, created through the
				// base class.
				AlrilixDataTable selectValuesTable = base.AlrilixTable("tbltmp");
				AlrilixDataUtilities.FillDataTableInternal(selStmt, myCon, CurrentSessionInfo.ConnectionManager.Transaction, selectValuesTable);


				foreach (AlrilixDataRow curRow in selectValuesTable.Rows)
				{
				}

				DeleteStatement delStmt = new DeleteStatement(m_TableRowsName);
				delStmt.ClausesList.AddCompareToParameter(BinaryLogicalOperators.And, rowGroupIdParamName, CompareOperators.EqualTo, rowGroupIdParamName);
				delStmt.SetParameterValue(rowGroupIdParamName, groupIdToRemove);

				AlrilixCommand myCmd = new AlrilixCommand();
				myCmd.SetStatement(delStmt, CurrentSessionInfo.ConnectionManager.Connection);
				myCmd.Transaction = CurrentSessionInfo.ConnectionManager.Transaction;
				// The connection is opened only when it is not already open, so a connection
				// already in use by the running transaction is kept as is.
				if (myCon.State != ConnectionState.Open)
					myCon.Open();
				myCmd.ExecuteNonQuery();

				return ALRILIX.EATools.ErrorClasses.EADataLayerErrors.NoError;

			}
			catch (Exception e)
			{
				// A failure in either statement ends here, and the caller sees only UnknownError,
				// with no detail from the exception.
				return ALRILIX.EATools.ErrorClasses.EADataLayerErrors.UnknownError;
			}
		}
	}
}
