/*
 * Supplies one sort key for item balance sheet queries: BalanceSheetItemCode ascending on
 * ItemBalanceSheet. A new collection is returned on each call, so a caller may add keys without
 * affecting other calls. Rows with equal codes get no secondary order from here.
 */
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.XBRL.DL
{
    public class ItemBalanceOrderyByCodeItem : IIteratorOrderBy
    {
        #region IIteratorOrderBy Members

        public System.Collections.ObjectModel.Collection<OrderByElement> GetOrderByElements()
        {
            System.Collections.ObjectModel.Collection<OrderByElement> list = new System.Collections.ObjectModel.Collection<OrderByElement>();
            
            OrderByElement byElement1 = new OrderByElement("ItemBalanceSheet", "BalanceSheetItemCode", OrderTypes.Ascending);
            
            list.Add(byElement1);

            return list;
        }

        #endregion
    }
}
