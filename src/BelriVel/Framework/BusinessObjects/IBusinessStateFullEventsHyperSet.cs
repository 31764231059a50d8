using BelriVel.Framework.Business.HyperViewSet;

namespace BelriVel.Framework.BusinessObjects
{
	/// <summary>
	/// DocumentChanging comes before a change and DocumentChanged after it, and both carry HyperSet
	/// arguments.
	/// </summary>
	public interface IBusinessStateFullEventsHyperSet
	{
		/// <summary>
		/// occorre quando Document sta per essere cambiato
		/// </summary>
		event DocumentChangeEventHandler<HyperSet> DocumentChanging;
		/// <summary>
		/// ocorre quando Document è stato cambiato.
		/// </summary>
		event DocumentChangeEventHandler<HyperSet> DocumentChanged;

		/// <summary>
		/// occorre quando si verifica un errore durante la modifica manuale (modifica codice) diretta
		///  agli elementi di Document
		/// </summary>
		event DataErrorObjectEventHandler DataErrorObject;

	}
}
