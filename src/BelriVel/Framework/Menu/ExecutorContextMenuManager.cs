/*
 * Keeps one set of context-menu tools in an Infragistics toolbars manager, lets callers attach its
 * popup to any component, and turns a menu click into a mediator request. Context data arrives as
 * an UpdateContextInfo, either through the Info property or the "UpdateContextMenu" mediator
 * target. Each assignment rewrites the shortcuts, enabled and visible states and captions of the
 * New, Read and numbered Read_n and SingleRead_n tools. SetContextMenu hides all numbered tools
 * before attaching, so they reappear only on the next Info update. Clicks are raised through the
 * RequestedAction delegate as GridPrint, GridExport or CreateNavigator actions, and no click is
 * forwarded while Info is null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Navigator;
using Infragistics.Win.UltraWinToolbars;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// 执行程序右键菜单管理
    /// </summary>
    [ToolboxItem( false )]
    public class ExecutorContextMenuManager : UserControl
    {
        // 基础菜单栏的高度
        private const int BaseBarHeight = 20;
        // 拒绝菜单的权限类
        private IVetoerInfo vetoer = null;
        // 基础菜单栏
        private UltraToolbar baseBar;
        // 右键菜单的信息数据
        private UpdateContextInfo info;
        /// <summary>
        /// 菜单右键信息数据
        /// </summary>
        public UpdateContextInfo Info
        {
            get
            {
                return info;
            }
            set
            {
                info = value;
                // Every assignment rebuilds the menu at once, and UpdateContextMenu reads the
                // value's members, so a non-null value is expected here.
                UpdateContextMenu();
            }
        }
        /// <summary>
        /// 菜单区请求执行动作委托
        /// </summary>
        [MediatorSource( "RequestedAction" )]
        public MediatorDelegate RequestedAction;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel ContextMenuManager_Fill_Panel;
        /// <summary>
        /// Owns every tool; all other code in this class reaches tools through its Tools collection
        /// by key string.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarsManager;
        /// <summary>
        /// The four dock areas let the manager place ContextMenuBar inside this control, which
        /// DockWithinContainer points at.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExecutorContextMenuManager_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExecutorContextMenuManager_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExecutorContextMenuManager_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// 执行程序的右键菜单管理构造函数
        /// </summary>
        public ExecutorContextMenuManager()
        {
            // 初始化组件信息
            this.InitializeComponent();
            // InternalInitializeComponent hides the extra toolbars and shrinks the control to
            // BaseBarHeight only at run time, while the ToolClick handler below is attached in
            // both cases.
            if ( !this.DesignMode )
            {
                // 内部最始化组件信息
                this.InternalInitializeComponent();
            }
            // 初始化工具条管理工具事件
            this.toolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler( this.toolbarsManager_ToolClick );
        }
        /// <summary>
        /// 内部初始化组件方法
        /// </summary>
        private void InternalInitializeComponent()
        {
            // 初始化基础菜单栏
            foreach ( UltraToolbar toolbar in this.toolbarsManager.Toolbars )
            {
                if ( toolbar != baseBar )
                {
                    // 菜单栏可见性
                    toolbar.Visible = false;
                }
                toolbar.ShowInToolbarList = false;
            }
            // 菜单栏大小更改
            this.Size = new Size( this.Size.Width, BaseBarHeight );
            this.Refresh();
        }
        /// <summary>
        /// 重载工具条管理大小更改方法
        /// </summary>
        protected override void OnResize( EventArgs e )
        {
            if ( this.baseBar != null )
            {
                Size size = this.Size;
                // Setting Size here raises OnResize again, but that second pass finds the height
                // already equal to BaseBarHeight and stops, so the clamp does not recurse.
                if ( size.Height != BaseBarHeight )
                {
                    // 菜单栏重新设置大小
                    this.Size = new Size( this.Size.Width, BaseBarHeight );
                }
            }
            base.OnResize( e );
        }
        /// <summary>
        /// 更新菜单信息
        /// </summary>
        private void UpdateContextMenu()
        {
            // Tools are looked up by key; writing their SharedPropsInternal changes every instance
            // with that key, including the ones placed inside the ExecutorContextMenu popup built
            // in InitializeComponent.
            this.toolbarsManager.Tools["New"].SharedPropsInternal.Shortcut = Info.ShortcutLinkedUIInsertStart;
            this.toolbarsManager.Tools["Read"].SharedPropsInternal.Shortcut = Info.ShortcutLinkedUIStart;
            // A non-empty UIList enables New and, together with CanRead, shows both numbered
            // sub-menus; with an empty list the captions and numbered tools are left as they were.
            bool canNew = Info.UIList.Length > 0;
            this.toolbarsManager.Tools["New"].SharedPropsInternal.Enabled = canNew;
            // Read depends only on a non-empty DefaultUI and CanRead, not on UIList.
            this.toolbarsManager.Tools["Read"].SharedPropsInternal.Enabled = !string.IsNullOrEmpty( Info.DefaultUI ) && Info.CanRead;
            this.toolbarsManager.Tools["Read_Group"].SharedPropsInternal.Visible = ( canNew && Info.CanRead );
            this.toolbarsManager.Tools["SingleRead_Group"].SharedPropsInternal.Visible = ( canNew && Info.CanRead );
            if ( canNew )
            {
                // 获取操作信息
                string operateinfo = this.toolbarsManager.Tools["New"].SharedPropsInternal.Caption;
                // Captions are cut at the first colon before DefaultUI is appended, so repeated
                // updates replace the suffix rather than stacking it: "New: A" with DefaultUI "B"
                // becomes "New" and then "New: B".
                int index = operateinfo.IndexOf( ":" );
                if ( index != -1 )
                {
                    operateinfo = operateinfo.Substring( 0, index );
                }
                // 设置新建当前菜单信息
                this.toolbarsManager.Tools["New"].SharedPropsInternal.Caption = operateinfo + ": " + Info.DefaultUI;
                // 获取操作信息
                operateinfo = this.toolbarsManager.Tools["Read"].SharedPropsInternal.Caption;
                index = operateinfo.IndexOf( ":" );
                if ( index != -1 )
                {
                    operateinfo = operateinfo.Substring( 0, index );
                }
                // 设置只读当前菜单信息
                this.toolbarsManager.Tools["Read"].SharedPropsInternal.Caption = operateinfo + ": " + Info.DefaultUI;
                // The first loop shows one Read_i and SingleRead_i per UIList entry, with that
                // entry as caption; only Read_0 to Read_19 and SingleRead_0 to SingleRead_19
                // exist, so UIList is expected to hold at most 20 names.
                int i = 0;
                while ( i < Info.UIList.Length )
                {
                    // 设置只读所有菜单的子菜单信息
                    this.toolbarsManager.Tools["Read_" + i].SharedPropsInternal.Caption = Info.UIList[i];
                    this.toolbarsManager.Tools["Read_" + i].SharedPropsInternal.Visible = true;
                    // 设置只读因单个菜单信息
                    this.toolbarsManager.Tools["SingleRead_" + i].SharedPropsInternal.Caption = Info.UIList[i];
                    this.toolbarsManager.Tools["SingleRead_" + i].SharedPropsInternal.Visible = true;
                    i++;
                }
                // Hides the leftover tools from UIList.Length up to index 19; the bound reuses
                // BaseBarHeight, whose value 20 equals the size of each numbered series, so the
                // two values are tied here. Three names, for example, show indexes 0 to 2 and hide
                // 3 to 19.
                while ( i < BaseBarHeight )
                {
                    this.toolbarsManager.Tools["Read_" + i].SharedPropsInternal.Visible = false;
                    this.toolbarsManager.Tools["SingleRead_" + i].SharedPropsInternal.Visible = false;
                    i++;
                }
            }
        }
        /// <summary>
        /// 设置菜单内容
        /// </summary>
        /// <param name="target">挂靠的界面组件</param>
        /// <param name="menu">菜单编号</param>
        public void SetContextMenu( Component target, ExecutorContextMenuId menu )
        {
            // 先隐藏所有的只读子菜单
            this.toolbarsManager.Tools["Read_0"].SharedPropsInternal.Visible = false;
            // All 40 numbered tools are hidden before attaching, so a freshly attached menu shows
            // no numbered entries until Info is assigned again. The popup is then attached by
            // menu.ToString(), so each ExecutorContextMenuId name used must equal a popup tool key
            // such as ExecutorContextMenu.
            this.toolbarsManager.Tools["Read_1"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_2"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_3"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_4"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_5"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_6"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_7"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_8"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_9"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_10"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_11"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_12"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_13"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_14"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_15"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_16"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_17"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_18"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["Read_19"].SharedPropsInternal.Visible = false;
            // 先隐藏所有的只读因单个菜单信息
            this.toolbarsManager.Tools["SingleRead_0"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_1"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_2"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_3"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_4"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_5"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_6"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_7"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_8"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_9"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_10"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_11"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_12"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_13"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_14"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_15"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_16"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_17"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_18"].SharedPropsInternal.Visible = false;
            this.toolbarsManager.Tools["SingleRead_19"].SharedPropsInternal.Visible = false;
            // 设置右键菜单
            this.toolbarsManager.SetContextMenuUltra( target, menu.ToString() );
        }
        /// <summary>
        /// 工具条管理工具点击事件
        /// </summary>
        /// <param name="sender">事件来源对象</param>
        /// <param name="e">事件参数</param>
        private void toolbarsManager_ToolClick( object sender, ToolClickEventArgs e )
        {
            // Without Info no request is raised for any tool, including GridPrint and GridExport.
            if ( Info == null )
            {
                return;
            }
            // Grid print and export carry no parameter and return early, so they never reach the
            // navigator request below.
            if ( e.Tool.Key.Equals( "GridPrint" ) )
            {
                //请求表格打印工具
                DoRequestedAction( new RequestedActionEventArgs( "GridPrint", null ) );
                return;
            }
            if ( e.Tool.Key.Equals( "GridExport" ) )
            {
                //请求表格导出工具
                DoRequestedAction( new RequestedActionEventArgs( "GridExport", null ) );
                return;
            }
            // These defaults apply when no case matches: the current column key, index -1 meaning
            // no list entry, and Read mode.
            string keyColumn = this.Info.CurrentColumnKey;
            int selfIndex = -1;

            CreateNavigatorMarkMode mode = CreateNavigatorMarkMode.Read;
            switch ( e.Tool.Key )
            {
                case "New":
                    // 新建导航
                    mode = CreateNavigatorMarkMode.New;
                    break;
                case "Read":
                    // 只读导航
                    mode = CreateNavigatorMarkMode.DefaultRead;
                    // DefaultRead clears the column key, so the request carries an empty string
                    // instead of CurrentColumnKey.
                    keyColumn = string.Empty;
                    break;
                case "Read_0":
                case "Read_1":
                case "Read_2":
                case "Read_3":
                case "Read_4":
                case "Read_5":
                case "Read_6":
                case "Read_7":
                case "Read_8":
                case "Read_9":
                case "Read_10":
                case "Read_11":
                case "Read_12":
                case "Read_13":
                case "Read_14":
                case "Read_15":
                case "Read_16":
                case "Read_17":
                case "Read_18":
                case "Read_19":
                    // 只读导航
                    selfIndex = int.Parse( e.Tool.Key.Substring( e.Tool.Key.LastIndexOf( "_" ) + 1 ) );
                    break;
                case "SingleRead_0":
                case "SingleRead_1":
                case "SingleRead_2":
                case "SingleRead_3":
                case "SingleRead_4":
                case "SingleRead_5":
                case "SingleRead_6":
                case "SingleRead_7":
                case "SingleRead_8":
                case "SingleRead_9":
                case "SingleRead_10":
                case "SingleRead_11":
                case "SingleRead_12":
                case "SingleRead_13":
                case "SingleRead_14":
                case "SingleRead_15":
                case "SingleRead_16":
                case "SingleRead_17":
                case "SingleRead_18":
                case "SingleRead_19":
                    // 只读单条记录
                    selfIndex = int.Parse( e.Tool.Key.Substring( e.Tool.Key.LastIndexOf( "_" ) + 1 ) );
                    mode = CreateNavigatorMarkMode.SingleRead;
                    break;
            }
            // 请求创建导航标记
            DoRequestedAction( new RequestedActionEventArgs( "CreateNavigator", new CreateNavigatorMarkParameter( mode, keyColumn, selfIndex ) ) );
        }
        /// <summary>
        /// 菜单管理请求处理动作
        /// </summary>
        /// <param name="args"></param>
        protected void DoRequestedAction( RequestedActionEventArgs args )
        {
            // Raising is skipped when no handler is attached, so the request is dropped without
            // notice.
            if ( RequestedAction != null )
            {
                RequestedAction( this, args );
            }
        }
        /// <summary>
        /// 接受操作员菜单权限变更信息方法
        /// 注册通知名称 "VetoerChanged"
        /// </summary>
        /// <param name="sender">事件来源对象</param>
        /// <param name="eargs">事件参数</param>
        [MediatorTarget( "VetoerChanged" )]
        public void ReceiveVetoerChanged( object sender, EventArgs eargs )
        {
            // eargs is expected to be VetoerChangedEventArgs; the received info replaces the
            // stored vetoer, and the menu is rebuilt only when Info already exists, because
            // UpdateContextMenu reads Info.
            VetoerChangedEventArgs vetoerChanged = eargs as VetoerChangedEventArgs;
            vetoer = vetoerChanged.Info;
            if ( Info != null )
            {
                UpdateContextMenu();
            }
        }
        /// <summary>
        /// 接受工作流程管理员更新菜单权限方法
        /// 注册方法名称 "UpdateContextMenu"
        /// </summary>
        /// <param name="sender">事件来源对象</param>
        /// <param name="eargs">事件参数</param>
        [MediatorTarget( "UpdateContextMenu" )]
        public void ReceiveUpdateContextMenu( object sender, EventArgs eargs )
        {
            UpdateEventArgs updateargs = eargs as UpdateEventArgs;
            // Data of any other type is ignored; a match goes through the Info setter and so
            // rebuilds the menu.
            if ( updateargs.Data is UpdateContextInfo )
            {
                this.Info = updateargs.Data as UpdateContextInfo;
            }
        }
        /// <summary>
        /// 重载组件销毁方法
        /// </summary>
        /// <param name="disposing">用于确定是否需要销毁信息</param>
        protected override void Dispose( bool disposing )
        {
            // components is the container the toolbars manager was created with in
            // InitializeComponent, so disposing it releases the manager as well.
            if ( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the manager with a single ContextMenuBar toolbar holding the ExecutorContextMenu
        /// popup. Its items are New, Read, the Read_Group and SingleRead_Group sub-menus of 20
        /// numbered buttons each, GridPrint and GridExport, and Read_Group and GridPrint start new
        /// groups. Captions and layout come from resources, and the tool keys set here are the
        /// strings that UpdateContextMenu, SetContextMenu and the click handler look up.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecutorContextMenuManager));
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("ContextMenuBar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ExecutorContextMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ExecutorContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Read_Group15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Read_Group");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SingleRead_Group");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolNewKey21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonToolNewKey22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Read_Group16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Read_Group");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_015 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_0");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_1");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_215 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_2");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_315 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_3");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_415 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_4");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_515 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_5");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_615 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_6");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_715 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_7");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_815 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_8");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_915 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_9");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_1015 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_10");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_1115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_11");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_1215 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_12");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_1315 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_13");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_1415 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_14");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_1515 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_15");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_1615 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_16");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_1715 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_17");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_1815 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_18");
            Infragistics.Win.UltraWinToolbars.ButtonTool Read_1915 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_19");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SingleRead_Group16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SingleRead_Group");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_015 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_0");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_1");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_215 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_2");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_315 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_3");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_415 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_4");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_515 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_5");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_615 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_6");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_715 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_7");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_815 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_8");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_915 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_9");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_1015 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_10");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_1115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_11");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_1215 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_12");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_1315 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_13");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_1415 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_14");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_1515 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_15");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_1615 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_16");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_1715 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_17");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_1815 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_18");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleRead_1915 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_19");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_0");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_1");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_2");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_3");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_4");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_5");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_6");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_7");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_8");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool116 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_9");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_0");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_1");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_2");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_3");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_4");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_5");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_6");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_7");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_8");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_9");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool117 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_10");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool118 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_11");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool119 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_12");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool120 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_13");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_14");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool122 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_15");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool123 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_16");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool147 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_17");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool350 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_18");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool352 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Read_19");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_10");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_11");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_12");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_13");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_14");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_15");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_16");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_17");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_18");
            Infragistics.Win.UltraWinToolbars.ButtonTool SingleReadTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleRead_19");
            this.ContextMenuManager_Fill_Panel = new System.Windows.Forms.Panel();
            this.toolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ContextMenuManager_Fill_Panel
            // 
            this.ContextMenuManager_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.ContextMenuManager_Fill_Panel, "ContextMenuManager_Fill_Panel");
            this.ContextMenuManager_Fill_Panel.Name = "ContextMenuManager_Fill_Panel";
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.DesignerFlags = 1;
            this.toolbarsManager.DockWithinContainer = this;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool17});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            this.toolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            resources.ApplyResources(popupMenuTool18.SharedPropsInternal, "popupMenuTool18.SharedPropsInternal");
            Read_Group15.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            Read_Group15,
            popupMenuTool22,
            buttonTool3,
            buttonTool4});
            popupMenuTool18.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonToolNewKey21.SharedPropsInternal, "buttonTool15.SharedPropsInternal");
            ButtonToolNewKey21.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonToolNewKey22.SharedPropsInternal, "buttonTool16.SharedPropsInternal");
            ButtonToolNewKey22.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(Read_Group16.SharedPropsInternal, "popupMenuTool20.SharedPropsInternal");
            Read_Group16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Read_015,
            Read_115,
            Read_215,
            Read_315,
            Read_415,
            Read_515,
            Read_615,
            Read_715,
            Read_815,
            Read_915,
            Read_1015,
            Read_1115,
            Read_1215,
            Read_1315,
            Read_1415,
            Read_1515,
            Read_1615,
            Read_1715,
            Read_1815,
            Read_1915});
            Read_Group16.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleRead_Group16.SharedPropsInternal, "popupMenuTool22.SharedPropsInternal");
            SingleRead_Group16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            SingleRead_015,
            SingleRead_115,
            SingleRead_215,
            SingleRead_315,
            SingleRead_415,
            SingleRead_515,
            SingleRead_615,
            SingleRead_715,
            SingleRead_815,
            SingleRead_915,
            SingleRead_1015,
            SingleRead_1115,
            SingleRead_1215,
            SingleRead_1315,
            SingleRead_1415,
            SingleRead_1515,
            SingleRead_1615,
            SingleRead_1715,
            SingleRead_1815,
            SingleRead_1915});
            SingleRead_Group16.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool46.SharedPropsInternal, "buttonTool46.SharedPropsInternal");
            ButtonTool46.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool47.SharedPropsInternal, "buttonTool47.SharedPropsInternal");
            ButtonTool47.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool48.SharedPropsInternal, "buttonTool63.SharedPropsInternal");
            ButtonTool48.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool49.SharedPropsInternal, "buttonTool64.SharedPropsInternal");
            ButtonTool49.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool50.SharedPropsInternal, "buttonTool65.SharedPropsInternal");
            ButtonTool50.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool53.SharedPropsInternal, "buttonTool66.SharedPropsInternal");
            ButtonTool53.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool85.SharedPropsInternal, "buttonTool67.SharedPropsInternal");
            ButtonTool85.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool114.SharedPropsInternal, "buttonTool68.SharedPropsInternal");
            ButtonTool114.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool115.SharedPropsInternal, "buttonTool69.SharedPropsInternal");
            ButtonTool115.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool116.SharedPropsInternal, "buttonTool70.SharedPropsInternal");
            ButtonTool116.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool0.SharedPropsInternal, "buttonTool83.SharedPropsInternal");
            SingleReadTool0.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool1.SharedPropsInternal, "buttonTool84.SharedPropsInternal");
            SingleReadTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool2.SharedPropsInternal, "buttonTool85.SharedPropsInternal");
            SingleReadTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool3.SharedPropsInternal, "buttonTool86.SharedPropsInternal");
            SingleReadTool3.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool4.SharedPropsInternal, "buttonTool87.SharedPropsInternal");
            SingleReadTool4.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool5.SharedPropsInternal, "buttonTool88.SharedPropsInternal");
            SingleReadTool5.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool6.SharedPropsInternal, "buttonTool89.SharedPropsInternal");
            SingleReadTool6.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool7.SharedPropsInternal, "buttonTool90.SharedPropsInternal");
            SingleReadTool7.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool8.SharedPropsInternal, "buttonTool91.SharedPropsInternal");
            SingleReadTool8.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool9.SharedPropsInternal, "buttonTool92.SharedPropsInternal");
            SingleReadTool9.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool10.SharedPropsInternal, "buttonTool3.SharedPropsInternal");
            ButtonTool10.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool20.SharedPropsInternal, "buttonTool4.SharedPropsInternal");
            ButtonTool20.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool117.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            ButtonTool117.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool118.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            ButtonTool118.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool119.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            ButtonTool119.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool120.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            ButtonTool120.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool121.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            ButtonTool121.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool122.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            ButtonTool122.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool123.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            ButtonTool123.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool147.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            ButtonTool147.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool350.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            ButtonTool350.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool352.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            ButtonTool352.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool10.SharedPropsInternal, "buttonTool51.SharedPropsInternal");
            SingleReadTool10.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool11.SharedPropsInternal, "buttonTool52.SharedPropsInternal");
            SingleReadTool11.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool12.SharedPropsInternal, "buttonTool53.SharedPropsInternal");
            SingleReadTool12.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool13.SharedPropsInternal, "buttonTool54.SharedPropsInternal");
            SingleReadTool13.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool14.SharedPropsInternal, "buttonTool55.SharedPropsInternal");
            SingleReadTool14.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool15.SharedPropsInternal, "buttonTool56.SharedPropsInternal");
            SingleReadTool15.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool16.SharedPropsInternal, "buttonTool57.SharedPropsInternal");
            SingleReadTool16.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool17.SharedPropsInternal, "buttonTool58.SharedPropsInternal");
            SingleReadTool17.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool18.SharedPropsInternal, "buttonTool59.SharedPropsInternal");
            SingleReadTool18.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SingleReadTool19.SharedPropsInternal, "buttonTool60.SharedPropsInternal");
            SingleReadTool19.ForceApplyResources = "SharedPropsInternal";
            this.toolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool18,
            ButtonToolNewKey21,
            ButtonToolNewKey22,
            Read_Group16,
            SingleRead_Group16,
            ButtonTool46,
            ButtonTool47,
            ButtonTool48,
            ButtonTool49,
            ButtonTool50,
            ButtonTool53,
            ButtonTool85,
            ButtonTool114,
            ButtonTool115,
            ButtonTool116,
            SingleReadTool0,
            SingleReadTool1,
            SingleReadTool2,
            SingleReadTool3,
            SingleReadTool4,
            SingleReadTool5,
            SingleReadTool6,
            SingleReadTool7,
            SingleReadTool8,
            SingleReadTool9,
            ButtonTool10,
            ButtonTool20,
            ButtonTool117,
            ButtonTool118,
            ButtonTool119,
            ButtonTool120,
            ButtonTool121,
            ButtonTool122,
            ButtonTool123,
            ButtonTool147,
            ButtonTool350,
            ButtonTool352,
            SingleReadTool10,
            SingleReadTool11,
            SingleReadTool12,
            SingleReadTool13,
            SingleReadTool14,
            SingleReadTool15,
            SingleReadTool16,
            SingleReadTool17,
            SingleReadTool18,
            SingleReadTool19});
            // 
            // _ExecutorContextMenuManager_Toolbars_Dock_Area_Left
            // 
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._ExecutorContextMenuManager_Toolbars_Dock_Area_Left, "_ExecutorContextMenuManager_Toolbars_Dock_Area_Left");
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Left.Name = "_ExecutorContextMenuManager_Toolbars_Dock_Area_Left";
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarsManager;
            // 
            // _ExecutorContextMenuManager_Toolbars_Dock_Area_Right
            // 
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._ExecutorContextMenuManager_Toolbars_Dock_Area_Right, "_ExecutorContextMenuManager_Toolbars_Dock_Area_Right");
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Right.Name = "_ExecutorContextMenuManager_Toolbars_Dock_Area_Right";
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarsManager;
            // 
            // _ExecutorContextMenuManager_Toolbars_Dock_Area_Top
            // 
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._ExecutorContextMenuManager_Toolbars_Dock_Area_Top, "_ExecutorContextMenuManager_Toolbars_Dock_Area_Top");
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Top.Name = "_ExecutorContextMenuManager_Toolbars_Dock_Area_Top";
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarsManager;
            // 
            // _ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom
            // 
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom, "_ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom");
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom.Name = "_ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom";
            this._ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarsManager;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ContextMenuManager_Fill_Panel);
            this.Controls.Add(this._ExecutorContextMenuManager_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ExecutorContextMenuManager_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ExecutorContextMenuManager_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ExecutorContextMenuManager_Toolbars_Dock_Area_Bottom);
            this.Name = "ExecutorContextMenuManager";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
