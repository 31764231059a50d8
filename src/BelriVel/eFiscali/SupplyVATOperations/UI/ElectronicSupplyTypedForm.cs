/*
 * Defines a Windows Forms document form bound to ElectronicSupplyBS that adds no behaviour of its
 * own; the parameterless constructor chains to the other with null for both arguments, and both
 * reach the base constructor.
 */
using System.Windows.Forms;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class ElectronicSupplyTypedForm : TypedDocumentForm<ElectronicSupplyBS>
    {
        public ElectronicSupplyTypedForm()
            : this(null, null)
        {
        }

        public ElectronicSupplyTypedForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }
    }

}
