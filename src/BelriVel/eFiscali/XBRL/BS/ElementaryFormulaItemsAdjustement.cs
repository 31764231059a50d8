/*
 * Narrows the elementary formula filter to rows whose FormulaField is one of three codes. It takes
 * the base clause list, with its company group, model and flag tests, and appends an IN clause on
 * FormulaField using the same Empty connective as the inherited clauses.
 */
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class ElementaryFormulaItemsAdjustement : ElementaryFormulaItems
    {
        #region Parameters
        #endregion

        #region IIteratorParameters Members

        public override ClauseList ClauseList()
        {
            object[] array = new object[3];
            ClauseList parametersClauseIterator = new ClauseList();

            parametersClauseIterator = base.ClauseList();

            array[0] = "[AR_SP]";
            array[1] = "[AR_PR]";
            array[2] = "[AR_ON]";
            parametersClauseIterator.AddIn(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "FormulaField", array);

            return parametersClauseIterator;
        }

        #endregion
    }
}
