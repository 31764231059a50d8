/*
 * Ordered list of query parameters that can be read by position or by id. Parameters are added and
 * removed only through the explicitly implemented IQueryParametersList interface.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.QueryBuilder
{
	[Serializable]
	public class QueryParameters : IQueryParametersList, IEnumerable
	{
		#region ATTRIBUTES
		List<QueryParameter> parameters;
		#endregion


		#region CONSTRUCTOR
		public QueryParameters()
		{
			this.parameters = new List<QueryParameter>();
		}

		/// <summary>
		/// Keeps the given list itself, so later changes to that list show through here.
		/// </summary>
		public QueryParameters(List<QueryParameter> parameters)
		{
			this.parameters = parameters;
		}
		#endregion


		#region PROPERTIES
		public QueryParameter this[Int32 index]
		{
			get { return this.parameters[index]; }
		}

		/// <summary>
		/// Linear search by exact id that returns the first match, or null when no parameter has
		/// that id.
		/// </summary>
		public QueryParameter this[String id]
		{
			get
			{
				foreach (QueryParameter par in this.parameters)
				{
					if (par.IdParameter.Equals(id))
						return par;
				}

				return null;
			}
		}

		public Int32 Count
		{
			get
			{
				return this.parameters.Count;
			}
		}
		#endregion


		#region IEnumerable Members
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.parameters.GetEnumerator();
		}
		#endregion


		#region IQueryParametersList Members
		void IQueryParametersList.AddParameter(QueryParameter parameter)
		{
			this.parameters.Add(parameter);
		}

		void IQueryParametersList.RemoveParameter(QueryParameter parameter)
		{
			this.parameters.Remove(parameter);
		}
		#endregion
	}
}
