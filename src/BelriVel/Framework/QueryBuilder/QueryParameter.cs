/*
 * Binds a value to one parameter clause under its id. The business, table and field names and the
 * type come from the clause's left element while it is a BusinessElement. After RemoveClause
 * replaces that element with a literal, they read as empty strings and Variant.
 */
using System;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.QueryBuilder
{
	[Serializable]
	public class QueryParameter
	{
		private ClauseBusinessElement clause;
		private String id;
		private Object value;

		public QueryParameter(ClauseBusinessElement clause, String id)
		{
			this.clause = clause;
			this.id = id;
			// Value stays null until ExecutableQuery assigns it.
			this.value = null;
		}

		public String IdParameter
		{
			get { return this.id; }
		}

		public String BusinessName
		{
			get
			{
				// This empty name is what lets GetSpecializedValue skip conversion for neutralised
				// clauses.
				if(this.clause.LeftElement is BusinessElement)
					return (this.clause.LeftElement as BusinessElement).Business;

				return String.Empty;
			}
		}

		public String TableAlias
		{
			get
			{
				if(this.clause.LeftElement is BusinessElement)
					return (this.clause.LeftElement as BusinessElement).Parent.Alias;

				return String.Empty;
			}
		}

		public String FieldAlias
		{
			get
			{
				if(this.clause.LeftElement is BusinessElement)
					return (this.clause.LeftElement as BusinessElement).Alias;

				return String.Empty;
			}
		}

		public AlrilixDbTypes FieldType
		{
			get
			{
				if (this.clause.LeftElement is BusinessElement)
					return (this.clause.LeftElement as BusinessElement).FieldType;

				return AlrilixDbTypes.Variant;
			}
		}

		public ClauseBusinessElement Clause
		{
			get { return this.clause; }
		}

		public String Description
		{
			get
			{
				if (this.clause.LeftElement is BusinessElement)
					return (this.clause.LeftElement as BusinessElement).ToString();

				return String.Empty;
			}
		}

		public ClauseCompareOperators Operator
		{
			get
			{
				return this.clause.CompareOperator;
			}
		}

		public Object Value
		{
			get { return this.value; }
			set { this.value = value; }
		}
	}
}
