/*
 * Shows a modal dialog in which the user picks one menu leaf from an Infragistics grid. The rows
 * come either from a ready-made AlrilixDataTable or from a MenuLeafElement list turned into a
 * table with a hidden Guid code, a description and a business name. Activating a row stores its
 * Guid. A double-click on a cell or the OK button then marks the choice as made, sets DialogResult
 * to OK and raises RequestedAction with "SaveLinkLeaf". The mediator message
 * SelectLeafVisibleChanged shows or closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Mediator;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Win.Misc;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;

#region Migration notes

/*
 * [Migration notes]
 *
 * 2013-07-01
 *    Implementation of interface IUserInterfaceForDaemon, add event FormClosed.
 * 
 */

#endregion

namespace BelriVel.Framework.Menu
{
    public class QuerySelector : Form, IUserInterfaceForDaemon
    {
        private const string LeafCodeColumn = "LeafCode";
        private const string DescriptionColumn = "Description";
        private const string BusinessNameColumn = "BusinessName";
        /// <summary>
        /// Stays null when the table constructor is used, so MenuLeafElementSelected then returns
        /// null.
        /// </summary>
        private readonly List<MenuLeafElement> menuLeafElements;
        /// <summary>
        /// Becomes true only in DoQuerySelected and gates QuerySelected, so an activated but
        /// unconfirmed row reads as Guid.Empty.
        /// </summary>
        private bool result;
        private Guid querySelected;

        [MediatorSource("RequestedAction")]
        public MediatorDelegate RequestedAction;

        private System.ComponentModel.IContainer components;
        private UltraGrid dataGrid;

        private Panel QuerySelector_Fill_Panel;
        private UltraDataSource dataSource;
        private Panel command_panel;
        private UltraButton button_ok;
        private UltraButton button_cancel;
        private Label labelEntity;
        private Label labelDescription;

        public QuerySelector(AlrilixDataTable leafList)
        {
            InitializeComponent();
            querySelected = Guid.Empty;
            dataGrid.DataSource = leafList;
            result = false;
        }

        /// <summary>
        /// The chained constructor builds and binds the table before the list is kept for the
        /// lookup in MenuLeafElementSelected.
        /// </summary>
        public QuerySelector(List<MenuLeafElement> menuLeafElements)
            : this(BuildDataTable(menuLeafElements))
        {
            this.menuLeafElements = menuLeafElements;
        }

        public MenuLeafElement MenuLeafElementSelected
        {
            get
            {
                // Returns the first element whose Identity matches the activated row, or null if
                // none matches.
                return menuLeafElements != null
                           ? menuLeafElements.Find(p => p.Identity == querySelected)
                           : null;
            }
        }

        private static AlrilixDataTable BuildDataTable(IEnumerable<MenuLeafElement> menuLeafElements)
        {
            // Maps each leaf's business name key to the text shown in the grid.
            Dictionary<string, string> businessElements = ElementPropertyInfoCache.Instance.GetBusinessList();
            AlrilixDataTable result = new AlrilixDataTable();

            var codeColumn = result.AddColumn(LeafCodeColumn, AlrilixDbTypes.Guid);
            var dscColumn = result.AddColumn(DescriptionColumn, AlrilixDbTypes.String);
            var businessColumn = result.AddColumn(BusinessNameColumn, AlrilixDbTypes.String);

            foreach (var menuLeafElement in menuLeafElements)
            {
                var dataRow = result.NewAlrilixDataRow();
                dataRow[codeColumn] = menuLeafElement.Identity;
                dataRow[dscColumn] = menuLeafElement.Descriptions.Value;
                // The dictionary indexer throws KeyNotFoundException if a leaf's BusinessName has
                // no entry.
                dataRow[businessColumn] = businessElements[menuLeafElement.Leaf.BusinessName];
                result.AddAlrilixDataRow(dataRow);
            }

            return result;
        }

        public Guid QuerySelected
        {   
            get
            {
                if (!result)
                {
                    return Guid.Empty;
                }
                return querySelected;
            }
        }

        public bool QuerySelectedIsNull
        {  get { return QuerySelected == Guid.Empty; }
        }

        /// <summary>
        /// Serves both the grid's DoubleClick and the OK button. For mouse input it confirms only
        /// when the point hits a cell, so a double-click on a header or on empty space does
        /// nothing.
        /// </summary>
        private void SelectQuery(object sender, EventArgs e)
        {
            if (e is MouseEventArgs)
            {
                UIElement uiElement = dataGrid.DisplayLayout.UIElement.ElementFromPoint(((MouseEventArgs)e).Location);
                UltraGridCell ultraGridCell = uiElement.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                if (ultraGridCell != null)
                {
                    DoQuerySelected();
                }
            }
            else
            {
                DoQuerySelected();
            }
        }
        
        private void button_cancel_Click(object sender, EventArgs e)
        {
            DoQueryNotSelected();
        }

        private void dataGrid_BeforeRowActivate(object sender, RowEventArgs e)
        {
            // Cleared first, so a row without cells leaves no earlier Guid behind.
            querySelected = Guid.Empty;
            if (e.Row.Cells != null)
            {
                // new Guid throws FormatException if the hidden cell's text is not a Guid.
                querySelected = new Guid(e.Row.Cells[LeafCodeColumn].Text);
            }
        }

        private void dataGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
        }

        /// <summary>
        /// Column captions come from the localized label texts, and the Guid column is hidden.
        /// </summary>
        private void dataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                switch (column.Key)
                {
                    case DescriptionColumn:
                        column.Header.Caption = labelDescription.Text;
                        break;
                    case BusinessNameColumn:
                        column.Header.Caption = labelEntity.Text;
                        break;
                    case LeafCodeColumn:
                        column.Hidden = true;
                        break;
                }
            }
        }
        
        /// <summary>
        /// result is set before the event is raised and before ShowDialog returns, so handlers and
        /// callers reading QuerySelected see the choice. The Guid sent is Guid.Empty if no row was
        /// ever activated.
        /// </summary>
        private void DoQuerySelected()
        {
            result = true;
            DialogResult = DialogResult.OK;
            DoRequestedAction(new RequestedActionEventArgs("SaveLinkLeaf", (object) querySelected));
        }

        /// <summary>
        /// Keeps QuerySelected at Guid.Empty and raises no RequestedAction.
        /// </summary>
        private void DoQueryNotSelected()
        {
            result = false;
            Close();
        }

        /// <summary>
        /// Any other EventArgs type is ignored; Visible true opens the dialog modally and false
        /// closes it.
        /// </summary>
        [MediatorTarget("SelectLeafVisibleChanged")]
        public void ReceiveSelectLeafVisibleChanged(object sender, EventArgs eargs)
        {
            VisibleChangedEventArgs vcea;
            vcea = eargs as VisibleChangedEventArgs;

            if (vcea != null)
            {
                if (vcea.Visible)
                {
                    ShowDialog();
                }
                else
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// The null check skips raising when no mediator target is wired.
        /// </summary>
        protected void DoRequestedAction(RequestedActionEventArgs args)
        {
            if (RequestedAction != null)
            {
                RequestedAction(this, args);
            }
        }

        #region Dispose & InitializeComponent

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// The constructor assigns dataGrid.DataSource after this runs, so the bound table replaces
        /// the designer's dataSource. AcceptButton and CancelButton route Enter to SelectQuery and
        /// Esc to the cancel handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Appearance appearance1 = new Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn_Descripcion = new UltraGridColumn(DescriptionColumn);
            UltraGridColumn ultraGridColumn_Negocio = new UltraGridColumn(BusinessNameColumn);
            UltraGridColumn ultraGridColumn_QueryId = new UltraGridColumn("QueryId");
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuerySelector));
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            UltraDataColumn ultraDataColumn_Descripcion = new UltraDataColumn(DescriptionColumn);
            UltraDataColumn ultraDataColumn_Negocio = new UltraDataColumn(BusinessNameColumn);
            UltraDataColumn ultraDataColumn_QueryId = new UltraDataColumn("QueryId");
            this.dataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.QuerySelector_Fill_Panel = new System.Windows.Forms.Panel();
            this.labelEntity = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.command_panel = new System.Windows.Forms.Panel();
            this.button_ok = new Infragistics.Win.Misc.UltraButton();
            this.button_cancel = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
            this.QuerySelector_Fill_Panel.SuspendLayout();
            this.command_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.DataSource = this.dataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn_Descripcion.Header.VisiblePosition = 0;
            ultraGridColumn_Descripcion.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridColumn_Descripcion.Width = 200;
            ultraGridColumn_Negocio.Header.VisiblePosition = 1;
            ultraGridColumn_Negocio.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridColumn_Negocio.Width = 400;
            ultraGridColumn_QueryId.Header.VisiblePosition = 2;
            ultraGridColumn_QueryId.Hidden = true;
            ultraGridColumn_QueryId.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn_Descripcion,
            ultraGridColumn_Negocio,
            ultraGridColumn_QueryId});
            this.dataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.dataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.dataGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.dataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dataGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.dataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.dataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.dataGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dataGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dataGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.dataGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.dataGrid.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
            this.dataGrid.DisplayLayout.Override.AllowGroupSwapping = Infragistics.Win.UltraWinGrid.AllowGroupSwapping.NotAllowed;
            this.dataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.dataGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dataGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.dataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dataGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.dataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            resources.ApplyResources(appearance12, "appearance10");
            this.dataGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.dataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.dataGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.dataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.dataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dataGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.dataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(this.dataGrid, "dataGrid");
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dataGrid_InitializeLayout);
            this.dataGrid.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.dataGrid_BeforeRowActivate);
            this.dataGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.dataGrid_DoubleClickCell);
            this.dataGrid.DoubleClick += new System.EventHandler(this.SelectQuery);
            // 
            // dataSource
            // 
            this.dataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn_Descripcion,
            ultraDataColumn_Negocio,
            ultraDataColumn_QueryId});
            this.dataSource.ReadOnly = true;
            this.QuerySelector_Fill_Panel.Controls.Add(this.labelEntity);
            this.QuerySelector_Fill_Panel.Controls.Add(this.labelDescription);
            this.QuerySelector_Fill_Panel.Controls.Add(this.dataGrid);
            this.QuerySelector_Fill_Panel.Controls.Add(this.command_panel);
            this.QuerySelector_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.QuerySelector_Fill_Panel, "QuerySelector_Fill_Panel");
            this.QuerySelector_Fill_Panel.Name = "QuerySelector_Fill_Panel";
            // 
            // labelEntity
            // 
            resources.ApplyResources(this.labelEntity, "labelEntity");
            this.labelEntity.Name = "labelEntity";
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // command_panel
            // 
            this.command_panel.Controls.Add(this.button_ok);
            this.command_panel.Controls.Add(this.button_cancel);
            resources.ApplyResources(this.command_panel, "command_panel");
            this.command_panel.Name = "command_panel";
            // 
            // button_ok
            // 
            resources.ApplyResources(this.button_ok, "button_ok");
            this.button_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_ok.Name = "button_ok";
            this.button_ok.Click += new System.EventHandler(this.SelectQuery);
            // 
            // button_cancel
            // 
            resources.ApplyResources(this.button_cancel, "button_cancel");
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // QuerySelector
            // 
            this.AcceptButton = this.button_ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.Controls.Add(this.QuerySelector_Fill_Panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "QuerySelector";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
            this.QuerySelector_Fill_Panel.ResumeLayout(false);
            this.QuerySelector_Fill_Panel.PerformLayout();
            this.command_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Forwards the interface event to Form.FormClosed, so daemon subscribers learn when the
        /// dialog closes.
        /// </summary>
        event FormClosedEventHandler IUserInterfaceForDaemon.FormClosed
        {
            add { FormClosed += value; }
            remove { FormClosed -= value; }
        }
    }
}
