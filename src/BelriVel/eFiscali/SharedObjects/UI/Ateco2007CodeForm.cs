/*
 * Binds the generic TypedDocumentForm to Ateco2007CodeBS as a plain class. Both constructors only
 * forward, and the parameterless one passes a null connection and info system.
 */
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BasePresentations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.Framework.BaseBusinessStateFull;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	public class Ateco2007CodeTypedForm : TypedDocumentForm<Ateco2007CodeBS >
	{
        public Ateco2007CodeTypedForm()
            : this(null, null)
        {
		}

        public Ateco2007CodeTypedForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        { }
	}
}
