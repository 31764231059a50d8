/*
 * Walks the BalanceSheetModel table and loads each matching model in full into a shared
 * BalanceSheetModelBS. Open builds a select of only the two key columns, filters it with the
 * caller's clause parameters, optionally orders it, and opens a data-access cursor. Each MoveNext
 * reads the next key row and has the business service read that model at the deserialization level
 * given to Open. The loaded model is not returned: the caller finds it on the BalanceSheetModelBS
 * instance passed to the constructor. Calls go Open, then MoveNext until it returns false, then
 * Close.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class BalanceSheetModelIterator
    {
        /// <summary>
        /// Cursor over key rows; it is created with the connection in the constructor, opened by
        /// Open and released by Close.
        /// </summary>
        private DataAccessIteratorObject iterator = null;
        /// <summary>
        /// Each MoveNext overwrites this object's current model, so the caller and this iterator
        /// share its state.
        /// </summary>
        private BalanceSheetModelBS balanceSheetModelBS = null;
        /// <summary>
        /// Set by Open and reused for every Read in MoveNext.
        /// </summary>
        private DeserializationLevel deserializationLevel;

        /// <summary>
        /// Constructor.
        /// </summary>
        public BalanceSheetModelIterator(Connection connection, BalanceSheetModelBS balanceSheetModelBS)
        {
            iterator = new DataAccessIteratorObject(connection);
            this.balanceSheetModelBS = balanceSheetModelBS;
        }

        public void Open(IIteratorClauseParameters where, IIteratorOrderBy orderBy, DeserializationLevel deserializationLevel)
        {
            BelriVel.Framework.SqlDom.SelectStatement iteratorStatement = new BelriVel.Framework.SqlDom.SelectStatement();
            // Only the key columns are fetched here; the rest of each record is loaded per row by
            // balanceSheetModelBS.Read.
            iteratorStatement.SelectsList.AddField("BalanceSheetModel", "BalanceSheetModelCode");
            iteratorStatement.SelectsList.AddField("BalanceSheetModel", "CompanyGroupCode");
            iteratorStatement.FromsList.AddElement("BalanceSheetModel");
            BelriVel.Framework.SqlDom.ClauseList clause = new BelriVel.Framework.SqlDom.ClauseList();
            // The where parameters are required: calling ClauseList on a null reference throws
            // NullReferenceException.
            clause = where.ClauseList();
            iteratorStatement.ClausesList.AddGenericClause(BelriVel.Framework.SqlDom.BinaryLogicalOperators.IsStart, clause);

            // With a null orderBy no ORDER BY is added, so row order is left to the database.
            if (orderBy != null)
            {
                System.Collections.ObjectModel.Collection<BelriVel.Framework.SqlDom.OrderByElement> orders = orderBy.GetOrderByElements();
                foreach (BelriVel.Framework.SqlDom.OrderByElement order in orders)
                {
                    iteratorStatement.OrderByList.AddElement(order.Table, order.Field, order.OrderType);
                }
            }

            iterator.Open(iteratorStatement);

            this.deserializationLevel = deserializationLevel;
        }

        public void Open(IIteratorClauseParameters where, DeserializationLevel deserializationLevel)
        {
            // Same query as the three-argument overload, with no ordering.
            Open(where, null, deserializationLevel);
        }

        public bool MoveNext()
        {
            bool result = false;
            if (iterator.MoveNext())
            {
                AlrilixDataReader row = iterator.Current;
                BelriVel.eFiscali.XBRL.Objects.BalanceSheetModelKey key = new BelriVel.eFiscali.XBRL.Objects.BalanceSheetModelKey();
                // The key is filled from the two selected columns, so the select list and these
                // names must stay in step.
                key.CompanyGroupCode = (string)row["CompanyGroupCode"];
                key.BalanceSheetModelCode = (string)row["BalanceSheetModelCode"];
                balanceSheetModelBS.Read(key, deserializationLevel);
                // A row whose model read leaves no current key also yields false, so a caller's
                // loop stops there just as it does at end of data.
                if (balanceSheetModelBS.CurrentKey != null)
                {
                    result = true;
                }
            }
            return result;
        }

        public void Close()
        {
            iterator.Close();
        }
    }
}
