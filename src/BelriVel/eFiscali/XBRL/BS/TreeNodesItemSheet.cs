/*
 * Filters ItemBalanceSheet rows by company group alone, with no balance sheet model test, so rows
 * of every model in that group match.
 */
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.BS
{
     public class TreeNodesItemSheetParameters : IIteratorClauseParameters
    {
        #region Parameters
        private string  companyGroupCode;

        public string CompanyGroupCode
        {
            get { return companyGroupCode; }
            set { companyGroupCode = value; }
        }
        #endregion

        #region IIteratorClauseParameters Members

        public ClauseList ClauseList()
        {
            ClauseList listClauseIterator = new ClauseList();

            // Reads the backing field rather than the property; both give the same value, since
            // the property has no logic.
            listClauseIterator.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "CompanyGroupCode", CompareOperators.Equal, companyGroupCode);

            return listClauseIterator;
        }

        #endregion
    }
}
