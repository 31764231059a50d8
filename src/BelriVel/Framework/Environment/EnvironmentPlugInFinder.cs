using System;
using System.Xml;
using BelriVel.Framework.Configuration;

namespace BelriVel.Framework.Environment
{
  /// <summary>
  /// Trova i plugin registrati come possibili plugin per gestire le variabili di ambiente.
  /// I plugin verranno poi utilizzati da EnvironmentInfo che definirá i possibili valori delle varibili di ambiente
  /// </summary>
  public class EnvironmentPlugInFinder : MarshalByRefObject
  {
    #region costanti della nodi xmlLoaderParamFile per costruire i dispather

    const string NODE_ENVIRONMENTPLUGINS = "EnvironmentPlugIns";
    const string ELEMENT_PLUGIN = "PlugIn";
    const string ATTR_CLASSNAME = "ClassName";
    const string ATTR_ASSEMBLYNAME = "AssemblyName";

    #endregion

    /// <summary>
    /// definisce i plugin registratu nella configurazione di sistema per la gestione delle varibili di ambiente
    /// </summary>
    /// <returns>Le informazioni sui plugin registrati.</returns>
    public EnvironmentPlugInsInfo GetRegisteredEnvironmentPlugIns()
    {
      EnvironmentPlugInsInfo plugInsInfo = new EnvironmentPlugInsInfo();
      XmlDocument xmlSettings = new XmlDocument();
      xmlSettings.XmlResolver = null;

      // caricamento del file xml di configurazione
      string file = SystemSettings.EnvironmentPlugInFileName;
      if (!String.IsNullOrEmpty(file))
      {
        xmlSettings.Load(file);

        XmlNode plugInList = null;
        foreach (XmlNode currNode in xmlSettings.ChildNodes)
        {
          if (currNode.Name.CompareTo(EnvironmentPlugInFinder.NODE_ENVIRONMENTPLUGINS) == 0)
          {
            plugInList = currNode;
            break;
          }
        } // fine ricerca NODO PlugInList

        if (plugInList != null)
        {
          foreach (XmlNode curNode in plugInList.ChildNodes)
          {
            XmlElement curElement = curNode as XmlElement;
            if (curElement != null && curElement.Name.CompareTo(EnvironmentPlugInFinder.ELEMENT_PLUGIN) == 0)
            {
              string className = curElement.GetAttribute(ATTR_CLASSNAME);
              string assemblyName = curElement.GetAttribute(ATTR_ASSEMBLYNAME);

              EnvironmentPlugInInfo plugInfo =
                new EnvironmentPlugInInfo(className);

              plugInsInfo.Add(plugInfo);

            } // if PlugIn
          } // foreach interno
        }
      }

      return plugInsInfo;
    }
  }
}
