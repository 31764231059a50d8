using System;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.BusinessObjects
{
	/// <summary>
	/// Rappresenta una propriet accessibile tramile controllo 
	/// </summary>
	/// <remarks>
	/// Uno degli obbiettivi di questa dll  quello di isolare i controlli specializzati per gestire
	/// le query
	/// </remarks>
	public interface IQueryBusiness : IQueryBusinessObsolete
	{
		/// <summary>
		/// The query is used as a sequence: ExecuteQuery, then the GetNext calls, then CloseQuery.
		/// </summary>
		void ExecuteQuery(ExecutableQuery executableQuery);
		QueryResultSet GetNextQueryResultRows(int numRow);
		QueryResultSet GetNextQueryResultRow();
		void CloseQuery();

		/// <summary>
		/// This overload hands back the result set through an out parameter.
		/// </summary>
		void ExecuteQuery(ExecutableQuery executableQuery, out QueryResultSet resultSet);
		/// <summary>
		/// Executes the querye synchronous and returns a resultSet
		/// </summary>
		/// <param name="executableQuery">Executable query</param>
		/// <param name="connection">Connection instance</param>
		/// <param name="infoSystem">InfoSystem</param>
		/// <returns>The query resultSet</returns>
		QueryResultSet ExecuteQuery(ExecutableQuery executableQuery, Connection connection, InfoSystem infoSystem);
		/// <summary>
		/// Takes the same inputs as the overload above but returns a DataTable result set.
		/// </summary>
		QueryDataTableResultSet ExecuteQueryDataTableResultSet(ExecutableQuery executableQuery, Connection connection, InfoSystem infoSystem);
	}

	public interface IQueryBusinessObsolete
	{
        /// <summary>
        /// Esegue una Select quindi restituisce un row o null
        /// </summary>
		IBaseElementItemRow  QueryByKeys(string tableAlias, BaseBusinessKey key);

		/// <summary>
		/// The obsolete form returns an AlrilixDataRow and takes the ref warning list.
		/// </summary>
		[Obsolete()]
		AlrilixDataRow QueryByKeys(string tableAlias, BaseBusinessKey key, ref WarningMessageLogList warningToIngore);
	}
}
