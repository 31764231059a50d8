// Stand-in for Infragistics NetAdvantage UltraGrid: a DataGridView that shows and edits the rows of its
// data source, with Infragistics' layout model (bands, columns, rows, cells) kept over it and its
// InitializeLayout / InitializeRow / cell and row events raised from the DataGridView's own ones.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : DataGridView
    {
        private readonly UltraGridLayout layout;
        private readonly Dictionary<DataGridViewRow, UltraGridRow> rowMap = new Dictionary<DataGridViewRow, UltraGridRow>();
        private readonly RowsCollection rows;
        private readonly Selected selected;
        private bool inLayout;
        private bool inInitializeRow;

        public UltraGrid()
        {
            layout = new UltraGridLayout(this);
            rows = new RowsCollection(this);
            selected = new Selected(this);
        }

        public UltraGridLayout DisplayLayout { get { return layout; } }
        public new RowsCollection Rows { get { return rows; } }
        public Selected Selected { get { return selected; } }
        public bool SyncWithCurrencyManager { get; set; }
        public bool UpdateMode { get; set; }

        public UltraGridRow ActiveRow
        {
            get { return CurrentRow == null ? null : GetRow(CurrentRow); }
            set
            {
                if (value == null) { CurrentCell = null; return; }
                foreach (DataGridViewCell cell in value.GridRow.Cells)
                {
                    if (cell.Visible) { CurrentCell = cell; break; }
                }
            }
        }

        public UltraGridCell ActiveCell
        {
            get
            {
                if (CurrentCell == null) return null;
                return GetRow(CurrentCell.OwningRow).Cells[layout.Bands[0].ColumnOf(CurrentCell.OwningColumn)];
            }
            set { CurrentCell = value == null ? null : value.GridCell; }
        }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            DataMember = dataMember ?? string.Empty;
            DataSource = dataSource;
        }

        public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns)
        {
            SetDataBinding(dataSource, dataMember);
        }

        public void UpdateData()
        {
            EndEdit();
        }

        internal UltraGridRow GetRow(DataGridViewRow gridRow)
        {
            UltraGridRow row;
            if (!rowMap.TryGetValue(gridRow, out row))
            {
                row = new UltraGridRow(this, gridRow);
                rowMap[gridRow] = row;
            }
            return row;
        }

        internal DataGridViewRowCollection GridRows { get { return base.Rows; } }

        /// <summary>Links the band's columns to the DataGridView's ones and puts their settings on them.</summary>
        internal void SyncColumns()
        {
            UltraGridBand band = layout.Bands[0];
            foreach (DataGridViewColumn gridColumn in Columns)
            {
                string key = string.IsNullOrEmpty(gridColumn.DataPropertyName) ? gridColumn.Name : gridColumn.DataPropertyName;
                UltraGridColumn column = band.Columns.Exists(key) ? band.Columns[key] : band.Columns.AddBound(key);
                column.Attach(gridColumn);
            }
            foreach (UltraGridColumn column in band.Columns)
            {
                if (column.GridColumn == null && column.Unbound) CreateUnboundColumn(column);
            }
        }

        internal void CreateUnboundColumn(UltraGridColumn column)
        {
            if (inLayout || DataSource == null && Columns.Count == 0) return;
            DataGridViewColumn gridColumn;
            if (column.DataType == typeof(Image)) gridColumn = new DataGridViewImageColumn();
            else if (column.Style == ColumnStyle.Button) gridColumn = new DataGridViewButtonColumn();
            else gridColumn = new DataGridViewTextBoxColumn();
            gridColumn.Name = column.Key;
            Columns.Add(gridColumn);
            column.Attach(gridColumn);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            rowMap.Clear();
            SyncColumns();
            if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset)
            {
                inLayout = true;
                try { OnInitializeLayout(new InitializeLayoutEventArgs(layout)); }
                finally { inLayout = false; }
                SyncColumns();
            }
            foreach (DataGridViewRow gridRow in base.Rows)
            {
                if (!gridRow.IsNewRow) RaiseInitializeRow(GetRow(gridRow), false);
            }
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            if (DataSource != null) return; // bound rows are initialized when binding completes
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount && i < base.Rows.Count; i++)
            {
                if (!base.Rows[i].IsNewRow) RaiseInitializeRow(GetRow(base.Rows[i]), false);
            }
        }

        internal void RaiseInitializeRow(UltraGridRow row, bool reInitialize)
        {
            if (inInitializeRow) return;
            inInitializeRow = true;
            try { OnInitializeRow(new InitializeRowEventArgs(row, reInitialize)); }
            finally { inInitializeRow = false; }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            UltraGridColumn column = layout.Bands[0].ColumnOf(Columns[e.ColumnIndex]);
            if (column != null && column.ValueList != null && e.Value != null)
            {
                int index = -1;
                string text = column.ValueList.GetText(e.Value, ref index);
                if (text != null) { e.Value = text; e.FormattingApplied = true; }
            }
            UltraGridRow row = GetRow(base.Rows[e.RowIndex]);
            Appearance rowAppearance = row.HasAppearance ? row.Appearance : null;
            Appearance cellAppearance = column != null && row.Cells.Has(column) ? row.Cells[column].AppearanceIfSet : null;
            foreach (Appearance appearance in new[] { rowAppearance, cellAppearance })
            {
                if (appearance == null) continue;
                if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
                if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            OnAfterCellUpdate(new CellEventArgs(cell));
            RaiseInitializeRow(cell.Row, true);
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !IsCurrentCellDirty) return;
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            BeforeCellUpdateEventArgs args = new BeforeCellUpdateEventArgs(cell, e.FormattedValue);
            OnBeforeCellUpdate(args);
            if (args.Cancel) { e.Cancel = true; CancelEdit(); }
        }

        protected override void OnCurrentCellDirtyStateChanged(EventArgs e)
        {
            base.OnCurrentCellDirtyStateChanged(e);
            if (IsCurrentCellDirty && ActiveCell != null) OnCellChange(new CellEventArgs(ActiveCell));
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                OnClickCellButton(new CellEventArgs(CellAt(e.RowIndex, e.ColumnIndex)));
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex < 0) return;
            OnDoubleClickRow(new DoubleClickRowEventArgs(GetRow(base.Rows[e.RowIndex])));
            if (e.ColumnIndex >= 0) OnDoubleClickCell(new DoubleClickCellEventArgs(CellAt(e.RowIndex, e.ColumnIndex)));
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }

        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            base.OnRowEnter(e);
            if (e.RowIndex >= 0 && e.RowIndex < base.Rows.Count)
            {
                UltraGridRow row = GetRow(base.Rows[e.RowIndex]);
                OnBeforeRowActivate(new RowEventArgs(row));
            }
        }

        protected override void OnRowValidated(DataGridViewCellEventArgs e)
        {
            base.OnRowValidated(e);
            if (e.RowIndex >= 0 && e.RowIndex < base.Rows.Count) OnAfterRowUpdate(new RowEventArgs(GetRow(base.Rows[e.RowIndex])));
        }

        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            base.OnUserDeletingRow(e);
            BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs(new[] { GetRow(e.Row) }, true);
            OnBeforeRowsDeleted(args);
            if (args.Cancel) e.Cancel = true;
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            UltraGridColumn column = layout.Bands[0].ColumnOf(e.Column);
            if (column != null) OnAfterColPosChanged(new AfterColPosChangedEventArgs(PosChanged.Moved, new[] { column.Header }));
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                OnAfterColRegionScroll(new ColScrollRegionEventArgs(layout.ColScrollRegions[0]));
        }

        private UltraGridCell CellAt(int rowIndex, int columnIndex)
        {
            UltraGridColumn column = layout.Bands[0].ColumnOf(Columns[columnIndex]);
            return column == null ? null : GetRow(base.Rows[rowIndex]).Cells[column];
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event CellEventHandler AfterCellUpdate;
        public event CellEventHandler CellChange;
        public event CellEventHandler ClickCellButton;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event RowEventHandler AfterRowUpdate;
        public event RowEventHandler BeforeRowActivate;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event AfterColPosChangedEventHandler AfterColPosChanged;
        public event ColScrollRegionEventHandler AfterColRegionScroll;

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) { if (InitializeLayout != null) InitializeLayout(this, e); }
        protected virtual void OnInitializeRow(InitializeRowEventArgs e) { if (InitializeRow != null) InitializeRow(this, e); }
        protected virtual void OnAfterCellUpdate(CellEventArgs e) { if (AfterCellUpdate != null) AfterCellUpdate(this, e); }
        protected virtual void OnCellChange(CellEventArgs e) { if (CellChange != null) CellChange(this, e); }
        protected virtual void OnClickCellButton(CellEventArgs e) { if (ClickCellButton != null) ClickCellButton(this, e); }
        protected virtual void OnBeforeCellUpdate(BeforeCellUpdateEventArgs e) { if (BeforeCellUpdate != null) BeforeCellUpdate(this, e); }
        protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e) { if (AfterSelectChange != null) AfterSelectChange(this, e); }
        protected virtual void OnAfterRowUpdate(RowEventArgs e) { if (AfterRowUpdate != null) AfterRowUpdate(this, e); }
        protected virtual void OnBeforeRowActivate(RowEventArgs e) { if (BeforeRowActivate != null) BeforeRowActivate(this, e); }
        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e) { if (DoubleClickRow != null) DoubleClickRow(this, e); }
        protected virtual void OnDoubleClickCell(DoubleClickCellEventArgs e) { if (DoubleClickCell != null) DoubleClickCell(this, e); }
        protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e) { if (BeforeRowsDeleted != null) BeforeRowsDeleted(this, e); }
        protected virtual void OnAfterColPosChanged(AfterColPosChangedEventArgs e) { if (AfterColPosChanged != null) AfterColPosChanged(this, e); }
        protected virtual void OnAfterColRegionScroll(ColScrollRegionEventArgs e) { if (AfterColRegionScroll != null) AfterColRegionScroll(this, e); }
    }
}
