/*
 * Loads the list of dynamic tables into a single in-memory table and offers cursor-style
 * navigation over it. Each entry has a name, a description and an integer id, sorted by name
 * ascending. GetTablesList must run first: it clears the data set, rebuilds the table schema, then
 * fills it on the session's connection and transaction. The Move methods and CurrentRow then walk
 * that table through one shared index, which the code clamps to the row range.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;

namespace System.Data.EADynamicTables
{
	internal class EADynTablesList_DL : AlrilixDataSetSInfo
	{
		const string m_TableTablesName = "DYND_TABLES";

		const string tblIdFieldName = "TBLID";
		const string tblNameFieldName = "TBLNAME";
		const string descriptionFieldName = "DESCRIPTION";

		static string m_TableName = "DynTableListInformation";
		/// <summary>
		/// Starts at -1, before any Move call. On an empty list MoveNext also leaves it at -1,
		/// because MaxRows is 0 and 0 - 1 is -1.
		/// </summary>
		int curIndex = - 1;
		private int m_PageSize;

		public EADynTablesList_DL(BelriVel.Framework.Authentication.SessionInfo session) : base(session) { }


		public ALRILIX.EATools.ErrorClasses.EADataLayerErrors GetTablesList()
		{
			// Clearing first means a repeated call replaces the previously loaded list instead of
			// adding a second table.
			Tables.Clear();
			AlrilixDataTable myTbl = CreateAlrilixDataTable(m_TableName);
			myTbl.Columns.Add(EADynTablesList_DL.tblNameFieldName, typeof(string));
			myTbl.Columns.Add(EADynTablesList_DL.descriptionFieldName, typeof(string));
			myTbl.Columns.Add(EADynTablesList_DL.tblIdFieldName, typeof(int));
			Tables.Add(myTbl);

			try
			{
				SelectStatement selStmt = new SelectStatement();
				selStmt.FromsList.AddElement(EADynTablesList_DL.m_TableTablesName);
				selStmt.SelectsList.AddField(EADynTablesList_DL.m_TableTablesName, EADynTablesList_DL.tblNameFieldName);
				selStmt.SelectsList.AddField(EADynTablesList_DL.m_TableTablesName, EADynTablesList_DL.descriptionFieldName);
				selStmt.SelectsList.AddField(EADynTablesList_DL.m_TableTablesName, EADynTablesList_DL.tblIdFieldName);
				selStmt.OrderByList.AddElement(EADynTablesList_DL.tblNameFieldName, OrderTypes.Asc);

				AlrilixDataUtilities.FillDataTableInternal(selStmt, myCon, CurrentSessionInfo.ConnectionManager.Transaction, myTbl);
				return ALRILIX.EATools.ErrorClasses.EADataLayerErrors.NoError;
			}
			catch (Exception e)
			{
				return ALRILIX.EATools.ErrorClasses.EADataLayerErrors.UnknownError;
			}
		}

		public void MoveFirst()
		{
			curIndex = 0;
		}
		public void MoveNext()
		{
			curIndex++;
			// Clamps at the last row: with 5 rows, index 4 stays 4 after MoveNext.
			if (curIndex>MaxRows - 1)
				curIndex = MaxRows - 1;
		}
		public void MovePrevious()
		{
			curIndex--;
			if (curIndex<0)
				curIndex = 0;
		}
		public void MoveLast()
		{
			curIndex = MaxRows - 1;
		}
		public int MaxRows
		{
			get
			{
				// -1 means GetTablesList has not built the table yet; a loaded but empty list
				// gives 0 instead.
				if (Tables[m_TableName] == null)
					return -1;
				return Tables[m_TableName].Rows.Count;
			}
		}
		public int Count
		{
			get
			{
				return MaxRows;
			}
		}
		public int CurrentPosition
		{
			get
			{
				return curIndex;
			}
		}
		public int PageSize
		{
			get
			{
				return m_PageSize;
			}
			set
			{
				m_PageSize = value;
			}
		}
		/// <summary>
		/// Returns the instance itself, so callers reach the underlying data set through this
		/// property.
		/// </summary>
		public AlrilixDataSetSInfo Parent
		{
			get
			{
				return this;
			}
		}
		public DataRow CurrentRow
		{
			get
			{
				// No range check here; the index is whatever the last Move call, or the initial
				// -1, left behind.
				return Tables[m_TableName].Rows[curIndex];
			}
		}
		public DataTable CurrentContent
		{
			get
			{
				return Tables[m_TableName];
			}
		}
	}
}
