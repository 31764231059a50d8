/*
 * Holds the menu's context for a grid or control. The constructor fixes the list of UI names, two
 * shortcuts and a default UI, and Set replaces the current column key, the context UI and the read
 * flag as a group. The list and the shortcuts have private setters, so they can't change after
 * construction. DefaultUI and the three context values have protected setters, so derived classes
 * may change them too.
 */
using System.Windows.Forms;
using BelriVel.Framework.DataProvider;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.BaseControls;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Contains information about the current display context (grid or control).
    /// </summary>
    public class UpdateContextInfo
    {
        /// <summary>
        /// Stored as passed, and the getter returns this same array, so the caller and every reader
        /// share one instance.
        /// </summary>
        private string[] uiList;
        private Shortcut shortcutLinkedUIInsertStart;
        private Shortcut shortcutLinkedUIStart;
        private string defaultUI;
        private string contextUI;
        private string currentColumnKey;
        private bool canRead;

        /// <summary>
        /// Leaves the context values unset; until Set is called, CurrentColumnKey and ContextUI are
        /// null and CanRead is false.
        /// </summary>
        public UpdateContextInfo(string[] uiList,
                                Shortcut shortcutLinkedUIInsertStart,
                                Shortcut shortcutLinkedUIStart,
                                string defaultUI)
        {
            this.UIList = uiList;
            this.ShortcutLinkedUIInsertStart = shortcutLinkedUIInsertStart;
            this.ShortcutLinkedUIStart = shortcutLinkedUIStart;
            this.DefaultUI = defaultUI;
        }

        /// <summary>
        /// Overwrites all three context values in one call, so a value that is left out still
        /// replaces the previous one.
        /// </summary>
        public void Set(string currentColumnKey,
                        string contextUI,
                        bool canRead)
        {
            this.CurrentColumnKey = currentColumnKey;
            this.ContextUI = contextUI;
            this.CanRead = canRead;
        }

        public string CurrentColumnKey
        {
            get
            {
                return this.currentColumnKey;
            }
            protected set
            {
                this.currentColumnKey = value;
            }
        }
        public string ContextUI
        {
            get
            {
                return this.contextUI;
            }
            protected set
            {
                this.contextUI = value;
            }
        }
        public bool CanRead
        {
            get
            {
                return this.canRead;
            }
            protected set
            {
                this.canRead = value;
            }
        }
        public string DefaultUI
        {
            get
            {
                return this.defaultUI;
            }
            protected set
            {
                this.defaultUI = value;
            }
        }
        public string[] UIList
        {
            get
            {
                return this.uiList;
            }
            private set
            {
                this.uiList = value;
            }
        }
        public Shortcut ShortcutLinkedUIInsertStart
        {
            get
            {
                return this.shortcutLinkedUIInsertStart;
            }
            private set
            {
                this.shortcutLinkedUIInsertStart = value;
            }
        }
        public Shortcut ShortcutLinkedUIStart
        {
            get
            {
                return this.shortcutLinkedUIStart;
            }
            private set
            {
                this.shortcutLinkedUIStart = value;
            }
        }
    }
}
