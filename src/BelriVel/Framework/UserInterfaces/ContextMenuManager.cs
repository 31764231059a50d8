using System;
using System.Windows.Forms;
using System.ComponentModel;

// Using references of the framework
using BelriVel.Framework.Mediator;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using BelriVel.Framework.Menu;
using System.Drawing;

namespace BelriVel.Framework.UserInterfaces
{
    // A control that managers the context menues
    [ToolboxItem(false)]
    public partial class ContextMenuManager : UserControl
    {
        /// <summary>
        /// This height leaves only the base bar row visible. OnResize enforces it once baseBar is
        /// set.
        /// </summary>
        private const int BaseBarHeight = 20;

        #region Class members
        // <summary>
        // The base toolbar
        // </summary>
        private UltraToolbar baseBar;
        #endregion

        #region Events
        // <summary>
        // Event that is fired when a context menu sends the requested 
        // action
        // </summary>
        [MediatorSource("RequestedAction")]
        public MediatorDelegate RequestedAction;
        #endregion

        #region Class Members
        // <summary>
        // Storage for the current state of the vetoer
        // </summary>
        private IVetoerInfo vetoer;
        #endregion

        public ContextMenuManager()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            if(!DesignMode)
            {
                // Do any initialization required for code profile
                // such as adding menu items to context menues
                // Or by adding a message map to the context menus
                // which are completely defined in the designer.
                InternalInitializeComponent();
            }
        }

        #region Control initialization 
        // <summary>
        // This procedure will do any initialization needed for all the context menu of
        // this object.
        // </summary>
        private void InternalInitializeComponent()
        {
            baseBar = toolbarsManager.Toolbars["BaseToolBar"];
            baseBar.Settings.AllowCustomize = DefaultableBoolean.False;
            baseBar.Settings.AllowDockBottom = DefaultableBoolean.False;
            baseBar.Settings.AllowDockTop = DefaultableBoolean.True;
            baseBar.Settings.AllowDockLeft = DefaultableBoolean.False;
            baseBar.Settings.AllowDockRight = DefaultableBoolean.False;
            baseBar.Settings.AllowDockBottom = DefaultableBoolean.False;
            baseBar.Settings.AllowFloating = DefaultableBoolean.False;
            baseBar.Settings.AllowHiding = DefaultableBoolean.False;
            baseBar.IsMainMenuBar = true;
            foreach (UltraToolbar child in toolbarsManager.Toolbars)
            {
                if (child != baseBar)
                    // Ihide all but base bar
                    child.Visible = false;
                // Prevent showing in tool list
                child.ShowInToolbarList = false;
            }
            Size = new Size(Size.Width, BaseBarHeight);
            Refresh();

            SetBehavior();

            toolbarsManager.ToolClick += new ToolClickEventHandler(toolbarsManager_ToolClick);
            toolbarsManager.BeforeShortcutKeyProcessed += new BeforeShortcutKeyProcessedEventHandler(toolbarsManager_BeforeShortcutKeyProcessed);
        }

        // <summary>
        // Virtual handele that allows for modifying the context menu manager
        // </summary>
        protected virtual void SetBehavior()
        {
        }
        #endregion

        #region Ensuring visibility
        protected override void OnResize(EventArgs e)
        {
            // Do only if base tool bar is present
            if (baseBar != null)
                // Ensure that we stay with a height of 20
                if (Size.Height != BaseBarHeight)
                    Size = new Size(Size.Width, BaseBarHeight);
            // Setting Size inside this method raises OnResize again. The nested call finds the
            // height already at 20 and does not resize, so there is no further recursion.
            base.OnResize(e);
        }
        #endregion

        // <summary>
        // This procedure ensures that no keyboard shortcut are ever processed
        // </summary>
        private static void toolbarsManager_BeforeShortcutKeyProcessed(object sender, BeforeShortcutKeyProcessedEventArgs e)
        {
            // Ignore key board shortcut always
            e.Cancel = true;
        }
        #region Public context menu interface
        // <summary>
        // This procedure is a simple wrapper function so that an external component can
        // asign a context menu to a "genric" component.
        // menu is the enumerated context mune
        // target is the component
        // </summary>
        public void SetContextMenu(Component target, ContextMenuId menu)
        {
            // The enum member's name is used as the popup key, so each ContextMenuId name must
            // match a popup key such as "TreeViewContextMenu".
            toolbarsManager.SetContextMenuUltra(target, menu.ToString());
        }


        // <summary>
        // This function allows for getting a specific context meunu
        // </summary>
        public PopupMenuTool GetContextMenu(ContextMenuId menu)
        {
            // The lookup is only in "ContextMenuBar". The result is null when the tool found there
            // is not a PopupMenuTool.
            return toolbarsManager.Toolbars["ContextMenuBar"].Tools[menu.ToString()] as PopupMenuTool;
        }
        #endregion

        #region Context menu manager
        #region Requested action handlers
        // <summary>
        // Any toolbar click will be handeled by this event handler
        // </summary>
        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The clicked tool's key becomes the action name, and no extra data is passed.
            DoRequestedAction (new RequestedActionEventArgs(e.Tool.Key, null));
        }

        // <summary>
        // Executes the new requeted action
        // </summary>
        protected void DoRequestedAction(RequestedActionEventArgs args)
        {
            // With no subscribers, the click is silently dropped.
            if (RequestedAction != null)
                RequestedAction(this, args);
        }
        #endregion

        #endregion

        #region Updating vetoer info
        #region Handling Vetoer Info
        // <summary>
        // Reception of new vetoer info.  Needed to enable/disable menu entries
        // </summary>
        [MediatorTarget("VetoerChanged")]
        public void ReceiveVetoerChanged(object sender, EventArgs eargs)
        {
            // If received the correct type of event args, get the new vetoer
            VetoerChangedEventArgs args = eargs as VetoerChangedEventArgs;
            // Event args of any other type keep the previous vetoer, but the menus are still
            // refreshed.
            if (args != null)
                vetoer = args.Info;
            // Update the menus
            UpdateMenu();
        }


        // <summary>
        // Updates the visible enabled property of all menu entries
        // </summary>
        private void UpdateMenu()
        {
            // This walks the manager's root Tools collection, which holds one entry per key,
            // rather than each popup's own list.
            foreach (ToolBase t in toolbarsManager.Tools)
            {
                // Visibility comes from SharedPropsInternal, so it applies to every instance of a
                // tool key at once. For example, CreateMenu appears in several popups, and all of
                // those copies show or hide together.
                t.SharedPropsInternal.Visible = vetoer.Exist(t.Key);
                // Enabled is shared across instances of the key in the same way, so it can't
                // differ between two menus that hold the same key.
                t.SharedPropsInternal.Enabled = vetoer.Can(t.Key);
            }
        }
        #endregion
        #endregion
    }
}
