using System.Windows.Forms;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Typed Form Class for Intermediary
    /// </summary>
    public class IntermediaryTypedForm : TypedDocumentForm<IntermediaryBS>
    {
        /// <summary>
        /// Public Constructor (for Serialize only)
        /// </summary>
        public IntermediaryTypedForm() : this(null, null) { }

        /// <summary>
        /// Public Constructor
        /// </summary>
        public IntermediaryTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }
    }
}
