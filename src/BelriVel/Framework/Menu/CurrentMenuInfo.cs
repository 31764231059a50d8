namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Represents the current information of one Menu applicatio
    /// </summary>
    public class CurrentMenuInfo : System.ICloneable
    {
        /// <summary>
        /// Every current-selection field starts null and the setters accept null, so callers must
        /// expect null until a selection is made.
        /// </summary>
        private MenuTree currentMenu;
        private MenuNode currentNode;
        private MenuTab currentTab;
        private MenuLeafDictionaryElement currentLeaf;
        private string currentExecutor;
        private PreferredGroup currentPreferred;
        private PreferredLeaf currentPreferredLeaf;

        /// <summary>
        /// These flags are independent of the current selection; setting a new node, tab or leaf
        /// never resets them.
        /// </summary>
        private bool haveCopyAndPasteNode = false;
        private bool haveCopyAndPasteLeaf = false;

        /// <summary>
        /// Indicates if the current node has one copy of node
        /// </summary>
        public bool HaveCopyAndPasteNode
        {
            get { return haveCopyAndPasteNode; }
            set { haveCopyAndPasteNode = value; }
        }

        /// <summary>
        /// Indicates if the current tab has one copy of leaf
        /// </summary>
        public bool HaveCopyAndPasteLeaf
        {
            get { return haveCopyAndPasteLeaf; }
            set { haveCopyAndPasteLeaf = value; }
        }

        /// <summary>
        /// The current Menu
        /// </summary>
        public MenuTree CurrentMenu
        {
            get { return currentMenu; }
            set { currentMenu = value; }
        }

        /// <summary>
        /// The current Menu Node
        /// </summary>
        public MenuNode CurrentNode
        {
            get { return currentNode; }
            set { currentNode = value; }
        }

        /// <summary>
        /// The current Menu Tab
        /// </summary>
        public MenuTab CurrentTab
        {
            get { return currentTab; }
            set { currentTab = value; }
        }

        /// <summary>
        /// The current Menu Leaf
        /// </summary>
        public MenuLeafDictionaryElement CurrentLeaf
        {
            get { return currentLeaf; }
            set { currentLeaf = value; }
        }

        /// <summary>
        /// The current Executer Tab
        /// </summary>
        public string CurrentExecutor
        {
            get { return currentExecutor; }
            set { currentExecutor = value; }
        }

        /// <summary>
        /// The current Preferred Tab
        /// </summary>
        public PreferredGroup CurrentPreferred
        {
            get { return currentPreferred; }
            set { currentPreferred = value; }
        }

        /// <summary>
        /// The current Preferred Leaf
        /// </summary>
        public PreferredLeaf CurrentPreferredLeaf
        {
            get { return currentPreferredLeaf; }
            set { currentPreferredLeaf = value; }
        }

        #region Miembros de ICloneable
        /// <summary>
        /// Creates a copy of the current menu information
        /// </summary>
        /// <returns>The copy</returns>
        public object Clone()
        {
            // This is a shallow copy. The clone shares the same tree, node, tab, leaf and
            // preferred objects, so changes inside them show in both. Reassigning a property on
            // one leaves the other untouched.
            CurrentMenuInfo clon = new CurrentMenuInfo();
            clon.currentMenu = this.currentMenu;
            clon.currentNode = this.currentNode;
            clon.currentTab = this.currentTab;
            clon.currentLeaf = this.currentLeaf;
            clon.currentExecutor = this.currentExecutor;
            clon.currentPreferred = this.currentPreferred;
            clon.currentPreferredLeaf = this.currentPreferredLeaf;
            // The copy-and-paste flags are not carried over, so the clone always starts with both
            // set to false.
            return clon;
        }
        #endregion
    }
}
