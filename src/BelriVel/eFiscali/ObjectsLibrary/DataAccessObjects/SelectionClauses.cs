/*
 * Keeps an ordered list of SelectionClause entries. Add wraps an operator and a comparison into a
 * new entry, and RemoveAll empties the list.
 */
using System.Collections.Generic;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects
{
    public class SelectionClauses
    {
        private List<SelectionClause> selectionClauses;

        public SelectionClauses()
        {
            selectionClauses = new List<SelectionClause>();
        }
        public void Add(BinaryLogicalOperators logicalOperator, ComparativeClause comparativeClause)
        {
            SelectionClause clause = new SelectionClause(logicalOperator, comparativeClause);

            selectionClauses.Add(clause);
        }

        public void RemoveAll()
        {
            selectionClauses.Clear();
        }

        #region IEnumerable<SelectionClause> Members

        /// <summary>
        /// A public GetEnumerator is enough for foreach to work even without implementing
        /// IEnumerable. The entries come back in insertion order.
        /// </summary>
        public IEnumerator<SelectionClause> GetEnumerator()
        {
            return selectionClauses.GetEnumerator();
        }

        #endregion

    }
}
