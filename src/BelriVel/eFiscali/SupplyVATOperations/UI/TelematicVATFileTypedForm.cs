/*
 * Typed document form for TelematicVATFileBS that passes the connection and InfoSystem through to
 * TypedDocumentForm.
 */
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class TelematicVATFileTypedForm : TypedDocumentForm<TelematicVATFileBS>
    {
        /// <summary>
        /// Parameterless constructor chains to the other with a null connection and InfoSystem.
        /// </summary>
        public TelematicVATFileTypedForm()
            : this(null, null)
        {
            
        }

        public TelematicVATFileTypedForm(Connection connection, InfoSystem infoSystem) :
            base(connection, infoSystem)
        {
        }
    }
}
