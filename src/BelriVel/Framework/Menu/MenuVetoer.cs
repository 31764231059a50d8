/*
 * Decides which menu editor commands are available for the current selection, by rebuilding the
 * vetoer's action list and permissions from a CurrentMenuInfo snapshot. UpdateInfo first calls the
 * base, registers the fixed action names and grants the permissions that need no selection. Then,
 * only when the parameter is a CurrentMenuInfo, it walks menu, node, tab, leaf, executor tab and
 * preferred group in that order. For each it grants or removes actions according to which of them
 * is set and their IsRoot, IsEditable, IsLinked and copy flags. The construction-time call passes
 * null, so a new vetoer holds just the baseline set.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Represents the current Vetoer of one Menu application
    /// </summary>
    public class MenuVetoer : Vetoer
    {
        /// <summary>
        /// Action names registered on every update; they match the command constants of the menu
        /// action classes. EditLeaf, NewFromLeaf and MakeLeafModifiable are not in this list and
        /// are added by UpdateInfo only when a leaf selection calls for them.
        /// </summary>
        readonly string[] AllActions = {"CreateMenu",
                           "DeleteMenu",
                           "ChangeCurrentMenu",
                           "ChangePropertyMenu",
                           "ExportMenu",
                           "ImportMenu",  
                           "CreateNode",
                           "DeleteNode",
                           "ChangeCurrentNode",
                           "ChangePropertyNode",
                           "ExportNode",
                           "ImportNode",
                           "CopyNode",
                           "PasteNode",
                           "NewFromNode",
                           "CreateTab",
                           "DeleteTab",
                           "ChangeCurrentTab",
                           "ChangePropertyTab",
                           "CreateQuery",
                           "CreateProcess",
                           "CreateExternalCmd",
                           "DeleteLeaf",
                           "ChangeCurrentLeaf",
                           "ChangePropertyLeaf",
                           "CopyLeaf",
                           "PasteLeaf",
                           "ExportLeaf",
                           "ImportLeaf",
                           "ExecuteLeaf",
                           "SaveQuery",
                           "LinkLeaf",
                           "SaveLinkLeaf",
                           "CreateExecutorTab",
                           "DeleteExecutorTab",
                           "ChangeCurrentExecutorTab",
                           "DeleteAllExecutorTab",
                           "RequeryExecutorTab",
                           "CreatePreferred",
                           "ChangePropertyPreferred",
                           "ChangeCurrentPreferred",
                           "DeletePreferred",
                           "ExportPreferred",
                           "ImportPreferred",
                           "CreatePreferredLeaf",
                           "LinkLeafPreferredLeaf",
                           "ChangePropertyPreferredLeaf",
                           "ChangeCurrentPreferredLeaf",
                           "DeletePreferredLeaf",
                           "ExecutePreferredLeaf",
                           "HelpGeneric"};

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="connection">Connection object</param>
        /// <param name="infoSystem">Info system object</param>
        public MenuVetoer(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // With a null parameter the CurrentMenuInfo test fails, so only the baseline actions
            // and the user-type checks apply until the UI calls UpdateInfo with a real selection.
            UpdateInfo(null);
        }

        /// <summary>
        /// Fill the info property with the available actions
        /// </summary>
        /// <param name="parameter">Currents Menu info</param>
        public override void UpdateInfo(object parameter)
        {
            // The base call comes first so the registration and grants that follow act on whatever
            // state it leaves in info.
            base.UpdateInfo(parameter);
            // Registers the names before any AllowPermission is applied to them.
            info.AddActions(AllActions);
            info.AllowPermission("ManagerAction");
            info.AllowPermission("MenuAction");
            info.AllowPermission("NodeAction");
            info.AllowPermission("TabAction");
            info.AllowPermission("LeafAction");
            info.AllowPermission("ExecutorTabAction");
            info.AllowPermission("PreferredPanelAction");
            info.AllowPermission("SaveGeneric");
            info.AllowPermission("HelpGeneric");

            // The settings and behaviors UIs are granted to administrators and developers; for any
            // other user type both actions are removed rather than just left without permission.
            if (infoSystemInstance.CurrentUserType == UserType.Administrator || infoSystemInstance.CurrentUserType == UserType.Developer)
            {
                info.AllowPermission("ShowSetting");
                info.AllowPermission("ShowBehaviors");
            }
            else
            {
                info.RemoveAction("ShowSetting");
                info.RemoveAction("ShowBehaviors");
            }

            // Commands granted regardless of selection: the manager screens, creating or switching
            // menus, switching executor tabs and the top-level preferred group commands.
            info.AllowPermission("ShowActivationKeyUI");
            info.AllowPermission("ShowSubModulesUI");
            info.AllowPermission("ChangeCompany");
            info.AllowPermission("BatchProcessing");
            info.AllowPermission("ShowBatchProcessingJobsViewer");
            info.AllowPermission("ShowBatchProcessingParameters");
            info.AllowPermission("CreateMenu");
            info.AllowPermission("ChangeCurrentMenu");
            info.AllowPermission("ChangeCurrentExecutorTab");
            info.AllowPermission("CreatePreferred");
            info.AllowPermission("ChangeCurrentPreferred");
            info.AllowPermission("ImportPreferred");

            // Any other parameter type, including null, skips every selection-dependent grant
            // below.
            if (parameter is CurrentMenuInfo)
            {
                CurrentMenuInfo currentMenuInfo = (CurrentMenuInfo)parameter;
                if (currentMenuInfo.CurrentMenu != null)
                {
                    info.AllowPermission("SaveGeneric");
                    // Menu-level delete, property and export/import are granted only while no node
                    // or the root node is selected; selecting a deeper node removes them, so
                    // choosing a child of the root hides ExportMenu even on an editable menu.
                    if (currentMenuInfo.CurrentNode == null || currentMenuInfo.CurrentNode.IsRoot)
                    {
                        // Editing and deleting also require the menu to be editable; export and
                        // import do not.
                        if (currentMenuInfo.CurrentMenu.IsEditable)
                        {
                            info.AllowPermission("DeleteMenu");
                            info.AllowPermission("ChangePropertyMenu");
                        }
                        info.AllowPermission("ExportMenu");
                        info.AllowPermission("ImportMenu");
                    }
                    else
                    {
                        info.RemoveAction("DeleteMenu");
                        info.RemoveAction("ChangePropertyMenu");
                        info.RemoveAction("ExportMenu");
                        info.RemoveAction("ImportMenu");
                    }
                    info.AllowPermission("ChangeCurrentNode");
                }
                if (currentMenuInfo.CurrentNode != null)
                {
                    info.AllowPermission("CopyNode");
                    // A node without tabs can take child nodes, and only then can a copied node be
                    // pasted into it; a node with tabs instead offers NewFromNode when its
                    // DefaultForm is non-empty.
                    if (currentMenuInfo.CurrentNode.Tabs == null || currentMenuInfo.CurrentNode.Tabs.Count == 0)
                    {
                        info.AllowPermission("CreateNode");
                        if (currentMenuInfo.HaveCopyAndPasteNode)
                        {
                            info.AllowPermission("PasteNode");
                        }
                    }
                    else if (!string.IsNullOrEmpty(currentMenuInfo.CurrentNode.DefaultForm))
                    {
                        info.AllowPermission("NewFromNode");
                    }
                    // The root node is never deletable, even when editable.
                    if (!currentMenuInfo.CurrentNode.IsRoot && currentMenuInfo.CurrentNode.IsEditable)
                    {
                        info.AllowPermission("DeleteNode");
                    }
                    if (currentMenuInfo.CurrentNode.IsEditable)
                    {
                        info.AllowPermission("ChangePropertyNode");
                    }
                    info.AllowPermission("ExportNode");
                    // Importing is limited to nodes without tabs, and creating tabs to nodes
                    // without children, so a node with neither gets both CreateNode and CreateTab.
                    if (currentMenuInfo.CurrentNode.Tabs == null || currentMenuInfo.CurrentNode.Tabs.Count == 0)
                    {
                        info.AllowPermission("ImportNode");
                    }
                    if (currentMenuInfo.CurrentNode.Childs == null || currentMenuInfo.CurrentNode.Childs.Count == 0)
                    {
                        info.AllowPermission("CreateTab");
                        info.AllowPermission("ChangeCurrentTab");
                    }
                }
                if (currentMenuInfo.CurrentTab != null)
                {
                    // Tab delete and property changes apply only while no leaf is selected; with a
                    // leaf selected they are removed so leaf commands take precedence.
                    if (currentMenuInfo.CurrentLeaf == null)
                    {
                        if (currentMenuInfo.CurrentTab.IsEditable)
                        {
                            info.AllowPermission("DeleteTab");
                        }
                        info.AllowPermission("ChangePropertyTab");
                    }
                    else
                    {
                        info.RemoveAction("DeleteTab");
                        info.RemoveAction("ChangePropertyTab");
                    }
                    info.AllowPermission("ImportLeaf");
                    if (currentMenuInfo.HaveCopyAndPasteLeaf)
                    {
                        info.AllowPermission("PasteLeaf");
                    }

                    // Query and process leaves can be created only when the tabs collection of the
                    // current node carries a business name; external commands and links need no
                    // such name.
                    if (!ValueChecker.IsNullOrEmpty(currentMenuInfo.CurrentNode.Tabs.BusinessName))
                    {
                        info.AllowPermission("CreateQuery");
                        info.AllowPermission("CreateProcess");
                    }
                    info.AllowPermission("CreateExternalCmd");
                    info.AllowPermission("LinkLeaf");
                    info.AllowPermission("SaveLinkLeaf");
                    info.AllowPermission("ChangeCurrentLeaf");
                }

                if (currentMenuInfo.CurrentLeaf != null)
                {
                    info.AllowPermission("CopyLeaf");
                    // Linked leaves can always be removed; unlinked ones only when editable.
                    if (currentMenuInfo.CurrentLeaf.IsLinked || currentMenuInfo.CurrentLeaf.IsEditable)
                    {
                        info.AllowPermission("DeleteLeaf");
                    }
                    // An invalid leaf can still be copied, exported and deleted but not executed.
                    if (!currentMenuInfo.CurrentLeaf.Leaf.Invalid)
                    {
                        info.AllowPermission("ExecuteLeaf");
                    }
                    // NewFromLeaf is registered for every selected leaf but granted only when the
                    // leaf has a query, its data type is None and the query's DefaultForm is
                    // non-empty.
                    info.AddAction("NewFromLeaf");
                    if (currentMenuInfo.CurrentLeaf.HaveQuery)
                    {
                        info.AddAction("EditLeaf");
                        if (currentMenuInfo.CurrentLeaf.MenuLeaf.MenuLeafDataType == MenuLeafDataTypes.None && !string.IsNullOrEmpty(((Query)currentMenuInfo.CurrentLeaf.Leaf).DefaultForm))
                        {
                            info.AllowPermission("NewFromLeaf");
                        }
                    }
                    // A linked leaf offers MakeLeafModifiable instead of property changes and
                    // editing; an unlinked one gets ChangePropertyLeaf and, if EditLeaf is
                    // registered, permission to edit.
                    if (currentMenuInfo.CurrentLeaf.IsLinked)
                    {
                        info.AddAction("MakeLeafModifiable");
                        info.AllowPermission("MakeLeafModifiable");
                    }
                    else
                    {
                        info.AllowPermission("ChangePropertyLeaf");
                        if (info.Exist("EditLeaf"))
                        {
                            info.AllowPermission("EditLeaf");
                        }
                    }
                    info.AllowPermission("ExportLeaf");
                    info.AllowPermission("SaveQuery");
                }

                // Closing all executor tabs is allowed with any selection; closing or requerying
                // one needs a non-empty CurrentExecutor.
                info.AllowPermission("DeleteAllExecutorTab");
                if (!string.IsNullOrEmpty(currentMenuInfo.CurrentExecutor))
                {
                    info.AllowPermission("DeleteExecutorTab");
                    info.AllowPermission("RequeryExecutorTab");
                }

                // Preferred group commands need a selected group; linking a leaf into it also
                // needs a selected menu leaf.
                if (currentMenuInfo.CurrentPreferred != null)
                {
                    info.AllowPermission("CreatePreferredLeaf");
                    info.AllowPermission("SaveLinkLeaf");
                    info.AllowPermission("ChangePropertyPreferred");
                    if (currentMenuInfo.CurrentPreferred.IsEditable)
                    {
                        info.AllowPermission("DeletePreferred");
                    }
                    info.AllowPermission("ExportPreferred");

                    if (currentMenuInfo.CurrentLeaf != null)
                    {
                        info.AllowPermission("LinkLeafPreferredLeaf");
                    }
                    info.AllowPermission("ChangeCurrentPreferredLeaf");
                    // Property changes and execution of a preferred leaf need it selected;
                    // deletion also needs it editable.
                    if (currentMenuInfo.CurrentPreferredLeaf != null)
                    {
                        info.AllowPermission("ChangePropertyPreferredLeaf");
                        if (currentMenuInfo.CurrentPreferredLeaf.IsEditable)
                        {
                            info.AllowPermission("DeletePreferredLeaf");
                        }
                        info.AllowPermission("ExecutePreferredLeaf");
                    }
                }
            }
        }
    }
}
