using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Connections
{
	/// <summary>
	/// Most members come in two forms. Arguments passed by ref can be replaced by the
	/// implementation. Arguments passed by value can only be filled in place, so the caller must
	/// pass existing instances.
	/// </summary>
	public interface IConnectionManager
	{
		/// <summary>
		/// Effettua la costruzione di un oggetto di connessione a partire dalle configurazioni memorizzate a livello di sessione 
		/// utilizzando l'id di sessione passato come parametro. La connection restituita è riferita ad un db di ,esercizio;
		/// </summary>
		/// <param name="idSession">Id sessione di lavoro (Il valore di default è String.Empty)</param>
		/// <param name="connection">Oggetto di tipo "Connection"</param>
		void CreateCompanyConnectionByIDSession(string idSession, 
			string databaseServerName, 
			string databaseName, 
			string userNameLogin, 
			string passwordLogin, 
			ref Connection connection);

		/// <summary>
		/// BaseConnection is passed without ref, so the caller must supply an instance to be
		/// filled.
		/// </summary>
		void CreateCompanyConnectionByIDSession(string idSession, 
			string databaseServerName, 
			string databaseName, 
			string userNameLogin, 
			string passwordLogin, 
			BaseConnection connection);

		/// <summary>
		/// Effettua la costruzione di un oggetto di connessione a partire dalle configurazioni memorizzate a livello di sessione 
		/// utilizzando l'id di sessione passato come parametro.
		/// </summary>
		/// <param name="idSession">Id sessione di lavoro (Il valore di default è String.Empty)</param>
		/// <returns>Restituisce un oggetto di tipo "Connection"</returns>
		Connection CreateCompanyConnectionByIDSession(string idSession);

		/// <summary>
		/// Effettua la costruzione di un oggetto di connessione a partire dalle configurazioni memorizzate a livello di sessione 
		/// utilizzando l'id di sessione passato come parametro.
		/// </summary>
		/// <param name="idSession">Id sessione di lavoro (Il valore di default è String.Empty)</param>
		/// <returns>Restituisce un oggetto di tipo "BaseConnection"</returns>
		BaseConnection CreateBaseConnectionByIDSession(string idSession);

		/// <summary>
		/// Effettua la costruzione di un oggetto di connessione a partire dalle configurazioni memorizzate a livello di sessione 
		/// utilizzando l'id di sessione passato come parametro. 
		/// </summary>
		/// <param name="idSession">Id sessione di lavoro (Il valore di default è String.Empty)</param>
		/// <param name="connection">Oggetto di tipo "Connection"</param>
		/// <param name="infoSystem">Oggetto di tipo "InfoSystem"</param>
		/// <param name="elabSystem">Oggetto legato alle elaborazioni batch (Il valore di default è NULL)</param>
		/// La connection restituita è riferita ad un db di ,esercizio;
		void CreateSystemObjectsByIDSession(string idSession,
			ref Connection connection,
			ref InfoSystem infoSystem,
			ref BatchProcessInfoSystem elabSystem);

		/// <summary>
		/// Without ref, reassigning a parameter inside the implementation does not reach the
		/// caller.
		/// </summary>
		void CreateSystemObjectsByIDSession(string idSession,
			BaseConnection connection,
			InfoSystem infoSystem,
			BatchProcessInfoSystem elabSystem);

		/// <summary>
		/// Adds explicit server and database names to the session-based lookup.
		/// </summary>
		void CreateSystemObjectsByIDSession(string idSession, 
			string databaseServerName, 
			string databaseName, 
			ref Connection connection,
			ref InfoSystem infoSystem,
			ref BatchProcessInfoSystem elabSystem);

		/// <summary>
		/// By-value counterpart of the overload above.
		/// </summary>
		void CreateSystemObjectsByIDSession(string idSession, 
			string databaseServerName, 
			string databaseName, 
			BaseConnection connection,
			InfoSystem infoSystem,
			BatchProcessInfoSystem elabSystem);

		/// <summary>
		/// Also takes the login credentials. databaseServerNameName is the server parameter.
		/// </summary>
		void CreateSystemObjectsByIDSession(string idSession, 
			string databaseServerNameName, 
			string databaseName, 
			string userNameLogin, 
			string passwordLogin, 
			ref Connection connection,
			ref InfoSystem infoSystem,
			ref BatchProcessInfoSystem elabSystem);

		/// <summary>
		/// By-value counterpart of the overload above.
		/// </summary>
		void CreateSystemObjectsByIDSession(string idSession, 
			string databaseServerNameName, 
			string databaseName, 
			string userNameLogin, 
			string passwordLogin, 
			BaseConnection connection,
			InfoSystem infoSystem,
			BatchProcessInfoSystem elabSystem);

		/// <summary>
		/// Esegue il check di movimentazione del db di servizio per ricodificare i valori dei parametri in funzione dell'anno.
		/// </summary>
		void CheckSystemObjectsByIDSession(BaseConnection connection,
			InfoSystem infoSystem,
			BatchProcessInfoSystem elabSystem);

		/// <summary>
		/// Same check without the batch-processing object.
		/// </summary>
		void CheckSystemObjectsByIDSession(BaseConnection connection,
			InfoSystem infoSystem);

		/// <summary>
		/// Same check with only the connection.
		/// </summary>
		void CheckSystemObjectsByIDSession(BaseConnection connection);

		/// <summary>
		/// ref form: the implementation may replace the caller's objects.
		/// </summary>
		void CheckSystemObjectsByIDSession(BaseConnection connection,
			ref InfoSystem infoSystem,
			ref BatchProcessInfoSystem elabSystem);

		/// <summary>
		/// ref form without the batch-processing object.
		/// </summary>
		void CheckSystemObjectsByIDSession(BaseConnection connection,
			ref InfoSystem infoSystem);

		/// <summary>
		/// The three XML strings are out parameters, so every return path must assign them.
		/// </summary>
		void GetSessionInfo(string idSession,
			string databaseServerName, 
			string databaseName, 
			string userNameLogin, 
			string passwordLogin, 
			BaseConnection connection,
			InfoSystem infoSystem,
			BatchProcessInfoSystem elabSys,
			out string xmlConnection, 
			out string xmlInfoSystem, 
			out string xmlElabSystem);
	}
}
