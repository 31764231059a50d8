/*
 * Selects elementary non-formula rows: same company group and balance sheet model, FormulaFlag
 * "0", ElementaryItemFlag "1", and a SectionType among three listed values. It matches
 * ElementaryFormulaItems with the formula flag inverted and adds a section test that the formula
 * filters do not have.
 */
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.BS
{
     public class ElementaryNoFormulaItems : IIteratorClauseParameters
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

        public ClauseList ClauseList()
        {
            object[] array = new object[3];

            ClauseList parametersClauseIterator = new ClauseList();

            parametersClauseIterator.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "CompanyGroupCode", CompareOperators.Equal, CompanyGroupCode);
            parametersClauseIterator.AddCompareToValue(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "BalanceSheetModelCode", CompareOperators.Equal, BalanceSheetModelCode);
            parametersClauseIterator.AddCompareToValue(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "FormulaFlag", CompareOperators.Equal, "0");
            parametersClauseIterator.AddCompareToValue(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "ElementaryItemFlag", CompareOperators.Equal, "1");

            // Only SectionType.Attivita, SectionType.Passivita and SectionType.Costi_Ricavi pass.
            // Rows of any other section type are left out even when both flags match. Here the IN
            // list holds enum values, where the other filters use strings.
            array[0] = SectionType.Attivita;
            array[1] = SectionType.Passivita;
            array[2] = SectionType.Costi_Ricavi;

            parametersClauseIterator.AddIn(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "SectionType", array);
            return parametersClauseIterator;

        }
        #endregion
    }
}
