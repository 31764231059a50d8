using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Environment
{
  /// <summary>
  /// Exposes a fixed set of system variables (user, company, culture, dates, session, server) under
  /// the environment name "System". Values are read from InfoSystem or from the connection.
  /// </summary>
  public class EnvironmentInfoSystemPlugIn : IEnvironmentPlugIn
  {
    /// <summary>Codice della variabile Userid.</summary>
    const string CODE_USERID = "UserID";
    /// <summary>Descrizione della variabile userid.</summary>
    const string DESCRIPTION_USERID = "Codice utente";
    /// <summary>Codice della variabile UserName.</summary>
    const string CODE_USERNAME = "UserName";
    /// <summary>Descrizione della variabile UserName.</summary>
    const string DESCRIPTION_USERNAME = "Nome utente";
    /// <summary>Codice della variabile CompanyCode.</summary>
    const string CODE_COMPANYCODE = "CompanyCode";
    /// <summary>Descrizione della variabile CompanyCode.</summary>
    const string DESCRIPTION_COMPANYCODE = "Codice azienda";
    /// <summary>Codice della variabile WorkingCulture.</summary>
    const string CODE_WORKINGCULTURE = "WorkingCulture";
    /// <summary>Descrizione della variabile WorkingCulture.</summary>
    const string DESCRIPTION_WORKINGCULTURE = "Codice localizzazione";
    /// <summary>Codice della variabile WorkingDate.</summary>
    const string CODE_WORKINGDATE = "WorkingDate";
    /// <summary>Descrizione della variabile WorkingDate.</summary>
    const string DESCRIPTION_WORKINGDATE = "Data di lavoro";
    /// <summary>Codice della variabile CurrentDate.</summary>
    const string CODE_CURRENTDATE = "CurrentDate";
    /// <summary>Descrizione della variabile CurrentDate.</summary>
    const string DESCRIPTION_CURRENTDATE = "Data corrente";
    /// <summary>Codice della variabile SessionID.</summary>
    const string CODE_SESSIONID = "SessionID";
    /// <summary>Descrizione della variabile SessionID.</summary>
    const string DESCRIPTION_SESSIONID = "Id sessione";
    /// <summary>Codice della variabile Server.</summary>
    const string CODE_SERVER = "Server";
    /// <summary>Descrizione della variabile Server.</summary>
    const string DESCRIPTION_SERVER = "Server";

    #region public
    /// <summary>
    /// Ignores both arguments and always returns "System".
    /// </summary>
    public string GetEnvironmentDescription(BelriVel.Framework.GenericDataProvider.GenericConnection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
    {
      return EnvironmentName;
    }

    /// <summary>
    /// Restituisce il nome che identifica l'ambiente nel gruppo di variabili che identifica le informazioni di sistema.
    /// </summary>
    public string EnvironmentName
    {
      get { return "System"; }
    }

    /// <summary>
    /// Restituisce la lista delle variabili di ambiente gestite a livello di sistema.
    /// </summary>
    /// <param name="connection">Connessione da usare per ottenere il valore delle variabili di ambiente</param>
    /// <param name="infoSystem">Oggetto infoSystem che memorizza le informazioni sullo stato dell'applicazione.</param>
    /// <returns>La lista delle variabili di ambiente di sistema.</returns>
    public EnvironmentVariables GetVariables(GenericConnection connection, InfoSystem infoSystem)
    {
      // Double-checked creation: the outer test skips the lock once the list exists, and the inner
      // test stops two threads that both saw null from building it twice. syncRoot is static, so
      // all instances share one lock, while each instance keeps its own list.
      if (variables == null)
        lock (syncRoot)
        {
          if (variables == null)
          {
            variables = new EnvironmentVariables();
            EnvironmentVariable var;

            // Each variable is registered with this object's runtime type name, so a subclass
            // registers its variables under its own name.
            var = new EnvironmentVariable(CODE_USERID, this.GetType().FullName);
            var.Description = DESCRIPTION_USERID;
            variables.Add(var);

            var = new EnvironmentVariable(CODE_USERNAME, this.GetType().FullName);
            var.Description = DESCRIPTION_USERNAME;
            variables.Add(var);

            var = new EnvironmentVariable(CODE_COMPANYCODE, this.GetType().FullName);
            var.Description = DESCRIPTION_COMPANYCODE;
            variables.Add(var);

            var = new EnvironmentVariable(CODE_WORKINGCULTURE, this.GetType().FullName);
            var.Description = DESCRIPTION_WORKINGCULTURE;
            variables.Add(var);


            var = new EnvironmentVariable(CODE_WORKINGDATE, this.GetType().FullName);
            var.Description = DESCRIPTION_WORKINGDATE;
            variables.Add(var);

            var = new EnvironmentVariable(CODE_CURRENTDATE, this.GetType().FullName);
            var.Description = DESCRIPTION_CURRENTDATE;
            variables.Add(var);

            var = new EnvironmentVariable(CODE_SESSIONID, this.GetType().FullName);
            var.Description = DESCRIPTION_SESSIONID;
            variables.Add(var);


            var = new EnvironmentVariable(CODE_SERVER, this.GetType().FullName);
            var.Description = DESCRIPTION_SERVER;
            variables.Add(var);


          }
        }
      return variables;
    }

    /// <summary>
    /// Restituisce il valore di una variabile di ambiente.
    /// </summary>
    /// <param name="envVar">Variabile di ambiente di cui di vuole conoscere il valore.</param>
    /// <param name="connection">Connessione da usare per ottenere il valore delle variabili di ambiente</param>
    /// <param name="infoSystem">Oggetto infoSystem che memorizza le informazioni sullo stato dell'applicazione.</param>
    /// <returns>Il valore della variabile di ambiente</returns>
    public object GetVariableValue(EnvironmentVariable envVar, GenericConnection connection, InfoSystem infoSystem)
    {
      // envVar must not be null, because the value is looked up by its VariableCode.
      EnvironmentVariableValue envVarVal = GetVariable(envVar, connection, infoSystem);
      return envVarVal.Value;
    }

    public EnvironmentVariableValue GetVariable(EnvironmentVariable envVar, GenericConnection connection, InfoSystem infoSystem)
    {
      object value = GetVariableValue(envVar.VariableCode, connection, infoSystem);
      EnvironmentVariableValue retVar = new EnvironmentVariableValue(envVar, value);

      return retVar;
    }


    /// <summary>
    /// Restituisce il valore di una variabile di ambiente.
    /// </summary>
    /// <param name="varName">Variabile di ambiente di cui si vuole conoscere il valore.</param>
    /// <param name="connection">Connessione da usare per ottenere il valore delle variabili di ambiente</param>
    /// <param name="infoSystem">Oggetto infoSystem che memorizza le informazioni sullo stato dell'applicazione.</param>
    /// <returns>Il valore dell'applicazione</returns>
    public object GetVariableValue(string varName, GenericConnection connection, InfoSystem infoSystem)
    {
      object value = null;

      // A name not listed here returns null rather than failing, and matching is case-sensitive.
      // infoSystem is read only for user, company, culture and working date, and connection only
      // for session and server.
      switch (varName)
      {
        case CODE_USERID:
          value = infoSystem.UserID;
          break;

        case CODE_USERNAME:
          value = infoSystem.UserName;
          break;

        case CODE_COMPANYCODE:
          value = infoSystem.CompanyName;
          break;

        // Read from the local clock on every call, so two reads can differ; the value is not kept
        // in the variables list.
        case CODE_CURRENTDATE:
          value = System.DateTime.Now;
          break;

        case CODE_WORKINGCULTURE:
          value = infoSystem.WorkingCulture;
          break;

        case CODE_WORKINGDATE:
          value = infoSystem.WorkingDate;
          break;

        // The connection must be a Connection, otherwise the cast throws InvalidCastException; a
        // null connection throws NullReferenceException.
        case CODE_SESSIONID:
          value = ((Connection)(object)connection).IDSession;
          break;

        case CODE_SERVER:
          value = ((Connection)(object)connection).ServerName;
          break;
      }


      return value;
    }
    #endregion public

    #region Private
    private static object syncRoot = new Object();
    private EnvironmentVariables variables = null;
    #endregion Private
  }
}
