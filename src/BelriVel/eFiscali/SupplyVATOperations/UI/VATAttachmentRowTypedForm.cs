/*
 * A typed document form for VATAttachmentRowBS rows that passes its connection and info system
 * straight to the generic base form.
 */
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class VATAttachmentRowTypedForm : TypedDocumentForm<VATAttachmentRowBS>
    {
        /// <summary>
        /// Chains to the two-argument constructor with both arguments null.
        /// </summary>
        public VATAttachmentRowTypedForm() : this(null, null)
        {
        }

        public VATAttachmentRowTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
        }
    }
}
