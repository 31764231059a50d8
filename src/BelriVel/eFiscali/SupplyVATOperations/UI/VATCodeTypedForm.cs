/*
 * Declares a Windows Forms document form typed to VATCodeBS, whose constructors only pass a
 * connection and info system to the generic base.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BasePresentations;

using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.Framework.Business;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class VATCodeTypedForm: TypedDocumentForm<VATCodeBS>
    {
        /// <summary>
        /// Chains with null for both arguments, so the base receives neither a connection nor an
        /// info system.
        /// </summary>
        public VATCodeTypedForm()
            : this(null, null)
        {
        }

        /// <summary>
        /// Does no work of its own.
        /// </summary>
        public VATCodeTypedForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

    }
}
