using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	/// <summary>
	/// Classe che implementa la sequenza del progressivo delle testate del file telematico di comunicazione S.P.
	/// </summary>
	public class SPTelematicFileSequence : Sequence
	{

		#region Constructors

		/// <summary>
		/// Inizializza una nuova istanza della classe.
		/// </summary>
		/// <param name="connection">La connessione.</param>
		public SPTelematicFileSequence(Connection connection)
			: base("SPFileHead", connection)
		{
		}

		#endregion

	}
}
