/*
 * A document form typed to CompanyBS; the parameterless constructor chains with null connection
 * and info system, and the other passes both unchanged to the base form.
 */
using System.Windows.Forms;

using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public class CompanyTypedForm : TypedDocumentForm<CompanyBS>
	{
        public CompanyTypedForm() : this(null, null)
		{
		}

		public CompanyTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
		{
		}
    }
}
