/*
 * A document form typed to SPFileCommunicationBS; the parameterless constructor chains to the
 * connection constructor, passing null for both connection and info system.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BasePresentations;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class SPFileCommunicationTypedForm : TypedDocumentForm<SPFileCommunicationBS>
    {
        public SPFileCommunicationTypedForm() : this(null, null) { }

        public SPFileCommunicationTypedForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem) { }
    }
}
