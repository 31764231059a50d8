namespace BelriVel.Framework.Authentication
{
	/// <summary>
	/// Interfaccia logica definita per la manipolazione dei dati gestiti a livello di sessione.
	/// </summary>
	/// <remarks>
	/// Viene utilizzata a livello di server.
	/// </remarks>
	public interface ISessionManager
	{
		/// <summary>
		/// Permette il recupero e la restituzione delle informazioni di sessione attraverso
        /// la valorizzazione di un oggetto di tipo "SessionIDInfo"
		/// </summary>
		/// <param name="sessionId">
        /// Struttura dati da valorizzata contenente l'identificativo di sessione.
		/// </param>
		/// <returns>
        /// Oggetto di tipo "SessionInfo" attraverso il quale sarà possibile ottenere tutti le informazioni riguardanti lo stato di sessione.
        /// </returns>
		SessionInfo CreateSessionInfoByIDSession(SessionIDInfo sessionId);
        /// <summary>
        /// Overload that takes the database server, database name and login explicitly.
        /// databaseServerNameName is the server parameter.
        /// </summary>
        SessionInfo CreateSessionInfoByIDSession(SessionIDInfo sessionId, string databaseServerNameName, string databaseName, string userNameLogin, string passwordLogin);
	}
}
