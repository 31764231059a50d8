using System;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.Framework.BaseBusinessStateFull
{
	/// <summary>
	/// I metodi definiti da questa interface sono stati creati per gestire il concetto i oggetti di business stateful
	/// ma che vengono utilizzati all'interno di un contesto stateless. Per questo motivo
	/// i metodi sono stati definiti all'interno di una interface separata e tutti obsolati.
	/// In realt l'utilizzo di un oggetto di business stateful all'interno di un ambiente stateless
	/// impone degli ulteriori vincoli dovuti appunto al fatto che non ci sono piu i riferimenti precedenti.
	/// </summary>
	public interface ICRUDStateFullObsolete
	{
		/// <summary>
		/// Every member has a bare [Obsolete()], so callers get a compiler warning but no error.
		/// The ref warning list may be replaced by the implementation, and the caller then sees the
		/// new list.
		/// </summary>
		[Obsolete()]
		void New(ref WarningMessageLogList warningToIngore);
		[Obsolete()]
		void Read(BaseBusinessKey key, ref WarningMessageLogList warningToIngore);
		[Obsolete()]
		void Save(ref WarningMessageLogList warningToIngore);
		[Obsolete()]
		void SaveAndNew(ref WarningMessageLogList warningToIngore);
		[Obsolete()]
		void Delete(ref WarningMessageLogList warningToIngore);
		/// <summary>
		/// The keyed overload takes the key directly. The parameterless Delete above takes none.
		/// </summary>
		[Obsolete()]
		void Delete(BaseBusinessKey key, ref WarningMessageLogList warningToIgnore);
		[Obsolete()]
		void ReadOnlyValidDate(BaseBusinessKey key, ref WarningMessageLogList warningToIngore);
	}
}
