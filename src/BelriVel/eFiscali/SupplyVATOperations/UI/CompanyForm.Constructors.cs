using System.Windows.Forms;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.UserInterfaces;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Display a form for handling operations on Company object. Default implementation 
	/// of <see cref="CompanyTypedForm"/>.
	/// </summary>
	public partial class CompanyForm : CompanyTypedForm
	{
		/// <summary>
		/// Constructor of this class.
		/// </summary>
		public CompanyForm()
			: this(null, null)
		{
		}

		/// <summary>
		/// Constructor of this class.
		/// </summary>
		/// <param name="connection">An open <see cref="BelriVel.Framework.Connections.Connection"/>.</param>
		/// <param name="infoSystem">Current <see cref="BelriVel.Framework.AlrilixSystem.InfoSystem"/> environment.</param>
		public CompanyForm
		(
			Connection connection,
			InfoSystem infoSystem
		)
			: base(connection, infoSystem)
		{
			// Add the initialization code after the call to the InitializeComponent() method.
			this.InitializeComponent();
		}

		/// <summary>
		/// Returns the full class name.
		/// </summary>
		public override string Identity
		{
			get
			{
				// This is a hard-coded literal, so it does not follow a rename or a namespace
				// move. Keep it equal to the class's full name by hand.
				return "BelriVel.eFiscali.SupplyVATOperations.UI.CompanyForm";
			}
		}
	}
}
