/*
 * Builds the WHERE clause for BalanceSheetModelIterator. It matches the models of one company
 * group and, when asked, only those whose XBRL flag is set.
 */
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class BalanceSheetModelWhereXbrlCompanyGroupCode : IIteratorClauseParameters
    {
        private string companyGroupCode = null;
        private bool onlyXbrlModel = false;

        public string CompanyGroupCode { get { return companyGroupCode; } set { companyGroupCode = value; } }
        public bool OnlyXbrlModel { get { return onlyXbrlModel; } set { onlyXbrlModel = value; } }

        public ClauseList ClauseList()
        {
            ClauseList wheres = new ClauseList();

            // The company group test opens the clause list, so any flag test is joined to it with
            // AND.
            wheres.AddCompareToValue(BinaryLogicalOperators.IsStart, "BalanceSheetModel", "CompanyGroupCode", CompareOperators.Equal, this.CompanyGroupCode);
            // When OnlyXbrlModel is false, no flag condition is added, so XBRL and non-XBRL models
            // both match. When it is true, BalanceSheetXBRLFlag must equal true.
            if (this.OnlyXbrlModel == true)
                wheres.AddCompareToValue(BinaryLogicalOperators.And, "BalanceSheetModel", "BalanceSheetXBRLFlag", CompareOperators.Equal, this.OnlyXbrlModel);

            return wheres;
        }
    }
}
