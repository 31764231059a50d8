using System.Windows.Forms;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Documento Typed per la gestione dell'anagrafica in memoria di archivio
	/// </summary>
	public class SalePointTypedForm : TypedDocumentForm<SalePointBS>
	{

		/// <summary>
		/// Costruttore SalePointTypedForm
		/// </summary>
		public SalePointTypedForm()
			: this (null,null)
		{
		}

		/// <summary>
		/// Costruttore SalePointTypedForm
		/// </summary>
		/// <param name="connection"></param>
		/// <param name="infoSystem"></param>
		public SalePointTypedForm(Connection connection, InfoSystem infoSystem)
			:base (connection, infoSystem)
		{
		}

	}
}
