/*
 * Narrows the elementary formula filter to rows whose FormulaField is "[RE_CE]" or "[RE_SP]",
 * appending that IN clause to the base class's company group, model and flag tests.
 */
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.BS
{
    public class ElementaryFormulaItemsProfit : ElementaryFormulaItems
    {
        #region Parameters
        #endregion

        #region IIteratorParameters Members

        public override ClauseList ClauseList()
        {
            object[] array = new object[2];
            ClauseList parametersClauseIterator = new ClauseList();

            parametersClauseIterator = base.ClauseList();

            // These two codes also appear in the five-code lists of the AdjustementProfit and
            // WithParent filters; change them together if the lists must stay in step.
            array[0] = "[RE_CE]";
            array[1] = "[RE_SP]";
            parametersClauseIterator.AddIn(BinaryLogicalOperators.Empty, "ItemBalanceSheet", "FormulaField", array);

            return parametersClauseIterator;
        }

        #endregion
    }
}
