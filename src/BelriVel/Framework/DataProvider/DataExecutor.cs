using System.ComponentModel;
using System.Web.Services;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;

// ReSharper disable once CheckNamespace
namespace BelriVel.Framework.DataProvider
{
	/// <summary>
	/// Componente per l'accesso ai dati di e/
	/// </summary>
	[WebService(Namespace="http://www.dataservices.example", Description="Componente per accedere ai dati di e/")]
	[ToolboxItem(false)]
    // ReSharper disable once InconsistentNaming
    public sealed class DataExecutor : WebService
	{
		public DataExecutor()
		{

		}

		private IContainer components = null;
		
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);		
		}

		/// <summary>
		/// Esegue una query sulla connessione aziendale aperta a partire dall'idSession.
		/// </summary>
		/// <param name="idSession">Id della sessione.</param>
		/// <param name="sqlStatement">Statement da eseguire.</param>
		/// <param name="tableName">Nome della tabella.</param>
		/// <returns>Dataset con il risultato della query.</returns>
		[WebMethod(Description="Esegue una query partendo dall'idSession per aprire la connessione", MessageName="ExecuteQuery")]
		public AlrilixDataSet ExecuteQuery(string idSession,string sqlStatement,string tableName)
		{
			// Each call builds its own connection manager and resolves the company connection from
			// the session id alone. The three ExecuteQuery overloads are published as separate
			// SOAP operations through their distinct MessageName values, because operations cannot
			// share a name.
			IConnectionManager cm = LoginFactory.CreateIConnectionManagerInstance();
			BaseConnection currentCon = cm.CreateCompanyConnectionByIDSession(idSession);
			// The connection opens here and closes only after the fill, so it is held open just
			// for the length of this request.
			currentCon.Open();
			AlrilixDataSet ds = new AlrilixDataSet();
			using (GenericCommand cmd = new GenericCommand())
			{
				cmd.CommandText = sqlStatement;
				cmd.Connection = currentCon;
				GenericDataAdapter adapt = new GenericDataAdapter(cmd);
				// The result lands in a table called tableName inside the returned dataset.
				adapt.Fill(ds, tableName);
			}
			
			// chiudo la connessione
			currentCon.Close();
			return ds;
		}

		
		/// <summary>
		/// Esegue una query su di una connessione ricevuta come parametro.
		/// </summary>
		/// <param name="connection">Client connection</param>
		/// <param name="sqlStatement"> statement da eseguire </param>
		/// <param name="tableName"> nome della tabella</param>
		/// <returns>Dataset con il risultato della query.</returns>
		[WebMethod(Description="Esegue una query sulla connessione passata come argomento", MessageName="ExecuteQuery1")]
		public AlrilixDataSet ExecuteQuery(ref BelriVel.Framework.Connections.BaseConnection connection,string sqlStatement,string tableName)
		{
			// apro la connessione lato server
			connection.Open();
			// Unlike the session-based overload, the caller supplies the connection. This method
			// opens and then closes it, so the caller should pass it closed.
			AlrilixDataSet ds = new AlrilixDataSet();
			using (GenericCommand cmd = new GenericCommand())
			{
				cmd.CommandText = sqlStatement;
				cmd.Connection = connection;
				GenericDataAdapter adapt = new GenericDataAdapter(cmd);
				adapt.Fill(ds, tableName);
			}
			// chiudo la connessione lato server
			connection.Close();
			return ds;
		}
		
		/// <summary>
		/// Esegue una query su di una connessione ricevuta come parametro, 
		/// permette di ricevere un oggetto di tipo GenericParameterCollection contenente
		/// i parametri da passare alla query
		/// </summary>
		/// <param name="connection">Client connection</param>
		/// <param name="sqlStatement">Statement da eseguire.</param>
		/// <param name="parameters">Parametri della query.</param>
		/// <param name="tableName">Nome della tabella.</param>
		/// <returns>Dataset con il risultato della query.</returns>
		[WebMethod(Description="Esegue una query sulla connessione passata come argomento", MessageName="ExecuteQuery2")]
		public AlrilixDataSet ExecuteQuery(ref BelriVel.Framework.Connections.BaseConnection connection,string sqlStatement,GenericParameterCollection parameters,string tableName)
		{
			// apro la connessione lato server
			connection.Open();
			AlrilixDataSet ds = new AlrilixDataSet();
			using (GenericCommand cmd = new GenericCommand())
			{
				cmd.CommandText = sqlStatement;
				cmd.Connection = connection;
				GenericDataAdapter adapt = new GenericDataAdapter(cmd);
				// Existing parameters are cleared first, so the select command carries only the
				// supplied collection.
				adapt.SelectCommand.Parameters.Clear();
				adapt.SelectCommand.Parameters.Add(parameters);
				adapt.Fill(ds, tableName);
			}
			// chiudo la connessione lato server
			connection.Close();
			return ds;
		}	
	}
}
