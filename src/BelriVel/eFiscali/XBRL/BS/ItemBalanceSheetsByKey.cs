/*
 * Builds the broadest filter in this group: ItemBalanceSheet rows matching both CompanyGroupCode
 * and BalanceSheetModelCode, with no flag, parent or formula test. The other model-scoped filters
 * here begin with these same two clauses and add more, so this one matches every item of the
 * model.
 */
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class ItemBalanceSheetsByKey : IIteratorClauseParameters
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
        /// Each call builds a new list from the current property values, so changing a property
        /// affects only later calls.
        /// </summary>
        public ClauseList ClauseList()
        {

            ClauseList listClauseIterator = new ClauseList();

            listClauseIterator.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "CompanyGroupCode", CompareOperators.Equal,  CompanyGroupCode );
            
            listClauseIterator.AddCompareToValue(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "BalanceSheetModelCode", CompareOperators.Equal, BalanceSheetModelCode);

            return listClauseIterator;
        }

        #endregion
    }
}
