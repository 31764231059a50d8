/*
 * Wraps a Query so that a whole query can be used as a clause element; Value always reads null and
 * ignores writes, ToString shows the query's Description, and Clone deep-copies the inner Query.
 */
using System;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.QueryBuilder
{
    [Serializable]
    public class ClauseQuery : ICloneable
    {
        private Query query;

        public ClauseQuery()
        {
            query = new Query();
        }

        public ClauseQuery(Query query)
        {
            this.query = query;
        }

        public object Value
        {
            get { return null; }
            set { }
        }

        public Query InternalQuery
        {
            get { return query; }
            set { query = value; }
        }

        public override string ToString()
        {
            return query.Description;
        }

        #region ICloneable implementation

        public object Clone()
        {
            return new ClauseQuery((Query) query.Clone());
        }

        #endregion
    }
}
