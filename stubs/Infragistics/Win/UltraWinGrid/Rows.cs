// Stand-in for Infragistics NetAdvantage UltraGrid rows and cells over the DataGridView's ones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        private readonly UltraGridBase grid;
        private readonly DataGridViewRow gridRow;
        private readonly CellsCollection cells;
        private AppearanceBase appearance;
        private Activation activation;

        internal UltraGridRow(UltraGridBase grid, DataGridViewRow gridRow)
        {
            this.grid = grid;
            this.gridRow = gridRow;
            cells = new CellsCollection(this);
        }

        internal DataGridViewRow GridRow { get { return gridRow; } }
        internal UltraGridBase Grid { get { return grid; } }
        internal bool HasAppearance { get { return appearance != null; } }

        public CellsCollection Cells { get { return cells; } }
        public UltraGridBand Band { get { return grid.DisplayLayout.Bands[0]; } }
        public int Index { get { return gridRow.Index; } }
        public object ListObject { get { return gridRow.DataBoundItem; } }

        /// <summary>The row's index in its data source list.</summary>
        public int ListIndex
        {
            get
            {
                System.Collections.IList list = ListBindingHelper.GetList(grid.DataSource, grid.DataMember) as System.Collections.IList;
                return list == null || ListObject == null ? gridRow.Index : list.IndexOf(ListObject);
            }
        }
        public bool IsAddRow { get { return gridRow.IsNewRow || ListObject != null && ReferenceEquals(ListObject, grid.AddRowItem); } }
        public object Tag { get; set; }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        public Activation Activation
        {
            get { return activation; }
            set { activation = value; gridRow.ReadOnly = value != Activation.AllowEdit; }
        }

        public bool Hidden
        {
            get { return !gridRow.Visible; }
            set
            {
                if (value && grid.CurrentRow == gridRow && !MoveCurrentAway())
                {
                    // the bound position cannot rest on a hidden row: hide it with binding suspended
                    CurrencyManager manager = grid.BindingContext == null || grid.DataSource == null ? null : grid.BindingContext[grid.DataSource, grid.DataMember] as CurrencyManager;
                    if (manager != null) manager.SuspendBinding();
                    gridRow.Visible = false;
                    if (manager != null) manager.ResumeBinding();
                    return;
                }
                gridRow.Visible = !value;
            }
        }

        /// <summary>Makes another visible row the current one.</summary>
        private bool MoveCurrentAway()
        {
            foreach (DataGridViewRow other in grid.GridRows)
            {
                if (other == gridRow || !other.Visible || other.IsNewRow) continue;
                foreach (DataGridViewCell cell in other.Cells)
                {
                    if (cell.Visible) { grid.CurrentCell = cell; return true; }
                }
            }
            return false;
        }

        public bool Selected
        {
            get { return gridRow.Selected; }
            set { gridRow.Selected = value; }
        }

        public bool Activated
        {
            get { return grid.CurrentRow == gridRow; }
            set { if (value) Activate(); }
        }

        public bool Activate()
        {
            grid.ActiveRow = this;
            return true;
        }

        public void Delete()
        {
            grid.DeleteRow(gridRow);
        }

        /// <summary>Deletes the row, asking the user first when displayPrompt is true.</summary>
        public bool Delete(bool displayPrompt)
        {
            if (displayPrompt && MessageBox.Show("Delete the selected row?", grid.FindForm() == null ? string.Empty : grid.FindForm().Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            Delete();
            return true;
        }

        public bool Update()
        {
            grid.EndEdit();
            return true;
        }

        public void Refresh()
        {
            grid.InvalidateRow(gridRow.Index);
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public int Count { get { return row.Band.Columns.Count; } }
        public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
        public UltraGridCell this[string key] { get { return this[row.Band.Columns[key]]; } }

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell cell;
                if (!cells.TryGetValue(column, out cell))
                {
                    cell = new UltraGridCell(row, column);
                    cells[column] = cell;
                }
                return cell;
            }
        }

        internal bool Has(UltraGridColumn column) { return cells.ContainsKey(column); }

        public bool Exists(string key) { return row.Band.Columns.Exists(key); }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (UltraGridColumn column in row.Band.Columns) yield return this[column];
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridCell
    {
        private readonly UltraGridRow row;
        private readonly UltraGridColumn column;
        private AppearanceBase appearance;
        private Activation activation;
        private object originalValue;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            this.row = row;
            this.column = column;
            originalValue = Value;
        }

        internal DataGridViewCell GridCell
        {
            get { return column.GridColumn == null ? null : row.GridRow.Cells[column.GridColumn.Index]; }
        }

        internal AppearanceBase AppearanceIfSet { get { return appearance; } }

        public UltraGridRow Row { get { return row; } }
        public UltraGridColumn Column { get { return column; } }
        public UltraGridBand Band { get { return column.Band; } }
        public object Tag { get; set; }
        public ColumnStyle Style { get; set; }
        public Control EditorComponent { get; set; }

        /// <summary>The cell's accessible object, its bounds on the screen (Mono's DataGridView cells have none).</summary>
        public AccessibleObject AccessibilityObject
        {
            get { DataGridViewCell cell = GridCell; return cell == null ? null : new CellAccessibleObject(cell); }
        }

        private sealed class CellAccessibleObject : AccessibleObject
        {
            private readonly DataGridViewCell cell;

            internal CellAccessibleObject(DataGridViewCell cell) { this.cell = cell; }

            public override System.Drawing.Rectangle Bounds
            {
                get { return cell.DataGridView.RectangleToScreen(cell.DataGridView.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false)); }
            }
        }
        /// <summary>The cell's own editor, else its column's.</summary>
        public EmbeddableEditorBase Editor
        {
            get { return editor ?? column.Editor; }
            set { editor = value; }
        }
        private EmbeddableEditorBase editor;
        public AppearanceBase SelectedAppearance { get; set; }

        public AppearanceBase ActiveAppearance
        {
            get { return activeAppearance ?? (activeAppearance = new Appearance()); }
            set { activeAppearance = value; }
        }
        private AppearanceBase activeAppearance;
        internal AppearanceBase ActiveAppearanceIfSet { get { return activeAppearance; } }
        public object OriginalValue { get { return originalValue; } }
        public bool DataChanged { get { return !Equals(originalValue, Value); } }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        public object Value
        {
            get
            {
                DataGridViewCell cell = GridCell;
                return cell == null ? null : cell.Value;
            }
            set
            {
                DataGridViewCell cell = GridCell;
                if (cell != null) cell.Value = value;
            }
        }

        public string Text
        {
            get
            {
                DataGridViewCell cell = GridCell;
                return cell == null ? string.Empty : Convert.ToString(cell.FormattedValue);
            }
        }

        public Activation Activation
        {
            get { return activation; }
            set
            {
                activation = value;
                DataGridViewCell cell = GridCell;
                if (cell != null) cell.ReadOnly = value != Activation.AllowEdit;
            }
        }

        public bool ReadOnly
        {
            get { return activation != Activation.AllowEdit; }
        }

        public void Activate()
        {
            DataGridViewCell cell = GridCell;
            if (cell != null) cell.DataGridView.CurrentCell = cell;
        }

        public void SelectAll()
        {
            TextBox box = row.Grid.EditingControl as TextBox;
            if (box != null) box.SelectAll();
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;

        internal RowsCollection(UltraGridBase grid) { this.grid = grid; }

        public int Count { get { return AllRows().Count; } }
        public UltraGridRow this[int index] { get { return AllRows()[index]; } }

        public int VisibleRowCount
        {
            get { return AllRows().FindAll(r => !r.Hidden).Count; }
        }

        private List<UltraGridRow> AllRows()
        {
            List<UltraGridRow> rows = new List<UltraGridRow>();
            foreach (DataGridViewRow gridRow in grid.GridRows)
            {
                if (!gridRow.IsNewRow) rows.Add(grid.GetRow(gridRow));
            }
            return rows;
        }

        public UltraGridRow[] GetAllNonGroupByRows() { return AllRows().ToArray(); }
        public UltraGridRow[] GetFilteredInNonGroupByRows() { return AllRows().FindAll(r => !r.Hidden).ToArray(); }
        public UltraGridRow[] GetFilteredOutNonGroupByRows() { return AllRows().FindAll(r => r.Hidden).ToArray(); }

        public void ExpandAll(bool recursive) { }

        public IEnumerator<UltraGridRow> GetEnumerator() { return AllRows().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Selected
    {
        private readonly SelectedRowsCollection rows;

        internal Selected(UltraGridBase grid) { rows = new SelectedRowsCollection(grid); }

        public SelectedRowsCollection Rows { get { return rows; } }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;

        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        private List<UltraGridRow> SelectedRows()
        {
            List<UltraGridRow> rows = new List<UltraGridRow>();
            foreach (DataGridViewRow gridRow in grid.SelectedRows) rows.Add(grid.GetRow(gridRow));
            rows.Sort((a, b) => a.Index.CompareTo(b.Index));
            return rows;
        }

        public int Count { get { return SelectedRows().Count; } }
        public UltraGridRow this[int index] { get { return SelectedRows()[index]; } }

        public void Clear() { grid.ClearSelection(); }

        public void AddRange(UltraGridRow[] rows, bool ensureUniqueness, bool fireSelectionChangeEvent)
        {
            foreach (UltraGridRow row in rows) row.Selected = true;
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return SelectedRows().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
