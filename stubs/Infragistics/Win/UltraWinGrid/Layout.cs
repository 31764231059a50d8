// Stand-in for Infragistics NetAdvantage UltraGrid layout: bands, columns and override settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        private readonly UltraGridBase grid;
        private readonly BandsCollection bands;

        internal UltraGridLayout(UltraGridBase grid)
        {
            this.grid = grid;
            bands = new BandsCollection(this);
            ValueLists = new ValueListsCollection();
            Override = new UltraGridOverride();
            Appearance = new Appearance();
            GroupByBox = new GroupByBox();
            ColScrollRegions = new ColScrollRegionsCollection();
        }

        public UltraGridBase Grid { get { return grid; } }
        public UltraGridUIElement UIElement { get { return new UltraGridUIElement(grid); } }
        public BandsCollection Bands { get { return bands; } }
        public BandsCollection BandsSerializer { get { return bands; } }
        public RowsCollection Rows { get { return grid.Rows; } }
        public ValueListsCollection ValueLists { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public AppearanceBase Appearance { get; set; }
        public GroupByBox GroupByBox { get; private set; }
        public ColScrollRegionsCollection ColScrollRegions { get; private set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public bool UseFixedHeaders { get; set; }
        public NewColumnLoadStyle NewColumnLoadStyle { get; set; }

        public Scrollbars Scrollbars
        {
            get { return scrollbars; }
            set
            {
                scrollbars = value;
                switch (value)
                {
                    case Scrollbars.None: grid.ScrollBars = System.Windows.Forms.ScrollBars.None; break;
                    case Scrollbars.Horizontal: grid.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal; break;
                    case Scrollbars.Vertical: grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical; break;
                    default: grid.ScrollBars = System.Windows.Forms.ScrollBars.Both; break;
                }
            }
        }
        private Scrollbars scrollbars;
    }

    public class GroupByBox
    {
        public GroupByBox()
        {
            Appearance = new Appearance();
            PromptAppearance = new Appearance();
            BandLabelAppearance = new Appearance();
        }

        public bool Hidden { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase PromptAppearance { get; set; }
        public AppearanceBase BandLabelAppearance { get; set; }
    }

    public class ColScrollRegion
    {
        public int Position { get; set; }
    }

    public class ColScrollRegionsCollection
    {
        private readonly ColScrollRegion region = new ColScrollRegion();
        public ColScrollRegion this[int index] { get { return region; } }
        public int Count { get { return 1; } }
    }

    public class UltraGridOverride
    {
        public UltraGridOverride()
        {
            CellAppearance = new Appearance();
            RowAppearance = new Appearance();
            RowAlternateAppearance = new Appearance();
            TemplateAddRowAppearance = new Appearance();
            HeaderAppearance = new Appearance();
            GroupByRowAppearance = new Appearance();
            CardAreaAppearance = new Appearance();
            ActiveRowAppearance = new Appearance();
            ActiveCellAppearance = new Appearance();
            MergedCellAppearance = new Appearance();
        }

        public AppearanceBase CellAppearance { get; set; }
        public AppearanceBase RowAppearance { get; set; }
        public AppearanceBase RowAlternateAppearance { get; set; }
        public AppearanceBase TemplateAddRowAppearance { get; set; }
        public AppearanceBase HeaderAppearance { get; set; }
        public AppearanceBase GroupByRowAppearance { get; set; }
        public AppearanceBase CardAreaAppearance { get; set; }
        public AppearanceBase ActiveRowAppearance { get; set; }
        public AppearanceBase ActiveCellAppearance { get; set; }
        public AppearanceBase MergedCellAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public int CellPadding { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public AllowGroupMoving AllowGroupMoving { get; set; }
        public AllowGroupSwapping AllowGroupSwapping { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public int DefaultRowHeight { get; set; }
        public RowSizing RowSizing { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public int RowSelectorWidth { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public MergedCellStyle MergedCellStyle { get; set; }
        public MergedCellContentArea MergedCellContentArea { get; set; }
        public int MaxSelectedRows { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly UltraGridLayout layout;
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        public int Count { get { return Math.Max(1, bands.Count); } }

        public UltraGridBand this[int index]
        {
            get
            {
                if (bands.Count == 0) Add(new UltraGridBand("Band 0", -1));
                return bands[index];
            }
        }

        public UltraGridBand this[string key]
        {
            get
            {
                if (bands.Count == 0) Add(new UltraGridBand("Band 0", -1));
                return bands.Find(b => b.Key == key) ?? bands[0];
            }
        }

        public bool Exists(string key)
        {
            return bands.Exists(b => b.Key == key) || (bands.Count == 0 && key == "Band 0");
        }

        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            band.Index = bands.Count;
            bands.Add(band);
        }

        public IEnumerator<UltraGridBand> GetEnumerator()
        {
            if (bands.Count == 0) Add(new UltraGridBand("Band 0", -1));
            return bands.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class CardSettings
    {
        public CardStyle Style { get; set; }
    }

    public class UltraGridBand
    {
        private readonly ColumnsCollection columns;

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            columns = new ColumnsCollection(this);
            Override = new UltraGridOverride();
            SortedColumns = new SortedColumnsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
            ColHeadersVisible = true;
            CardSettings = new CardSettings();
        }

        public string Key { get; set; }
        public int Index { get; internal set; }
        public UltraGridLayout Layout { get; internal set; }
        public ColumnsCollection Columns { get { return columns; } }
        public UltraGridOverride Override { get; set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        public ColumnFiltersCollection ColumnFilters { get; private set; }
        public bool ColHeadersVisible { get; set; }
        public bool Hidden { get; set; }
        public bool CardView { get; set; }
        public CardSettings CardSettings { get; private set; }

        internal UltraGridBase Grid { get { return Layout == null ? null : Layout.Grid; } }

        internal UltraGridColumn ColumnOf(DataGridViewColumn gridColumn)
        {
            foreach (UltraGridColumn column in columns)
            {
                if (column.GridColumn == gridColumn) return column;
            }
            return null;
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return columns.Count; } }
        public UltraGridColumn this[int index] { get { return columns[index]; } }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = columns.Find(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
                if (column == null) throw new ArgumentException("Key not found: " + key);
                return column;
            }
        }

        public bool Exists(string key)
        {
            return columns.Exists(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public int IndexOf(string key)
        {
            return columns.FindIndex(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        }

        public void AddRange(object[] items)
        {
            foreach (UltraGridColumn column in items) Insert(column);
        }

        /// <summary>Adds an unbound column.</summary>
        public UltraGridColumn Add(string key)
        {
            return Add(key, key);
        }

        public UltraGridColumn Add(string key, string caption)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            column.Header.Caption = caption;
            column.Unbound = true;
            Insert(column);
            if (band.Grid != null) band.Grid.CreateUnboundColumn(column);
            return column;
        }

        internal UltraGridColumn AddBound(string key)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            Insert(column);
            return column;
        }

        private void Insert(UltraGridColumn column)
        {
            column.Band = band;
            column.Index = columns.Count;
            columns.Add(column);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> sorted = new List<UltraGridColumn>();

        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return sorted.Count; } }
        public UltraGridColumn this[int index] { get { return sorted[index]; } }

        public int IndexOf(string key) { return sorted.FindIndex(c => c.Key == key); }

        public void Clear()
        {
            foreach (UltraGridColumn column in sorted) column.SortIndicator = SortIndicator.None;
            sorted.Clear();
        }

        public UltraGridColumn Add(string key, bool descending)
        {
            return Add(key, descending, false);
        }

        /// <summary>Sorts the grid on the column (the DataGridView sorts on one column: the last one added).</summary>
        public UltraGridColumn Add(string key, bool descending, bool groupBy)
        {
            UltraGridColumn column = band.Columns[key];
            if (!sorted.Contains(column)) sorted.Add(column);
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            return column;
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return sorted.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
