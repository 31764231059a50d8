/*
 * Holds a query result as a data table together with the info fields that describe its columns.
 * QueryExecutor fills both after converting the columns of specialized fields back to their
 * standard values.
 */
using System;

using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.BusinessRelations;

namespace BelriVel.Framework.QueryBuilder
{
	[Serializable]
	public class QueryDataTableResultSet
	{
		#region ATTRIBUTES
		private QueryResultInfoFields info;
		private AlrilixDataTable datatable;
		#endregion

		#region PROPERTIES
		public QueryResultInfoFields InfoFields
		{
			get { return this.info; }
			set { this.info = value; }
		}

		public AlrilixDataTable DataTable
		{
			get { return this.datatable; }
			set { this.datatable = value; }
		}
		#endregion
	}
}
