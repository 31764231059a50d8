/*
 * Runs a menu UI. Each action arrives as a name plus an optional parameter, either through
 * RequestAction or through a RequestedAction mediator message. It must first pass the vetoer, and
 * InternalPerformAction then dispatches it to the menu, leaf and preferred-group managers, their
 * serializators, the XML import/export controller and the UI daemon. The selection lives in one
 * shared CurrentMenuInfo: GetInfoFromParameter proposes a new selection from the parameter, and
 * ChangeCurrentUpdate applies it level by level, raising CurrentChanged for each level that moved
 * and then refreshing the vetoer. Running a leaf opens an executor tab, starts an external process
 * or shows a process form, and open executor tabs are tracked in ExecutorTabsInfo. Results leave
 * through the MediatorSource delegates, and Load fills the managers from storage at start-up.
 */
using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Factory;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.Environment;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.QueryBuilder;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.BaseBusiness;
using System.Reflection;
using BelriVel.Framework.BasePresentations;

namespace BelriVel.Framework.Menu 
{
	/// <summary>
	/// Coordinates menu actions for one connection and one system info, and works as a mediator
	/// colleague: the MediatorSource delegates send messages out and the MediatorTarget methods
	/// receive them.
	/// </summary>
	public class MenuController :IMenuController
	{
		/// <summary>
		/// Connection and system info are handed to nearly every factory call and collaborator
		/// below, so each collaborator works against the same session.
		/// </summary>
		private Connection connectionInstance;
		private InfoSystem infoSystemInstance;
        private IMediator mediator;
		
        /// <summary>
        /// Most structural actions call the manager and the serializator one after the other. The
        /// manager's return value becomes managerResult, which is broadcast as an Update, while the
        /// serializator calls write, show or hide the same element in storage.
        /// </summary>
        private IMenuManager manager;
        private IMenuSerializator serializator;

        /// <summary>
        /// This is the same manager and serializator pairing, applied to preferred groups and their
        /// leaves.
        /// </summary>
        private PreferredGroupManager preferredManager;
        private PreferredSerializator preferredSerializator;

	    /// <summary>
	    /// The vetoer gates every action through Can. Its Info is rebuilt from current after each
	    /// selection change and published through VetoerChanged.
	    /// </summary>
	    private Vetoer vetoer;
        private XmlImportExportController xmlImportExport;
		private LeafManager leafManager;
		private ExecutorInstancer executorInstancer;
		/// <summary>
		/// Keeps each open executor together with a snapshot of the selection taken when it was
		/// created, so that switching back to that executor restores the menu, node, tab and leaf.
		/// </summary>
		private ExecutorTabsInfo executorTabsInfo;

        private ElementPropertyInfoFactory elementPropertyInfoFactory;

		/// <summary>
		/// Holds the single live selection that every action reads. It is changed mostly through
		/// ChangeCurrentUpdate, though a few actions assign its fields directly.
		/// </summary>
		private CurrentMenuInfo current;

		private UIMenuDaemon daemon;
        private ImageContainer imageContainer;
        private IBatchProcessingUserinterfacesManager batchProcessingUIManager;
        
        /// <summary>
        /// True when the leaf selector was opened by CreatePreferredLeaf, false when it was opened
        /// by LinkLeaf. SaveLinkLeaf reads it to decide whether the chosen leaf goes into the
        /// current preferred group or into the current tab.
        /// </summary>
        private bool addLinkLeafToPreferred=false;

        /// <summary>
        /// Acts as a one-slot clipboard for Copy/Paste. Each slot is cleared after a paste, and its
        /// null state is copied into current so the vetoer can enable or disable pasting.
        /// </summary>
        private MenuNode CopyAndPasteNode;
        private MenuLeafElement CopyAndPasteLeaf;

        /// <summary>
        /// Only GetDefaultBusinessForm reads this; it looks up the UI names registered for a
        /// business name.
        /// </summary>
        private FormDictionary formDictionary;

        /// <summary>
        /// Outgoing messages: each delegate is invoked only through its matching Do* helper, which
        /// skips the call when no handler is attached.
        /// </summary>
        [MediatorSource("ShowWaiting")]
        public MediatorDelegate ShowWaiting;

        [MediatorSource("Update")]
        public MediatorDelegate UpdateElement;

        [MediatorSource("ChangeVisualState")]
        public MediatorDelegate ChangeVisualState;

        [MediatorSource("CurrentChanged")]
        public MediatorDelegate CurrentChanged;

        [MediatorSource("VetoerChanged")]
        public MediatorDelegate VetoerChanged;

        [MediatorSource("LogIn")]
        public MediatorDelegate LogIn;

        [MediatorSource("ResultAction")]
        public MediatorDelegate ResultAction;
        
        [MediatorSource("RequestedAction")]
        public MediatorDelegate RequestedAction;

        /// <summary>
        /// Tracks the forms opened by ShowNewDataForm until they are disposed, so that CloseAllForm
        /// can close the forms that are still open.
        /// </summary>
        private List<FormController> NewFormList = new List<FormController>();
        
		/// <summary>
		/// Builds every collaborator through the overridable Create* methods and then registers
		/// itself with the mediator.
		/// </summary>
		public MenuController(
            Connection connection,
            InfoSystem infoSystem,
            IMediator mediator)
		{
            this.mediator = mediator;
 
			connectionInstance = connection;
			infoSystemInstance = infoSystem;

            current = new CurrentMenuInfo();
            executorTabsInfo = new ExecutorTabsInfo();

            // The order matters: CreateXmlImportExport reads the serializator and leafManager
            // fields, so both must already be assigned before it runs, or it would receive nulls.
            vetoer = CreateVetoer();
            manager= CreateMenuManager();
            leafManager = CreateLeafManager();
            serializator = CreateMenuSerializator();
			xmlImportExport = CreateXmlImportExport(); 
            executorInstancer = CreteExecutorIstancer();

            preferredManager = CreatePreferredManager();
            preferredSerializator = CreatePreferredSerializator();

            formDictionary = CreateFormDictionary();



			// The daemon receives the mediator field, which is why it is created after the
			// mediator has been stored.
			daemon=CreateDeamon();

            // From this point the instance is a mediator colleague, so its MediatorTarget methods
            // can start receiving messages while the last three collaborators are still being
            // built.
            mediator.AddColleague(this); 

            elementPropertyInfoFactory=new ElementPropertyInfoFactory(connection,infoSystem);
            imageContainer = Framework.Factory.Factory.CreateInstance<ImageContainer>(connection, null, connection, infoSystem);
            batchProcessingUIManager = Framework.Factory.Factory.CreateInstance<IBatchProcessingUserinterfacesManager>( connection, null);
		}

		/// <summary>
		/// Each Create* method is virtual, so a subclass can swap in its own collaborator. The
		/// defaults obtain concrete types from the framework factory, passing the connection and,
		/// for most of them, the system info.
		/// </summary>
		protected virtual UIMenuDaemon CreateDeamon() 
		{
            return Framework.Factory.Factory.CreateInstance<UIMenuDaemon>(connectionInstance, null, connectionInstance,infoSystemInstance,mediator); 
		}

        protected virtual FormDictionary CreateFormDictionary()
        {
            return Framework.Factory.Factory.CreateInstance<FormDictionary>(connectionInstance, null, connectionInstance, infoSystemInstance);
        }

        protected virtual LeafManager CreateLeafManager()
		{
            return Framework.Factory.Factory.CreateInstance<LeafManager>(connectionInstance, null, connectionInstance, infoSystemInstance);
        }

        protected virtual IMenuManager CreateMenuManager()
		{
            return Framework.Factory.Factory.CreateInstance<MenuManager>(connectionInstance, null);
        }

        protected virtual IMenuSerializator CreateMenuSerializator()
		{
            return Framework.Factory.Factory.CreateInstance<MenuSerializator>(connectionInstance, null, connectionInstance, infoSystemInstance);
        }

        protected virtual Vetoer CreateVetoer()
		{
            return Framework.Factory.Factory.CreateInstance<MenuVetoer>(connectionInstance, null, connectionInstance, infoSystemInstance);
        }

        protected virtual XmlImportExportController CreateXmlImportExport() 
		{
            return Framework.Factory.Factory.CreateInstance<XmlImportExportController>(connectionInstance, null, serializator, leafManager);
		}

		/// <summary>
		/// The executor instancer is built with the GridQuery behavior that BehaviorService
		/// resolves for this connection and system info.
		/// </summary>
		protected virtual ExecutorInstancer CreteExecutorIstancer() 
		{
            GridQueryBehavior bh = BehaviorService.GetBehavior(connectionInstance, infoSystemInstance).GridQuery;
            return new ExecutorInstancer(connectionInstance, infoSystemInstance,bh);
		}

        protected virtual PreferredGroupManager CreatePreferredManager()
        {
            return Framework.Factory.Factory.CreateInstance<PreferredGroupManager>(connectionInstance, null);
        }

        protected virtual PreferredSerializator CreatePreferredSerializator() 
        {
            return Framework.Factory.Factory.CreateInstance<PreferredSerializator>(connectionInstance, null, connectionInstance, infoSystemInstance);
        }

		/// <summary>
		/// Short-circuit evaluation: PerformAction runs only when the vetoer allows the action, so
		/// a vetoed action does nothing and returns false.
		/// </summary>
		public bool RequestAction(string action, object parameter) 
		{
            return vetoer.Can(action) && PerformAction(action, parameter);
		}

		/// <summary>
		/// Turns any exception raised by the action into an error dialog and a false result, so no
		/// failure escapes to the caller or the mediator.
		/// </summary>
		private bool PerformAction(string action, object parameter) 
		{
			try 
			{
				InternalPerformAction(action, parameter);
                return true;
			}
			catch (Exception ex)
			{
				ErrorWarningForm ewf = new ErrorWarningForm();
				ewf.ShowDialog(ex);
				return false;
			}
		}


		/// <summary>
		/// Applies a proposed selection. It first fills in the gaps (the executor snapshot, the
		/// root node, a default tab), then copies each level that differs into current, in the
		/// order menu, node, tab, leaf, executor, raising one CurrentChanged per changed level. It
		/// writes into info as it goes, which is why callers pass a fresh or cloned object.
		/// </summary>
		private void ChangeCurrentUpdate(CurrentMenuInfo info)
        {
            // These flags are refreshed on every call, which is why the Copy and Paste actions end
            // with ChangeCurrentUpdate: the vetoer then sees the new clipboard state.
            current.HaveCopyAndPasteNode = CopyAndPasteNode != null;
            current.HaveCopyAndPasteLeaf = CopyAndPasteLeaf != null;

            // Switching to a different, non-empty executor replaces the proposed menu, node, tab
            // and leaf with the snapshot stored for that executor.
            if (!string.IsNullOrEmpty(info.CurrentExecutor) && !ValueChecker.Equals(current.CurrentExecutor, info.CurrentExecutor))
            {
                ExecutorTabInfo exinf = executorTabsInfo.GetExecutorInfo(info.CurrentExecutor);
                info.CurrentMenu = exinf.Current.CurrentMenu;
                info.CurrentNode = exinf.Current.CurrentNode;
                info.CurrentTab = exinf.Current.CurrentTab;
                info.CurrentLeaf = exinf.Current.CurrentLeaf;
            }

            if (info.CurrentMenu != null)
            {
                // A node that is missing, or that belongs to another menu, is replaced by the
                // menu's root. For example, after GetInfoFromParameter cleared the node on a menu
                // change, the new menu's Root becomes current.
                if (info.CurrentNode == null || !info.CurrentNode.GetMenuId().Equals(info.CurrentMenu.Identity))
                {
                    info.CurrentNode = info.CurrentMenu.Root;
                }
            }

            if (info.CurrentNode != null)
            {
                // The proposed tab is kept only when it belongs to the proposed node; otherwise a
                // tab is chosen below.
                if
                    (
                        info.CurrentTab==null
                        ||
                        info.CurrentNode.Tabs == null
                        ||
                        !info.CurrentNode.Tabs.Contains(info.CurrentTab)
                    )
                {
					// An empty (non-null) tab list is filled on demand from storage by
					// deserializing the node with its tabs; a null list is left alone and yields
					// no tab.
					if( ( info.CurrentNode.Tabs!=null ) && ( info.CurrentNode.Tabs.Count==0 ) )
					{
						MenuNode node=serializator.DeserializeNodeWithTab( info.CurrentNode.Identity );
						info.CurrentNode.Tabs.AddRange( node.Tabs );
					}
					
					if((info.CurrentNode.Tabs != null) && (info.CurrentNode.Tabs.Count > 0))
                    {
						// TabToActivate picks the tab by index, and -1 means the first one. With
						// three tabs, a value of 2 selects Tabs[2], and -1 selects Tabs[0].
						if( info.CurrentNode.TabToActivate>-1 ) 
						{
							info.CurrentTab=info.CurrentNode.Tabs[info.CurrentNode.TabToActivate];
						} 
						else 
						{
							info.CurrentTab=info.CurrentNode.Tabs[0];
						}
                    }
                    else
                    {
                        info.CurrentTab = null;
                    }
                }
            }
			
			// Each level is compared with ValueChecker.Equals, so reassigning an equal value
			// raises no event.
			if( ! ValueChecker.Equals( current.CurrentMenu, info.CurrentMenu ) )
			{
				current.CurrentMenu=info.CurrentMenu;
				DoCurrentChanged( new CurrentChangedEventArgs( info.CurrentMenu ) );
			}

            if (!ValueChecker.Equals(current.CurrentNode, info.CurrentNode))
            {
                //Se il nodo corrente è cambiato allora copia le informazioni dei tabs
                LoadLeaf(info.CurrentNode);

				current.CurrentNode=info.CurrentNode;
				DoCurrentChanged( new CurrentChangedEventArgs( info.CurrentNode ) );
			}
			
			if( ! ValueChecker.Equals( current.CurrentTab, info.CurrentTab ) )
			{
				current.CurrentTab=info.CurrentTab;
				DoCurrentChanged( new CurrentChangedEventArgs( info.CurrentTab ) );
			}

            if (!ValueChecker.Equals(current.CurrentLeaf, info.CurrentLeaf))
            {
                current.CurrentLeaf = info.CurrentLeaf;
                DoCurrentChanged(new CurrentChangedEventArgs(info.CurrentLeaf));
            }

            if (!ValueChecker.Equals(current.CurrentExecutor, info.CurrentExecutor))
            {
                current.CurrentExecutor = info.CurrentExecutor;
                DoCurrentChanged(new CurrentChangedEventArgs(info.CurrentExecutor));
            }

			// The vetoer is refreshed even when nothing changed, because the clipboard flags set
			// at the top may have changed.
			vetoer.UpdateInfo( current );
            DoVetoerChanged(new VetoerChangedEventArgs(vetoer.Info));
		}

        /// <summary>
        /// Loads the leaves of all of a node's tabs at most once per node, and marks the node so
        /// that later selections skip the load.
        /// </summary>
        private void LoadLeaf(MenuNode node)
        {
            if (node != null && !node.LeafLoaded)
            {
                leafManager.LoadLeafForMenuTabList(node.Tabs);
                node.LeafLoaded = true;
            }
        }

		/// <summary>
		/// Builds a candidate selection without touching current. The level matching the
		/// parameter's type takes the parameter, and the other levels copy current. Lower levels
		/// are then cleared when a higher level changed, so an old tab or leaf never pairs with a
		/// new node.
		/// </summary>
		private CurrentMenuInfo GetInfoFromParameter(string action,object parameter) 
		{
			CurrentMenuInfo info=new CurrentMenuInfo();

			info.CurrentMenu=parameter is MenuTree ? parameter as MenuTree : current.CurrentMenu;
			info.CurrentNode= parameter is MenuNode ? parameter as MenuNode : current.CurrentNode;
			info.CurrentTab=parameter is MenuTab ? parameter as MenuTab : current.CurrentTab;
			info.CurrentLeaf=parameter is MenuLeafDictionaryElement ? parameter as MenuLeafDictionaryElement: current.CurrentLeaf;
            // Any string parameter is read as an executor id, whatever the action is.
            info.CurrentExecutor = parameter is string ? string.Empty + parameter : current.CurrentExecutor;
            info.CurrentPreferred = parameter is PreferredGroup ? parameter as PreferredGroup : current.CurrentPreferred;
            info.CurrentPreferredLeaf = parameter is PreferredLeaf ? parameter as PreferredLeaf : current.CurrentPreferredLeaf;
            // A null parameter on a ChangeCurrent* action deselects that level; for any other
            // action, null simply keeps the current values.
            if (parameter == null)
            {
                switch (action)
                {
                    case "ChangeCurrentMenu":
                        info.CurrentMenu = null;
                        break;

                    case "ChangeCurrentNode":
                        info.CurrentNode = null;
                        break;

                    case "ChangeCurrentTab":
                        info.CurrentTab = null;
                        break;

                    case "ChangeCurrentLeaf":
                        info.CurrentLeaf = null;
                        break;

                }
            }
			//VERIFICA SE IL PARAMETRO PASSATO E' UN MENULEAF
			MenuLeafElement oMenuLeafElement=parameter as MenuLeafElement;
			
			// A raw leaf element is wrapped into the current tab's dictionary entry when one
			// exists, and that entry's MenuLeaf is replaced by the passed element. This requires
			// current.CurrentTab to be a non-null MenuLeafDictionary.
			if( oMenuLeafElement!=null )
			{
				MenuLeafDictionaryElement menuLeafDictionaryElement;
				//CHECK IF A LEAF DICTIONARY ELEMENT EXIST FOR MENU LEAF ELEMENT PASSED
                if (((MenuLeafDictionary)current.CurrentTab).ContainsLeaf(oMenuLeafElement.Identity))
				{
					//GET LEAF DICTIONARY ELEMENT
                    menuLeafDictionaryElement = ((MenuLeafDictionary)current.CurrentTab)[oMenuLeafElement.Identity];
					//SET MENULEAF ELEMENT PASSED TO THE MENULEAFDICTIONARYELEMENT
                    ((MenuLeafDictionary)current.CurrentTab)[oMenuLeafElement.Identity].MenuLeaf = oMenuLeafElement;
				}
				else
				{
					//CREATE A NEW LEAF DICTIONARY ELEMENT FOR THE MENULEAF
					menuLeafDictionaryElement=new MenuLeafDictionaryElement(oMenuLeafElement);
				}
				
				//SET INFO IN PARAMETER FOR FINAL RESTULT
				info.CurrentLeaf=menuLeafDictionaryElement;
			}
			
			// Cascade: a different menu clears node, tab and leaf; a different node clears tab and
			// leaf; a different tab clears leaf. The comparison uses the != operator, unlike the
			// ValueChecker.Equals checks in ChangeCurrentUpdate.
			if( info.CurrentMenu!= current.CurrentMenu ) 
			{
				info.CurrentNode=null;
				info.CurrentTab=null;
				info.CurrentLeaf=null;
			} 
			else 
			{
                if (info.CurrentNode != current.CurrentNode)
                {
                    info.CurrentTab = null;
                    info.CurrentLeaf = null;
                }
                else
                {
                    if (info.CurrentTab != current.CurrentTab)
                    {
                        info.CurrentLeaf = null;
                    }
                }
			}

			return info;
		}

		/// <summary>
		/// Executes one action. The selection is proposed first, and the switch then performs the
		/// work. Any non-null managerResult is broadcast as a single Update at the end, and the
		/// waiting indicator is always turned off in the finally block.
		/// </summary>
		protected virtual void InternalPerformAction(string action, object parameter)
		{   
			// Captured before anything changes, because SaveGeneric for a node needs to know which
			// node was selected before the action.
			MenuNode oldCurrentNode=current.CurrentNode;
            
			CurrentMenuInfo info = GetInfoFromParameter(action, parameter);

			object managerResult=null;

            PreferredGroup preferredGroup = parameter as PreferredGroup;
            PreferredLeaf preferredLeaf = parameter as PreferredLeaf;
            MenuLeafElement leaf = parameter as MenuLeafElement;
            try
            {
                // The waiting indicator is switched on here and switched off in the finally block,
                // so it clears even when an action throws.
                DoShowWaiting(new UpdateEventArgs(true));

                switch (action)
                {
                    case "ShowBehaviors":
                        DoBehaviorUIVisibleChanged(true);
                        break;
                    case "ShowSetting":
                        DoConfigurationsFormVisibleChanged(true);
                        break;
                    case "ShowActivationKeyUI":
                        DoActivationKeyFormVisibleChanged(true);
                        break;
                    case "ShowSubModulesUI":
                        DoSubModulesFormVisibleChanged(true);
                        break;
                    case "ChangeCompany":
                        DoChangeCompany(info);
						break;
                    case "ShowBatchProcessingJobsViewer":
                        batchProcessingUIManager.ShowJobsViewer(connectionInstance, infoSystemInstance);
                        break;
                    case "ShowBatchProcessingParameters":
                        batchProcessingUIManager.ShowParameters(connectionInstance, infoSystemInstance);
                        break;
                    case "HelpGeneric":
                        HelpManager.ShowHelp();
                        break;
                    #region SALVA
                    // Dispatches on the parameter's runtime type. The order of the checks matters
                    // where types may overlap, such as MenuLeafDictionaryElement being tested
                    // before MenuLeafElement.
                    case "SaveGeneric":
						if(parameter is MenuTree ) 
						{
                            // A menu with no Version is first associated with the current user,
                            // and only then added and written together with its root node.
                            if (info.CurrentMenu.Version == null) 
                            {
                                serializator.AssociateMenuToUser(
                                    info.CurrentMenu.Identity,
                                    infoSystemInstance.UserID);
                            }
                            managerResult = manager.AddMenu(info.CurrentMenu);
                            serializator.SerializeMenu(info.CurrentMenu);
                            serializator.SerializeNode(info.CurrentMenu.Root);
						}  
						else if( parameter is MenuNode ) 
						{
							// When the saved node is already the selected one, it is attached
							// under its parent; otherwise it is attached under the node that was
							// selected before. For example, selecting folder F and saving a new
							// node N adds N under F.
							if( ValueChecker.Equals( oldCurrentNode, info.CurrentNode ) ) 
							{
								oldCurrentNode=oldCurrentNode.Parent;
							}
							
							managerResult=manager.AddNode( oldCurrentNode , info.CurrentNode );
                            serializator.ShowNode(info.CurrentNode);
						} 
						else if( parameter is MenuTab ) 
						{
                            managerResult = manager.AddTab(info.CurrentMenu, info.CurrentNode, info.CurrentTab);
                            serializator.ShowTab(info.CurrentTab);
						} 
						else if( parameter is MenuLeafDictionaryElement ) 
						{
                            managerResult = manager.AddLeaf(info.CurrentMenu, info.CurrentNode, info.CurrentTab, info.CurrentLeaf.MenuLeaf);
                            leafManager.AddLeaf(info.CurrentLeaf.MenuLeaf);
                            // A dictionary element that has no parent yet is tied to the current
                            // tab before it is shown, so later lookups of its tab succeed.
                            if (info.CurrentLeaf.Parent == null)
                            {
                                info.CurrentLeaf.Parent = info.CurrentTab;
                            }
                            serializator.ShowLeaf(info.CurrentLeaf);
						}
                        else if (parameter is MenuLeafElement)
                        {
                            // A raw leaf is added to the menu and to the leaf manager, wrapped in
                            // a new dictionary element under the current tab, and then any open
                            // executor for it is requeried.
                            managerResult = manager.AddLeaf(info.CurrentMenu, info.CurrentNode, info.CurrentTab,leaf);
                            leafManager.AddLeaf(leaf);

                            info.CurrentLeaf = new MenuLeafDictionaryElement(leaf);
                            info.CurrentLeaf.Parent = info.CurrentTab;

                            serializator.ShowLeaf(info.CurrentLeaf);

                            RequeryIfExecuted(info.CurrentLeaf);
                        }
                        else if (parameter is PreferredGroup)
                        {
                            preferredGroup = (PreferredGroup)parameter;
                            managerResult = preferredManager.AddPreferred(preferredGroup);
                            preferredSerializator.SerializePreferred(preferredGroup);
                        }
                        else if (parameter is PreferredLeaf)
                        {
                                // A preferred leaf is saved only when a preferred group is
                                // selected; otherwise nothing is saved and no Update is sent.
                                if (current.CurrentPreferred != null)
                                {
                                    preferredLeaf = (PreferredLeaf)parameter;
                                    managerResult = preferredManager.AddPreferredLeaf(current.CurrentPreferred, preferredLeaf);
                                    preferredSerializator.SerializePreferredLeaf(preferredLeaf);
                                }
                        }
				        break;
#endregion
                    case "ChangeCurrentMenu":
                    case "ChangeCurrentNode":
                    case "ChangeCurrentTab":
                    case "ChangeCurrentLeaf":
                        // All four selection changes take the same path, because
                        // GetInfoFromParameter has already put the parameter into the right level.
                        ChangeCurrentUpdate(info);
                        break;
                    case "ChangeCurrentExecutorTab":
                        // An unknown executor id is ignored. A known one restores a clone of its
                        // stored snapshot, so the edits ChangeCurrentUpdate makes to info never
                        // alter the stored copy.
                        if (!executorTabsInfo.Exist(info.CurrentExecutor))
                            break;
                        info = (CurrentMenuInfo)executorTabsInfo.GetExecutorInfo(info.CurrentExecutor).Current.Clone();
                        ChangeCurrentUpdate(info);
                        break;
                    case "ChangeCurrentPreferred":
                        // ChangeCurrentUpdate does not copy the preferred fields from info, so the
                        // group is stored in current directly before the update runs.
                        current.CurrentPreferred = preferredGroup;
                        ChangeCurrentUpdate(info);
                        break;
                    case "ChangeCurrentPreferredLeaf":
                        current.CurrentPreferredLeaf = preferredLeaf;
                        ChangeCurrentUpdate(info);
                        break;

                    case "CreateMenu":
                        {
                            // The new menu is shown in the property UI and then selected with
                            // every lower level cleared; it reaches the manager only when it is
                            // saved through SaveGeneric.
                            MenuTree menu = manager.CreateMenu("New Menu");
                            DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(menu));
                            info.CurrentMenu = menu;
                            info.CurrentNode = null;
                            info.CurrentTab = null;
                            info.CurrentLeaf = null;
                            ChangeCurrentUpdate(info);
                        }
                        break;
                    #region DELETE MENU
                    case "DeleteMenu":
                        // Deletion runs only after a Yes: the menu is first dissociated and
                        // removed recursively from storage, and only then removed from the
                        // manager.
                        if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Warning, Warnings.RemoveMenu) == DialogResult.Yes)
                        {
                            serializator.DissociateMenu(info.CurrentMenu.Identity); 
                            serializator.RemoveMenuRic(info.CurrentMenu);
                            managerResult = manager.RemoveMenu(info.CurrentMenu);
                        }
                        break;
                    #endregion
                    case "ChangePropertyMenu":
                        DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(info.CurrentMenu));
                        break;
                    case "ExportMenu":
                        xmlImportExport.Export(current.CurrentMenu);
                        break;

                    case "ImportMenu":
                        // Menu import reads the whole tree with its own root, so any alternative
                        // root left over from an earlier node import is reset.
                        xmlImportExport.Option.IgnoreRootNode = false;
                        xmlImportExport.Option.AlternativeRootNode = null;
						
						MenuTree importedTree=xmlImportExport.LoadTree() as MenuTree;
						
						if( importedTree!=null )
						{
							managerResult=importedTree;
                            serializator.AssociateMenuToUser(
                                importedTree.Identity,
                                infoSystemInstance.UserID);
						}
                        break;
                    case "CreateNode":
                        MenuNode node = manager.CreateNode("New Node");
                        DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(node));
                        break;
                    #region DELETE NODE
                    case "DeleteNode":
                        if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, Warnings.RemoveNode) == DialogResult.Yes)
                        {
                            serializator.HideNode(info.CurrentNode);
                            managerResult = manager.RemoveNode(current.CurrentMenu, info.CurrentNode);
                        }
                        break;
                    #endregion
                    case "ChangePropertyNode":
                        DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(info.CurrentNode));
                        break;
                    case "ExportNode":
                        xmlImportExport.Export(current.CurrentNode);
                        break;
                    case "ImportNode":
                        // Node import skips the root node of the file and uses the current node as
                        // the alternative root. The result is added under the current node, which
                        // is then sent as the Update.
                        xmlImportExport.Option.IgnoreRootNode = true;
                        xmlImportExport.Option.AlternativeRootNode = current.CurrentNode;
                        object importedObject = xmlImportExport.LoadNode();
						
						if(importedObject!=null) 
						{
							manager.AddNode(current.CurrentNode, (MenuNode)importedObject);
							managerResult=current.CurrentNode;
						}
                        break;
                    case "CopyNode":
                        if (current.CurrentNode == null)
                            break;
                        // Stores a clone, so later edits to the selected node do not alter what
                        // gets pasted.
                        CopyAndPasteNode = (MenuNode)current.CurrentNode.Clone();
                        ChangeCurrentUpdate(info);

                        break;
                    case "PasteNode":
                        if (CopyAndPasteNode == null)
                            break;
                        // The clipboard is emptied right after AddNode, so each copy can be pasted
                        // once.
                        managerResult = manager.AddNode(current.CurrentNode, CopyAndPasteNode);
                        CopyAndPasteNode = null;
                        foreach (MenuNode n in current.CurrentNode)
                        {
                            // If the current node is not the root and one of its children equals
                            // its parent, the method returns at once. The remaining ShowNode
                            // calls, ChangeCurrentUpdate and the Update notification are then
                            // skipped, while the finally block still clears the waiting indicator.
                            if (!info.CurrentNode.IsRoot && n.Equals(info.CurrentNode.Parent))
                                return;
                            serializator.ShowNode(n);
                        }
                        ChangeCurrentUpdate(info);
                        break;
                    case "NewFromNode":
                        // Opens a blank data form only when the current node has tabs and names a
                        // DefaultForm.
                        if (current.CurrentNode == null || current.CurrentNode.Tabs==null || string.IsNullOrEmpty(current.CurrentNode.DefaultForm))
                            break;
                        ShowNewDataForm(current.CurrentNode.DefaultForm);
                        break;
                    case "CreateTab":
                        MenuTab tab = manager.CreateTab("New Tab");
                        DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(tab));
                        break;
                    #region DELETE TAB
                    case "DeleteTab":
                        if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, Warnings.RemoveTab) == DialogResult.Yes)
                        {
                            serializator.HideTab(info.CurrentTab);
                            managerResult = manager.RemoveTab(current.CurrentMenu, current.CurrentNode, info.CurrentTab);
                        }
                        break;
                    #endregion
                    case "ChangePropertyTab":
                        DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(info.CurrentTab));
                        break;
                    case "CreateQuery":
                        // A new query inherits the business name of the current node's tabs and
                        // the default query image, and goes to the query builder rather than the
                        // property UI. This requires a current node with tabs.
                        MenuLeafDictionaryElement oMenuLeafDictionaryElement = new MenuLeafDictionaryElement(manager.CreateQuery("New Query"));
                        oMenuLeafDictionaryElement.Leaf.BusinessName = current.CurrentNode.Tabs.BusinessName;
                        oMenuLeafDictionaryElement.Leaf.Image = imageContainer.DefaultMenuQueryImageCode;
                        oMenuLeafDictionaryElement.Leaf.ImageDisabled = oMenuLeafDictionaryElement.Image;
                        DoQueryBuilderVisibleChanged(true, oMenuLeafDictionaryElement.MenuLeaf);
                        break;
                    case "CreateProcess":
                        oMenuLeafDictionaryElement = new MenuLeafDictionaryElement(manager.CreateProcess("New Process"));
                        oMenuLeafDictionaryElement.Leaf.BusinessName = current.CurrentNode.Tabs.BusinessName;
                        oMenuLeafDictionaryElement.Leaf.Image = imageContainer.DefaultMenuProcessImageCode;
                        oMenuLeafDictionaryElement.Leaf.ImageDisabled = oMenuLeafDictionaryElement.Image;
                        DoQueryBuilderVisibleChanged(true, oMenuLeafDictionaryElement.MenuLeaf);
                        break;
                    case "CreateExternalCmd":
                        oMenuLeafDictionaryElement = new MenuLeafDictionaryElement(manager.CreateExternalCmd("New External Cmd"));
                        oMenuLeafDictionaryElement.Leaf.Image = imageContainer.DefaultMenuCommandImageCode;
                        oMenuLeafDictionaryElement.Leaf.ImageDisabled = oMenuLeafDictionaryElement.Image;
                        DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(oMenuLeafDictionaryElement.MenuLeaf));
                        break;
                    case "LinkLeaf":
                        //Lancia la selezione di un leaf
                        addLinkLeafToPreferred = false;
                        // Opens the leaf selector in the link-to-tab mode chosen just above; the
                        // chosen leaf's Guid is later handled by SaveLinkLeaf.
                        DoSelectLeafVisibleChanged(true);
                        break;
                    case "MakeLeafModifiable":
                        // Turns a linked leaf into the tab's own leaf. The link is removed, the
                        // stored leaf is added back as a regular leaf, and the new entry keeps the
                        // old Position. The manager's AddLeaf result is used as the updated tab.
                        MenuLeafDictionaryElement curLeafDictionary = current.CurrentLeaf;
                        MenuLeafElement linkLeaf = leafManager.GetLeaf(curLeafDictionary.Identity);
                        manager.RemoveLinkedLeaf(current.CurrentMenu, current.CurrentNode, current.CurrentTab, curLeafDictionary.MenuLeaf);
                        serializator.ShowLeaf(curLeafDictionary);
                        managerResult = manager.AddLeaf(current.CurrentMenu, current.CurrentNode, current.CurrentTab, linkLeaf);
                        current.CurrentTab = (MenuTab)managerResult;
                        current.CurrentLeaf = current.CurrentTab[linkLeaf.Identity];
                        current.CurrentLeaf.Position = curLeafDictionary.Position;
                        // Because current itself is passed, every level comparison is equal and no
                        // CurrentChanged fires; the call mainly refreshes the clipboard flags and
                        // the vetoer.
                        ChangeCurrentUpdate(current);
                        break;
                    case "SaveQuery":
                        serializator.ShowLeaf(info.CurrentLeaf);
                        leafManager.AddLeaf(info.CurrentLeaf.MenuLeaf);
                        managerResult = current.CurrentTab;
                        break;
                    case "SaveLinkLeaf":
                        if (!(parameter is Guid))
                            break;
                        // The Guid identifies the leaf chosen in the selector. In preferred mode
                        // it is added to the current group unless the group already holds it, the
                        // flag is reset, and the tab is left untouched.
                        if (addLinkLeafToPreferred) 
                        {
                            preferredLeaf = preferredManager.CreatePreferredLeaf(new MenuLeafDictionaryElement( leafManager.GetLeaf((Guid)parameter)));
            
                            if (!current.CurrentPreferred.ContainQuery(preferredLeaf))
                            {
                               managerResult= preferredManager.AddPreferredLeaf(current.CurrentPreferred, preferredLeaf);
                               preferredSerializator.SerializePreferredLeaf(preferredLeaf);
                            }
                            addLinkLeafToPreferred = false;
                            break;
                        }
                        // In link mode the leaf is attached by reference to the current tab, and
                        // its new entry becomes the current leaf.
                        managerResult = manager.AddLinkedLeaf(current.CurrentMenu, current.CurrentNode, current.CurrentTab, leafManager.GetLeaf((Guid)parameter));
                        
                        current.CurrentTab = (MenuTab)managerResult;
                        current.CurrentLeaf = current.CurrentTab[(Guid)parameter];
                        serializator.ShowLeaf(current.CurrentLeaf);
                        break;
                    #region DELETE LEAF
                    case "DeleteLeaf":
                        if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, Warnings.RemoveLeaf) == DialogResult.Yes)
                        {
                            // Linked leaves are only unhooked from the tab. The leaf definition
                            // itself is deleted from the leaf manager only for an unlinked leaf
                            // that is editable, sits in an editable tab, or is a custom leaf.
                            if (!((MenuLeafDictionary)current.CurrentTab).IsLinkedLeaf(info.CurrentLeaf.Identity))
                            {
                                if (info.CurrentLeaf.IsEditable || current.CurrentTab.IsEditable || ((MenuLeafDictionary)current.CurrentTab).IsCustomLeaf(info.CurrentLeaf.Identity))
                                    leafManager.DelLeaf(info.CurrentLeaf.Identity);
                            }
                            serializator.HideLeaf(info.CurrentLeaf);
                            managerResult = manager.RemoveLeaf(current.CurrentMenu, current.CurrentNode, current.CurrentTab, info.CurrentLeaf.MenuLeaf);

                        }
                        break;
                    #endregion
                    case "ChangePropertyLeaf":
                        DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(info.CurrentLeaf));
                        break;
                    case "EditLeaf":
                        DoQueryBuilderVisibleChanged(true, info.CurrentLeaf.MenuLeaf);
                        break;
                    case "ExecuteLeaf":
                        Execute(current.CurrentLeaf);
                        break;

                    case "ExportLeaf":
                        xmlImportExport.Export(current.CurrentLeaf.MenuLeaf);
                        break;
                    case "ImportLeaf":
                        xmlImportExport.Option.IgnoreRootNode = false;
                        xmlImportExport.Option.AlternativeRootNode = null;
                        object importedLeaf = xmlImportExport.LoadLeaf();
						
						if(importedLeaf!=null) 
						{
							MenuLeafElement element=(MenuLeafElement)importedLeaf;

                            // When the tab already holds a leaf with the same identity and the
                            // user agrees to replace it, the old one is removed first. AddLeaf
                            // runs in every case that has an imported leaf.
                            if (current.CurrentTab.ContainsLeaf(element.Identity) &&
                                ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    string.Format("Il tab {0} contiente già un elemento denominato {1}. Sostituire l'elemento esistente?",
                                    current.CurrentTab.Description, element.Descriptions.Value))
                                    == DialogResult.Yes)
                            {
                                manager.RemoveLeaf(current.CurrentMenu, current.CurrentNode, current.CurrentTab, element);
                            }
							managerResult = manager.AddLeaf(current.CurrentMenu, current.CurrentNode, current.CurrentTab, element);
							serializator.ShowLeaf(current.CurrentTab[element.Identity]);
						}
                        break;
                    case "CopyLeaf":
                        if (current.CurrentLeaf == null)
                            break;
                        // The clone is made editable and gets renamed descriptions, so a paste
                        // creates a separate, modifiable leaf rather than a second copy of the
                        // original.
                        CopyAndPasteLeaf = (MenuLeafElement)current.CurrentLeaf.MenuLeaf.Clone();
                        LocalizedString dsc = new LocalizedString();

                        // Every culture's text gets a copy suffix; for example, "Orders" becomes
                        // "Orders (copy)". The new texts are collected in a separate
                        // LocalizedString and copied over only after the loop, so the collection
                        // being enumerated is not written during the loop.
                        foreach (int cultureId in CopyAndPasteLeaf.Descriptions)
                            dsc.Set(cultureId,
                                string.Format("{0} (copy)",
                                    CopyAndPasteLeaf.Descriptions.Get(cultureId)));

                        dsc.CopyTo(CopyAndPasteLeaf.Descriptions);

                        CopyAndPasteLeaf.IsEditable = true;
                        ChangeCurrentUpdate(info);
                        break;
                    case "PasteLeaf":
                        if (CopyAndPasteLeaf == null || current.CurrentTab == null)
                            break;

                        // Pasting needs both a copied leaf and a current tab. The leaf is added to
                        // the menu and to the leaf manager, shown along with its tab, and the
                        // clipboard is then emptied.
                        managerResult = manager.AddLeaf(current.CurrentMenu, current.CurrentNode, current.CurrentTab, CopyAndPasteLeaf);
                        leafManager.AddLeaf(CopyAndPasteLeaf);
                        serializator.ShowLeaf(current.CurrentTab[CopyAndPasteLeaf.Identity]);
                        serializator.ShowTab(current.CurrentTab);

                        CopyAndPasteLeaf = null;
                        ChangeCurrentUpdate(info);
                        break;
                    case "NewFromLeaf":
                        if (current.CurrentLeaf == null || current.CurrentLeaf.Leaf == null || !current.CurrentLeaf.HaveQuery)
                            break;
                        ShowNewDataForm(((Query)current.CurrentLeaf.Leaf).DefaultForm);
                        break;
                    case "DeleteExecutorTab":
                        // The id is read before info.CurrentExecutor is cleared. ResultAction is
                        // raised before the executor closes, and ChangeCurrentUpdate then sees a
                        // null executor, which makes it clear the current one.
                        string executorId = info.CurrentExecutor;
                        info.CurrentExecutor = null;

                        DoResultAction(new RequestedActionEventArgs("DeleteExecutorTab", executorId));

                        this.executorTabsInfo.GetExecutorInfo(executorId).Executor.Close();
                        this.executorTabsInfo.Remove(executorId);
                        ChangeCurrentUpdate(info);
                        break;
                    case "DeleteAllExecutorTab":
                        CloseAllForm(info);
                        break;
                    case "RequeryExecutorTab":
                        // Reruns the selected executor's query in place without creating a new
                        // tab.
                        this.executorTabsInfo.GetExecutorInfo(info.CurrentExecutor).Executor.Requery();
                        break;
                    //Preferred
                    case "CreatePreferred":
                        // Each new preferred group gets a fresh Guid and opens in the property UI.
                        PreferredGroup pref = preferredManager.CreatePreferred(Guid.NewGuid(), "New Preferred Group");
                        DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(pref));
                        break;
                    case "DeletePreferred":
                        if (current.CurrentPreferred != null && ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, Warnings.RemovePreferred) == DialogResult.Yes)
                        {
                            managerResult = preferredManager.RemovePreferred(current.CurrentPreferred);
                            preferredSerializator.RemovePreferredRic(current.CurrentPreferred);
                            
                        }
                        break;
                    case "ExportPreferred":
                        xmlImportExport.Export(current.CurrentPreferred);
                        break;
                    case "ImportPreferred":
                        // Overwriting is switched off for preferred groups, and a null result
                        // (nothing imported) produces no Update.
                        xmlImportExport.Option.OverwritePreferred=false;
                        object preferred = xmlImportExport.LoadPreferred();
                        if (preferred == null)
                            break;
                        managerResult = preferred;
                        break;
                    case "ChangePropertyPreferred":
                        if (current.CurrentPreferred == null)
                            break;
                        DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(current.CurrentPreferred));
                       break;
                    case "CreatePreferredLeaf":
                        if (current.CurrentPreferred == null)
                            break;
                        // Opens the leaf selector in preferred mode; SaveLinkLeaf then adds the
                        // chosen leaf to the current group.
                        addLinkLeafToPreferred = true;
                        DoSelectLeafVisibleChanged(true);
                        break;
                    case "LinkLeafPreferredLeaf":
                        if (current.CurrentPreferred == null || current.CurrentLeaf==null)
                            break;
                        // Adds the selected menu leaf to the current preferred group, doing
                        // nothing when the group already contains it.
                        preferredLeaf = preferredManager.CreatePreferredLeaf(current.CurrentLeaf);
                        if (current.CurrentPreferred.ContainQuery(preferredLeaf))
                            break;
                        managerResult = preferredManager.AddPreferredLeaf(current.CurrentPreferred, preferredLeaf);
                        preferredSerializator.SerializePreferredLeaf(preferredLeaf);
                        break;
                    case "DeletePreferredLeaf":
                        if (current.CurrentPreferred != null && current.CurrentPreferredLeaf != null && ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, Warnings.RemoveLeafPreferred) == DialogResult.Yes)
                        {
                            managerResult = preferredManager.RemovePreferredLeaf(current.CurrentPreferred, current.CurrentPreferredLeaf);
                            preferredSerializator.RemovePreferredLeaf(current.CurrentPreferredLeaf);
                        }
                        break;
                    case "ExecutePreferredLeaf":
                        if (current.CurrentPreferredLeaf == null)
                            break;
                        Execute(current.CurrentPreferredLeaf.Element);
                        break;
                    case "ChangePropertyPreferredLeaf":
                        if (current.CurrentPreferredLeaf == null)
                            break;
                        DoPropertyVisibleChanged(true, elementPropertyInfoFactory.CreateInstance(current.CurrentPreferredLeaf));
                        break;
                }

                // One Update is sent per action, carrying whatever the manager or import returned.
                if (managerResult != null)
                {
                    DoUpdate(new UpdateEventArgs(managerResult));
                }
            }
            finally
            {
                DoShowWaiting(new UpdateEventArgs(false));
            }
        }
        /// <summary>
        /// After a leaf is saved, an executor tab that is already open for its query is refreshed.
        /// Invalid queries and queries without an executor are left alone.
        /// </summary>
        private void RequeryIfExecuted(MenuLeafDictionaryElement element)
        {
            Query query = element.Leaf as Query;
            if (query != null && !query.Invalid)
                if (executorTabsInfo.Exist(query.Identity))
                    ExecuteQuery(element);
        }

		/// <summary>
		/// Creates a new executor with a unique "Tab_" plus Guid id and stores it with the given
		/// selection snapshot. ResultAction then asks the UI to create a tab showing the query
		/// description and the first result.
		/// </summary>
		private void ExecuteQuery(Query query, CurrentMenuInfo newCurrent) 
		{
			object result=null;

            IExecutorController executor = this.executorInstancer.Create(
                "Tab_" + Guid.NewGuid(), leafManager.GetExecutableQuery(query.Identity), out result);
            
            newCurrent.CurrentExecutor = executor.Identity;

            this.executorTabsInfo.Add(newCurrent, executor);

            DoResultAction(new RequestedActionEventArgs("CreateExecutorTab", new ExecutorTabCreationInfo(executor.Identity, query.Description, result)));
		}

        /// <summary>
        /// If no executor exists for the query, a new one opens. If an executor exists and holds
        /// the same query, it is requeried and brought to front. If it holds a different query, it
        /// is closed and replaced. Invalid queries do nothing.
        /// </summary>
        private void ExecuteQuery(MenuLeafDictionaryElement element)
        {
            Query query = element.Leaf as Query;

            if (query.Invalid)
                return;

            if (!executorTabsInfo.Exist(query.Identity))
            {
                CurrentMenuInfo newCurrent = (CurrentMenuInfo)current.Clone();
                this.ExecuteQuery(query, newCurrent);
                return;
            }

            ExecutorTabInfo executorInfo = this.executorTabsInfo.GetExecutorInfo(query.Identity);

            string executorId = executorInfo.Executor.Identity;

            if (query.Equals(executorInfo.Executor.Query.Query))
            {
                executorInfo.Executor.Requery();
                DoResultAction(new RequestedActionEventArgs("ChangeCurrentExecutorTab", executorId));
                return;
            }

            // The selection snapshot is cloned before the old tab is closed, so the replacement
            // executor records the selection as it is now.
            CurrentMenuInfo newCurrentInfo = (CurrentMenuInfo)current.Clone();

            DoResultAction(new RequestedActionEventArgs("DeleteExecutorTab", executorId));

            executorInfo.Executor.Close();
            this.executorTabsInfo.Remove(executorId);

            this.ExecuteQuery(query, newCurrentInfo);
        }

        /// <summary>
        /// Starts the leaf's command line as a separate process, with the executing assembly's
        /// folder as the working directory. The first token, or a quoted first part, is the
        /// program, and the rest becomes the arguments after the environment placeholders are
        /// expanded.
        /// </summary>
        private void ExecuteExternalCmd(MenuLeafDictionaryElement element)
        {
            string commandLine = ((ExternalCmdLeafData)element.Data).Cmd;
            Process p = new Process();

            string[] tempString = commandLine.Split(' ');
            string filename = tempString[0];
            int splitIndex = filename.Length;
            // A leading quote lets the program path contain spaces. For the command line "My
            // App.exe" -a, the closing quote is at index 11, the file name becomes My App.exe (10
            // characters), and splitIndex 12 skips both quotes, leaving " -a" as the arguments.
            if(commandLine[0] == '"')
            {
                filename = commandLine.Substring(0, commandLine.IndexOf('"', 2));
                filename = filename.Replace("\"", string.Empty);
                splitIndex = filename.Length + 2;
            }
            string args = "";
            if (commandLine.Length > splitIndex)
            {
                commandLine = commandLine.Substring(splitIndex, commandLine.Length - splitIndex);

                // Splitting on the three tags yields text, name and qualifier in groups of three.
                // For " -x <env>A<at/>B</env> -y" the parts are [" -x ", "A", "B", " -y"], so the
                // arguments become " -x ", then the value EnvironmentManager returns for A and B,
                // then " -y".
                string[] tempArg = commandLine.Split(new string[] { "<env>", "<at/>", "</env>" }, StringSplitOptions.None);
                for (int i = 0; i < tempArg.Length; i = i + 3)
                {
                    args += tempArg[i];
                    if (i + 2 < tempArg.Length)
                        args += EnvironmentManager.Instance.GetValue(tempArg[i + 1], tempArg[i + 2], connectionInstance, infoSystemInstance);
                }
            }


            // If the assembly location cannot be turned into a folder, the process is started
            // without an explicit working directory.
            string workingDir = null;
            try
            {
                workingDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }
            catch
            {
                //Il markup estension potrebbe' dare errore nel path nel caso di cartelle con spazio
            }
            p.StartInfo.FileName=filename;
            p.StartInfo.Arguments = args;
            if (workingDir != null)
            {
                p.StartInfo.WorkingDirectory = workingDir;
            }
            // A start failure is shown in an error dialog and does not propagate, so PerformAction
            // still reports success.
            try
            {
                p.Start();
            }
            catch (Exception ex)
            {
                ErrorWarningForm ewf = new ErrorWarningForm();
                ewf.ShowDialog(ex);
            }
        }

        /// <summary>
        /// Creates the process form named by the leaf's DefaultForm through the factory, fills in
        /// the connection, the system info, an executable query and the process data, and then
        /// shows it. A missing form name shows a standard error dialog instead.
        /// </summary>
        private void ExecuteProcess(MenuLeafDictionaryElement element)
        {
            Query query = element.Leaf as Query;
            ProcessLeafData processData = element.Data as ProcessLeafData;
            
            string uiName = processData.DefaultForm;

            if (!string.IsNullOrEmpty(uiName))
            {
                IProcessForm form = (IProcessForm)BelriVel.Framework.Factory.Factory.CreateInstance(uiName, connectionInstance, null, connectionInstance, infoSystemInstance);
                form.ConnectionInstance = connectionInstance;
                form.InfoSystemInstance = infoSystemInstance;
                form.Query = new ExecutableQuery(query);
                form.ElaborationData = processData;
                form.Show();
            }
            else
            {
                ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Error, Warnings.DefaultFormNotDefined);
            }
        }
        
		/// <summary>
		/// A leaf with no Data is run as a query; otherwise its data type selects an external
		/// command or a process, and any other data type does nothing.
		/// </summary>
		private void Execute( MenuLeafDictionaryElement menuLeafDictionaryElement )
		{	
            if (menuLeafDictionaryElement.Data==null)
            {
                ExecuteQuery(menuLeafDictionaryElement);
            }
            else if (menuLeafDictionaryElement.Data.MenuLeafDataType == MenuLeafDataTypes.ExternalCmd)
            {
                ExecuteExternalCmd(menuLeafDictionaryElement);
            }
            else if (menuLeafDictionaryElement.Data.MenuLeafDataType == MenuLeafDataTypes.Process)
            {
                ExecuteProcess(menuLeafDictionaryElement);
            }
        }

        /// <summary>
        /// Opens a FormController in new-record mode with an empty business key, and keeps it in
        /// NewFormList until its Disposed event removes it.
        /// </summary>
        private void ShowNewDataForm(string uiName)
        {
            if (!string.IsNullOrEmpty(uiName))
            {
                FormController manager = new FormController(connectionInstance, infoSystemInstance,
                    uiName, new BaseBusinessKey(), true);
                manager.Disposed += new EventHandler(ret_Disposed);
                NewFormList.Add(manager);
                manager.New();
            }
        }

        void ret_Disposed(object sender, EventArgs e)
        {
            NewFormList.Remove((FormController)sender);
        }
        
        /// <summary>
        /// Returns the first UI name that the form dictionary lists for the business name, or an
        /// empty string when the list is null or empty.
        /// </summary>
        private string GetDefaultBusinessForm(string businessName)
        {
             Dictionary<string, string> uiList = formDictionary.GetManagerUIList(businessName);

            if (uiList != null)
                foreach (string key in uiList.Keys)
                {
                    return key;
                }
            return string.Empty;
        }
        /// <summary>
        /// Every Do* helper checks for a null delegate first, so raising a message with no
        /// subscribers is a no-op.
        /// </summary>
        protected void DoShowWaiting(UpdateEventArgs args)
        {
            if (ShowWaiting != null)
            {
                ShowWaiting(this, args);
            }
        }

        protected void DoUpdate(UpdateEventArgs args)
        {
            if (UpdateElement != null)
            {
                UpdateElement(this, args);
            }
        }

        protected void DoChangeVisualState(ChangeVisualStateEventArgs args)
        {
            if (ChangeVisualState != null)
            {
                ChangeVisualState(this, args);
            }
        }
        protected void DoCurrentChanged(CurrentChangedEventArgs args)
        {
            if (CurrentChanged != null)
            {
                CurrentChanged(this, args);
            }
        }

        protected void DoVetoerChanged(VetoerChangedEventArgs args)
        {
            if (VetoerChanged != null)
            {
                VetoerChanged(this, args);
            }
        }


        /// <summary>
        /// The visibility helpers translate true into the daemon's Show call (passing the data
        /// where the form needs it) and false into the matching Close call.
        /// </summary>
        protected void DoPropertyVisibleChanged (bool visible,object data)
        {
            if (visible)
                daemon.ShowPropertyUI(data);
            else
                daemon.ClosePropertyUI();
        }

        protected void DoSelectLeafVisibleChanged(bool visible)
        {
            if (visible)
                daemon.ShowSelectLeaf();
            else
                daemon.CloseSelectLeaf();
        }
        protected void DoConfigurationsFormVisibleChanged(bool visible)
        {
            if (visible)
                daemon.ShowConfigurationsForm();
            else
                daemon.CloseConfigurationsForm();
        }

        protected void DoBehaviorUIVisibleChanged(bool visible)
        {
            if (visible)
                daemon.ShowBehaviorUI();
            else
                daemon.CloseBehaviorUI();
        }

        protected void DoActivationKeyFormVisibleChanged(bool visible)
        {
            if (visible) 
                daemon.ShowActivationKeyForm();
            else
                daemon.CloseActivationKeyForm();
        }

        protected void DoSubModulesFormVisibleChanged(bool visible)
        {
            if (visible)
                daemon.ShowSubModulesForm();
            else
                daemon.CloseSubModulesForm();
        }

        protected void DoQueryBuilderVisibleChanged(bool visible, object data)
        {
            if (visible)
                daemon.ShowQueryBuilderForm(data);
            else
                daemon.CloseQueryBuilderForm();
        }

        /// <summary>
        /// Announces and closes every executor tab, empties the tracking map, closes the forms
        /// opened by ShowNewDataForm, and then reapplies the selection with no current executor.
        /// </summary>
        protected virtual void CloseAllForm(CurrentMenuInfo info)
        {
            info.CurrentExecutor = null;

            foreach (string executorId in this.executorTabsInfo.Info.Keys)
            {
                DoResultAction(new RequestedActionEventArgs("DeleteExecutorTab", executorId));

                this.executorTabsInfo.GetExecutorInfo(executorId).Executor.Close();
            }
            this.executorTabsInfo.Clear();

            // The loop walks a copy of the list, because closing a form can raise Disposed, whose
            // handler removes that form from NewFormList during the loop.
            foreach (FormController crtForm in NewFormList.ToArray())
                crtForm.Close();

            ChangeCurrentUpdate(info);
        }

        /// <summary>
        /// Changing company closes everything and then raises LogIn, but only after the user
        /// confirms.
        /// </summary>
        protected void DoChangeCompany(CurrentMenuInfo info)
        {
            if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, Warnings.ChangeCompany) == DialogResult.Yes)
            {
                CloseAllForm(info);
                DoLogIn();
            }
        }

        protected void DoLogIn()
        {
            if (LogIn != null)
            {
                LogIn(this, new EventArgs());
            }
        }

        protected void DoResultAction(RequestedActionEventArgs args)
        {
            if (ResultAction != null)
            {
                ResultAction(this, args);
            }
        }
        #region MESSAGE

        /// <summary>
        /// An action request is honoured only while args.Allowed is still true; the outcome of
        /// RequestAction is written back into Allowed so the sender can read it.
        /// </summary>
        [MediatorTarget("RequestedAction")]
        public void ReceiveRequestedAction(object sender, EventArgs eargs)
        {
            RequestedActionEventArgs args = eargs as RequestedActionEventArgs;
            if(args != null && args.Allowed)
                args.Allowed = RequestAction(args.Action, args.Parameter);
        }

        /// <summary>
        /// Sets Allowed to true only when the leaf manager finds that the descriptions in
        /// Parameter1 are not already present, with the Guid in Parameter2 passed along to the
        /// check.
        /// </summary>
        [MediatorTarget("CheckLeafDescriptions")]
        public void ReceiveCheckLeafDescriptions(object sender, EventArgs eargs)
        {
            ParametersEventArgs args = eargs as ParametersEventArgs;
            if(args != null)
                args.Allowed =! leafManager.DescriptionIsPresent( (LocalizedString) args.Parameter1, ( Guid) args.Parameter2 );
        }
        /// <summary>
        /// Lets other colleagues force the vetoer to be rebuilt from the current selection and
        /// republished, without any change to the selection.
        /// </summary>
        [MediatorTarget("RequestVetoerUpdate")]
        public void ReceiveRequestVetoerUpdate(object sender, EventArgs eargs)
        {
            vetoer.UpdateInfo(current);
            DoVetoerChanged(new VetoerChangedEventArgs(vetoer.Info));
        }
        /// <summary>
        /// Refreshes the activation modules, sends an Update with no element, and then asks through
        /// RequestedAction for all executor tabs to be closed.
        /// </summary>
        [MediatorTarget("UpdateMenu")]
        public void UpdateMenu(object sender, EventArgs eargs)
        {
            AlrilixActivationModules.GetInstance(connectionInstance, infoSystemInstance).Refresh(connectionInstance, infoSystemInstance);

            DoUpdate(new UpdateEventArgs(null));
            DoRequestedAction(new RequestedActionEventArgs("DeleteAllExecutorTab", null));
        }

        protected void DoRequestedAction(RequestedActionEventArgs args)
        {
            if (RequestedAction != null)
            {
                RequestedAction(this, args);
            }
        }
        #endregion
		/// <summary>
        /// Carica da database il menu per utente, azienda e applicazione.
        /// Sovrascrive i menu caricati in precedenza con lo stesso GUID.
        /// </summary>
        public virtual void Load()
        {
            // The first menu loaded becomes the default target of the visual-state change, but
            // each preferred group loaded later overrides it, so the last group wins.
            object selected = null;

            //Carica i menu dedicati all'utente
            List<Guid> menuList = serializator.GetAssociatedMenuToUser(infoSystemInstance.UserID);

            //Carica i menu dedicati all'utente (old metodo)
            menuList.AddRange(serializator.GetAssociatedMenuToUser(infoSystemInstance.UserName));

            //Carica i menu dedicati all'azienda
            menuList.AddRange(serializator.GetAssociatedMenuToCompany(infoSystemInstance.CompanyName));

            // A missing setting becomes an empty string and counts as false; any casing of "true"
            // hides the standard menus.
            bool hideStandardMenu = (string.Empty + Configuration.Configuration.Get("SystemSettings.HideStandardMenu")).ToUpper().Equals("TRUE");

            //Carica i menu dedicati all'applicazione.
            if (!hideStandardMenu || menuList.Count == 0)
                menuList.AddRange(serializator.GetAssociatedMenuToApplication(infoSystemInstance.ApplicationCode));

            // Each identity in the combined list is deserialized recursively. Only trees that are
            // found are added to the manager and announced through an Update.
            foreach (Guid menuIdentity in menuList)
            {
                MenuTree tree = serializator.DeserializeMenuRic(menuIdentity);
                if (tree != null)
                {
                    manager.AddMenu(tree);
                    DoUpdate(new UpdateEventArgs(tree));
                    if (selected == null)
                        selected = tree;
                }
            }

            {
                // Preferred groups are loaded by user name, company and application, with no
                // hiding setting.
                PreferredGroup group;
                //Carica i preferred dedicati all'utente
                List<Guid> prefList = preferredSerializator.GetAssociatedPreferredToUser(infoSystemInstance.UserName);

                //Carica i preferred dedicati all'azienda
                prefList.AddRange(preferredSerializator.GetAssociatedPreferredToCompany(infoSystemInstance.CompanyName));

                //Carica i preferred dedicati all'applicazione
                prefList.AddRange(preferredSerializator.GetAssociatedPreferredToApplication(infoSystemInstance.ApplicationCode));

                foreach (Guid prefIdentity in prefList)
                {
                    group = preferredSerializator.DeserializePreferredRic(prefIdentity);
                    if (group != null)
                    {
                        preferredManager.AddPreferred(group);
                        DoUpdate(new UpdateEventArgs(group));
                        selected = group;
                    }
                }

                if (selected != null)
                {
                    // A visual-state change is sent only when at least one menu or group was
                    // loaded.
                    DoChangeVisualState(new ChangeVisualStateEventArgs(selected, new VisualState(true)));
                }
            }
        }
	}
}
