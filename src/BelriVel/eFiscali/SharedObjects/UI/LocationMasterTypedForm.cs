/*
 * Fixes the generic document form to LocationMasterBS, giving LocationMasterForm a non-generic
 * base. Its parameterless constructor passes null for the connection and the info system.
 */
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	public class LocationMasterTypedForm: TypedDocumentForm<LocationMasterBS>
	{
		public LocationMasterTypedForm()
			: this(null, null)
		{
		}

		public LocationMasterTypedForm(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
		}
	}
}
