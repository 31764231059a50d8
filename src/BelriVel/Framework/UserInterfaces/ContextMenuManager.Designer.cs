/// <summary>
/// This file contains the IDE generated code for the ContextMenuManager object.
/// It has been extracted from the originally generated code in order to fascilitate generic processing
/// </summary>

namespace BelriVel.Framework.UserInterfaces
{
    partial class ContextMenuManager
    {
        #region IDE generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel ContextMenuManager_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ContextMenuManager_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ContextMenuManager_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ContextMenuManager_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ContextMenuManager_Toolbars_Dock_Area_Bottom;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContextMenuManager));
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("BaseToolBar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuAction");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NodeAction");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TabAction");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("LeafAction");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ExecutorTabAction");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PreferredPanelAction");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagerAction");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ContextMenuBar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TreeViewContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("LeafTabContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ExecutorTabContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PreferredPanelContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TreeViewContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewFromNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("LeafTabContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewFromLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateProcess");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateExternalCmd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LinkLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MakeLeafModifiable");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExecuteLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyTab");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuAction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NodeAction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportNode");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("TabAction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTab");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("LeafAction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateProcess");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateExternalCmd");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LinkLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MakeLeafModifiable");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExecuteLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportLeaf");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ExecutorTabAction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteExecutorTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteAllExecutorTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RequeryExecutorTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExecuteLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteExecutorTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteAllExecutorTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RequeryExecutorTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateProcess");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateExternalCmd");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ExecutorTabContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteExecutorTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteAllExecutorTab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LinkLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MakeLeafModifiable");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ManagerAction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool109 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowSetting");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBehaviors");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool111 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowActivationKeyUI");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool112 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowSubModulesUI");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool113 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangeCompany");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchProcessing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowSetting");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBehaviors");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PreferredPanelContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool116 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreatePreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool117 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExecutePreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool118 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeletePreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool119 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreatePreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool120 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeletePreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportPreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool122 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportPreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool123 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyPreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool124 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyPreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool125 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreatePreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool126 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyPreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool127 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeletePreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool128 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportPreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool129 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportPreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool130 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreatePreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool131 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyPreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool132 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeletePreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool133 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExecutePreferredLeaf");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PreferredPanelAction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool134 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreatePreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool135 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyPreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool136 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExecutePreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool137 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeletePreferredLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool138 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreatePreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool139 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangePropertyPreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool140 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeletePreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool141 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportPreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool142 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportPreferred");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool143 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool144 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool145 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewFromLeaf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool146 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewFromNode");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool147 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowActivationKeyUI");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool148 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ChangeCompany");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchProcessing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool149 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBatchProcessingJobsViewer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool150 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBatchProcessingServiceState");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool151 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBatchProcessingWorkstation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool152 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBatchProcessingQueue");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool153 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBatchProcessingParameters");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool154 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBatchProcessingQueue");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool155 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBatchProcessingServiceState");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool156 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBatchProcessingJobsViewer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool157 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBatchProcessingParameters");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool158 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowBatchProcessingWorkstation");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool159 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowSubModulesUI");
            this.ContextMenuManager_Fill_Panel = new System.Windows.Forms.Panel();
            this._ContextMenuManager_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ContextMenuManager_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ContextMenuManager_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ContextMenuManager_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ContextMenuManager_Fill_Panel
            // 
            this.ContextMenuManager_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.ContextMenuManager_Fill_Panel, "ContextMenuManager_Fill_Panel");
            this.ContextMenuManager_Fill_Panel.Name = "ContextMenuManager_Fill_Panel";
            // 
            // _ContextMenuManager_Toolbars_Dock_Area_Left
            // 
            this._ContextMenuManager_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ContextMenuManager_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ContextMenuManager_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ContextMenuManager_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._ContextMenuManager_Toolbars_Dock_Area_Left, "_ContextMenuManager_Toolbars_Dock_Area_Left");
            this._ContextMenuManager_Toolbars_Dock_Area_Left.Name = "_ContextMenuManager_Toolbars_Dock_Area_Left";
            this._ContextMenuManager_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool17,
            popupMenuTool18,
            popupMenuTool19,
            popupMenuTool20,
            popupMenuTool21});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4});
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            this.toolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2});
            resources.ApplyResources(popupMenuTool5.SharedPropsInternal, "popupMenuTool3.SharedPropsInternal");
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            buttonTool8.InstanceProps.IsFirstInGroup = true;
            buttonTool43.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool43,
            buttonTool44});
            popupMenuTool5.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool6.SharedPropsInternal, "popupMenuTool4.SharedPropsInternal");
            buttonTool13.InstanceProps.IsFirstInGroup = true;
            buttonTool21.InstanceProps.IsFirstInGroup = true;
            buttonTool23.InstanceProps.IsFirstInGroup = true;
            buttonTool25.InstanceProps.IsFirstInGroup = true;
            buttonTool45.InstanceProps.IsFirstInGroup = true;
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool45,
            buttonTool46});
            popupMenuTool6.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool7.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            buttonTool50.InstanceProps.IsFirstInGroup = true;
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51});
            popupMenuTool7.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool8.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            buttonTool55.InstanceProps.IsFirstInGroup = true;
            buttonTool57.InstanceProps.IsFirstInGroup = true;
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58});
            popupMenuTool8.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool9.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool59,
            buttonTool60,
            buttonTool61});
            popupMenuTool9.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            buttonTool71.InstanceProps.IsFirstInGroup = true;
            buttonTool73.InstanceProps.IsFirstInGroup = true;
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool62,
            buttonTool63,
            buttonTool64,
            buttonTool65,
            buttonTool66,
            buttonTool67,
            buttonTool68,
            buttonTool69,
            buttonTool70,
            buttonTool71,
            buttonTool72,
            buttonTool73,
            buttonTool74});
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool75,
            buttonTool76,
            buttonTool77});
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool78.SharedPropsInternal, "buttonTool6.SharedPropsInternal");
            buttonTool78.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool79.SharedPropsInternal, "buttonTool7.SharedPropsInternal");
            buttonTool79.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool80.SharedPropsInternal, "buttonTool8.SharedPropsInternal");
            buttonTool80.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool81.SharedPropsInternal, "buttonTool9.SharedPropsInternal");
            buttonTool81.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool82.SharedPropsInternal, "buttonTool10.SharedPropsInternal");
            buttonTool82.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool83.SharedPropsInternal, "buttonTool18.SharedPropsInternal");
            buttonTool83.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool84.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            buttonTool84.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool85.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            buttonTool85.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool86.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            buttonTool86.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool87.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool87.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool88.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool88.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool89.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool89.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool90.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool90.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool91.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            buttonTool91.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool92.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool92.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool93.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool93.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool94.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            buttonTool94.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool95.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool95.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool96.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool96.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool97.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool97.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool98.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
            buttonTool98.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool99.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            buttonTool99.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool100.SharedPropsInternal, "buttonTool48.SharedPropsInternal");
            buttonTool100.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool101.SharedPropsInternal, "buttonTool49.SharedPropsInternal");
            buttonTool101.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool102.SharedPropsInternal, "buttonTool50.SharedPropsInternal");
            buttonTool102.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool103.SharedPropsInternal, "buttonTool75.SharedPropsInternal");
            buttonTool103.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool104.SharedPropsInternal, "buttonTool76.SharedPropsInternal");
            buttonTool104.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool12.SharedPropsInternal, "popupMenuTool2.SharedPropsInternal");
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool105,
            buttonTool106});
            popupMenuTool12.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool107.SharedPropsInternal, "buttonTool82.SharedPropsInternal");
            buttonTool107.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool108.SharedPropsInternal, "buttonTool85.SharedPropsInternal");
            buttonTool108.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool18.SharedPropsInternal");
            popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool109,
            buttonTool110,
            buttonTool111,
            buttonTool112,
            buttonTool113,
            popupMenuTool14});
            popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool114.SharedPropsInternal, "buttonTool89.SharedPropsInternal");
            buttonTool114.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool115.SharedPropsInternal, "buttonTool90.SharedPropsInternal");
            buttonTool115.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool22.SharedPropsInternal, "popupMenuTool20.SharedPropsInternal");
            buttonTool116.InstanceProps.IsFirstInGroup = true;
            buttonTool119.InstanceProps.IsFirstInGroup = true;
            buttonTool121.InstanceProps.IsFirstInGroup = true;
            buttonTool123.InstanceProps.IsFirstInGroup = true;
            popupMenuTool22.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool116,
            buttonTool117,
            buttonTool118,
            buttonTool119,
            buttonTool120,
            buttonTool121,
            buttonTool122,
            buttonTool123,
            buttonTool124});
            popupMenuTool22.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool125.SharedPropsInternal, "buttonTool92.SharedPropsInternal");
            buttonTool125.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool126.SharedPropsInternal, "buttonTool94.SharedPropsInternal");
            buttonTool126.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool127.SharedPropsInternal, "buttonTool98.SharedPropsInternal");
            buttonTool127.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool128.SharedPropsInternal, "buttonTool108.SharedPropsInternal");
            buttonTool128.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool129.SharedPropsInternal, "buttonTool109.SharedPropsInternal");
            buttonTool129.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool130.SharedPropsInternal, "buttonTool110.SharedPropsInternal");
            buttonTool130.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool131.SharedPropsInternal, "buttonTool111.SharedPropsInternal");
            buttonTool131.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool132.SharedPropsInternal, "buttonTool112.SharedPropsInternal");
            buttonTool132.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool133.SharedPropsInternal, "buttonTool116.SharedPropsInternal");
            buttonTool133.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool23.SharedPropsInternal, "popupMenuTool22.SharedPropsInternal");
            buttonTool138.InstanceProps.IsFirstInGroup = true;
            buttonTool141.InstanceProps.IsFirstInGroup = true;
            popupMenuTool23.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool134,
            buttonTool135,
            buttonTool136,
            buttonTool137,
            buttonTool138,
            buttonTool139,
            buttonTool140,
            buttonTool141,
            buttonTool142});
            popupMenuTool23.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool143.SharedPropsInternal, "buttonTool126.SharedPropsInternal");
            buttonTool143.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool144.SharedPropsInternal, "buttonTool127.SharedPropsInternal");
            buttonTool144.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool145.SharedPropsInternal, "buttonTool105.SharedPropsInternal");
            buttonTool145.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool146.SharedPropsInternal, "buttonTool114.SharedPropsInternal");
            buttonTool146.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool147.SharedPropsInternal, "buttonTool121.SharedPropsInternal");
            buttonTool147.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool148.SharedPropsInternal, "buttonTool131.SharedPropsInternal");
            buttonTool148.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(popupMenuTool24.SharedPropsInternal, "popupMenuTool23.SharedPropsInternal");
            popupMenuTool24.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool149,
            buttonTool150,
            buttonTool151,
            buttonTool152,
            buttonTool153});
            popupMenuTool24.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool154.SharedPropsInternal, "buttonTool136.SharedPropsInternal");
            buttonTool154.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool155.SharedPropsInternal, "buttonTool137.SharedPropsInternal");
            buttonTool155.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool156.SharedPropsInternal, "buttonTool140.SharedPropsInternal");
            buttonTool156.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool157.SharedPropsInternal, "buttonTool141.SharedPropsInternal");
            buttonTool157.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool158.SharedPropsInternal, "buttonTool133.SharedPropsInternal");
            buttonTool158.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool159.SharedPropsInternal, "buttonTool143.SharedPropsInternal");
            buttonTool159.ForceApplyResources = "SharedPropsInternal";
            this.toolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool8,
            popupMenuTool9,
            popupMenuTool10,
            popupMenuTool11,
            buttonTool78,
            buttonTool79,
            buttonTool80,
            buttonTool81,
            buttonTool82,
            buttonTool83,
            buttonTool84,
            buttonTool85,
            buttonTool86,
            buttonTool87,
            buttonTool88,
            buttonTool89,
            buttonTool90,
            buttonTool91,
            buttonTool92,
            buttonTool93,
            buttonTool94,
            buttonTool95,
            buttonTool96,
            buttonTool97,
            buttonTool98,
            buttonTool99,
            buttonTool100,
            buttonTool101,
            buttonTool102,
            buttonTool103,
            buttonTool104,
            popupMenuTool12,
            buttonTool107,
            buttonTool108,
            popupMenuTool13,
            buttonTool114,
            buttonTool115,
            popupMenuTool22,
            buttonTool125,
            buttonTool126,
            buttonTool127,
            buttonTool128,
            buttonTool129,
            buttonTool130,
            buttonTool131,
            buttonTool132,
            buttonTool133,
            popupMenuTool23,
            buttonTool143,
            buttonTool144,
            buttonTool145,
            buttonTool146,
            buttonTool147,
            buttonTool148,
            popupMenuTool24,
            buttonTool154,
            buttonTool155,
            buttonTool156,
            buttonTool157,
            buttonTool158,
            buttonTool159});
            // 
            // _ContextMenuManager_Toolbars_Dock_Area_Right
            // 
            this._ContextMenuManager_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ContextMenuManager_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ContextMenuManager_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ContextMenuManager_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._ContextMenuManager_Toolbars_Dock_Area_Right, "_ContextMenuManager_Toolbars_Dock_Area_Right");
            this._ContextMenuManager_Toolbars_Dock_Area_Right.Name = "_ContextMenuManager_Toolbars_Dock_Area_Right";
            this._ContextMenuManager_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _ContextMenuManager_Toolbars_Dock_Area_Top
            // 
            this._ContextMenuManager_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ContextMenuManager_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ContextMenuManager_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ContextMenuManager_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._ContextMenuManager_Toolbars_Dock_Area_Top, "_ContextMenuManager_Toolbars_Dock_Area_Top");
            this._ContextMenuManager_Toolbars_Dock_Area_Top.Name = "_ContextMenuManager_Toolbars_Dock_Area_Top";
            this._ContextMenuManager_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _ContextMenuManager_Toolbars_Dock_Area_Bottom
            // 
            this._ContextMenuManager_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ContextMenuManager_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ContextMenuManager_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ContextMenuManager_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._ContextMenuManager_Toolbars_Dock_Area_Bottom, "_ContextMenuManager_Toolbars_Dock_Area_Bottom");
            this._ContextMenuManager_Toolbars_Dock_Area_Bottom.Name = "_ContextMenuManager_Toolbars_Dock_Area_Bottom";
            this._ContextMenuManager_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // ContextMenuManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ContextMenuManager_Fill_Panel);
            this.Controls.Add(this._ContextMenuManager_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ContextMenuManager_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ContextMenuManager_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ContextMenuManager_Toolbars_Dock_Area_Bottom);
            this.Name = "ContextMenuManager";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
