/*
 * Supplies a one-key sort on the balance sheet model's XBRL flag, from highest to lowest, for code
 * that takes an IIteratorOrderBy.
 */
using System.Collections.ObjectModel;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;

namespace BelriVel.eFiscali.XBRL.DL
{
    public class ItemBalanceOrderyByXBRLFlag : IIteratorOrderBy
    {
        #region IIteratorOrderBy comps
        public Collection<OrderByElement> GetOrderByElements()
        {
            Collection<OrderByElement> _oCollection = new Collection<OrderByElement>();

            // This key reads the BalanceSheetModel table, not ItemBalanceSheet.
            OrderByElement _oOrder = new OrderByElement("BalanceSheetModel", "BalanceSheetXBRLFlag", OrderTypes.Descending);
            _oCollection.Add(_oOrder);            

            return _oCollection;
        }
        #endregion
    }
}
