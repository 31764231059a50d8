using BelriVel.Framework.Configuration;
using System.Web.Services;

namespace BelriVel.Framework.LayoutManagement
{
  using Connections;
  using Factory;
  using GenericDataProvider;
  using Serialization;
  using System;
  using System.Drawing;
  using System.IO;
  using System.Runtime.Remoting.Contexts;
  using System.Runtime.Serialization.Formatters.Soap;

  /// <summary>
  /// Diese Klasse macht die notwendigen Einstellungen, um die Benutzeroberflächenlayouteinstellungen auf dem
  /// Server, welche für die ganze Anwendung gültigen Layoutsparameter festzulegen.
  /// </summary>
  [Synchronization]
  [WebService]
  public class LayoutConfigurationsServer : MarshalByRefObject
  {
    /// <summary>
    /// Lädt die allgemeinen Layoutinformationen der Anwendung.
    /// </summary>
    /// <returns>Initialisierte LayoutDaten</returns>
    [WebMethod]
    public CommonLayoutData GetCommonLayoutConfiguration()
    {
      CommonLayoutData response;

      //Zugriff ist synchronisiert
      string fileName = CommonLayoutConfiguration.CommonLayoutXmlFileName;
      // Without a configured file name, defaults are returned and no file is touched.
      if (fileName != null && fileName.Length > 0)
      {
        // A missing file also yields defaults; the file first appears with
        // SetCommonLayoutConfiguration.
        if (File.Exists(fileName))
        {
          // The file must hold a SOAP graph written by SetCommonLayoutConfiguration; any other
          // root type throws InvalidCastException at the cast.
          FileStream fs = new FileStream(fileName, FileMode.Open);
          SoapFormatter formatter = new SoapFormatter();
          response = (CommonLayoutData) formatter.Deserialize(fs);
          fs.Close();
          fs.Dispose();
        }
        else
        {
          // Defaults come from the internal constructor: yellow focus background, red background
          // for enabled key fields, bold key fields.
          response = new CommonLayoutData();
        }
      }
      else
      {
        response = new CommonLayoutData();
      }
      return response;
    }

    /// <summary>
    /// Legt die allgemeinen Layoutinformationen auf dem Server fest.
    /// </summary>
    /// <param name="layoutData">Festzulegende Layoutinformationen</param>
    [WebMethod]
    public void SetCommonLayoutConfiguration(CommonLayoutData layoutData)
    {
      //Zugriff ist synchronisiert
      string fileName = CommonLayoutConfiguration.CommonLayoutXmlFileName;
      if (fileName != null && fileName.Length > 0)
      {
        // FileMode.Create truncates an existing file, so each save replaces the whole
        // configuration; without a file name nothing is saved and no error is raised.
        FileStream fileStream = new FileStream(fileName, FileMode.Create);
        SoapFormatter formatter = new SoapFormatter();
        // Must stay SOAP to match what GetCommonLayoutConfiguration reads.
        formatter.Serialize(fileStream, layoutData);
        fileStream.Close();
        fileStream.Dispose();
      }
    }
  }

  /// <summary>
  /// Gibt alle von der Anwendung gespeicherten Layouteinstellungen wider.
  /// </summary>
  [Serializable]
  public class CommonLayoutData : MarshalByValueObject
  {
    #region private members

    /// <summary>
    /// SoapFormatter stores these fields by name; renaming or retyping them can keep existing files
    /// from being read.
    /// </summary>
    private Color focusedBackColor;
    private Color focusedForeColor;
    private Color enabledBackColor;
    private Color enabledForeColor;
    private Color disabledBackColor;
    private Color disabledForeColor;
    private Color keyEnabledBackColor;
    private Color keyEnabledForeColor;
    private Color keyDisabledBackColor;
    private Color keyDisabledForeColor;
    private bool keyBold;
    private string nullString;

    #endregion

    #region public Methods

    /// <summary>
		///  Liefert die Hintergrundfarbe zurück, die ein fokussiertes Textfeld annehmen soll.
    /// </summary>
    public Color FocusedBackColor
    {
      get { return focusedBackColor; }
      set { focusedBackColor = value; }
    }

    /// <summary>
		///  Liefert die Vordergrundfarbe zurück, die ein fokussiertes Textfeld annehmen soll.
    /// </summary>
    public Color FocusedForeColor
    {
      get { return focusedForeColor; }
      set { focusedForeColor = value; }
    }

    /// <summary>
		///  Liefert die Hintergrundfarbe zurück, die ein aktives Textfeld annehmen soll.
    /// </summary>
    public Color EnabledBackColor
    {
      get { return enabledBackColor; }
      set { enabledBackColor = value; }
    }

    /// <summary>
		///  Liefert die Vordergrundfarbe zurück, die ein aktives Textfeld annehmen soll.
    /// </summary>
    public Color EnabledForeColor
    {
      get { return enabledForeColor; }
      set { enabledForeColor = value; }
    }

    /// <summary>
		///  Liefert die Hintergrundfarbe zurück, die ein inaktives Textfeld annehmen soll.
    /// </summary>
    public Color DisabledBackColor
    {
      get { return disabledBackColor; }
      set { disabledBackColor = value; }
    }

    /// <summary>
		///  Liefert die Vordergrundfarbe zurück, die ein inaktives Textfeld annehmen soll.
    /// </summary>
    public Color DisabledForeColor
    {
      get { return disabledForeColor; }
      set { disabledForeColor = value; }
    }

    /// <summary>
		///  Liefert die Hintergrundfarbe zurück, die ein aktives Pflichfeld annehmen soll.
    /// </summary>
    public Color KeyEnabledBackColor
    {
      get { return keyEnabledBackColor; }
      set { keyEnabledBackColor = value; }
    }

    /// <summary>
		///  Liefert die Vordergrundfarbe zurück, die ein aktives Pflichfeld annehmen soll.
    /// </summary>
    public Color KeyEnabledForeColor
    {
      get { return keyEnabledForeColor; }
      set { keyEnabledForeColor = value; }
    }

    /// <summary>
		///  Liefert die Hintergrundfarbe zurück, die ein inaktives Pflichfeld annehmen soll.
    /// </summary>
    public Color KeyDisabledBackColor
    {
      get { return keyDisabledBackColor; }
      set { keyDisabledBackColor = value; }
    }

    /// <summary>
		///  Liefert die Vordergrundfarbe zurück, die ein inaktives Pflichfeld annehmen soll.
    /// </summary>
    public Color KeyDisabledForeColor
    {
      get { return keyDisabledForeColor; }
      set { keyDisabledForeColor = value; }
    }

    /// <summary>
		///  Nimmt das Flag entgegen, wenn es gesetzt wird, dass die Pflichtfelder in fetter Schrift erscheinen sollen.
    /// </summary>
    public bool KeyBold
    {
      get { return keyBold; }
      set { keyBold = value; }
    }

    /// <summary>
		///  Liefert die Zeichenkette zurück, welche anzuzeigen ist, wenn ein Maskenformat den NullRepresentationString setzt.
    /// </summary>
    public string NullString
    {
      get { return nullString; }
      set { nullString = value; }
    }

    #endregion

    internal CommonLayoutData(string xmlString)
      : base(xmlString) {}

    /// <summary>
    /// Defaults for a fresh configuration; the explicit conversion from CommonLayout overwrites all
    /// of them.
    /// </summary>
    internal CommonLayoutData()
    {
      DisabledBackColor = System.Drawing.SystemColors.Window;
      DisabledForeColor = System.Drawing.SystemColors.WindowText;
      EnabledBackColor = System.Drawing.SystemColors.Window;
      EnabledForeColor = System.Drawing.SystemColors.WindowText;
      FocusedBackColor = Color.Yellow;
      FocusedForeColor = System.Drawing.SystemColors.WindowText;
      KeyEnabledBackColor = Color.Red;
      KeyEnabledForeColor = System.Drawing.SystemColors.WindowText;
      KeyDisabledBackColor = System.Drawing.SystemColors.Window;
      KeyDisabledForeColor = System.Drawing.SystemColors.WindowText;
      KeyBold = true;
      // Empty string, not null, when nothing is configured.
      NullString = string.Empty;
    }
  }

  /// <summary>
  /// Liefert die allgemeinen Layoutinformationen der Anwendung auf dem Client.
  /// </summary>
  public sealed class CommonLayout
  {
    /// <summary>
    /// One lock guards both the lazy server proxy and the singleton.
    /// </summary>
    private static object syncRoot = new object();
    private static LayoutConfigurationsServer layoutServer;
    private static volatile CommonLayout instance;

    /// <summary>
    /// Initialisiert die <see cref="LayoutConfigurationsServer"/>-Instanz, welche zur Abfrage
    /// bzw. Festlegung der Layouteinstellungen auf dem Anwendungsserver benutzt wird.
    /// </summary>
    private static LayoutConfigurationsServer LayoutServer
    {
      get
      {
        // Double-checked, so the proxy is created once and reused for every later load and save.
        if (layoutServer == null)
        {
          lock (syncRoot)
          {
            if (layoutServer == null)
            {
              // Created by type name through Factory, without connection or transaction.
              layoutServer = (LayoutConfigurationsServer) Factory.CreateInstance(typeof (LayoutConfigurationsServer).FullName, default(Connection), default(GenericTransaction));
            }
          }
        }
        return layoutServer;
      }
    }

    #region private members

    private Color focusedBackColor;
    private Color focusedForeColor;
    private Color enabledBackColor;
    private Color enabledForeColor;
    private Color disabledBackColor;
    private Color disabledForeColor;
    private Color keyEnabledBackColor;
    private Color keyEnabledForeColor;
    private Color keyDisabledBackColor;
    private Color keyDisabledForeColor;
    private bool keyBold;
    private string nullString;

    #endregion

    #region public Methods

    /// <summary>
    /// Casting von Layoutinformationen vom Server in den Clientdatensatz. 
    /// </summary>
    /// <param name="serverLayout">Auf dem Server gespeicherte Layoutinformationen</param>
    /// <returns>Gecastete CommonLayoutData-Instanz in die CommonLayout-Instanz anhand der
    /// übergebenen Serverinformationen.</returns>
    public static explicit operator CommonLayout(CommonLayoutData serverLayout)
    {
      // Copies each property one by one; a new layout property must be added here, in the reverse
      // operator and in CommonLayoutData. A null argument throws NullReferenceException.
      CommonLayout retVal = new CommonLayout
                              {
                                DisabledBackColor = serverLayout.DisabledBackColor,
                                DisabledForeColor = serverLayout.DisabledForeColor,
                                EnabledBackColor = serverLayout.EnabledBackColor,
                                EnabledForeColor = serverLayout.EnabledForeColor,
                                FocusedBackColor = serverLayout.FocusedBackColor,
                                FocusedForeColor = serverLayout.FocusedForeColor,
                                KeyEnabledBackColor = serverLayout.KeyEnabledBackColor,
                                KeyEnabledForeColor = serverLayout.KeyEnabledForeColor,
                                KeyDisabledBackColor = serverLayout.KeyDisabledBackColor,
                                KeyDisabledForeColor = serverLayout.KeyDisabledForeColor,
                                KeyBold = serverLayout.KeyBold,
                                NullString = serverLayout.NullString
                              };
      return retVal;
    }

    private static CommonLayout CreateFromServerData()
    {
      // One server call; its result is copied, not kept.
      CommonLayoutData layoutData = LayoutServer.GetCommonLayoutConfiguration();
      CommonLayout layout = (CommonLayout) layoutData;
      return layout;
    }

    /// <summary>
    /// Speichert die Layoutinformationen auf dem Anwendungsserver.
    /// </summary>
    public void SaveToServerData()
    {
      // Sends a copy of this instance; Instance is never reloaded after creation and keeps the
      // values it holds.
      LayoutServer.SetCommonLayoutConfiguration((CommonLayoutData) this);
    }

    /// <summary>
    /// Casting von Client-Layoutinformationen in die Serverdatenstruktur.
    /// </summary>
    /// <param name="clientLayout">Client-Layoutinformationen</param>
    /// <returns>Gecastete CommonLayout-Instanz in die CommonLayoutData-Instanz anhand der
    /// übergebenen Clientinformationen.</returns>
    public static explicit operator CommonLayoutData(CommonLayout clientLayout)
    {
      // Runs the internal CommonLayoutData constructor first, then overwrites every default.
      CommonLayoutData retVal = new CommonLayoutData
                                  {
                                    DisabledBackColor = clientLayout.DisabledBackColor,
                                    DisabledForeColor = clientLayout.DisabledForeColor,
                                    EnabledBackColor = clientLayout.EnabledBackColor,
                                    EnabledForeColor = clientLayout.EnabledForeColor,
                                    FocusedBackColor = clientLayout.FocusedBackColor,
                                    FocusedForeColor = clientLayout.FocusedForeColor,
                                    KeyEnabledBackColor = clientLayout.KeyEnabledBackColor,
                                    KeyEnabledForeColor = clientLayout.KeyEnabledForeColor,
                                    KeyDisabledBackColor = clientLayout.KeyDisabledBackColor,
                                    KeyDisabledForeColor = clientLayout.KeyDisabledForeColor,
                                    KeyBold = clientLayout.KeyBold,
                                    NullString = clientLayout.NullString
                                  };
      return retVal;
    }

    /// <summary>
    /// Only this class creates instances; besides the singleton, each explicit conversion returns a
    /// new one.
    /// </summary>
    private CommonLayout() {}

    #endregion

    /// <summary>
    ///  Gibt die einzige Instanz dieser Klasse zurück.
    /// </summary>
    public static CommonLayout Instance
    {
      get
      {
        // First access fetches the layout from the server; if that throws, instance stays null and
        // the next access tries again.
        if (instance == null)
        {
          lock (syncRoot)
          {
            // Second check inside the lock, so concurrent first callers create only one instance;
            // volatile makes the published instance visible to the unlocked check.
            if (instance == null)
            {
              instance = CreateFromServerData();
            }
          }
        }
        return instance;
      }
    }

    /// <summary>
		///  Liefert die Hintergrundfarbe zurück, die ein fokussiertes Textfeld annehmen soll.
    /// </summary>
    public Color FocusedBackColor
    {
      get { return focusedBackColor; }
      set { focusedBackColor = value; }
    }

    /// <summary>
		///  Liefert die Vordergrundfarbe zurück, die ein fokussiertes Textfeld annehmen soll.
    /// </summary>
    public Color FocusedForeColor
    {
      get { return focusedForeColor; }
      set { focusedForeColor = value; }
    }

    /// <summary>
		///  Liefert die Hintergrundfarbe zurück, die ein aktives Textfeld annehmen soll.
    /// </summary>
    public Color EnabledBackColor
    {
      get { return enabledBackColor; }
      set { enabledBackColor = value; }
    }

    /// <summary>
		///  Liefert die Vordergrundfarbe zurück, die ein aktives Textfeld annehmen soll.
    /// </summary>
    public Color EnabledForeColor
    {
      get { return enabledForeColor; }
      set { enabledForeColor = value; }
    }

    /// <summary>
		///  Liefert die Hintergrundfarbe zurück, die ein inaktives Textfeld annehmen soll.
    /// </summary>
    public Color DisabledBackColor
    {
      get { return disabledBackColor; }
      set { disabledBackColor = value; }
    }

    /// <summary>
		///  Liefert die Vordergrundfarbe zurück, die ein inaktives Textfeld annehmen soll.
    /// </summary>
    public Color DisabledForeColor
    {
      get { return disabledForeColor; }
      set { disabledForeColor = value; }
    }

    /// <summary>
		///  Liefert die Hintergrundfarbe zurück, die ein aktives Pflichfeld annehmen soll.
    /// </summary>
    public Color KeyEnabledBackColor
    {
      get { return keyEnabledBackColor; }
      set { keyEnabledBackColor = value; }
    }

    /// <summary>
		///  Liefert die Vordergrundfarbe zurück, die ein aktives Pflichfeld annehmen soll.
    /// </summary>
    public Color KeyEnabledForeColor
    {
      get { return keyEnabledForeColor; }
      set { keyEnabledForeColor = value; }
    }

    /// <summary>
		///  Liefert die Hintergrundfarbe zurück, die ein inaktives Pflichfeld annehmen soll.
    /// </summary>
    public Color KeyDisabledBackColor
    {
      get { return keyDisabledBackColor; }
      set { keyDisabledBackColor = value; }
    }

    /// <summary>
		///  Liefert die Vordergrundfarbe zurück, die ein inaktives Pflichfeld annehmen soll.
    /// </summary>
    public Color KeyDisabledForeColor
    {
      get { return keyDisabledForeColor; }
      set { keyDisabledForeColor = value; }
    }

    /// <summary>
		///  Nimmt das Flag entgegen, wenn es gesetzt wird, dass die Pflichtfelder in fetter Schrift erscheinen sollen.
    /// </summary>
    public bool KeyBold
    {
      get { return keyBold; }
      set { keyBold = value; }
    }

    /// <summary>
		///  Liefert die Zeichenkette zurück, welche anzuzeigen ist, wenn ein Maskenformat den NullRepresentationString setzt.
    /// </summary>
    public string NullString
    {
      get { return nullString; }
      set { nullString = value; }
    }
  }
}
