/*
 * Binds the generic TypedDocumentForm to INSituationBS and adds no behaviour of its own. The
 * parameterless constructor forwards a null connection and a null info system to the two-argument
 * one.
 */
using System.Windows.Forms;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BasePresentations;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.XBRL.UI
{
    public class INSituationTypedForm : TypedDocumentForm<INSituationBS>
    {
        public INSituationTypedForm()
            : this(null, null)
        {
        }

        public INSituationTypedForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }
    }
}
