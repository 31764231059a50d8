/*
 * Declares a document form typed on ItemBalanceSheetBS through TypedDocumentForm. It adds no
 * members of its own. The parameterless constructor chains to the connection and info-system
 * constructor with nulls, so all behaviour comes from the base class.
 */
using System.Windows.Forms;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.XBRL.BS;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.eFiscali.XBRL.UI
{
    public class ItemBalanceSheetTypedForm : TypedDocumentForm<ItemBalanceSheetBS>
    {
        public ItemBalanceSheetTypedForm()
            : this(null, null)
        {
        }


        public ItemBalanceSheetTypedForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }
    }
}
