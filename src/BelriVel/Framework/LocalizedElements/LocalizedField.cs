using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection.Emit;
using System.Runtime.Serialization;

namespace BelriVel.Framework.LocalizedElements
{
  /// <summary>
  /// Classe che contiene una stringa localizzata. Posso specificare un valore parametrico da inserire in una stringa puntuale nella lingua corrente
  /// </summary>
  [Serializable()]
  public class LocalizedString : System.Collections.IEnumerable, ISerializable, ICloneable
  {
    [NonSerialized()]
    private static int defaultLanguage = 9; // Inglese neutro di default
    [NonSerialized()]
    private static int currentLanguage = defaultLanguage;

    public static void SetDefaultLanguage(CultureInfo info)
    {
      defaultLanguage = LocalizedString.GetLanguageCode(info);
    }
    public static int GetDefaultLanguage()
    {
      return defaultLanguage;
    }
    public static void SetCurrentLanguage(CultureInfo info)
    {
      currentLanguage = LocalizedString.GetLanguageCode(info);
    }
    public static int GetCurrentLanguage()
    {
      return currentLanguage;
    }

    /// <summary>
    /// Ottiene Language code partendo dal LCID della lingua, se la cultura è neutral, significa che non è specifica di un paese 
    /// (per esempio inglese neutro è Eng, inglese USA è Eng_US) restituisce il codice della cultura specificata.
    /// In caso non sia neutra restituisce quella di livello superiore
    /// </summary>
    public static int GetLanguageCode(int LCID)
    {
      CultureInfo cinf = new CultureInfo(LCID);
      return GetLanguageCode(cinf);
    }
    public static int GetLanguageCode(CultureInfo info)
    {
      //Importante!! questa funziona non può utilizzare alcuna property che utilizza la defaultLanguage altrimenti si va in stackoverflow
      if (info.IsNeutralCulture)        
        return info.LCID;        
      else        
        return info.Parent.LCID;        
    }

    /// <summary>
    /// Dictionary contenente i valori delle localizzazioni
    /// </summary>
    private Dictionary<int, string> data;
    private Dictionary<string, string> oldDeserializationData;

    public LocalizedString()
    {
      data = new Dictionary<int, string>();
    }
    public LocalizedString(string str)
      : this()
    {
      Value = str;
    }

    #region Acesso rapido alla lingua di default e corrente
    /// <summary>
    /// Valore della lingua di Default, è sempre presente questa lingua, è la lingua in caso non ci sia la current
    /// </summary>
    public string DefaultValue
    {
      get { return Get(defaultLanguage); }
      set { Set(defaultLanguage, value); }
    }
    /// <summary>
    /// Valore della lingua corrente, se non presente in quella corrente, restituisce il valore della lingua di default
    /// </summary>
    public string Value
    {
      get 
      {
        if (data.ContainsKey(currentLanguage))
          return data[currentLanguage];
        return DefaultValue;
      }
      set { Set(currentLanguage, value); }
    }
    #endregion

    #region Utilizzo tramite oggetto CultureInfo
    /// <summary>
    /// Imposta una nuova lingua per la stringa localizzata
    /// </summary>
    public void Set(CultureInfo language, string str)
    {
      Set(GetLanguageCode(language), str);
    }

    /// <summary>
    /// Rimuove il valore relativo alla lingua indicata
    /// </summary>
    public void Remove(CultureInfo language)
    {
      Remove(GetLanguageCode(language));
    }

    /// <summary>
    /// Ottiene il valore della stringa corrispondente alla lingua specificata, se non esiste genera una ritorna stringa vuota
    /// </summary>
    public string Get(CultureInfo language)
    {
      return Get(GetLanguageCode(language));
    }
    
    /// <summary>
    /// Effettua un ContainsKey sull'oggetto cultura specificato
    /// </summary>
    public bool ContainsKey(CultureInfo language)
    {
      return ContainsKey(GetLanguageCode(language));
    }
    #endregion

    #region Utilizzo tramite LCID della lingua
    /// <summary>
    /// Imposta una nuova lingua per la stringa localizzata
    /// </summary>
    public void Set(int language, string str)
    {
      if (data.ContainsKey(language))
        data.Remove(language);

      data.Add(language, str);
    }

    /// <summary>
    /// Rimuove il valore relativo alla lingua indicata
    /// </summary>
    public void Remove(int language)
    {
      if (data.ContainsKey(language))
        data.Remove(language);
    }

    /// <summary>
    /// Ottiene il valore della stringa corrispondente alla lingua specificata, se non esiste genera una ritorna stringa vuota
    /// </summary>
    public string Get(int language)
    {
      if (data.ContainsKey(language))
        return data[language];
      else
        return "";
    }

    /// <summary>
    /// Effettua un ContainsKey sull'oggetto cultura specificato
    /// </summary>
    public bool ContainsKey(int language)
    {
      return data.ContainsKey(language);
    }
    #endregion

    #region Implementazioni di standard dei collection object
    /// <summary>
    /// Ottiene l'enumeratore per iterare tutti i dati della LocalizedString, restituisce tutte le stringhe possibili per la stringa in oggetto
    /// </summary>
    public System.Collections.IEnumerator GetEnumerator()
    {
      return data.Keys.GetEnumerator();
    }
    #endregion



    #region ISerializable Members

    [System.Diagnostics.DebuggerNonUserCode]
    private int GetVersion(SerializationInfo info)
    {
      try
      {
        return info.GetInt32("serialization_version");
      }
      catch
      {
        return 1;
      }
    }
    
    protected LocalizedString(SerializationInfo info, StreamingContext context)
    {
      int version = GetVersion(info);
      if (version == 3)
      {
        int[] lngKey = (int[])info.GetValue("dataKey", typeof(int[]));
        string[] lngValue = (string[])info.GetValue("dataValue", typeof(string[]));

        data = new Dictionary<int, string>();
        for (int i = 0; i < lngKey.Length; i++)
          data.Add(lngKey[i], lngValue[i]);
      }
      else if (version == 2)
      {
        string[] lngKey = (string[])info.GetValue("dataKey", typeof(string[]));
        string[] lngValue = (string[])info.GetValue("dataValue", typeof(string[]));

        data = new Dictionary<int, string>();
        for (int i = 0; i < lngKey.Length; i++)
          data.Add(GetLanguageCode(new CultureInfo(lngKey[i])), lngValue[i]);
      }
      else if (version == 1)
      {
        data = new Dictionary<int, string>();
        oldDeserializationData = (Dictionary<string, string>)info.GetValue("data", typeof(Dictionary<string,string>));
      }
      
    }

    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("serialization_version", 3);

      int[] lngKey = new int[data.Count];
      string[] lngValue = new string[data.Count];

      int index = 0;
      foreach (int item in data.Keys)
      {
        lngKey[index] = item;
        lngValue[index] = data[item];
        index++;
      }
      info.AddValue("dataKey", lngKey);
      info.AddValue("dataValue", lngValue);
    }

    /// <summary>
    /// Termina la deserializzazione della versione 1: il suo dizionario (chiave = nome della cultura)
    /// e' disponibile solo a deserializzazione conclusa.
    /// </summary>
    public static void EndDeserialization(LocalizedString localized)
    {
      if (localized != null && localized.oldDeserializationData != null)
      {
        foreach (KeyValuePair<string, string> item in localized.oldDeserializationData)
          localized.data[GetLanguageCode(new CultureInfo(item.Key))] = item.Value;
        localized.oldDeserializationData = null;
      }
    }

    /// <summary>
    /// Utilizzato per la gestione dell'amministratore di menu, per poter fare delle copie locali dei dati
    /// </summary>
    public void CopyTo(LocalizedString copy)
    {
      copy.data.Clear();
      foreach (int key in data.Keys)
      {
        copy.Set(key, data[key]);
      }
    }
    #endregion

    #region ICloneable Members
    public object Clone()
    {
      LocalizedString var = new LocalizedString();
      this.CopyTo(var);
      return var;
    }
    #endregion
  }
}
