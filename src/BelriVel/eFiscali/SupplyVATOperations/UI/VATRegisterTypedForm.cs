/*
 * Specializes the generic typed document form for VATRegisterBS, adding only constructors that
 * hand a connection and info system to the base form.
 */
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BasePresentations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public class VATRegisterTypedForm : TypedDocumentForm<VATRegisterBS>
	{
		#region Construction

		/// <summary>
		/// Chains to the two-argument constructor, so the base form receives null for both the
		/// connection and the info system.
		/// </summary>
		public VATRegisterTypedForm() : this(null, null) { }

		public VATRegisterTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

		#endregion
	}
}
