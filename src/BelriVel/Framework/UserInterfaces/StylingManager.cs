using BelriVel.Framework.Configuration;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;

namespace BelriVel.Framework.UserInterfaces
{
  /// <summary>
  /// Lädt die in den Systemeinstellungen hinterlegte Stildatei einmalig in den StyleManager
  /// und überträgt die geladenen Stile auf die übergebene Laufzeitinstanz.
  /// </summary>
  public static class StylingManager
  {
    private static bool themeLoaded = false;
    private static object objSynk = new object();

    /// <summary>
    /// Lädt den Laufzeitdesignkatalog im Rahmen der <see cref="AppStylistRuntime"/>-Instanz.
    /// </summary>
    /// <param name="uiStylistInstance"><see cref="AppStylistRuntime"/>-Instanz</param>
    public static void LoadTheme(AppStylistRuntime uiStylistInstance)
    {
      // The unlocked check skips the lock once loaded; the flag is only set inside the lock.
      if (!themeLoaded)
      {
        lock (objSynk)
        {
          // Without a configured file the flag stays false, so every call checks again.
          if (!themeLoaded && !string.IsNullOrEmpty(SystemSettings.StylingFileName))
          {
            // Set before Load, so a failing Load is not attempted again.
            themeLoaded = true;
            StyleManager.Load(SystemSettings.StylingFileName);
          }
        }
      }
      // Every passed instance takes the styles, whether they were loaded now or by an earlier
      // call.
      if (themeLoaded)
      {
        uiStylistInstance.LoadFromStyleManager();
      }
    }
  }
}
