using System;

namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Identificativo di un contenuto salvato da utente.
	/// </summary>
	public interface ILookUpSerializatorIdentifier
	{
		/// <summary>
		/// Identificativo dell'applicazione.
		/// </summary>
		string ApplicationCode { get; set; }

		/// <summary>
		/// Identificativo del business
		/// </summary>
		string BusinessName { get; set; }

		/// <summary>
		/// Identificativo dell'elemento di query.
		/// </summary>
		string ElementAlias { get; set; }

		/// <summary>
		/// Identificativo del campo.
		/// </summary>
		string FieldAlias { get; set; }

		/// <summary>
		/// Indica se è di riferimento.
		/// </summary>
		bool Standard { get; set; }

		/// <summary>
		/// Indica il form origine.
		/// </summary>
		string FormIdentity { get; set; }

		/// <summary>
		/// Codice di azienda.
		/// </summary>
		string CompanyCode { get; set; }

		/// <summary>
		/// Identificativo dell'utente.
		/// </summary>
		Nullable<int> UserId { get; set; }

		/// <summary>
		/// versione dell'oggetto.
		/// </summary>
		byte[] Version { get; set; }

		/// <summary>
		/// rilevanza di questa configurazione.
		/// Valori inferiori hanno maggiore rilevanza (default 0, standard rispetto all'applicazione).
		/// </summary>
		int Relevance { get; }

		/// <summary>
		/// Returns a copy of this identifier with the given relevance. Lower values weigh more, as
		/// for Relevance; RelevanceIndex holds the usual values.
		/// </summary>
		ILookUpSerializatorIdentifier GetCopy(int relevance);
	}
}
