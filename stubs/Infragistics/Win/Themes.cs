// Stand-in for Infragistics NetAdvantage (Infragistics.Win) look-and-feel notifications: the Office 2007 color
// scheme and the Windows XP theme, whose static change events the project unhooks by their field names.
using System;
using System.Collections.Specialized;

namespace Infragistics.Win
{
    public static class Office2007ColorTable
    {
        private static EventHandler colorSchemeChanged;

        public static event EventHandler ColorSchemeChanged
        {
            add { colorSchemeChanged += value; }
            remove { colorSchemeChanged -= value; }
        }
    }

    public static class XPThemes
    {
        private static EventHandler themeChangedDelegate;

        public static event EventHandler ThemeChanged
        {
            add { themeChangedDelegate += value; }
            remove { themeChangedDelegate -= value; }
        }
    }

    /// <summary>The registry of controls and editors whose accessible text is tracked (kept per kind in a dictionary).</summary>
    internal sealed class AccessibleTextManager
    {
        private static readonly AccessibleTextManager instance = new AccessibleTextManager();
        private readonly ListDictionary subclassList = new ListDictionary();
        private readonly ListDictionary controlList = new ListDictionary();
        private readonly ListDictionary editorList = new ListDictionary();

        private static AccessibleTextManager Instance { get { return instance; } }
        private ListDictionary SubclassList { get { return subclassList; } }
        private ListDictionary ControlList { get { return controlList; } }
        private ListDictionary EditorList { get { return editorList; } }
    }
}
