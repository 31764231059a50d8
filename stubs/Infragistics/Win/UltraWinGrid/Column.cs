// Stand-in for Infragistics NetAdvantage UltraGrid columns: settings kept and put on the DataGridView column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;
        private int visiblePosition;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
            Appearance = new Appearance();
        }

        public UltraGridColumn Column { get { return column; } }
        internal bool PositionSet { get; private set; }
        public AppearanceBase Appearance { get; set; }
        public bool Fixed { get; set; }

        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.Apply(); }
        }

        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; PositionSet = true; column.Apply(); }
        }
    }

    public class UltraGridColumn
    {
        private readonly ColumnHeader header;
        private bool hidden;
        private int width;
        private Activation cellActivation;
        private string format;
        private SortIndicator sortIndicator;

        public UltraGridColumn(string key)
        {
            Key = key;
            header = new ColumnHeader(this);
            CellAppearance = new Appearance();
        }

        public UltraGridColumn(string key, int visiblePosition)
            : this(key)
        {
            header.VisiblePosition = visiblePosition;
        }

        public UltraGridColumn(string key, int groupIndex, object valueList, int sortedIndex, SortIndicator sortIndicator, bool hidden)
            : this(key)
        {
            this.sortIndicator = sortIndicator;
            this.hidden = hidden;
        }

        public string Key { get; set; }
        public int Index { get; internal set; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get { return header; } }
        public AppearanceBase CellAppearance { get; set; }
        public ColumnStyle Style { get; set; }
        public IValueList ValueList { get; set; }
        public string MaskInput { get; set; }
        public bool TabStop { get; set; }
        public Nullable Nullable { get; set; }
        public Type DataType { get; set; }
        public Control EditorComponent { get; set; }
        public Control EditorControl { get { return EditorComponent; } set { EditorComponent = value; } }
        /// <summary>The editor of the column's cells (a text editor unless one is set).</summary>
        public EmbeddableEditorBase Editor
        {
            get { return editor ?? (editor = new EditorWithText()); }
            set { editor = value; }
        }
        private EmbeddableEditorBase editor;
        public CellClickAction CellClickAction { get; set; }

        /// <summary>The text shown for a null value (none is set here).</summary>
        public string NullTextResolved { get { return string.Empty; } }

        public ColumnAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; Apply(); }
        }
        private ColumnAutoSizeMode autoSizeMode;

        /// <summary>Sizes the column to fit its header and cells.</summary>
        public void PerformAutoResize()
        {
            if (GridColumn != null && GridColumn.DataGridView != null)
                GridColumn.DataGridView.AutoResizeColumn(GridColumn.Index, DataGridViewAutoSizeColumnMode.AllCells);
        }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public bool IsGroupByColumn { get { return false; } }
        public AllowRowSummaries AllowRowSummaries { get; set; }

        /// <summary>True: the user cannot resize the column.</summary>
        public bool LockedWidth
        {
            get { return lockedWidth; }
            set { lockedWidth = value; Apply(); }
        }
        private bool lockedWidth;

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; Apply(); }
        }
        private int maxLength;

        internal DataGridViewColumn GridColumn { get; private set; }
        internal bool Unbound { get; set; }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Apply(); }
        }

        public int Width
        {
            get { return GridColumn != null ? GridColumn.Width : width; }
            set { width = value; Apply(); }
        }

        public Activation CellActivation
        {
            get { return cellActivation; }
            set { cellActivation = value; Apply(); }
        }

        public string Format
        {
            get { return format; }
            set { format = value; Apply(); }
        }

        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set
            {
                sortIndicator = value;
                UltraGridBase grid = Band == null ? null : Band.Grid;
                if (grid == null || GridColumn == null || (value != SortIndicator.Ascending && value != SortIndicator.Descending)) return;
                IBindingList list = ListBindingHelper.GetList(grid.DataSource, grid.DataMember) as IBindingList;
                ListSortDirection direction = value == SortIndicator.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                bool sorted = grid.SortedColumn == GridColumn && grid.SortOrder == (value == SortIndicator.Descending ? SortOrder.Descending : SortOrder.Ascending);
                if (!sorted && (grid.DataSource == null || (list != null && list.SupportsSorting))) grid.Sort(GridColumn, direction);
            }
        }

        internal void Attach(DataGridViewColumn gridColumn)
        {
            GridColumn = gridColumn;
            if (width == 0) width = gridColumn.Width;
            Apply();
        }

        /// <summary>Puts the settings kept here on the DataGridView column.</summary>
        internal void Apply()
        {
            if (GridColumn == null || GridColumn.DataGridView == null) return;
            GridColumn.Visible = !hidden;
            if (width > 0) GridColumn.Width = width;
            GridColumn.HeaderText = header.Caption;
            GridColumn.ReadOnly = cellActivation != Activation.AllowEdit;
            if (format != null) GridColumn.DefaultCellStyle.Format = format;
            if (autoSizeMode == ColumnAutoSizeMode.VisibleRows) GridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            else if (autoSizeMode == ColumnAutoSizeMode.AllRowsInBand || autoSizeMode == ColumnAutoSizeMode.SiblingRowsOnly) GridColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            GridColumn.Resizable = lockedWidth ? DataGridViewTriState.False : DataGridViewTriState.NotSet;
            DataGridViewTextBoxColumn textColumn = GridColumn as DataGridViewTextBoxColumn;
            if (textColumn != null && maxLength > 0) textColumn.MaxInputLength = maxLength;
            UltraGridBase grid = GridColumn.DataGridView as UltraGridBase;
            if (header.PositionSet && grid != null) grid.ApplyPositions();
        }
    }
}
