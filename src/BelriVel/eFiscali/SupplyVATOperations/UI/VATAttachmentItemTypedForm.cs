using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BasePresentations;

using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Summary description for VATAttachmentItemTypedForm.
    /// </summary>
    public class VATAttachmentItemTypedForm : BelriVel.Framework.BasePresentations.TypedDocumentForm<BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentItemBS>
    {
        #region Constructors
        public VATAttachmentItemTypedForm() : this(null, null)
        { }

        /// <summary>
        /// Initializes a new instance of the VATAttachmentItemForm class.
        /// </summary>
        /// 
        /// <param name="connection">
        /// The Connection object instance containing informations for connecting to the database.
        /// </param>
        /// 
        /// <param name="infoSystem">
        /// The InfoSystem object storing environment and connection settings information.
        /// </param>
        public VATAttachmentItemTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {}
        #endregion
    }
}
