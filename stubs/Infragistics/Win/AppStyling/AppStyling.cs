// Stand-in for Infragistics NetAdvantage application styling: the style library file is read and kept;
// the stand-in controls draw with the WinForms look, so no style is applied to them.
using System;
using System.ComponentModel;
using System.IO;

namespace Infragistics.Win.AppStyling
{
    public static class StyleManager
    {
        /// <summary>Path of the style library loaded last.</summary>
        public static string LoadedStyleLibrary { get; private set; }

        private static EventHandler styleChangedDelegate;

        /// <summary>Raised when a style library is loaded.</summary>
        public static event EventHandler StyleChanged
        {
            add { styleChangedDelegate += value; }
            remove { styleChangedDelegate -= value; }
        }

        public static bool Load(string fileName)
        {
            if (!File.Exists(fileName)) return false;
            LoadedStyleLibrary = fileName;
            if (styleChangedDelegate != null) styleChangedDelegate(null, EventArgs.Empty);
            return true;
        }
    }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    public class AppStylistRuntime : Component
    {
        public AppStylistRuntime() { }
        public AppStylistRuntime(IContainer container) { container.Add(this); }

        public string StyleLibraryName { get; private set; }

        public void LoadFromStyleManager()
        {
            StyleLibraryName = StyleManager.LoadedStyleLibrary;
        }
    }
}
