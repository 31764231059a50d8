/*
 * Wraps a Query together with the values for its parameter clauses. The constructor walks the
 * clause list, including the subqueries of In clauses. It creates one QueryParameter per
 * CompareToParameter clause, with an id that ClauseElementList resolves back to that clause.
 * GetSimpleInstance clones the query, copies the values by id and then rewrites clauses with empty
 * values so they stop filtering.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.QueryBuilder
{
	[Serializable()]
	public class ExecutableQuery : ICloneable
	{
		private Query query;
		private QueryParameters queryParameters;

		public ExecutableQuery(Query query)
		{
			this.query = query;
			this.queryParameters = new QueryParameters();
			this.InternalBuildExecutableQuery(query, -1);
		}


		/// <summary>
		/// index counts every clause, not only parameter clauses, so each id matches the position
		/// that GetClauseFromId later indexes.
		/// </summary>
		private void InternalBuildExecutableQuery(Query query, int baseIndex)
		{
			QueryParameter queryParameter;
			ClauseElementValue rigthElement;
			int index = 0;

			foreach (ClauseBusinessElement clauseElement in query.ClauseElementList)
			{
				if (clauseElement.ClauseType == ClauseTypes.CompareToParameter)
				{
					queryParameter = new QueryParameter(clauseElement, ClauseElementList.GetClauseId(baseIndex, index));
					rigthElement = (ClauseElementValue)clauseElement.RigthElement;

					// A string value on a clause typed as anything other than SqlString is parsed
					// into that type; all other values are stored as given.
					if (rigthElement.Value is String && rigthElement.Type != AlrilixDbTypes.SqlString)
					{
						queryParameter.Value = AlrilixTypeConverter.Parse(String.Empty + rigthElement.Value, rigthElement.Type);
					}
					else
					{
						queryParameter.Value = rigthElement.Value;
					}

					((IQueryParametersList)queryParameters).AddParameter(queryParameter);
				}
				else if (clauseElement.ClauseType == ClauseTypes.In)
				{
					// The In clause's position becomes baseIndex for every parameter of its
					// subquery, which gives ids such as "par_4002".
					InternalBuildExecutableQuery(((ClauseQuery)clauseElement.RigthElement).InternalQuery, index);
				}

				index++;
			}
		}

		public Query Query
		{
			get
			{
				return this.query;
			}
		}
		public QueryParameters QueryParameters
		{
			get
			{
				return this.queryParameters;
			}
		}

		/// <summary>
		/// Matches parameters by id, so the values may come from another instance of the same
		/// query. An id missing here makes the indexer return null, and the assignment then throws
		/// NullReferenceException.
		/// </summary>
		public void SetParameters(QueryParameters parameters)
		{
			foreach (QueryParameter param in parameters)
			{
				this.QueryParameters[param.IdParameter].Value = param.Value;
			}
		}

		/// <summary>
		/// Works on a clone because RemoveClause overwrites the LeftElement of clauses, which would
		/// otherwise change this instance's query.
		/// </summary>
		public ExecutableQuery GetSimpleInstance(QueryParameters parameters)
		{
			Query newQuery = (Query)this.Query.Clone();
			ExecutableQuery newEQuery = new ExecutableQuery(newQuery);
			newEQuery.SetParameters(parameters);
			newEQuery.RemoveClause();

			return newEQuery;
		}

		public ExecutableQuery GetSimpleInstance()
		{
			Query newQuery = (Query)this.Query.Clone();
			ExecutableQuery newEQuery = new ExecutableQuery(newQuery);
			newEQuery.SetParameters(this.QueryParameters);
			newEQuery.RemoveClause();

			return newEQuery;
		}

		/// <summary>
		/// Neutralises clauses whose parameter value is null or empty by replacing LeftElement with
		/// a literal. It uses "1=1" when the clause is joined by And and "1=0" when it is joined by
		/// Or, so the empty condition neither narrows nor widens the result. A top-level bracket
		/// group holding only such "1=0" conditions is then turned to "1=1".
		/// </summary>
		private void RemoveClause()
		{
			ClauseBusinessElement curClause;
			List<ClauseBusinessElement> clausesToRemove = new List<ClauseBusinessElement>();

			Dictionary<int, int> orInitElements = new Dictionary<int, int>();
			Dictionary<int, int> orEndElements = new Dictionary<int, int>();
			List<int> orSetToTrue = new List<int>();
			bool allFalse;
			int orStartCounter = -1;
			int currOrBrackets = -1;

			foreach (QueryParameter queryParameter in this.QueryParameters)
			{
				if (ValueChecker.IsNullOrEmpty(queryParameter.Value))
				{
					curClause = this.Query.ClauseElementList.GetClauseFromId(queryParameter.IdParameter);
					curClause.LeftElement = "1=1";

					clausesToRemove.Add(curClause);
				}
			}


			if (clausesToRemove.Count > 0)
			{
				#region 1. Trovo gli or paralleli/concatenati
				// A group starts at a clause that opens one bracket while no group is open, and it
				// ends where currOrBrackets drops back to -1. The Or test uses the clause's own
				// operator, except for a closing clause, which uses the operator of the clause
				// before it.
				for (int i = 0; i < this.Query.ClauseElementList.Count; i++)
				{
					curClause = this.Query.ClauseElementList[i];

					if (curClause.CloseBrackets > curClause.OpenBrackets || i == (this.Query.ClauseElementList.Count - 1))
					{
						if (curClause.CloseBrackets == 1)
						{
							currOrBrackets--;
							if (currOrBrackets == -1)
							{
								orEndElements.Add(orStartCounter, i);
								currOrBrackets = -1;
							}
						}

						if (clausesToRemove.Contains(curClause))
						{
							if (i > 0 && this.Query.ClauseElementList[i - 1].LogicalOperator == ClauseLogicalOperators.Or)
							{
								curClause.LeftElement = "1=0";
							}
						}
					}
					else
					{
						if (curClause.OpenBrackets == 1)
						{
							if (currOrBrackets == -1)
							{
								orStartCounter++;
								orInitElements.Add(orStartCounter, i);
							}
							currOrBrackets++;
						}

						if (clausesToRemove.Contains(curClause))
						{
							if (curClause.LogicalOperator == ClauseLogicalOperators.Or)
							{
								curClause.LeftElement = "1=0";
							}
						}
					}

				}
				#endregion

				#region 2. Controllo se all'interno dello/degli or ci sono condizioni vere
				// Example: in (A Or B) with both values empty, phase 1 sets A to "1=0" through A's
				// Or, sets B to "1=0" through A's Or too, and records group 0 as clauses 0 to 1.
				// Every clause is "1=0", so allFalse stays true and both become "1=1". A real
				// condition or an unmarked "1=1" leaves its group unchanged.
				for (int i = orInitElements.Count - 1; i >= 0; i--)
				{
					allFalse = false;

					for (int j = orInitElements[i]; j <= orEndElements[i]; j++)
					{
						curClause = this.Query.ClauseElementList[j];

						if (curClause.LeftElement.GetType().Name == "String")
						{
							if ((string)curClause.LeftElement == "1=0")
							{
								allFalse = true;
								continue;
							}
							else
							{
								if (orSetToTrue.Contains(j))
								{
									continue;
								}
								else
								{
									allFalse = false;
									break;
								}
							}
						}
						else
						{
							if (orSetToTrue.Contains(j))
							{
								continue;
							}
							else
							{
								allFalse = false;
								break;
							}
						}
					}

					for (int j = orInitElements[i]; j <= orEndElements[i]; j++)
					{
						if (allFalse)
						{
							curClause = this.Query.ClauseElementList[j];

							if (!orSetToTrue.Contains(j))
							{
								curClause.LeftElement = "1=1";
								orSetToTrue.Add(j);
							}
						}
						else
						{
							if (!orSetToTrue.Contains(j))
							{
								orSetToTrue.Add(j);
							}
						}

					}
				}
				#endregion
			}
		}


		#region ICloneable Members

		/// <summary>
		/// Copies values by position, which relies on the new instance building its parameters in
		/// the same clause order. RemoveClause is not applied.
		/// </summary>
		public object Clone()
		{
			ExecutableQuery newInstance = new ExecutableQuery((Query)this.Query.Clone());
			for (int i = 0; i < this.QueryParameters.Count; i++)
			{
				newInstance.QueryParameters[i].Value = this.QueryParameters[i].Value;
			}

			return newInstance;
		}

		#endregion
	}
}
