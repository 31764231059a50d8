/*
 * A document form bound to VATBalanceCustSupplBS whose constructors only pass a connection and
 * info system on to the TypedDocumentForm base.
 */
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI 
{
    public class VATBalanceCustSupplTypedForm : TypedDocumentForm<VATBalanceCustSupplBS>
    {
        /// <summary>
        /// Chains to the two-argument constructor with null for both arguments.
        /// </summary>
        public VATBalanceCustSupplTypedForm()
            : this(null, null)
        {
        }

        public VATBalanceCustSupplTypedForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }
    }
}
