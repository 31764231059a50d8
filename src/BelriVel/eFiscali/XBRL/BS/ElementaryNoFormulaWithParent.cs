/*
 * Selects ItemBalanceSheet rows of one company group and model with two composite tests in place
 * of flat flag checks. The first keeps a row that has a ParentItemCode, or that has none and has
 * ElementaryItemFlag "1". The second keeps a row with FormulaFlag "0" or with a FormulaField among
 * five codes. Its formula test is built from the same two parts as ElementaryFormulaWithParent,
 * joined with Or where that class uses AndNot.
 */
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class ElementaryNoFormulaWithParent : IIteratorClauseParameters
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
            object[] array = new object[5];
            
            ClauseList parametersClauseIterator = new ClauseList();

            parametersClauseIterator.AddCompareToValue(BinaryLogicalOperators.And, "ItemBalanceSheet", "CompanyGroupCode", CompareOperators.Equal, CompanyGroupCode);
            parametersClauseIterator.AddCompareToValue(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "BalanceSheetModelCode", CompareOperators.Equal, BalanceSheetModelCode);

            // Both clauses test ParentItemCode and differ only in the third argument: false here,
            // true on the next line.
            FieldIsNullClause isNotNull = new FieldIsNullClause("ItemBalanceSheet", "ParentItemCode", false);
            FieldIsNullClause isNull = new FieldIsNullClause("ItemBalanceSheet", "ParentItemCode", true);
            CompareToValueClause reElementaryItemFlag = new CompareToValueClause("ItemBalanceSheet", "ElementaryItemFlag", CompareOperators.Equal, "1");
            // Up pairs the null-parent test with ElementaryItemFlag "1". It is then joined by Or
            // to the not-null test, so a row without a parent passes only when that flag is "1",
            // while a row with a parent passes whatever its flag.
            CompositionClause Up = new CompositionClause(isNull, BinaryLogicalOperators.Empty, reElementaryItemFlag);
            
            parametersClauseIterator.AddCompositionClause(BinaryLogicalOperators.Empty, isNotNull, BinaryLogicalOperators.Or, Up);

            array[0] = "[AR_SP]";
            array[1] = "[AR_PR]";
            array[2] = "[AR_ON]";
            array[3] = "[RE_CE]";
            array[4] = "[RE_SP]";
            

            // FormulaFlag "0" is joined by Or with the FormulaField list. A formula row is
            // therefore kept only if its FormulaField is one of the five codes, while every
            // non-formula row passes this test.
            CompareToValueClause formulaFlag = new CompareToValueClause("ItemBalanceSheet", "FormulaFlag", CompareOperators.Equal, "0");
            InClause inListClauseIterator1 = new InClause("ItemBalanceSheet", "FormulaField", array);

            parametersClauseIterator.AddCompositionClause(BinaryLogicalOperators.Empty, formulaFlag, BinaryLogicalOperators.Or, inListClauseIterator1);

            return parametersClauseIterator;
        }

        #endregion
    }
}
