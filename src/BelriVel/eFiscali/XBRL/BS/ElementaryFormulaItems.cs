/*
 * Builds the filter for ItemBalanceSheet rows of one company group and balance sheet model whose
 * FormulaFlag and ElementaryItemFlag are both "1". Callers set CompanyGroupCode and
 * BalanceSheetModelCode first, then call ClauseList. The Adjustement, Profit and AdjustementProfit
 * subclasses call this method and append an IN test on FormulaField to narrow the result.
 */
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class ElementaryFormulaItems : IIteratorClauseParameters 
    {
        #region Parameters
        private string  companyGroupCode;

        public string CompanyGroupCode
        {
            get { return companyGroupCode; }
            set { companyGroupCode = value; }
        }

        private string  balanceSheetModelCode;
        public string BalanceSheetModelCode
        {
            get { return balanceSheetModelCode; }
            set { balanceSheetModelCode = value; }
        }
        #endregion

        #region IIteratorParameters Members

        /// <summary>
        /// Virtual so subclasses can reuse these four clauses. A new list is built on every call
        /// from the current property values, so appending to one result never changes a later one.
        /// </summary>
        public virtual ClauseList ClauseList()
        {


            ClauseList parametersClauseIterator = new ClauseList();

            parametersClauseIterator.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "CompanyGroupCode", CompareOperators.Equal, CompanyGroupCode);
            parametersClauseIterator.AddCompareToValue(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "BalanceSheetModelCode", CompareOperators.Equal, BalanceSheetModelCode);
            parametersClauseIterator.AddCompareToValue(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "FormulaFlag", CompareOperators.Equal, "1");
            parametersClauseIterator.AddCompareToValue(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "ElementaryItemFlag", CompareOperators.Equal, "1");

            return parametersClauseIterator;
        }
        #endregion
    }
}
