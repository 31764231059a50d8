namespace BelriVel.Framework.Menu
{
    /// <summary> 
    /// Define the command to be use in the Manager Object
    /// </summary> 
    public class ManagerAction
    {
        /// <summary>
        /// Show setting UI command
        /// </summary>
        public const string ShowSetting = "ShowSetting";
        /// <summary>
        /// Show behavior UI command
        /// </summary>
        public const string ShowBehaviors = "ShowBehaviors";
        /// <summary>
        /// Show Activation Key UI command
        /// </summary>
        public const string ShowActivationKeyUI = "ShowActivationKeyUI";
        /// <summary>
        /// Show Sub Modules UI command
        /// </summary>
        public const string ShowSubModulesUI = "ShowSubModulesUI";
        /// <summary>
        /// Change the current company
        /// </summary>
        public const string ChangeCompany = "ChangeCompany";
        /// <summary>
        /// Show Batch Processing UI command
        /// </summary>
        public const string BatchProcessing = "BatchProcessing";
        /// <summary>
        /// Show Batch Processing Queue UI command
        /// </summary>
        public const string ShowBatchProcessingQueue = "ShowBatchProcessingQueue";
        /// <summary>
        /// Show Batch Processing Workstation UI command
        /// </summary>
        public const string ShowBatchProcessingWorkstation = "ShowBatchProcessingWorkstation";
        /// <summary>
        /// Show Batch Processing Service State UI command
        /// </summary>
        public const string ShowBatchProcessingServiceState = "ShowBatchProcessingServiceState";
        /// <summary>
        /// Show Batch Processing Jobs Viewer UI command
        /// </summary>
        public const string ShowBatchProcessingJobsViewer = "ShowBatchProcessingJobsViewer";
        /// <summary>
        /// Show Batch Processing Parameters UI command
        /// </summary>
        public const string ShowBatchProcessingParameters = "ShowBatchProcessingParameters";
    }
    /// <summary>
    /// Defines the entry points where the menus can be changed
    /// </summary>
    public static class MenuUIAction
    {
        /// <summary>
        /// Defines the manager actions
        /// </summary>
        public class Manager : ManagerAction
        { }

        /// <summary>
        /// Defines the menu actions
        /// </summary>
        public class Menu : MenuAction
        { }

        /// <summary>
        /// Defines the node actions
        /// </summary>
        public class Node : NodeAction
        { }

        /// <summary>
        /// Defines the tab actions
        /// </summary>
        public class Tab : TabAction
        { }

        /// <summary>
        /// Defines the leaf actions
        /// </summary>
        public class Leaf : LeafAction
        { }

        /// <summary>
        /// Defines the executor tab actions
        /// </summary>
        public class ExecutorTab : ExecutorTabAction
        { }

        /// <summary>
        /// Defines the Data actions
        /// </summary>
        public class Data : DataAction
        {}

        /// <summary>
        /// Defines the Generic actions
        /// </summary>
        public class Generic : GenericAction
        { }

        /// <summary>
        /// Defines the preferred actions
        /// </summary>
        public class Preferred : PreferredAction
        { }

        /// <summary>
        /// Defines the preferred leaf actions
        /// </summary>
        public class PreferredLeaf : PreferredLeafAction
        { }
    } 
    /// <summary> 
    /// Define the command to be use in the Menu
    /// </summary> 
    public class MenuAction
    {
        /// <summary>
        /// Create menu command
        /// </summary>
        public const string Create = "CreateMenu";
        /// <summary>
        /// Change menu property command
        /// </summary>
        public const string ChangeProperty = "ChangePropertyMenu";
        /// <summary>
        /// Delete menu command
        /// </summary>
        public const string Delete = "DeleteMenu";
        /// <summary>
        /// Export menu command
        /// </summary>
        public const string Export = "ExportMenu";
        /// <summary>
        /// Import menu command
        /// </summary>
        public const string Import = "ImportMenu";
        /// <summary>
        /// Change current menu node command
        /// </summary>
        public const string ChangeCurrent = "ChangeCurrentMenu";
    }

    /// <summary> 
    /// Define the command to be use in the Node
    /// </summary> 
    public class NodeAction
    {
        /// <summary>
        /// Create node command
        /// </summary>
        public const string Create = "CreateNode";
        /// <summary>
        /// Change node property command
        /// </summary>
        public const string ChangeProperty = "ChangePropertyNode";
        /// <summary>
        /// Delete node command
        /// </summary>
        public const string Delete = "DeleteNode";
        /// <summary>
        /// Export command
        /// </summary>
        public const string Export = "ExportNode";
        /// <summary>
        /// Import node command
        /// </summary>
        public const string Import = "ImportNode";
        /// <summary>
        /// Change current node command
        /// </summary>
        public const string ChangeCurrent = "ChangeCurrentNode";
        /// <summary>
        /// Copy node command
        /// </summary>
        public const string Copy = "CopyNode";
        /// <summary>
        /// Paste node command
        /// </summary>
        public const string Paste = "PasteNode";
        /// <summary>
        /// Open the default element or create a new element if it does not have a default element
        /// </summary>
        public const string New = "NewFromNode";
    }

    /// <summary> 
    /// Define the command to be use in the Tab
    /// </summary> 
    public class TabAction
    {
        /// <summary>
        /// Create tab command
        /// </summary>
        public const string Create = "CreateTab";
        /// <summary>
        /// Change tab property command
        /// </summary>
        public const string ChangeProperty = "ChangePropertyTab";
        /// <summary>
        /// Delete tab command
        /// </summary>
        public const string Delete = "DeleteTab";
        /// <summary>
        /// Change current tab node command
        /// </summary>
        public const string ChangeCurrent = "ChangeCurrentTab";
    }

    /// <summary> 
    /// Define the command to be use in the Leaf
    /// </summary> 
    public class LeafAction
    {
        /// <summary>
        /// Create Query command
        /// </summary>
        public const string CreateQuery = "CreateQuery";
        /// <summary>
        /// Create Process command
        /// </summary>
        public const string CreateProcess = "CreateProcess";
        /// <summary>
        /// Create External Cmd command
        /// </summary>
        public const string CreateExternalCmd = "CreateExternalCmd";
        /// <summary>
        /// Link Leaf command
        /// </summary>
        public const string LinkLeaf = "LinkLeaf";
        /// <summary>
        /// Edit Leaf command
        /// </summary>
        public const string Edit = "EditLeaf";
        /// <summary>
        /// Execute Leaf command
        /// </summary>
        public const string Execute = "ExecuteLeaf";
        /// <summary>
        /// Save the current query
        /// </summary>
        public const string SaveQuery = "SaveQuery";
        /// <summary>
        /// Save the current linked leaf
        /// </summary>
        public const string SaveLinkLeaf = "SaveLinkLeaf";
        /// <summary>
        /// Make the leaf local modifiable
        /// </summary>
        public const string MakeLeafModifiable = "MakeLeafModifiable";
        /// <summary>
        /// Change leaf property command
        /// </summary>
        public const string ChangeProperty = "ChangePropertyLeaf";
        /// <summary>
        /// Delete leaf command
        /// </summary>
        public const string Delete = "DeleteLeaf";
        /// <summary>
        /// Export leaf command
        /// </summary>
        public const string Export = "ExportLeaf";
        /// <summary>
        /// Import leaf command
        /// </summary>
        public const string Import = "ImportLeaf";
        /// <summary>
        /// Change current leaf node command
        /// </summary>
        public const string ChangeCurrent = "ChangeCurrentLeaf";
        /// <summary>
        /// Copy Leaf command
        /// </summary>
        public const string Copy = "CopyLeaf";
        /// <summary>
        /// Paste Leaf command
        /// </summary>
        public const string Paste = "PasteLeaf";
        /// <summary>
        /// Open the default form or create a new form if it does not have a default form
        /// </summary>
        public const string New = "NewFromLeaf";
    }

    /// <summary> 
    /// Define the command to be use in the ExecutorTab
    /// </summary> 
    public class ExecutorTabAction
    {
        /// <summary>
        /// Create a new tab
        /// </summary>
        public const string Create = "CreateExecutorTab";
        /// <summary>
        /// Remove a tab
        /// </summary>
        public const string Delete = "DeleteExecutorTab";
        /// <summary>
        /// Remove all tabs
        /// </summary>
        public const string DeleteAll = "DeleteAllExecutorTab";
        /// <summary>
        /// Requery the current tab
        /// </summary>
        public const string Requery = "RequeryExecutorTab";
        /// <summary>
        /// Change the current tab
        /// </summary>
        public const string ChangeCurrent = "ChangeCurrentExecutorTab";
    }

    /// <summary> 
    /// Define the command to be use with the Data
    /// </summary> 
    public class DataAction
    {
        /// <summary>
        /// Insert data command
        /// </summary>
        public const string Insert = "InsertData";
        /// <summary>
        /// Read data command
        /// </summary>
        public const string Read = "ReadData";
        /// <summary>
        /// Save data command
        /// </summary>
        public const string Save = "SaveData";
        /// <summary>
        /// Delete data command
        /// </summary>
        public const string Delete = "DeleteData";
    }

    /// <summary> 
    /// Define the generic commands
    /// </summary> 
    public class GenericAction
    {
        /// <summary>
        /// Save command
        /// </summary>
        public const string Save = "SaveGeneric";
        /// <summary>
        /// Help command
        /// </summary>
        public const string Help = "HelpGeneric";
    }

    /// <summary> 
    /// Define the command to be use in the PreferredPanel
    /// </summary> 
    public class PreferredAction
    {
        /// <summary>
        /// Create a new group
        /// </summary>
        public const string Create = "CreatePreferred";
        /// <summary>
        /// Change a group property command
        /// </summary>
        public const string ChangeProperty = "ChangePropertyPreferred";
        /// <summary>
        /// Removes the specified group
        /// </summary>
        public const string Delete = "DeletePreferred";        
        /// <summary>
        /// Exports a preferred group to a file
        /// </summary>
        public const string Export = "ExportPreferred";
        /// <summary>
        /// Imports a preferred group from a file
        /// </summary>
        public const string Import = "ImportPreferred";
        /// <summary>
        /// Change the current group
        /// </summary>
        public const string ChangeCurrent = "ChangeCurrentPreferred";
    }

    /// <summary> 
    /// Define the command to be use in the PreferredLeaf
    /// </summary> 
    public class PreferredLeafAction
    {
        /// <summary>
        /// Create a new leaf
        /// </summary>
        public const string Create = "CreatePreferredLeaf";
        /// <summary>
        /// Link the current leaf
        /// </summary>
        public const string LinkLeaf = "LinkLeafPreferredLeaf";
        /// <summary>
        /// Change a leaf property command
        /// </summary>
        public const string ChangeProperty = "ChangePropertyPreferredLeaf";
        /// <summary>
        /// Removes the specified leaf
        /// </summary>
        public const string Delete = "DeletePreferredLeaf";
        /// <summary>
        /// Change the current leaf
        /// </summary>
        public const string ChangeCurrent = "ChangeCurrentPreferredLeaf";
        /// <summary>
        /// Executes the current leaf
        /// </summary>
        public const string Execute = "ExecutePreferredLeaf";
    }
}
