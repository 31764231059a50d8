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
    /// Typed Form Class for Location
    /// </summary>
    public class LocationTypedForm : TypedDocumentForm<LocationBS>
    {
        /// <summary>
        /// Public Constructor (for Serialize only)
        /// </summary>
        public LocationTypedForm() : this(null, null) { }

        /// <summary>
        /// Public Constructor
        /// </summary>
        public LocationTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }
    }
}
