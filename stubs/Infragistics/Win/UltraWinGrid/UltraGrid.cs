// Stand-in for Infragistics NetAdvantage UltraGrid: a DataGridView that shows and edits the rows of its
// data source, with Infragistics' layout model (bands, columns, rows, cells) kept over it and its
// InitializeLayout / InitializeRow / cell and row events raised from the DataGridView's own ones.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The grid shared by UltraGrid and UltraDropDown.</summary>
    public abstract class UltraGridBase : DataGridView, ISupportInitialize
    {
        private readonly UltraGridLayout layout;
        private readonly Dictionary<DataGridViewRow, UltraGridRow> rowMap = new Dictionary<DataGridViewRow, UltraGridRow>();
        private readonly RowsCollection rows;
        private readonly Selected selected;
        private bool inLayout;
        private bool inInitializeRow;

        protected UltraGridBase()
        {
            layout = new UltraGridLayout(this);
            rows = new RowsCollection(this);
            selected = new Selected(this);
        }

        public UltraGridLayout DisplayLayout { get { return layout; } }
        public new RowsCollection Rows { get { return rows; } }
        public Selected Selected { get { return selected; } }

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

        /// <summary>The designer's initialization of the control (Mono's DataGridView does nothing in its own).</summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            ISupportInitializeNotification initializing = dataSource as ISupportInitializeNotification;
            if (initializing != null && !initializing.IsInitialized)
            {
                // a source still in its BeginInit (the form's BindingSource) is bound once it is initialized, as Infragistics does
                initializing.Initialized += delegate { SetDataBinding(dataSource, dataMember); };
                return;
            }
            memberSource = dataSource as BindingSource;
            memberPath = dataMember;
            if (memberSource != null && !string.IsNullOrEmpty(dataMember))
            {
                // Mono's manager of a BindingSource's member describes the member's collection instead of its items
                // (and follows no path of two members): the grid binds to the member's list of the current item
                memberSource.ListChanged -= MemberSourceChanged;
                memberSource.ListChanged += MemberSourceChanged;
                memberSource.CurrentChanged -= MemberSourceChanged;
                memberSource.CurrentChanged += MemberSourceChanged;
                BindMember();
                return;
            }
            memberSource = null;
            DataMember = dataMember ?? string.Empty;
            DataSource = dataSource;
        }

        private BindingSource memberSource;
        private string memberPath;
        private readonly List<BindingManagerBase> memberManagers = new List<BindingManagerBase>();

        private void MemberSourceChanged(object sender, EventArgs e)
        {
            if (memberSource != null) BindMember();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (memberSource != null) BindMember();
        }

        /// <summary>Binds the grid to the list the member path gives from the source's current item (the current item of each list on the way).</summary>
        private void BindMember()
        {
            foreach (BindingManagerBase manager in memberManagers) manager.CurrentChanged -= MemberSourceChanged;
            memberManagers.Clear();
            object item = CurrentOf(memberSource.CurrencyManager);
            object list = null;
            string[] path = memberPath.Split('.');
            for (int i = 0; i < path.Length && item != null; i++)
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(path[i], true);
                list = property == null ? null : property.GetValue(item);
                item = null;
                if (i == path.Length - 1 || list == null || BindingContext == null) continue;
                BindingManagerBase manager = BindingContext[list];
                manager.CurrentChanged += MemberSourceChanged;
                memberManagers.Add(manager);
                item = CurrentOf(manager);
                list = null;
            }
            if (list == null) AddMemberSchemaColumns();
            if (ReferenceEquals(list, base.DataSource)) return;
            base.DataMember = string.Empty;
            bindingMember = true;
            try { DataSource = list; }
            finally { bindingMember = false; }
        }

        private bool bindingMember;

        /// <summary>No list at the member path (no current row): the columns of its items' type, as Infragistics reads the schema.</summary>
        private void AddMemberSchemaColumns()
        {
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(memberSource);
            foreach (string name in memberPath.Split('.'))
            {
                PropertyDescriptor member = properties == null ? null : properties.Find(name, true);
                System.Reflection.PropertyInfo indexer = member == null ? null : member.PropertyType.GetProperty("Item", new[] { typeof(int) });
                properties = indexer == null ? null : TypeDescriptor.GetProperties(indexer.PropertyType);
            }
            if (properties != null) AddBoundColumns(properties, null);
        }

        /// <summary>The manager's current item, none while it has no position (Mono's Current throws there).</summary>
        private static object CurrentOf(BindingManagerBase manager)
        {
            return manager.Position >= 0 && manager.Position < manager.Count ? manager.Current : null;
        }

        public void SetDataBinding(object dataSource, string dataMember, bool hideNewColumns)
        {
            SetDataBinding(dataSource, dataMember);
        }

        public void UpdateData()
        {
            EndEdit();
            // the active row's edit is committed to its item (the DataGridView ends it only on leaving the row), as Infragistics updates the data source
            IEditableObject item = CurrentRow == null ? null : CurrentRow.DataBoundItem as IEditableObject;
            if (item != null) item.EndEdit();
        }

        /// <summary>A grid validated (the form's Validate before Save) updates its data source, as Infragistics' default UpdateMode (OnRowChangeOrLostFocus).</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel) UpdateData();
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
            syncing = true;
            try
            {
                SyncColumnsCore(band);
            }
            finally
            {
                syncing = false;
            }
            ApplyPositions();
        }

        private bool syncing;

        private void SyncColumnsCore(UltraGridBand band)
        {
            foreach (DataGridViewColumn gridColumn in new List<DataGridViewColumn>(Columns.Cast<DataGridViewColumn>()))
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

        /// <summary>Orders the DataGridView columns by the band columns' visible positions.</summary>
        internal void ApplyPositions()
        {
            if (syncing) return;
            List<UltraGridColumn> placed = new List<UltraGridColumn>();
            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                if (column.GridColumn != null && column.GridColumn.DataGridView == this) placed.Add(column);
            }
            List<UltraGridColumn> ordered = new List<UltraGridColumn>(placed);
            ordered.Sort((a, b) => a.Header.VisiblePosition != b.Header.VisiblePosition
                ? a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition) : placed.IndexOf(a).CompareTo(placed.IndexOf(b)));
            for (int i = 0; i < ordered.Count; i++) ordered[i].GridColumn.DisplayIndex = i;
            if (ordered.TrueForAll(c => c.GridColumn.DisplayIndex == ordered.IndexOf(c))) return;
            // where DisplayIndex does not move columns (Mono), they are put in order by their index
            for (int i = 0; i < ordered.Count; i++)
            {
                DataGridViewColumn gridColumn = ordered[i].GridColumn;
                if (gridColumn.Index == i) continue;
                Columns.Remove(gridColumn);
                Columns.Insert(i, gridColumn);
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
            object source = ListBindingHelper.GetList(base.DataSource, base.DataMember);
            if (!ReferenceEquals(source, layoutSource))
            {
                // a new data source: its layout and rows are initialized once
                layoutSource = source;
                initializedItems.Clear();
                inLayout = true;
                try { OnInitializeLayout(new InitializeLayoutEventArgs(layout)); }
                finally { inLayout = false; }
                SyncColumns();
            }
            ApplyOverride();
            foreach (DataGridViewRow gridRow in base.Rows)
            {
                object item = gridRow.DataBoundItem;
                if (gridRow.IsNewRow || (item != null && !initializedItems.Add(item))) continue;
                RaiseInitializeRow(GetRow(gridRow), false);
            }
        }

        /// <summary>Puts the layout's override settings (add, delete, row selectors, row selection) on the DataGridView.</summary>
        private void ApplyOverride()
        {
            UltraGridOverride grid = layout.Override;
            UltraGridOverride band = layout.Bands[0].Override;
            AllowAddNew addNew = band.AllowAddNew != AllowAddNew.Default ? band.AllowAddNew : grid.AllowAddNew;
            AllowUserToAddRows = addNew != AllowAddNew.Default && addNew != AllowAddNew.No;
            AllowUserToDeleteRows = band.AllowDelete != DefaultableBoolean.False && grid.AllowDelete != DefaultableBoolean.False;
            RowHeadersVisible = band.RowSelectors != DefaultableBoolean.False && grid.RowSelectors != DefaultableBoolean.False;
            ColumnHeadersVisible = layout.Bands[0].ColHeadersVisible;
            CellClickAction click = band.CellClickAction != CellClickAction.Default ? band.CellClickAction : grid.CellClickAction;
            if (click == CellClickAction.RowSelect) SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>Whether the layout, band, column, row and cell let the cell be edited.</summary>
        private bool CanEdit(UltraGridCell cell)
        {
            if (layout.Override.AllowUpdate == DefaultableBoolean.False || cell.Band.Override.AllowUpdate == DefaultableBoolean.False) return false;
            return cell.Column.CellActivation == Activation.AllowEdit && cell.Row.Activation == Activation.AllowEdit && cell.Activation == Activation.AllowEdit;
        }

        private object layoutSource;
        private readonly HashSet<object> initializedItems = new HashSet<object>();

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
            UltraGridCell editorCell = column != null && row.Cells.Has(column) ? row.Cells[column] : null;
            DefaultEditorOwner owner = editorCell == null || editorCell.Editor == null ? null : editorCell.Editor.DefaultOwner as DefaultEditorOwner;
            if (owner != null && e.Value != null && e.Value != DBNull.Value) { e.Value = owner.Format(e.Value); e.FormattingApplied = true; }
            AppearanceBase rowAppearance = row.HasAppearance ? row.Appearance : null;
            AppearanceBase cellAppearance = editorCell == null ? null : editorCell.AppearanceIfSet;
            AppearanceBase activeAppearance = editorCell != null && CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex ? editorCell.ActiveAppearanceIfSet : null;
            foreach (AppearanceBase appearance in new[] { rowAppearance, cellAppearance, activeAppearance })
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
            // a text typed in a cell whose column's editor is a combo gives the cell the value of the item typed (its text or number), as the combo does
            UltraWinEditors.UltraComboEditor combo = cell.Column.EditorComponent as UltraWinEditors.UltraComboEditor;
            string typed = cell.Value as string;
            if (combo != null && typed != null)
            {
                foreach (ValueListItem item in combo.Items)
                {
                    object number = item.DataValue is Enum ? Convert.ChangeType(item.DataValue, Enum.GetUnderlyingType(item.DataValue.GetType())) : item.DataValue;
                    if (!Equals(item.DataValue, typed) && (item.DisplayText == typed || Convert.ToString(number) == typed)) { cell.Value = item.DataValue; return; }
                }
            }
            OnAfterCellUpdate(new CellEventArgs(cell));
            RaiseInitializeRow(cell.Row, true);
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            // Mono never sets IsCurrentCellDirty; its editing control tells a typed change
            IDataGridViewEditingControl editing = EditingControl as IDataGridViewEditingControl;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(IsCurrentCellDirty || editing != null && editing.EditingControlValueChanged)) return;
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

        protected override void OnRowValidating(DataGridViewCellCancelEventArgs e)
        {
            base.OnRowValidating(e);
            if (BeforeRowDeactivate == null || e.Cancel) return;
            CancelEventArgs args = new CancelEventArgs();
            BeforeRowDeactivate(this, args);
            e.Cancel = args.Cancel;
        }

        /// <summary>Deletes a row as Infragistics does: a bound row's item leaves its list (Mono's DataGridView removes only the grid row), then AfterRowsDeleted.</summary>
        internal void DeleteRow(DataGridViewRow gridRow)
        {
            System.Collections.IList list = ListBindingHelper.GetList(base.DataSource, base.DataMember) as System.Collections.IList;
            // no row is active after the active row's Delete, as Infragistics (Mono's DataGridView activates the next one while the
            // deleted row is leaving, its item already out of the list)
            if (gridRow == CurrentRow) CurrentCell = null;
            if (list != null && gridRow.DataBoundItem != null) list.Remove(gridRow.DataBoundItem);
            else base.Rows.Remove(gridRow);
            OnAfterRowsDeleted();
        }

        /// <summary>The delete key on rows selected by their headers deletes them as Infragistics does (BeforeRowsDeleted, asked,
        /// each through DeleteRow), where Mono's DataGridView takes them out of the list unasked and unannounced; no row is active after.</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || IsCurrentCellInEditMode || !AllowUserToDeleteRows || SelectedRows.Count == 0) return base.ProcessDataGridViewKey(e);
            List<DataGridViewRow> deleted = SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
            BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs(deleted.Select(GetRow).ToArray(), true);
            OnBeforeRowsDeleted(args);
            if (args.Cancel || deleted.Count == 0 || args.DisplayPromptMsg && MessageBox.Show("Delete the selected rows?", FindForm() == null ? string.Empty : FindForm().Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return true;
            foreach (DataGridViewRow row in deleted) DeleteRow(row);
            CurrentCell = null;
            return true;
        }

        protected override void OnUserDeletedRow(DataGridViewRowEventArgs e)
        {
            base.OnUserDeletedRow(e);
            OnAfterRowsDeleted();
        }

        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellEnter(e);
            if (BeforeCellActivate == null || binding || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            CancelableCellEventArgs args = new CancelableCellEventArgs(CellAt(e.RowIndex, e.ColumnIndex));
            BeforeCellActivate(this, args);
        }

        protected override void OnRowValidated(DataGridViewCellEventArgs e)
        {
            base.OnRowValidated(e);
            if (e.RowIndex < 0 || e.RowIndex >= base.Rows.Count) return;
            UltraGridRow row = GetRow(base.Rows[e.RowIndex]);
            bool added = row.IsAddRow;
            if (added) addRowItem = null; // the add row left is committed: a row like the others
            OnAfterRowUpdate(new RowEventArgs(row));
            if (added) RaiseInitializeRow(row, true);
        }

        /// <summary>The item the bound list's AddNew (the grid's insert) added: its row is Infragistics' add row until it is left.</summary>
        internal object AddRowItem { get { return addRowItem; } }
        private object addRowItem;

        private void ListItemAdded(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded) addRowItem = ((System.Collections.IList)sender)[e.NewIndex];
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
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && BeforeRowRegionScroll != null)
                BeforeRowRegionScroll(this, new BeforeRowRegionScrollEventArgs(new RowScrollRegion(e.NewValue, DisplayedRowCount(false))));
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                OnAfterColRegionScroll(new ColScrollRegionEventArgs(layout.ColScrollRegions[0]));
        }

        private UltraGridCell CellAt(int rowIndex, int columnIndex)
        {
            UltraGridColumn column = layout.Bands[0].ColumnOf(Columns[columnIndex]);
            return column == null ? null : GetRow(base.Rows[rowIndex]).Cells[column];
        }

        private bool binding;

        /// <summary>The DataGridView binds again when its handle is made: that binding activates nothing either.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            binding = true;
            try { base.OnHandleCreated(e); }
            finally { binding = false; }
        }

        public new object DataSource
        {
            get { return memberSource ?? base.DataSource; }
            set
            {
                // a form's BindingSource set after the grid's DataMember (the designer's order; the source may be in its BeginInit): bound to the member as SetDataBinding binds it
                if (!bindingMember && value is BindingSource && !string.IsNullOrEmpty(base.DataMember)) { SetDataBinding(value, base.DataMember); return; }
                if (!bindingMember) memberSource = null; // a source set by the program replaces a member binding
                layoutSource = null; // a data source set again gets its layout initialized again
                binding = true; // binding makes a current cell: Infragistics' binding activates none, so raises no activation
                IBindingList oldList = base.DataSource as IBindingList;
                if (oldList != null) oldList.ListChanged -= ListItemAdded;
                try { base.DataSource = value; }
                finally { binding = false; }
                IBindingList newList = value as IBindingList;
                if (newList != null) newList.ListChanged += ListItemAdded;
                AddSchemaColumns();
            }
        }

        public new string DataMember
        {
            get { return memberSource != null ? memberPath : base.DataMember; }
            set { base.DataMember = value; AddSchemaColumns(); }
        }

        /// <summary>Adds band columns for the data source's fields at once, as the DataGridView makes its own only when shown.</summary>
        private void AddSchemaColumns()
        {
            if (base.DataSource == null) return;
            object list;
            // a data member the source does not show yet (a BindingSource still in its BeginInit) binds later, as in Infragistics
            try { list = ListBindingHelper.GetList(base.DataSource, base.DataMember); }
            catch (ArgumentException) { return; }
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
            if (list == null && !string.IsNullOrEmpty(base.DataMember))
            {
                // no rows yet (a business with no document read): the fields of the member's items, from its type, as Infragistics reads the schema
                PropertyDescriptor member = ListBindingHelper.GetListItemProperties(base.DataSource).Find(base.DataMember, true);
                System.Reflection.PropertyInfo indexer = member == null ? null : member.PropertyType.GetProperty("Item", new[] { typeof(int) });
                if (indexer != null) properties = TypeDescriptor.GetProperties(indexer.PropertyType);
            }
            AddBoundColumns(properties, list as System.Data.DataView);
        }

        /// <summary>Band columns for the fields; a table's column is headed by its caption, as in Infragistics.</summary>
        private void AddBoundColumns(PropertyDescriptorCollection properties, System.Data.DataView view)
        {
            UltraGridBand band = layout.Bands[0];
            foreach (PropertyDescriptor property in properties)
            {
                if (!band.Columns.Exists(property.Name)) band.Columns.AddBound(property.Name).DataType = property.PropertyType;
                UltraGridColumn column = band.Columns[property.Name];
                if (view != null && column.Header.Caption == property.Name && view.Table.Columns.Contains(property.Name)) column.Header.Caption = view.Table.Columns[property.Name].Caption;
            }
        }

        public IUIElementDrawFilter DrawFilter { get; set; }

        /// <summary>Where the active row and cell are: first/last row, first/last cell, editing.</summary>
        public UltraGridState CurrentState
        {
            get
            {
                UltraGridState state = UltraGridState.None;
                if (CurrentCell == null) return state;
                int rowCount = base.Rows.Count - (AllowUserToAddRows ? 1 : 0);
                state |= UltraGridState.Row | UltraGridState.Cell;
                if (IsCurrentCellInEditMode) state |= UltraGridState.InEdit;
                if (CurrentCell.RowIndex == 0) state |= UltraGridState.FirstRowInGrid;
                if (CurrentCell.RowIndex == rowCount - 1) state |= UltraGridState.LastRowInGrid;
                if (CurrentCell.OwningColumn.DisplayIndex == 0) state |= UltraGridState.FirstCellInRow;
                if (CurrentCell.OwningColumn.DisplayIndex == Columns.Count - 1) state |= UltraGridState.LastCellInRow;
                return state;
            }
        }

        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            switch (action)
            {
                case UltraGridAction.EnterEditMode: return BeginEdit(true);
                case UltraGridAction.ExitEditMode: return EndEdit();
                case UltraGridAction.NextRow: return MoveRow(1);
                case UltraGridAction.PrevRow: return MoveRow(-1);
                case UltraGridAction.ToggleCellSel:
                    if (CurrentCell == null) return false;
                    CurrentCell.Selected = !CurrentCell.Selected;
                    return true;
            }
            return false;
        }

        private bool MoveRow(int step)
        {
            if (CurrentCell == null) return false;
            int index = CurrentCell.RowIndex + step;
            if (index < 0 || index >= base.Rows.Count) return false;
            CurrentCell = base.Rows[index].Cells[CurrentCell.ColumnIndex];
            return true;
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            IUIElementDrawFilter filter = DrawFilter;
            if (filter == null || !RowHeadersVisible || e.RowIndex < 0) return;
            Rectangle rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, RowHeadersWidth, e.RowBounds.Height);
            UIElementDrawParams drawParams = new UIElementDrawParams(new RowSelectorUIElement(layout.UIElement, GetRow(base.Rows[e.RowIndex]), rect), e.Graphics);
            DrawPhase phases = filter.GetPhasesToFilter(ref drawParams);
            if ((phases & DrawPhase.BeforeDrawElement) != 0) filter.DrawElement(DrawPhase.BeforeDrawElement, ref drawParams);
            if ((phases & DrawPhase.AfterDrawForeground) != 0) filter.DrawElement(DrawPhase.AfterDrawForeground, ref drawParams);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (binding) return;
            HostEditorComponent(ActiveCell);
            if (CurrentCell != null && AfterCellActivate != null) AfterCellActivate(this, e);
            DataGridViewRow current = CurrentRow;
            if (current != lastActiveRow)
            {
                lastActiveRow = current;
                if (current != null && AfterRowActivate != null) AfterRowActivate(this, e);
            }
        }
        private DataGridViewRow lastActiveRow;

        /// <summary>
        /// A cell whose editor component is a text editor with buttons, bound to the grid's rows (the query builder's clause
        /// box and bracket counters), is edited in that editor shown over the cell, as Infragistics shows the component's
        /// editor and its buttons in the cell; leaving the cell gives the cell the editor's value.
        /// </summary>
        private void HostEditorComponent(UltraGridCell cell)
        {
            if (hostedEditor != null)
            {
                // the value of the property the editor binds (a derived editor's own Value)
                object value = TypeDescriptor.GetProperties(hostedEditor)[hostedEditor.DataBindings[0].PropertyName].GetValue(hostedEditor);
                if (hostedCell.GridCell != null && !Equals(hostedCell.Value, value)) hostedCell.Value = value;
                hostedEditor.Visible = false;
            }
            UltraWinEditors.UltraTextEditor editor = cell == null ? null : (cell.EditorComponent ?? cell.Column.EditorComponent) as UltraWinEditors.UltraTextEditor;
            hostedEditor = editor == null || editor.ButtonsRight.Count == 0 || editor.DataBindings.Count == 0 ? null : editor;
            hostedCell = cell;
            if (hostedEditor == null) return;
            if (editor.Parent != this) Controls.Add(editor);
            editor.Bounds = GetCellDisplayRectangle(cell.GridCell.ColumnIndex, cell.GridCell.RowIndex, false);
            editor.Visible = true;
            editor.BringToFront();
        }
        private UltraWinEditors.UltraTextEditor hostedEditor;
        private UltraGridCell hostedCell;

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            UltraGridCell editing = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? CellAt(e.RowIndex, e.ColumnIndex) : null;
            if (editing != null && !CanEdit(editing) || activatingRow) e.Cancel = true;
            if (!e.Cancel && BeforeEnterEditMode != null)
            {
                CancelEventArgs args = new CancelEventArgs();
                BeforeEnterEditMode(this, args);
                e.Cancel = args.Cancel;
            }
            if (!e.Cancel && AfterEnterEditMode != null) AfterEnterEditMode(this, EventArgs.Empty);
        }

        /// <summary>The pressed row is active when the grid tells its MouseDown (DataGridView tells it first; the press that
        /// activates a row edits no cell), and the grid does not keep the mouse once pressed (Infragistics' does not): a drag
        /// takes the pressed row, and its mouse-up reaches the control it is released on, where the framework's
        /// DragAndDropManager drops it.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            activatingRow = hit.Type == DataGridViewHitTestType.Cell && (CurrentCell == null || CurrentCell.RowIndex != hit.RowIndex);
            if (activatingRow) CurrentCell = this[hit.ColumnIndex, hit.RowIndex];
            base.OnMouseDown(e);
            activatingRow = false;
            Capture = false;
        }
        private bool activatingRow;

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            e.Control.KeyDown -= EditingControlKeyDown;
            e.Control.KeyDown += EditingControlKeyDown;
        }

        /// <summary>Passes the keys typed in a cell to the editor of the cell's column.</summary>
        private void EditingControlKeyDown(object sender, KeyEventArgs e)
        {
            if (CurrentCell == null) return;
            UltraGridColumn column = layout.Bands[0].ColumnOf(CurrentCell.OwningColumn);
            if (column != null) column.Editor.RaiseKeyDown(sender, e);
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            base.OnCellEndEdit(e);
            if (AfterExitEditMode != null) AfterExitEditMode(this, EventArgs.Empty);
        }

        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterRowActivate;
        public event EventHandler AfterRowsDeleted;
        public event CancelEventHandler BeforeRowDeactivate;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event BeforeRowRegionScrollEventHandler BeforeRowRegionScroll;
        public event EventHandler AfterCellActivate;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;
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
        protected internal virtual void OnAfterRowsDeleted() { if (AfterRowsDeleted != null) AfterRowsDeleted(this, EventArgs.Empty); }
        protected virtual void OnAfterColPosChanged(AfterColPosChangedEventArgs e) { if (AfterColPosChanged != null) AfterColPosChanged(this, e); }
        protected virtual void OnAfterColRegionScroll(ColScrollRegionEventArgs e) { if (AfterColRegionScroll != null) AfterColRegionScroll(this, e); }
    }

    public class UltraGrid : UltraGridBase
    {
    }

    /// <summary>A grid used as a column's value list: maps its rows' value member to their display member.</summary>
    public class UltraDropDown : UltraGridBase, IValueList
    {
        public string ValueMember { get; set; }
        public new string DisplayMember { get; set; }

        public string GetText(object dataValue, ref int index)
        {
            System.Collections.IList list = ListBindingHelper.GetList(DataSource, DataMember) as System.Collections.IList;
            if (list == null || ValueMember == null) { index = -1; return null; }
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
            PropertyDescriptor valueProperty = properties.Find(ValueMember, true);
            PropertyDescriptor textProperty = DisplayMember == null ? null : properties.Find(DisplayMember, true);
            for (int i = 0; i < list.Count; i++)
            {
                object value = valueProperty == null ? null : valueProperty.GetValue(list[i]);
                if (Equals(value, dataValue) || (value != null && dataValue != null && value.ToString() == dataValue.ToString()))
                {
                    index = i;
                    return textProperty == null ? Convert.ToString(value) : Convert.ToString(textProperty.GetValue(list[i]));
                }
            }
            index = -1;
            return null;
        }
    }
}
