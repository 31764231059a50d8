/*
 * Builds the filter for balance sheet items: it always matches the company group code, and adds
 * the model's XBRL flag only when OnlyXbrlModel is set. ClauseList reads both properties each time
 * it is called.
 */
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;

namespace BelriVel.eFiscali.XBRL.DL
{
    public class ItemBalanceWhereXbrlCompanyGroupCode : IIteratorClauseParameters
    {
        #region private members
        string companyGroupCode;
        bool onlyXbrlModel;
        #endregion

        #region public properties
        public string CompanyGroupCode
        {
            get { return companyGroupCode; }
            set { companyGroupCode = value; }
        }

        public bool OnlyXbrlModel
        {
            get { return onlyXbrlModel; }
            set { onlyXbrlModel = value; }
        }
        #endregion

        #region IIteratorClauseParameters comps
        public ClauseList ClauseList()
        {
            ClauseList _oList = new ClauseList();
            _oList.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "CompanyGroupCode", CompareOperators.Equal, CompanyGroupCode);
            // When false, no flag filter is added, so rows with either flag value pass; when true,
            // the compared value is always true.
            if (OnlyXbrlModel)
                _oList.AddCompareToValue(BinaryLogicalOperators.None, "BalanceSheetModel", "BalanceSheetXBRLFlag", CompareOperators.Equal, OnlyXbrlModel);

            return _oList;
        }
        #endregion
    }
}
