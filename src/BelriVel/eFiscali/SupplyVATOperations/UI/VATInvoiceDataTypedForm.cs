using System.Windows.Forms;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Class VATInvoiceDataTypedForm: manages the user interface for the module IVA - Fatture
	/// </summary>
	public class VATInvoiceDataTypedForm : TypedDocumentForm<VATInvoiceDataBS>
	{
		#region Constructors
		/// <overloads>Initializes a new instance of the VATInvoiceDataTypedForm class.</overloads>
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public VATInvoiceDataTypedForm() : this(null, null)
		{
		}

		/// <summary>
		/// Constructor for assigning of connection
		/// </summary>
		/// <param name="connection">The connection to use</param>
		/// <param name="infoSystem">The information system</param>
		public VATInvoiceDataTypedForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
		{
		}
		#endregion

	} // End of class VATInvoiceDataTypedForm

} // End of namespace BelriVel.eFiscali.SupplyVATOperations.UI
