/*
 * Builds the main menu window: a maximized form whose dock manager hosts a favourites pane and one
 * pane per menu tree on the left side, a split area holding the query tabs and the executor tabs,
 * a fixed bottom strip for the context menu manager, and a status bar with connection and session
 * data. The constructor wires these controls to the image container, the behaviour settings and
 * the mediator. After that the form talks to the rest of the program only through the mediator: it
 * raises RequestedAction and RequestVetoerUpdate, and it receives Update, ShowWaiting and
 * ChangeVisualState messages. Menu tree panes are created, refreshed or removed as Update messages
 * arrive, keyed by the tree identity. Closing asks for confirmation unless a system shutdown is in
 * progress, and then requests removal of all executor tabs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Web.Services.Protocols;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinPrintPreviewDialog;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinSchedule;

using BelriVel.Framework.Behaviors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.UserInterfaces.UI;
using BelriVel.Framework.QueryBuilder.UserInterfaces;
using BelriVel.Framework.BasePresentations;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Meny user interface.
    /// Questa interfaccia è quella di default e viene lanciata solo se non sono presenti user interface di custom 
    /// definite nella configurazione del sistema
    /// </summary>
    public class MenuUI : Form, IMenuUI
    {
        // Lunghezza standard di una finestra
        protected const int StandardPanelWidth = 220;
        // Altezza standard di una finestra
        protected const int StandardPanelHeight = 10;
        // Time out per fare il nascondi automatico della finestra
        protected const int StandardPanelAutoHideDelay = 200;

        #region properties
        // Mediator implicato
        private IMediator mediator;
        // Comportamenti correnti presnti nella configurazione
        private BehaviorSettings behaviorSettings;

        // Istanza corrente della classe di gestione immagini
        private ImageContainer imageContainerInstance;

        // Pannello Preferito (utilizzato per il drag & drop)
        private PreferredPanel preferredPanel;

        // Gestore drag & drop
        private DragAndDropManager dragAndDropManager;

        // Gestore per la visualizzazione della busy session
        private WaitingUIManager waitingUIManager;

        // Indica di proseguire con la chiusura del prigramma
        private bool needClose;
        #endregion

        #region event delegates

        /// <summary>
        /// Sorgente evento per la richiesta di una azione
        /// </summary>
        [MediatorSource("RequestedAction")]
        public MediatorDelegate RequestedAction;

        /// <summary>
        /// Sorgente evento per la richiesta di aggiornare il Vetoer
        /// </summary>
        [MediatorSource("RequestVetoerUpdate")]
        public MediatorDelegate RequestVetoerUpdate;
        #endregion

        #region Windows Form Designer generated code
        // Questo codice area di progettazione.
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Receives the theme loaded by StylingManager.LoadTheme in the constructor; it is created
        /// with the components container, so Dispose releases it.
        /// </summary>
        private Infragistics.Win.AppStyling.Runtime.AppStylistRuntime stylistRuntime;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar statusBar;
        /// <summary>
        /// Hosts every side pane: the fixed bottom strip defined in InitializeComponent, the
        /// favourites pane, and the menu tree panes added at run time through AddPanel.
        /// </summary>
        private Infragistics.Win.UltraWinDock.UltraDockManager dockManager;
        /// <summary>
        /// The auto-hide control and the four unpinned tab areas are owned by dockManager; unpinned
        /// panes collapse into them and fly out on demand.
        /// </summary>
        private Infragistics.Win.UltraWinDock.AutoHideControl _MenuUIAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MenuUIUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MenuUIUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MenuUIUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _MenuUIUnpinnedTabAreaRight;
        /// <summary>
        /// Panel1 holds queryTabControl and Panel2 holds executorTabControl.
        /// </summary>
        private System.Windows.Forms.SplitContainer split;
        private QueryTabControl queryTabControl;
        /// <summary>
        /// Placed inside dockableWindow1, which docks as a 20-pixel-high bottom strip with every
        /// user action disabled.
        /// </summary>
        private ContextMenuManager contextMenuManager;
        private ExecutorTabControl executorTabControl;
        /// <summary>
        /// Never used as a visible label; its localized Text supplies the caption of the favourites
        /// pane in the constructor.
        /// </summary>
        private System.Windows.Forms.Label preferredPanelTitle;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        #endregion

        /// <summary>
        /// Evento per la gestione chiusura del programma
        /// </summary>
        /// <param name="message"></param>
        protected override void WndProc(ref Message message)
        {
            // WM_QUERYENDSESSION is the Windows message sent when the user session is ending.
            // OnClosing checks SystemShutdown.IsTrue so that it can skip its confirmation prompt.
            if (message.Msg == WM_QUERYENDSESSION)
            {
                SystemShutdown.Shutdown();
            }
            // Every message, including the end-session query, still goes through the default form
            // handling.
            base.WndProc(ref message);
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="imageContainer"></param>
        /// <param name="behaviorSettings"></param>
        /// <param name="mediator"></param>
        public MenuUI(ImageContainer imageContainer, BehaviorSettings behaviorSettings, IMediator mediator, Connection connection, InfoSystem infoSystem)
        {
            // Keeps the default form icon when the image container has no caption image.
            Image image;

            // Richiamo funzionalità di inizializzazione finestra base
            this.InitializeComponent();

            // Carica l'igcona del menu
            image = imageContainer.ProgramCaptionImage;
            if (image != null)
            {
                // Assumes the caption image is a Bitmap; GetHicon makes a native icon handle, and
                // Icon.FromHandle wraps it as the form icon.
                this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)image).GetHicon());
            }

            // Gestione pannello preferiti
            this.preferredPanel = new PreferredPanel();
            // InitializeComponent must have run first, because preferredPanelTitle and dockManager
            // are created there. The favourites pane is registered under the fixed key
            // "Preferred".
            this.preferredPanel.ImageContainer = imageContainer;
            this.AddPanel("Preferred", this.preferredPanelTitle.Text, this.preferredPanel).Show();

            // Gestore drag and drop
            this.dragAndDropManager = new DragAndDropManager();
            // Items dragged from the query tabs can be dropped onto the favourites panel.
            this.dragAndDropManager.AddSource(queryTabControl);
            this.dragAndDropManager.AddTarget(preferredPanel);

            // Impostazione delle variabili interne
            this.behaviorSettings = behaviorSettings;
            // The mediator is kept in a field because ReceiveUpdate uses it later to register and
            // unregister tree views. AttachMediator registers preferredPanel, so that panel has to
            // be created before this call.
            this.mediator = mediator;
            this.AttachMediator(mediator);

            // The handler captures the constructor's mediator parameter, so the form unregisters
            // itself and its fixed controls from that same instance when it is disposed.
            this.Disposed += delegate(object sender, EventArgs e)
            {
                this.DetachMediator(mediator);
            };

            // Impostazione finestre sul dock managaer
            this.dockManager.ShowDisabledButtons = false;
            // Unpinned panes hide again 200 milliseconds after the pointer leaves them.
            this.dockManager.AutoHideDelay = StandardPanelAutoHideDelay;

            StylingManager.LoadTheme(stylistRuntime);

            // Inizializzo le variabili globali di gestione immagini
            imageContainerInstance = imageContainer;

            // Inserisce le key per l'avvio dell'inserimento
            this.contextMenuManager.GetContextMenu(ContextMenuId.LeafTabContextMenu).Tools["NewFromLeaf"].SharedPropsInternal.Shortcut = (Shortcut)behaviorSettings.Menu.Query.UIInsertStartKey.Value;
            // The configured insert-start key is cast to a Windows Forms Shortcut and bound to the
            // "new" tool of the leaf-tab menu and of the tree-view menu.
            this.contextMenuManager.GetContextMenu(ContextMenuId.TreeViewContextMenu).Tools["NewFromNode"].SharedPropsInternal.Shortcut = (Shortcut)behaviorSettings.Menu.TreeView.UIInsertStartKey.Value;

            // Image container
            this.queryTabControl.ImageContainer = imageContainerInstance;
            // The query tab control and the menu tree views each get their own section of the menu
            // behaviour settings.
            this.queryTabControl.Behavior = behaviorSettings.Menu.Query;
            // imageContainerInstance must be set before SetStatusBarInfo runs on the next step,
            // because that method reads the flag image from it.
            this.executorTabControl.ImageContainer = imageContainerInstance;

            // Imposta la barra di stato con i dati correnti
            this.SetStatusBarInfo(connection, infoSystem);

            // Gestione menu contestuale
            this.SetContextMenu();

            // Imposta il form come massimizzato
            this.WindowState = FormWindowState.Maximized;

            // Inizializza il gestore visualizzazione busy session
            this.waitingUIManager = new WaitingUIManager(this, this.statusBar, "ProgressBar");
        }

        /// <summary>
        /// Richiamata per l'istanziazione di un nuovo pannello finestra
        /// </summary>
        /// <param name="id"></param>
        /// <param name="caption"></param>
        /// <param name="control"></param>
        /// <returns></returns>
        private DockableControlPane AddPanel(string id, string caption, Control control)
        {
            // The id becomes the pane key; ReceiveUpdate and ReceiveChangeVisualState later look
            // panes up by this key.
            DockableControlPane panel = this.dockManager.ControlPanes.Add(id, caption, control);
            // Every pane added at run time gets the same locked-down layout before the caller
            // shows it.
            this.InitializePanel(panel, caption);
            return panel;
        }

        /// <summary>
        /// Inizializzazione Pannelli
        /// </summary>
        private void InitializePanel(DockableControlPane panel, string caption)
        {
            // Verifica esistenza pannello
            if (panel != null)
            {
                // Imposta la descrizione della finestra
                panel.Text = caption;
                // The caption is used both for the pane header and for its tab when the pane is
                // unpinned.
                panel.TextTab = caption;

                // Shared value for the four settings that are left enabled at the end of the list.
                DefaultableBoolean defaultBoolean = DefaultableBoolean.True;

                // Default docking
                panel.Dock(DockedSide.Left);

                // The user may only resize a pane, dock it on the left or as a tab, and pin or
                // unpin it; closing, floating, dragging and docking on the other sides are turned
                // off.
                PaneSettings settings = panel.Settings;
                settings.AllowClose = DefaultableBoolean.False;
                settings.AllowDockBottom = DefaultableBoolean.False;
                settings.AllowDockRight = DefaultableBoolean.False;
                settings.AllowDockTop = DefaultableBoolean.False;
                settings.AllowDragging = DefaultableBoolean.False;
                settings.AllowFloating = DefaultableBoolean.False;
                settings.AllowMaximize = DefaultableBoolean.False;
                settings.AllowMinimize = DefaultableBoolean.False;
                settings.AllowResize = DefaultableBoolean.True;
                settings.CanDisplayAsMdiChild = DefaultableBoolean.False;
                settings.DoubleClickAction = PaneDoubleClickAction.NoAction;
                settings.GrabHandleStyle = CaptionGrabHandleStyle.None;
                settings.AllowDockAsTab = defaultBoolean;
                settings.AllowDockLeft = defaultBoolean;
                settings.AllowPin = defaultBoolean;
                settings.ShowCaption = defaultBoolean;

                // Parent is the dock area the pane was docked into. Panes that share that area are
                // stacked in a horizontal split, and the area is sized to the standard 220-pixel
                // width.
                if (panel.Parent != null)
                {
                    panel.Parent.ChildPaneStyle = ChildPaneStyle.HorizontalSplit;
                    panel.Parent.Size = new Size(MenuUI.StandardPanelWidth, MenuUI.StandardPanelHeight);
                }

                // Every new pane starts unpinned, so it collapses into the left unpinned tab area
                // until the user opens or pins it.
                panel.Unpin();
            }
        }

        #region mediator
        /// <summary>
        /// Attache del collegamento mediator
        /// </summary>
        /// <param name="mediator"></param>
        protected virtual void AttachMediator(IMediator mediator)
        {
            // With a null mediator nothing is registered, and the form then receives no mediator
            // messages.
            if (mediator != null)
            {
                // The form and the four fixed child controls are registered; tree views created
                // later are added one by one in ReceiveUpdate.
                mediator.AddColleague(this);
                mediator.AddColleague(queryTabControl);
                mediator.AddColleague(executorTabControl);
                mediator.AddColleague(contextMenuManager);
                mediator.AddColleague(preferredPanel);
            }
        }
        /// <summary>
        /// Detache del collegamento mediator
        /// </summary>
        /// <param name="mediator"></param>
        protected virtual void DetachMediator(IMediator mediator)
        {
            // Unregisters the same five colleagues that AttachMediator added, in the same order.
            if (mediator != null)
            {
                mediator.RemoveColleague(this);
                mediator.RemoveColleague(queryTabControl);
                mediator.RemoveColleague(executorTabControl);
                mediator.RemoveColleague(contextMenuManager);
                mediator.RemoveColleague(preferredPanel);
            }
        }
        #endregion

        /// <summary>
        /// Evento richiamato alla chiusura del form di menù
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Enventuale richiesta di chiusura del menù
            if (!needClose)
            {
                // The first close attempt asks for confirmation, unless a system shutdown is in
                // progress. Once it is confirmed, needClose stays true and later attempts skip the
                // question.
                if (SystemShutdown.IsTrue || ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, Warnings.DoYouReallyWantCloseProgram) == DialogResult.Yes)
                {
                    needClose = true;
                }
                else
                {
                    // When the user answers No, the close is cancelled, the Closing event is still
                    // raised, and the method returns before executor tabs are touched.
                    e.Cancel = true;
                    base.OnClosing(e);
                    return;
                }
            }

            // This is reached only after confirmation. base.OnClosing raises the Closing event,
            // and any handler there can still cancel the close.
            if (needClose)
            {
                // Richiamo pulizia memoria del form
                base.OnClosing(e);

                // Nel caso non ci siano errori è possibile chiudere le finestre di tipo Executor
                if (!e.Cancel)
                {
                    // The executor tabs are cleared only if no Closing handler cancelled. The
                    // request goes out through RequestedAction, so whoever is bound to that source
                    // does the work.
                    this.DoRequestedAction(new RequestedActionEventArgs("DeleteAllExecutorTab", null));
                }
            }
        }

        /// <summary>
        /// Associa il menu contestuale a tutti i controlli che lo possiedono
        /// </summary>
        private void SetContextMenu()
        {
            // Context menu per le finestre
            this.contextMenuManager.SetContextMenu(this.queryTabControl, ContextMenuId.LeafTabContextMenu);
            // Each tab control and the favourites panel are bound to their own context menu; tree
            // views get theirs as they are created in ReceiveUpdate.
            this.contextMenuManager.SetContextMenu(this.executorTabControl, ContextMenuId.ExecutorTabContextMenu);
            this.contextMenuManager.SetContextMenu(this.preferredPanel, ContextMenuId.PreferredPanelContextMenu);
        }

        /// <summary>
        /// Richiamata per la richiesta di un azione
        /// </summary>
        /// <param name="args"></param>
        protected void DoRequestedAction(RequestedActionEventArgs args)
        {
            // When nothing is bound to RequestedAction, the request is silently dropped.
            if (this.RequestedAction != null)
            {
                this.RequestedAction(this, args);
            }
        }

        #region Mediator Colleague
        /// <summary>
        /// Riceive Request for check on all finestre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eargs"></param>
        [MediatorTarget("ShowWaiting")]
        public void ReceiveShowWaiting(object sender, EventArgs eargs)
        {
            // The mediator must deliver an UpdateEventArgs whose Data is a boxed bool; any other
            // argument makes the cast or unboxing throw.
            UpdateEventArgs args = eargs as UpdateEventArgs;

            bool show = (bool)args.Data;

            // Mostra o nasconde attesa elaborazione
            if (show)
            {
                // waitingUIManager is created at the end of the constructor, so ShowWaiting
                // messages must not arrive before construction finishes.
                this.waitingUIManager.Start();
            }
            else
            {
                this.waitingUIManager.Stop();
            }
        }

        /// <summary>
        /// Riceive Request for check on all finestre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eargs"></param>
        [MediatorTarget("Update")]
        public void ReceiveUpdate(object sender, EventArgs eargs)
        {
            // Only MenuTree data is handled; any other payload in an Update message is ignored.
            UpdateEventArgs args = eargs as UpdateEventArgs;

            // Aggiungo il pannello se di tipo MenuTree
            if (args.Data is MenuTree)
            {
                QueryTreeView treeView;
                MenuTree menuTree = (MenuTree)args.Data;

                // String.Empty plus Identity turns the identity into its string form, so the key
                // matches the id given to AddPanel when the pane was created.
                if (this.dockManager.ControlPanes.IndexOf(String.Empty + menuTree.Identity) != -1)
                {
                    // Pannello presente
                    treeView = (QueryTreeView)this.dockManager.ControlPanes[String.Empty + menuTree.Identity].Control;

                    // A MenuTreeDeleted payload removes the pane: the tree view is hidden, stops
                    // receiving mediator messages, and its pane is removed from the dock manager.
                    if (menuTree is MenuTreeDeleted)
                    {
                        treeView.Hide();
                        this.mediator.RemoveColleague(treeView);
                        this.dockManager.ControlPanes.Remove(treeView);
                    }
                    else
                    {
                        // An existing pane is refreshed in place by handing the new tree to its
                        // view, which keeps the pane position and pin state.
                        treeView.Menu = menuTree;
                    }
                }
                else
                {
                    // Pannello non presente
                    treeView = new QueryTreeView(menuTree, imageContainerInstance, this.behaviorSettings.Menu.TreeView);
                    // Menu contestuale
                    this.contextMenuManager.SetContextMenu(treeView, ContextMenuId.TreeViewContextMenu);

                    // The new view is registered before its pane is added, so it is already a
                    // mediator colleague when it becomes visible.
                    this.mediator.AddColleague(treeView);

                    // Inserimento del pannello all'interno del manager
                    DockableControlPane panel = this.AddPanel(String.Empty + menuTree.Identity, menuTree.Descriptions.Value, treeView);

                    // Visualizzazione
                    panel.Show();
                }
            }
        }

        /// <summary>
        /// Cambio stato di visualizzazione
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eargs"></param>
        [MediatorTarget("ChangeVisualState")]
        public void ReceiveChangeVisualState(object sender, EventArgs eargs)
        {
            // Pinning applies only to the favourites pane or to a menu tree pane; any other
            // payload type changes nothing.
            ChangeVisualStateEventArgs args = eargs as ChangeVisualStateEventArgs;

            if (args.Data is PreferredGroup)
            {
                // Agisco su finestra del preferito
                if (args.State.IsPinned)
                {
                    // The favourites pane is looked up by its control, because it was added under
                    // the fixed key "Preferred" and not under a tree identity.
                    this.dockManager.ControlPanes[this.preferredPanel].Pin();
                }
                else
                {
                    this.dockManager.ControlPanes[this.preferredPanel].Unpin();
                }
            }
            else if (args.Data is MenuTree)
            {
                // Agisco su finestra del MenuTree
                if (args.State.IsPinned)
                {
                    // A menu tree pane is looked up by the string form of its identity, the same
                    // key ReceiveUpdate used when it created the pane.
                    this.dockManager.ControlPanes[String.Empty + ((MenuTree)args.Data).Identity].Pin();
                }
                else
                {
                    this.dockManager.ControlPanes[String.Empty + ((MenuTree)args.Data).Identity].Unpin();
                }
            }
        }

        /// <summary>
        /// Richiamata per l'evento di cambiamento foglia attiva su QueryTabControl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eargs"></param>
        [MediatorTarget("CurrentChanged")]
        public void ReceiveCurrentChanged(object sender, EventArgs eargs)
        {
        }

        /// <summary>
        /// Richiamata per evento di cambiamento selezione della chiave di un veto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eargs"></param>
        [MediatorTarget("VetoerChanged")]
        public void ReceiveVetoerChanged(object sender, EventArgs eargs)
        {
        }

        /// <summary>
        /// Riceve la richiesta di azione da parte di un collega
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eargs"></param>
        [MediatorTarget("ResultAction")]
        public void ReceiveResultAction(object sender, EventArgs eargs)
        {
        }
        #endregion

        /// <summary>
        /// Evento OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(System.EventArgs e)
        {
            // CustomInitialize runs before base.OnLoad, so a subclass can finish its setup before
            // any Load event handler sees the form.
            this.CustomInitialize();
            base.OnLoad(e);
        }

        /// <summary>
        /// Evento OnShow
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(System.EventArgs e)
        {
            // The Shown event fires first, then the whole menu is asked to refresh its vetoers,
            // and only after that is the splash screen closed.
            base.OnShown(e);

            // Richiamo evento per aggiornamento intero menu
            this.DoRequestVetoerUpdate();

            // Terminazione splash screen
            SplashScreenManager.EndSplashScreen();
        }

        /// <summary>
        /// Richiamata per la richiesta di aggiornare un veto
        /// </summary>
        protected void DoRequestVetoerUpdate()
        {
            // When nothing is bound to RequestVetoerUpdate, no update is requested.
            if (this.RequestVetoerUpdate != null)
            {
                this.RequestVetoerUpdate(this, new EventArgs());
            }
        }

        /// <summary>
        /// Richiamata per inizializzare l'ambiente
        /// </summary>
        protected virtual void CustomInitialize()
        {
        }

        #region Metodo SetStatusBarInfo, serve per inserire informazioni nella barra di stato.
        /// <summary>
        /// Aggiornamento barra di stato
        /// </summary>
        protected void SetStatusBarInfo(Connection connection, InfoSystem infoSystem)
        {
            // The window caption shows the application code, which also appears in the status bar.
            this.Text = infoSystem.ApplicationCode;

            this.SetStatusBarInfo(
                infoSystem.CompanyDesctiption,
                infoSystem.ApplicationCode,
                connection.ServerName,
                connection.DataBaseName,
                infoSystem.SolraDexID,
                infoSystem.UserName,
                infoSystem.CompanyName
                );

            // Short date and culture name follow the formatting rules of the current thread
            // culture.
            this.statusBar.Panels["WorkingDate"].Text = infoSystem.WorkingDate.ToShortDateString();
            this.statusBar.Panels["WorkingCulture"].Text = infoSystem.WorkingCulture.Name;

            // The flag is cleared first, so that if the current language has no flag image, no
            // earlier flag is left showing.
            this.statusBar.Panels["Flag"].Appearance.ImageBackground = null;
            Image image = imageContainerInstance.GetFlagImage(LocalizedString.GetCurrentLanguage());
            if (image != null)
            {
                this.statusBar.Panels["Flag"].Appearance.ImageBackground = image;
                // The panel width keeps the image's aspect ratio at a height of 19 pixels; for
                // example, a 32 by 24 image gives 32 * 19 / 24 = 608 / 24 = 25 pixels with integer
                // division.
                this.statusBar.Panels["Flag"].Width = (image.Width * 19) / image.Height;
            }
        }

        /// <summary>
        /// Aggiornamento della barra di stato
        /// </summary>
        /// <param name="companyDesctiption"></param>
        /// <param name="applicationCode"></param>
        /// <param name="serverName"></param>
        /// <param name="dataBaseName"></param>
        /// <param name="teamSystemID"></param>
        /// <param name="userName"></param>
        /// <param name="companyName"></param>
        protected virtual void SetStatusBarInfo(string companyDesctiption, string applicationCode, string serverName, string dataBaseName, string teamSystemID, string userName, string companyName)
        {
            // Panels are addressed by the keys assigned in InitializeComponent. The method is
            // virtual, so a subclass can lay out these values differently.
            this.statusBar.Panels["CompanyDescription"].Text = companyDesctiption;
            this.statusBar.Panels["ApplicationCode"].Text = applicationCode;
            this.statusBar.Panels["ServerName"].Text = serverName;
            this.statusBar.Panels["DataBaseName"].Text = dataBaseName;

            // A null or empty identifier shows the fixed text "Non utilizzato" in place of a blank
            // panel.
            if (!String.IsNullOrEmpty(teamSystemID))
            {
                this.statusBar.Panels["TeamSystemID"].Text = teamSystemID;
            }
            else
            {
                this.statusBar.Panels["TeamSystemID"].Text = "Non utilizzato";
            }

            this.statusBar.Panels["UserName"].Text = userName;
            this.statusBar.Panels["CompanyName"].Text = companyName;
        }
        #endregion

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // The components container owns the tab controls, the stylist runtime and the dock
            // manager created with it, so disposing it releases them together.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs on both paths, so the form's own resources are released even when
            // disposing is false.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Inizializzazioen del componente e dei componenti di interfaccia utente
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuUI));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel9 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel10 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("7661ab32-c3ab-4bd3-bd7d-089807578683"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("84fb8195-29f9-4e01-901f-1727f0404fac"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("7661ab32-c3ab-4bd3-bd7d-089807578683"), -1);
            this.contextMenuManager = new BelriVel.Framework.UserInterfaces.ContextMenuManager();
            this.split = new System.Windows.Forms.SplitContainer();
            this.queryTabControl = new QueryTabControl(this.components);
            this.executorTabControl = new BelriVel.Framework.UserInterfaces.UI.ExecutorTabControl(this.components);
            this.preferredPanelTitle = new System.Windows.Forms.Label();
            this.statusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.stylistRuntime = new Infragistics.Win.AppStyling.Runtime.AppStylistRuntime(this.components);
            this.dockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._MenuUIUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MenuUIUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MenuUIUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MenuUIUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MenuUIAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.split)).BeginInit();
            this.split.Panel1.SuspendLayout();
            this.split.Panel2.SuspendLayout();
            this.split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockableWindow1.SuspendLayout();
            this.windowDockingArea1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuManager
            // 
            resources.ApplyResources(this.contextMenuManager, "contextMenuManager");
            this.contextMenuManager.Name = "contextMenuManager";
            // 
            // split
            // 
            resources.ApplyResources(this.split, "split");
            this.split.Name = "split";
            // 
            // split.Panel1
            // 
            this.split.Panel1.Controls.Add(this.queryTabControl);
            // 
            // split.Panel2
            // 
            this.split.Panel2.Controls.Add(this.executorTabControl);
            // 
            // queryTabControl
            // 
            this.queryTabControl.DisableBehavior = false;
            resources.ApplyResources(this.queryTabControl, "queryTabControl");
            this.queryTabControl.Name = "queryTabControl";
            this.queryTabControl.ShowHiddenElement = false;
            // 
            // executorTabControl
            // 
            resources.ApplyResources(this.executorTabControl, "executorTabControl");
            this.executorTabControl.Name = "executorTabControl";
            // 
            // preferredPanelTitle
            // 
            resources.ApplyResources(this.preferredPanelTitle, "preferredPanelTitle");
            this.preferredPanelTitle.Name = "preferredPanelTitle";
            // 
            // statusBar
            // 
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.Name = "statusBar";
            ultraStatusPanel1.Key = "CompanyDescription";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel2.Key = "ApplicationCode";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Width = 50;
            ultraStatusPanel3.Key = "ServerName";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Width = 50;
            ultraStatusPanel4.Key = "DatabaseName";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Width = 80;
            ultraStatusPanel5.Key = "TeamSystemID";
            ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel6.Key = "UserName";
            ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel6.Width = 80;
            ultraStatusPanel7.Key = "CompanyName";
            ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel7.Width = 80;
            ultraStatusPanel8.Key = "WorkingDate";
            ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel8.Width = 70;
            ultraStatusPanel9.Key = "WorkingCulture";
            ultraStatusPanel9.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel9.Width = 40;
            ultraStatusPanel10.Key = "Flag";
            ultraStatusPanel10.Width = 37;
            this.statusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8,
            ultraStatusPanel9,
            ultraStatusPanel10});
            this.statusBar.SizeGripVisible = Infragistics.Win.DefaultableBoolean.True;
            // 
            // dockableControlPane1
            // 
            dockableControlPane1.Control = this.contextMenuManager;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(-1, 20);
            dockableControlPane1.Maximized = true;
            dockableControlPane1.MaximumSize = new System.Drawing.Size(0, 20);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 592, 20);
            dockableControlPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.AllowResize = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Settings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.AllowDragging = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.AllowPin = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.AllowResize = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Settings.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            dockAreaPane1.Settings.BorderStylePane = Infragistics.Win.UIElementBorderStyle.None;
            dockAreaPane1.Size = new System.Drawing.Size(592, 20);
            this.dockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.dockManager.HostControl = this;
            this.dockManager.ShowCloseButton = false;
            // 
            // _MenuUIUnpinnedTabAreaLeft
            // 
            resources.ApplyResources(this._MenuUIUnpinnedTabAreaLeft, "_MenuUIUnpinnedTabAreaLeft");
            this._MenuUIUnpinnedTabAreaLeft.Name = "_MenuUIUnpinnedTabAreaLeft";
            this._MenuUIUnpinnedTabAreaLeft.Owner = this.dockManager;
            // 
            // _MenuUIUnpinnedTabAreaRight
            // 
            resources.ApplyResources(this._MenuUIUnpinnedTabAreaRight, "_MenuUIUnpinnedTabAreaRight");
            this._MenuUIUnpinnedTabAreaRight.Name = "_MenuUIUnpinnedTabAreaRight";
            this._MenuUIUnpinnedTabAreaRight.Owner = this.dockManager;
            // 
            // _MenuUIUnpinnedTabAreaTop
            // 
            resources.ApplyResources(this._MenuUIUnpinnedTabAreaTop, "_MenuUIUnpinnedTabAreaTop");
            this._MenuUIUnpinnedTabAreaTop.Name = "_MenuUIUnpinnedTabAreaTop";
            this._MenuUIUnpinnedTabAreaTop.Owner = this.dockManager;
            // 
            // _MenuUIUnpinnedTabAreaBottom
            // 
            resources.ApplyResources(this._MenuUIUnpinnedTabAreaBottom, "_MenuUIUnpinnedTabAreaBottom");
            this._MenuUIUnpinnedTabAreaBottom.Name = "_MenuUIUnpinnedTabAreaBottom";
            this._MenuUIUnpinnedTabAreaBottom.Owner = this.dockManager;
            // 
            // _MenuUIAutoHideControl
            // 
            resources.ApplyResources(this._MenuUIAutoHideControl, "_MenuUIAutoHideControl");
            this._MenuUIAutoHideControl.Name = "_MenuUIAutoHideControl";
            this._MenuUIAutoHideControl.Owner = this.dockManager;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.contextMenuManager);
            resources.ApplyResources(this.dockableWindow1, "dockableWindow1");
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.dockManager;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            resources.ApplyResources(this.windowDockingArea1, "windowDockingArea1");
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.dockManager;
            // 
            // MenuUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._MenuUIAutoHideControl);
            this.Controls.Add(this.split);
            this.Controls.Add(this.preferredPanelTitle);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._MenuUIUnpinnedTabAreaTop);
            this.Controls.Add(this._MenuUIUnpinnedTabAreaBottom);
            this.Controls.Add(this._MenuUIUnpinnedTabAreaLeft);
            this.Controls.Add(this._MenuUIUnpinnedTabAreaRight);
            this.Controls.Add(this.statusBar);
            this.Name = "MenuUI";
            this.split.Panel1.ResumeLayout(false);
            this.split.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.split)).EndInit();
            this.split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockableWindow1.ResumeLayout(false);
            this.windowDockingArea1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Messaggi di chiusura del programma
        /// </summary>
        private static int WM_QUERYENDSESSION = 0x0011;
    }
}
