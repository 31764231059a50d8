/*
 * Typed document form for CustomerSupplierBS that adds no behaviour of its own; the parameterless
 * constructor passes a null connection and info system to the other one.
 */
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class CustomerSupplierTypedForm : TypedDocumentForm<CustomerSupplierBS>
    {
        public CustomerSupplierTypedForm() : this(null, null)
        {
        }

        public CustomerSupplierTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
        }
    }
}
