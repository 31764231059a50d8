/*
 * Holds query results read row by row. A QueryResultField pairs a value with the info field
 * describing its column and is keyed by that field's key. A QueryResultRow gathers the fields of
 * one row, and a QueryResultSet lists the rows along with the shared info fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Utilities;


namespace BelriVel.Framework.QueryBuilder
{
	[Serializable]
	public class QueryResultField : BaseItem<String>
	{
		private QueryResultInfoField queryResultInfoField;
		private Object value;

		#region CONSTRUCTOR CHIUSO
		private QueryResultField()
			: base()
		{ }
		#endregion
		#region CONSTRUCTOR
		public QueryResultField(String key)
			: base(key)
		{ }
		#endregion

		public Object Value
		{
			get { return this.value; }
			set { this.value = value; }
		}

		public QueryResultInfoField InfoField
		{
			get { return this.queryResultInfoField; }
			set { this.queryResultInfoField = value; }
		}
	}

	[Serializable]
	public class QueryResultRow : BaseItemDictionary<String, QueryResultField>
	{
		#region CONSTRUCTOR
		public QueryResultRow()
			: base()
		{ }

		/// <summary>
		/// Passes deserialization data on to the base dictionary type.
		/// </summary>
		protected QueryResultRow(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }
		#endregion
	}

	[Serializable]
	public class QueryResultSet : List<QueryResultRow>
	{
		private QueryResultInfoFields infoFields;

		public QueryResultInfoFields InfoFields
		{
			get { return this.infoFields; }
			set { this.infoFields = value; }
		}
	}
}
