using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	/// <summary>
	/// Form tipizzata per l'oggetto NationBS
	/// </summary>
	public class NationTypedForm : TypedDocumentForm<NationBS>
	{
		public NationTypedForm()
			: this(null, null)
		{
		}

		public NationTypedForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
		}
	}
}
