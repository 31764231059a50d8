using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.UserInterfaces;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Binds the generic document form to C3FileCommunicationBS. The parameterless constructor
	/// passes a null connection and a null InfoSystem to the base.
	/// </summary>
	public class C3FileCommunicationTypedForm : TypedDocumentForm<C3FileCommunicationBS>
	{
		#region Constructor
		/// <summary>
		/// Constructor of this class.
		/// </summary>
        public C3FileCommunicationTypedForm()
            : this(null, null)
		{
		}

		/// <summary>
		/// Constructor of this class.
		/// </summary>
		/// <param name="connection">An open <see cref="BelriVel.Framework.Connections.Connection"/>.</param>
		/// <param name="infoSystem">Current <see cref="BelriVel.Framework.AlrilixSystem.InfoSystem"/> environment.</param>
        public C3FileCommunicationTypedForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
		{
		}
		#endregion
	}
}
