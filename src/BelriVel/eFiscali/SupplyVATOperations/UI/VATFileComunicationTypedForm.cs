/*
 * Declares a document form bound to VATFileComunicationBS whose two constructors only hand a
 * connection and info system to the TypedDocumentForm base.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    using BelriVel.eFiscali.SupplyVATOperations.BS;
    using BelriVel.Framework.BasePresentations;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.UserInterfaces;
    using Infragistics.Win.UltraWinTabControl;

    public class VATFileComunicationTypedForm : TypedDocumentForm<VATFileComunicationBS>
    {
        /// <summary>
        /// Passes null for both arguments to the other constructor, which forwards them unchanged
        /// to the base.
        /// </summary>
        public VATFileComunicationTypedForm()
            :this(null, null)
        {
        }

        public VATFileComunicationTypedForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }
    }
}
