/*
 * Builds the SQL-DOM select that loads amount data from the AccountSituationCEERows table. The
 * select has nine fixed fields, one FROM element and, when a filter was supplied, that filter's
 * clauses. An instance is created once with an optional IIteratorClauseParameters, and each call
 * to CreateStatement returns a new SelectStatement built from that stored filter.
 */
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.DL
{
    #region SituationCEERowsSelectAmounts
    /// <summary>
    /// Implements the XBRL.SituationCEERowsSelectAmounts object
    /// </summary>
    public class SituationCEERowsSelectAmounts : IIteratorStatementParameters
    {  
        #region Constructors

        /// <summary>
        /// Optional filter. It stays null with the default constructor, and CreateStatement then
        /// returns a select with no added clauses.
        /// </summary>
        private IIteratorClauseParameters whereClause = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SituationCEERowsSelectAmounts() { }

        /// <summary>
        /// Constructor with parameters
        /// </summary>
        /// <param name="whereClause">A IIteratorClauseParameters</param>
        public SituationCEERowsSelectAmounts(IIteratorClauseParameters whereClause)
        {
            this.whereClause = whereClause;
        }
        #endregion

        #region IIteratorStatementParameters implementation

        /// <summary>
        /// Creates a data select statement
        /// </summary>
        /// <returns>A SelectStatement object</returns>
        public SelectStatement CreateStatement()
        {
            SelectStatement selectStatement = new SelectStatement();

            // The nine fields are the five codes that the AccountSituationCEERows business object
            // compares in Equals, plus LineNumber and three amount columns. BalanceSheetCEEAccount
            // and AdjustmentAmount are the two operands of that object's computed amounts.
            selectStatement.SelectsList.AddField("AccountSituationCEERows", "CompanyGroupCode");
            selectStatement.SelectsList.AddField("AccountSituationCEERows", "CompanyCode");
            selectStatement.SelectsList.AddField("AccountSituationCEERows", "AccountSituationCode");
            selectStatement.SelectsList.AddField("AccountSituationCEERows", "BalanceSheetModelCode");
            selectStatement.SelectsList.AddField("AccountSituationCEERows", "LineNumber");
            selectStatement.SelectsList.AddField("AccountSituationCEERows", "BalanceSheetItemCode");
            selectStatement.SelectsList.AddField("AccountSituationCEERows", "BalanceSheetCEEAccount");
            selectStatement.SelectsList.AddField("AccountSituationCEERows", "AdjustmentAmount");
            selectStatement.SelectsList.AddField("AccountSituationCEERows", "BalanceSheetCEERoundedUnitAccount");

            selectStatement.FromsList.AddElement("AccountSituationCEERows");

            if (whereClause != null)
            {
                ClauseList clauseList = whereClause.ClauseList();
                // ClauseList is requested again on each call, so every statement carries the
                // filter's clauses as they stand at that moment. They are joined to the statement
                // with And.
                selectStatement.ClausesList.AddGenericClause(BinaryLogicalOperators.And, clauseList);
            }

            return selectStatement;
        }
        #endregion
    }
    #endregion
}
