/*
 * Holds the four values that identify one account situation and turns them into the filter for its
 * row queries.
 */
using BelriVel.Framework;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.DL
{
    public class SituationCEERowsSelection : BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects.IIteratorClauseParameters
    {
        /// <summary>
        /// Plain storage behind the four properties, read only when ClauseList builds the filter.
        /// </summary>
        private string companyGroupCode, companyCode, accountSituationCode, balanceSheetModelCode;

        public string CompanyGroupCode
        {
            get
            {
                return this.companyGroupCode;
            }
            set
            {
                this.companyGroupCode = value;
            }
        }

        public string CompanyCode
        {
            get
            {
                return this.companyCode;
            }
            set
            {
                this.companyCode = value;
            }
        }

        public string AccountSituationCode
        {
            get
            {
                return this.accountSituationCode;
            }
            set
            {
                this.accountSituationCode = value;
            }
        }

        public string BalanceSheetModelCode
        {
            get { return this.balanceSheetModelCode; }
            set { this.balanceSheetModelCode = value; }
        }

        /// <summary>
        /// Builds four equality tests joined by And, the first with no leading operator; the column
        /// names carry no table, and each field is passed as it stands with no check for null or
        /// empty values.
        /// </summary>
        public ClauseList ClauseList()
        {
            ClauseList list = new ClauseList();
            list.AddCompareToValue(BinaryLogicalOperators.None, "CompanyGroupCode", CompareOperators.Equal, this.companyGroupCode);
            list.AddCompareToValue(BinaryLogicalOperators.And, "CompanyCode", CompareOperators.Equal, this.companyCode);
            list.AddCompareToValue(BinaryLogicalOperators.And, "AccountSituationCode", CompareOperators.Equal, this.accountSituationCode);
            list.AddCompareToValue(BinaryLogicalOperators.And, "BalanceSheetModelCode", CompareOperators.Equal, this.balanceSheetModelCode);
            return list;
        }
    }
}
