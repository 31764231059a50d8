#region

using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Utilities;

#endregion

namespace BelriVel.Framework.Desktop {

    /// <summary>
    /// The query helper.
    /// </summary>
    public static class QueryHelper {

        /// <summary>
        /// The get query to execute.
        /// </summary>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <param name="executableQuery">
        /// The executable query.
        /// </param>
        /// <returns>
        /// The <see cref="ExecutableQuery"/>.
        /// </returns>
        public static ExecutableQuery GetQueryToExecute(QueryParameters parameters, ExecutableQuery executableQuery) {

            // Parameter values and clause edits are applied to the clone, not to the
            // executableQuery passed in.
            ExecutableQuery executableQueryClone = (ExecutableQuery)executableQuery.Clone();

            foreach (QueryParameter parameter in parameters) {
                // Every IdParameter is used as a key into the clone's parameters and, when the
                // value is empty, as a clause id.
                executableQueryClone.QueryParameters[parameter.IdParameter].Value = parameter.Value;

                // An empty value turns its clause into the always-true "1=1", so that condition no
                // longer restricts the results.
                if (ValueChecker.IsNullOrEmpty(parameter.Value)) {

                    ClauseBusinessElement clause = executableQueryClone.Query.ClauseElementList.GetClauseFromId(parameter.IdParameter);
                    clause.LeftElement = "1=1";
                }
            }

            return executableQueryClone;
        }
    }
}
