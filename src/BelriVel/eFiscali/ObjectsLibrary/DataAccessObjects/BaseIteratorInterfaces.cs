/*
 * Three single-method contracts let a caller get the parts of a query from one object: a clause
 * list, the ordering elements, and a complete select statement built by CreateStatement.
 */
using System.Collections.ObjectModel;

using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects
{
    public interface IIteratorClauseParameters
    {
        #region Interfaces

        ClauseList ClauseList();

        #endregion Interfaces
    }

    public interface IIteratorOrderBy
    {
        #region Interfaces

        Collection<OrderByElement> GetOrderByElements();

        #endregion Interfaces
    }

    public interface IIteratorStatementParameters
    {
        #region Interfaces

        SelectStatement CreateStatement();

        #endregion Interfaces
    }
}
