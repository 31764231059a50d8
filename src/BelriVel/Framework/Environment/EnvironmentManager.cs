using System;

using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Environment
{
  /// <summary>
  /// La classe permette di gestire le informazioni relative all'evironment di un applicazione.
  /// Info di ambiente che possono essere il sistema, l'applicazione, una pratica....
  /// </summary>
  public class EnvironmentManager
  {
    #region Public
    private static volatile EnvironmentManager instance;
    private static object synkObj = new Object();
    private EnvironmentManager()
    {}
    public static EnvironmentManager Instance
    {
      get
      {
        if (instance == null)
        {
          lock (synkObj)
          {
            if (instance == null)
              instance = new EnvironmentManager();
          }
        }
        return instance;
      }
    }//Instance
    #region Private plugList
    /// <summary> contiene le infromazioni sui plugin registrati</summary>
    private EnvironmentPlugInsInfo plugList = null;
    //***********************************************************
    private EnvironmentPlugInsInfo PlugList
    {
      get
      {
        if (plugList == null)
        {
          ServerModes activeServer = Dispatch.GetUsedServer(this.GetType(), this, this.GetType().FullName);
          if (activeServer == ServerModes.None)
          {
            lock (synkObj)
            {
              if (plugList == null)
              {
                EnvironmentPlugInFinder plugMgr = new EnvironmentPlugInFinder();
                plugList = plugMgr.GetRegisteredEnvironmentPlugIns();
              }
            }
          }// ServerModes.None
          else if (activeServer == ServerModes.Remote)
          {
            EnvironmentPlugInFinder plugMgr = (EnvironmentPlugInFinder)Remoting.GetRemoteObject(typeof(EnvironmentPlugInFinder));
            EnvironmentPlugInsInfo plugs = plugMgr.GetRegisteredEnvironmentPlugIns();
            return plugs;
          } //ServerModes.Remote
        }
        return plugList;
      } // get
    } //Environments
    #endregion Private

    #region Private PlugInstancesList

    /// <summary> contiene le istanze dei plugin caricati</summary>
    private EnvironmentPlugInsInstance plugInstancesList = null;
    //***********************************************************
    private EnvironmentPlugInsInstance PlugInstancesList
    {
      get
      {
        if (plugInstancesList == null)
        {
          lock (synkObj)
          {
            if (plugInstancesList == null)
            {
              EnvironmentPlugInsInstance instList = new EnvironmentPlugInsInstance();

              foreach (EnvironmentPlugInInfo plugInfo in PlugList.Values())
              {
                IEnvironmentPlugIn plug = (IEnvironmentPlugIn)Factory.Factory.CreateInstance(plugInfo.FullTypeName, null, null, new object[] { });

                EnvironmentPlugInInstance plugInst = new EnvironmentPlugInInstance(plugInfo, plug);
                instList.Add(plugInst);
              }
              plugInstancesList = instList;
            } // if plugInstancesList == nul
          } // lock
        } // if plugInstancesList == nul
        return plugInstancesList;
      } // get
    } // PlugInstancesList

    #endregion Private PlugInstancesList

    /// <summary> contiene le variabili di ambiente raggruppate per ambiente</summary>
    private EnvironmentGroupsVariables groupVariables = null;
    /// <summary> contiene le variabili di ambiente a prescindere dal gruppo</summary>
    private EnvironmentGroupVariableList variables = null;

    /// <summary>
    /// Restituisce la lista delle variabili di ambiente gestite all'interno di un gruppo come la lista dei gruppi delle variabili di ambiente.
    /// </summary>
    /// <param name="connection">Connessione al database da usare per il collegamento alle basi dati durante l'acquisizione dei valori delle variabili di ambiente.</param>
    /// <param name="infoSys">Oggetto infoSystem che memorizza le informazioni sullo stato dell'applicazione.</param>
    /// <returns> la lista delle variabili di ambiente gestite all'interno di un gruppo come la lista dei gruppi delle variabili di ambiente</returns>
    public EnvironmentGroupsVariables GetGroupVariables(GenericConnection connection, InfoSystem infoSys)
    {
      if (groupVariables == null)
      {
        lock (synkObj)
        {
          if (groupVariables == null)
          {
            EnvironmentGroupsVariables grpList = new EnvironmentGroupsVariables();
            EnvironmentPlugInsInstance plugInsInstance = PlugInstancesList;
            foreach (EnvironmentPlugInInstance plugPlugInInstance in plugInsInstance.Values())
            {
              EnvironmentGroupVariables envVars =
                new EnvironmentGroupVariables(plugPlugInInstance.PlugInInstace.EnvironmentName, plugPlugInInstance.PlugInInstace.GetEnvironmentDescription(connection, infoSys));
              envVars.Variables = plugPlugInInstance.PlugInInstace.GetVariables(connection, infoSys);
              grpList.Add(envVars);
            } // foreach plugPlugInInstance
            groupVariables = grpList;
          } // if !=null
        } // lock
      } // if !=null
      return groupVariables;
    } // GroupVariables

    /// <summary>
    /// Restituisce la lista delle variabili di ambiente gestite a prescindere dal gruppo.
    /// </summary>
    /// <param name="connection">Connessione al database da usare per il collegamento alle basi dati durante l'acquisizione dei valori delle variabili di ambiente</param>
    /// <param name="infoSys">Oggetto infoSystem che memorizza le informazioni sullo stato dell'applicazione.</param>
    /// <returns>La lista delle variabili di ambiente gestite a prescindere dal gruppo.</returns>
    public EnvironmentGroupVariableList GetVariables(GenericConnection connection, InfoSystem infoSys)
    {
      if (variables == null)
      {
        lock (synkObj)
        {
          if (variables == null)
          {
            EnvironmentGroupVariableList varList = new EnvironmentGroupVariableList();
            EnvironmentGroupsVariables grpsVars = GetGroupVariables(connection, infoSys);
            foreach (EnvironmentGroupVariables grpVars in grpsVars.Values())
            {
              foreach (EnvironmentVariable var in grpVars.Variables.Values())
              {
                EnvironmentGroupVariable envGrpVar = new EnvironmentGroupVariable(grpVars.GroupName, grpVars.GroupDescription);
                envGrpVar.Variable = var;
                varList.Add(envGrpVar);
              }
            }
            variables = varList;
          }
        }
      }
      return variables;
    }

    /// <summary>
    /// Permette di ottenere il valore di un ambiente specifico.
    /// </summary>
    /// <param name="environmentName">Nome dell'ambiente</param>
    /// <param name="variableName">Nome della variabile</param>
    /// <param name="connection">Connessione al database da usare per il collegamento alle basi dati durante l'acquisizione dei valori delle variabili di ambiente.</param>
    /// <param name="infoSystem">Oggetto infoSystem che memorizza le informazioni sullo stato dell'applicazione.</param>
    /// <returns>Il valore dell'ambiente</returns>
    public object GetValue(string environmentName, string variableName, GenericConnection connection, InfoSystem infoSystem)
    {
      return PlugInstancesList[environmentName].PlugInInstace.GetVariableValue(variableName, connection, infoSystem);
    }

    /// <summary>
    /// Permette di ottenere il valore di un ambiente specifico.
    /// </summary>
    /// <param name="environmentName">Nome dell'ambiente</param>
    /// <param name="envVar">Variabile di ambiente</param>
    /// <param name="connection">Connessione al database da usare per il collegamento alle basi dati durante l'acquisizione dei valori delle variabili di ambiente.</param>
    /// <param name="infoSystem">Oggetto infoSystem che memorizza le informazioni sullo stato dell'applicazione.</param>
    /// <returns>Il valore dell'ambiente.</returns>
    public object GetValue(string environmentName, EnvironmentVariable envVar, GenericConnection connection, InfoSystem infoSystem)
    {
      return PlugInstancesList[environmentName].PlugInInstace.GetVariableValue(envVar, connection, infoSystem);
    }

    
    /// <summary>
    /// Permette di ottenere il valore di un ambiente specifico.
    /// </summary>
    /// <param name="environmentName">Nome dell'ambiente</param>
    /// <param name="envVar">Variabile di ambiente</param>
    /// <param name="connection">Connessione al database da usare per il collegamento alle basi dati durante l'acquisizione dei valori delle variabili di ambiente.</param>
    /// <param name="infoSystem">Oggetto infoSystem che memorizza le informazioni sullo stato dell'applicazione.</param>
    /// <returns>Il valore dell'ambiente.</returns>
    public EnvironmentVariableValue GetEnvironmentVariableValue(string environmentName, EnvironmentVariable envVar, GenericConnection connection, InfoSystem infoSystem)
    {
      return PlugInstancesList[environmentName].PlugInInstace.GetVariable(envVar, connection, infoSystem);
    }

    /// <summary>
    /// Permette di ottenere il valore di un ambiente specifico.
    /// </summary>
    /// <param name="groupVar">Variabile di ambiente con il gruppo di appartenenza</param>
    /// <param name="connection">Connessione al database da usare per il collegamento alle basi dati durante l'acquisizione dei valori delle variabili di ambiente.</param>
    /// <param name="infoSystem">Oggetto infoSystem che memorizza le informazioni sullo stato dell'applicazione.</param>
    /// <returns>Il valore dell'ambiente.</returns>
    public object GetValue(EnvironmentGroupVariable groupVar, GenericConnection connection, InfoSystem infoSystem)
    {
      return GetValue(groupVar.GroupName, groupVar.Variable, connection, infoSystem);
    }
    #endregion Public
  }//class

}
