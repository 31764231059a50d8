/*
 * Gives the generic typed document form the VAT settlement business service type, and declares
 * only constructors that forward a connection and info system to the base form.
 */
using BelriVel.Framework.BasePresentations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class VATSettlementTypedForm : TypedDocumentForm<VATSettlementBS>
    {
        /// <summary>
        /// Delegates to the two-argument constructor with both arguments null.
        /// </summary>
        public VATSettlementTypedForm()
            : this(null, null)
        {
        }
        public VATSettlementTypedForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }
    }
}
