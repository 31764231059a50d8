/*
 * Supplies the ordering for BalanceSheetModelIterator: a single ORDER BY on
 * BalanceSheetModel.BalanceSheetXBRLFlag, in the direction given to the constructor.
 */
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.eFiscali.XBRL.DL;


namespace BelriVel.eFiscali.XBRL.BS
{
    public class BalanceSheetModelOrderByXBRLFlag : IIteratorOrderBy
    {
        private OrderTypes order;

        public BalanceSheetModelOrderByXBRLFlag(OrderTypes order)
        {
            this.order = order;
        }

        /// <summary>
        /// Each call builds a new one-element collection, so callers can change the result without
        /// affecting later calls.
        /// </summary>
        public System.Collections.ObjectModel.Collection<BelriVel.Framework.SqlDom.OrderByElement> GetOrderByElements()
        {
            System.Collections.ObjectModel.Collection<OrderByElement> orderByElements = new System.Collections.ObjectModel.Collection<OrderByElement>();
            OrderByElement orderByElement = new OrderByElement("BalanceSheetModel", "BalanceSheetXBRLFlag", order);
            orderByElements.Add(orderByElement);
            return orderByElements;
        }
    }
}
