/*
 * A Windows Forms document form bound to AccountingRsnBS that adds no behaviour of its own, only
 * constructors feeding the TypedDocumentForm base.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.UserInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class AccountingRsnTypedForm : TypedDocumentForm<AccountingRsnBS>
    {
       #region Ctors

        /// <summary>
        /// Chains to the two-argument constructor with both values null, so the form starts without
        /// a connection or info system.
        /// </summary>
        public AccountingRsnTypedForm() : this(null, null)
        {

        }

        /// <summary>
        /// Hands both arguments unchanged to the base form.
        /// </summary>
        public AccountingRsnTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {

        }

        #endregion
    }
}
