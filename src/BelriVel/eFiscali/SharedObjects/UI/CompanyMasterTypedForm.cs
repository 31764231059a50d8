/*
 * Typed document form for CompanyMasterBS that adds only constructors to the generic
 * TypedDocumentForm base.
 */
using System.Windows.Forms;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.Business;
using BelriVel.Framework.BasePresentations;

using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	#region DOCUMENTO

	/// <summary>
	/// FORM TIPIZZATA PER L'OGGETTO
	/// CompanyMasterBS
	/// </summary>
	public class CompanyMasterTypedForm : TypedDocumentForm<CompanyMasterBS>
	{
		#region COSTRUZIONE DELL'OGGETTO

		/// <summary>
		/// Chains to the two-argument constructor with no connection and no system info.
		/// </summary>
		public CompanyMasterTypedForm()
			: this(null, null)
		{
		}

		/// <summary>
		/// Passes both arguments straight to the base and adds nothing else.
		/// </summary>
		public CompanyMasterTypedForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
		}
		#endregion
	}
	#endregion
}
