/*
 * Shows an editable list of order-by entries in an Infragistics grid that is bound through a
 * BindingSource to an OrderByBusinessElementList. Each row has a sort-direction column, a field
 * column and an edit-button column, and the editors in the first two are data-bound to the
 * BindingSource's current item. The grid itself never adds or removes list elements: a drop and
 * the Del button raise the OrderByGridRequestAdd and OrderByGridRequestRemove delegates, and only
 * their handlers change membership. Move up and move down swap neighbouring elements in place, and
 * the Field column takes the width left after the fixed columns on every resize.
 */
namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    using BelriVel.Framework.GridControls;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Grid control whose rows are OrderByBusinessElement items, configured in InitializeLayout and
    /// reordered or deleted through the Edit column's button editor.
    /// </summary>
    [ToolboxItem(false)]
    public class OrderByGrid : AlrilixUltraGrid, DragAndDropManager.IDropTarget
    {
        /// <summary>
        /// Backing list, created on first read of DataElements and reached through the property so
        /// that the BindingSource is always pointed at it.
        /// </summary>
        private OrderByBusinessElementList dataElements;
        /// <summary>
        /// Shared editor for the OrderType column, filled with the SqlDom.OrderTypes values and
        /// bound to the current item's OrderType.
        /// </summary>
        private ListControls.AlrilixComboBox orderOperatorEditor;
        private ClauseBox elementEditor;
        /// <summary>
        /// Button editor for the Edit column; its EditEvent drives delete and reordering of the
        /// current row.
        /// </summary>
        private EditRowBox editRowEditor;
        /// <summary>
        /// Raised with a new element when a BusinessElement is dropped; if nothing is subscribed,
        /// the drop has no effect.
        /// </summary>
        public OrderByGridRequestAddDelegate OrderByGridRequestAdd;
        /// <summary>
        /// Raised with the current element when Del is pressed; if nothing is subscribed, the row
        /// stays.
        /// </summary>
        public OrderByGridRequestRemoveDelegate OrderByGridRequestRemove;
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSource;
        /// <summary>
        /// These three labels are never shown; they only carry resource-localized header captions
        /// that InitializeLayout reads.
        /// </summary>
        private Label labelColumnOrder;
        private Label labelColumnFiled;
        private Label labelColumnEdit;

        protected void DoOrderByGridRequestAdd(OrderByBusinessElement element)
        {
            if (OrderByGridRequestAdd != null)
            {
                OrderByGridRequestAdd(element);
            }
        }

        protected void DoOrderByGridRequestRemove(OrderByBusinessElement element)
        {
            if (OrderByGridRequestRemove != null)
            {
                OrderByGridRequestRemove(element);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrderByBusinessElementList DataElements
        {
            // The lazy path assigns through the setter rather than the field, so a fresh list is
            // also bound to the BindingSource.
            get
            {
                if (dataElements == null)
                {
                    DataElements = new OrderByBusinessElementList();
                }
                return dataElements;
            }
            set
            {
                this.dataElements = value;

                // ResetBindings(false) makes the grid reread the new list while keeping the item
                // schema, which stays OrderByBusinessElement.
                this.bindingSource.DataSource = this.dataElements;
                this.bindingSource.ResetBindings(false);
            }
        }

        public OrderByGrid()
        {
            AutoResize = false;//otherwise grid will resize herself on start 
            this.InitializeComponent();

            this.DisplayLayout.Scrollbars = Scrollbars.Horizontal;

            this.orderOperatorEditor = new ListControls.AlrilixComboBox();
            this.orderOperatorEditor.Initialize(typeof(SqlDom.OrderTypes));

            this.elementEditor = new ClauseBox();

            this.editRowEditor = new EditRowBox();
            this.editRowEditor.ButtonAddVisible = false;

            // The grid is bound to the BindingSource rather than the list, so replacing
            // DataElements later needs no rebinding of the grid.
            this.DataSource = this.bindingSource;
            this.InitializeLayout += new InitializeLayoutEventHandler(OrderByGrid_InitializeLayout);
            this.bindingSource.CurrentChanged += new EventHandler(bindingSource_CurrentChanged);
            this.editRowEditor.EditEvent += new EditEventDelegate(editRowEditor_EditEvent);
            this.Resize += new EventHandler(OrderByGrid_Resize);
            DisableBehavior = true;//To prevent setting Disabke Appearance && colors from alrilixGrid
        }

        private void OrderByGrid_Resize(object sender, EventArgs e)
        {
            if (!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                int modelColumnWidth = 25;//Basis for fix width columns. Width of column "Edit" will be 3 * ModelColumnWidth
                // Example: a width of 400 gives 400 - 175 - 22 = 203 for Field, where 175 is the
                // Order column (100) plus the Edit column (75).
                int width = this.Width - modelColumnWidth * 7 - 22;//22 - ScrollBar Width
                width = width > 0 ? width : 10;// If width <= 0 - IndexOutOfRange
                // Before InitializeLayout runs there are no columns, so the "Field" lookup is
                // skipped.
                if (this.DisplayLayout.Bands[0].Columns.Count > 0)
                {
                    this.DisplayLayout.Bands[0].Columns["Field"].Width = width;
                }
            }
        }

        private void editRowEditor_EditEvent(EditEventType type)
        {
            switch (type)
            {
                case EditEventType.Del:
                    // Only the removal request is raised here; the current item stays in the list
                    // unless a handler removes it.
                    this.DoOrderByGridRequestRemove((OrderByBusinessElement)this.bindingSource.Current);
                    break;
                case EditEventType.MoveDown:
                    {
                        // Example with 3 rows and row 1 current: rows 1 and 2 swap, MoveNext makes
                        // index 2 current so the selection follows the moved element, and both
                        // positions are redrawn.
                        int index = this.bindingSource.IndexOf(this.bindingSource.Current);
                        if (index < this.DataElements.Count && this.bindingSource.Count > (index + 1))
                        {
                            Invert(index, index + 1);
                            this.bindingSource.MoveNext();
                            // The swap writes straight into the list, so both rows are reset to
                            // make the grid show their new contents.
                            this.bindingSource.ResetItem(index);
                            this.bindingSource.ResetItem(index + 1);
                        }
                        break;
                    }
                case EditEventType.MoveUp:
                    {
                        int index = this.bindingSource.IndexOf(this.bindingSource.Current);
                        // The first row cannot move up. Otherwise the element swaps with the one
                        // above, and MovePrevious keeps it selected.
                        if (index > 0 && index > 0)
                        {
                            Invert(index, index - 1);
                            this.bindingSource.MovePrevious();
                            this.bindingSource.ResetItem(index);
                            this.bindingSource.ResetItem(index - 1);
                        }
                        break;
                    }
                default:
                    break;
            }
        }
        //Switch bisinessElement with index A with element with indexB
        private void Invert(int indexA, int indexB)
        {
            // The swap goes through DataElements, the same list the BindingSource holds, so the
            // indexes from bindingSource.IndexOf match.
            OrderByBusinessElement temp = this.DataElements[indexA];
            this.DataElements[indexA] = this.DataElements[indexB];
            this.DataElements[indexB] = temp;
        }

        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Current is null when the list is empty, and the editors then keep their last values.
            OrderByBusinessElement currentRow = (OrderByBusinessElement)this.bindingSource.Current;
            if (currentRow != null)
            {
                this.orderOperatorEditor.Value = currentRow.OrderType;
                this.elementEditor.Value = currentRow.Field;
            }
        }

        private void OrderByGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // The unbound "Edit" column is added before the loop so the loop gives it its
                // caption, width and button editor.
                this.DisplayLayout.Bands[0].Columns.Add("Edit", "Edit");
                int modelColumnWidth = 25;//Basis for fix width columns. Width of column "Edit" will be 3 * ModelColumnWidth

                foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
                {
                    column.SortIndicator = SortIndicator.Disabled;
                    column.AllowRowFiltering = DefaultableBoolean.False;
                    column.AllowRowSummaries = AllowRowSummaries.False;
                    if (column.Key.Equals("OrderType"))
                    {
                        column.Header.Caption = this.labelColumnOrder.Text;
                        column.Header.VisiblePosition = 0;
                        column.Header.Fixed = true;
                        // The OrderType column is 100 wide and locked, and the Edit column is 75.
                        // Their total, 175 = 7 * 25, is what the Field width calculations
                        // subtract.
                        column.Width = modelColumnWidth * 4;
                        column.Header.Column.LockedWidth = true;
                        column.EditorComponent = this.orderOperatorEditor;
                        ((Control)column.EditorComponent).DataBindings.Add("Value", this.bindingSource, "OrderType");
                    }
                    else if (column.Key.Equals("Field"))
                    {
                        column.Header.Caption = this.labelColumnFiled.Text;
                        column.Header.VisiblePosition = 1;
                        // This first sizing subtracts 2 rather than the 22 used in
                        // OrderByGrid_Resize, so the two can differ by 20 pixels until the first
                        // resize.
                        column.Width = this.Width - modelColumnWidth * 7 - 2;
                        column.EditorComponent = this.elementEditor;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.RegularEdit;
                        ((Control)column.EditorComponent).DataBindings.Add("Value", this.bindingSource, "Field");
                    }
                    else if (column.Key.Equals("Edit"))
                    {
                        column.Header.Caption = this.labelColumnEdit.Text;
                        column.Header.VisiblePosition = 2;
                        column.Header.Fixed = true;
                        column.Width = modelColumnWidth * 3;
                        column.Header.Column.LockedWidth = true;
                        column.EditorComponent = this.editRowEditor;
                        column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                    }
                    else
                    {
                        // Any other property of OrderByBusinessElement is hidden and placed after
                        // the three visible columns.
                        column.Header.VisiblePosition += 3;
                        column.Hidden = true;
                    }
                }

                this.AllowDrop = false;
                this.DisplayLayout.GroupByBox.Hidden = true;
                this.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
                this.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
                this.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
                DisableContextMenu = true;// Prevent displaying context menu
            }
        }

        public void OnDropTargetNotify(object obj)
        {
            // A null obj passes the cast and is ignored. A non-null object that is not a
            // BusinessElement makes the cast throw.
            BusinessElement businessElement = (BusinessElement)obj;
            if (businessElement != null)
            {
                this.DoOrderByGridRequestAdd(new OrderByBusinessElement(businessElement));
            }
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelriVel.Framework.QueryBuilder.UserInterfaces.OrderByGrid));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelColumnOrder = new System.Windows.Forms.Label();
            this.labelColumnFiled = new System.Windows.Forms.Label();
            this.labelColumnEdit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(BelriVel.Framework.QueryBuilder.OrderByBusinessElement); // the item type: Mono's BindingSource takes a list type for its item type
            // 
            // labelColumnOrder
            // 
            this.labelColumnOrder.AccessibleDescription = null;
            this.labelColumnOrder.AccessibleName = null;
            resources.ApplyResources(this.labelColumnOrder, "labelColumnOrder");
            this.labelColumnOrder.Font = null;
            this.labelColumnOrder.Name = "labelColumnOrder";
            // 
            // labelColumnFiled
            // 
            this.labelColumnFiled.AccessibleDescription = null;
            this.labelColumnFiled.AccessibleName = null;
            resources.ApplyResources(this.labelColumnFiled, "labelColumnFiled");
            this.labelColumnFiled.Font = null;
            this.labelColumnFiled.Name = "labelColumnFiled";
            // 
            // labelColumnEdit
            // 
            this.labelColumnEdit.AccessibleDescription = null;
            this.labelColumnEdit.AccessibleName = null;
            resources.ApplyResources(this.labelColumnEdit, "labelColumnEdit");
            this.labelColumnEdit.Font = null;
            this.labelColumnEdit.Name = "labelColumnEdit";
            // 
            // this
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.BackColorDisabled2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            resources.ApplyResources(appearance1, "appearance1");
            this.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            resources.ApplyResources(appearance2, "appearance2");
            this.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance3, "appearance3");
            this.DisplayLayout.Override.RowAppearance = appearance3;
            this.Font = null;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the BindingSource, which is created with it in InitializeComponent,
            // so disposing components also disposes the BindingSource.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
