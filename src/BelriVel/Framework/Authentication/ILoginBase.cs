namespace BelriVel.Framework.Authentication
{
	/// <summary>
	/// Interfaccia logica definita per l'autenticazione di un utente e l'inizializzazione della sua 
	/// sessione di lavoro.
	/// </summary>
	/// <remarks>
	/// Viene utilizzata dalla interfaccia pubblica ILoginService del componente 
	/// BelriVel.Framework.Authentication.Services.Client
	/// </remarks>
	public interface ILoginBase
	{
		/// <summary>
		/// Questo metodo effettua il login ad una sessione 
		/// </summary>
		/// <param name="userName">Codice utente con il quale si richiede l'accesso</param>
		/// <param name="password">Password dell'utente</param>
		/// <returns>la struttura con le informazioni di sessione</returns>
		SessionInfo LogOn(string userName, string password);

		/// <summary>
		/// Questo metodo effettua il logout di una sessione
		/// </summary>
		void LogOff(SessionInfo sessionInfo);

		/// <summary>
		/// Questo metodo effettua il logout di una sessione.
        /// Questo metodo è l'operazione inversa del metodo "LogOn", quindi a fronte
        /// di una chiamata al metodo "LogOn", al termine della sessione sarà necessario
        /// effettuare una chiamata al metodo "LogOff" per liberare correttamente 
        /// gli oggetti finali di sessione.
		/// </summary>
		/// <param name="sessionIdInfo">
		/// Struttura con le informazioni dell'identificativo di sessione.
		/// </param>
		void LogOff(SessionIDInfo sessionIdInfo);
	}
}
