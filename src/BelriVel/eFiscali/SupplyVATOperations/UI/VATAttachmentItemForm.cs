using System.Windows.Forms;
using BelriVel.eFiscali.Exceptions;
using BelriVel.Framework.BaseBusinessStateFull;
using static BelriVel.Framework.BasePresentations.BaseForm;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Navigator;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class VATAttachmentItemForm : VATAttachmentItemTypedForm
    {
        #region Construction and Finalization
        /// <summary>
        /// Initializes a new instance of the <see cref="VATAttachmentItemForm"/> class.
        /// </summary>
        public VATAttachmentItemForm()
            : this(null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VATAttachmentItemForm"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="infoSystem">The info system.</param>
        public VATAttachmentItemForm(Connection connection, InfoSystem infoSystem)
            : base (connection, infoSystem)
		{
			InitializeComponent();
		}
        #endregion

        #region Form Members
        /// <summary>
        /// Gets a <see cref="string"/> that uniquely identify form.
        /// </summary>
        /// <value>
        /// A string that uniquely identify form
        /// </value>
        /// <remarks>
        /// This string is used where is necessary to serialize, in base represented
        /// by the <see href="UserInfo"/> and <see href="UserMenu"/>.
        /// Any changes in value of this string will cause a loss of layout data store
        /// in a serialization/deserialization of the user property.
        /// Use a format like this:
        /// [CompanyIdentity].[ProductIdentity].[FormName]
        /// where: [CompanyIdentioty] is a unique identity of a company:(example : BelriVel)
        ///        [ProductIdentity] is a unique identity of a product:(example: Sm1000)
        ///        [FormName] is a unique name of a standalone form: (example: OrderManagement)
        /// </remarks>
        /// <example>
        /// BelriVel.Sm1000.OrderManagement for a form in Sm1000 product
        /// BelriVel.Harmony.OrderManagement for a form in Harmony product
        /// </example>
        public override string Identity
        {
            get { return "BelriVel.eFiscali.SupplyVATOperations.UI.VATAttachmentItemForm"; }
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Load"></see> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            baseToolbarsManager.Tools["menuGenericNew"].SharedProps.Enabled = false;
            baseToolbarsManager.Tools["menuGenericDelete"].SharedProps.Enabled = false;
            baseToolbarsManager.Tools["menuGenericSaveAndNew"].SharedProps.Enabled = false;

        }
		#endregion

        #region	Override Methods

        /// <summary>
        /// Manages the current state form.
        /// </summary>
        protected override void ManageCurrentStateForm(RequestedOperation sourceOperation)
        {
            base.ManageCurrentStateForm(sourceOperation);
            baseToolbarsManager.Tools["menuGenericNew"].SharedProps.Enabled = false;
            baseToolbarsManager.Tools["menuGenericDelete"].SharedProps.Enabled = false;
            baseToolbarsManager.Tools["menuGenericSaveAndNew"].SharedProps.Enabled = false;
        }

        /// <summary>
        /// Refuses a new document: shows that the operation is not allowed and closes the form.
        /// </summary>
        public override void ShowNew()
        {
            var eS = new OperataionNotAllowedException("Nuovo");
            MessageBox.Show(eS.Message);
            Close();
        }

        /// <summary>
        /// Refuses a contextual new document: shows that the operation is not allowed and closes the form.
        /// </summary>
        /// <param name="navigator">The navigator.</param>
        public override void ShowNew(IDataNavigator navigator)
        {
            var eS = new OperataionNotAllowedException("Nuovo");
            MessageBox.Show(eS.Message);
            Close();
        }
        #endregion

        #region Private Methods
        protected override void CustomInitialize(Connection conn, InfoSystem info)
        {
            base.CustomInitialize(conn, info);
            BusinessStateFullInstance.ChangedDocument += BusinessStateFullInstance_ChangedDocument;
        }

        void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {

            if (BusinessStateFullInstance.CurrentKey != null)
            {
                alrilixTextEditItemCode.Enabled = false;
            }
            else
            {
                alrilixTextEditItemCode.Enabled = true;
            }
        }
        #endregion
    }
}
