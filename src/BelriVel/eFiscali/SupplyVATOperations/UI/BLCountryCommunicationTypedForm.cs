using System.Windows.Forms;

using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Binding list of countries communications.
    /// </summary>
    public class BLCountryCommunicationTypedForm : TypedDocumentForm<BLCountryCommunicationBS>
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public BLCountryCommunicationTypedForm() : this(null, null) { }

        /// <summary>
        /// Constructor. It allows to specify a connection and/or a infosystem.
        /// </summary>
        /// <param name="connection">The connecton.</param>
        /// <param name="infoSystem">The infosystem.</param>
        public BLCountryCommunicationTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }
    }
}
