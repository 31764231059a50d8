// Stand-in for Infragistics NetAdvantage UltraGrid elements: found by hit-testing the DataGridView.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The whole grid; its ElementFromPoint gives the row selector or cell under a point.</summary>
    public class UltraGridUIElement : UIElement
    {
        private readonly UltraGridBase grid;

        internal UltraGridUIElement(UltraGridBase grid) : base(null, grid, grid.ClientRectangle) { this.grid = grid; }

        public override Control Control { get { return grid; } }

        public new UIElement ElementFromPoint(Point point)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            if (hit.RowIndex < 0 || hit.RowIndex >= grid.GridRows.Count) return this;
            UltraGridRow row = grid.GetRow(grid.GridRows[hit.RowIndex]);
            Rectangle rowRect = grid.GetRowDisplayRectangle(hit.RowIndex, false);
            if (hit.Type == DataGridViewHitTestType.RowHeader) return new RowSelectorUIElement(this, row, rowRect);
            if (hit.Type != DataGridViewHitTestType.Cell) return this;
            UltraGridColumn column = row.Band.ColumnOf(grid.Columns[hit.ColumnIndex]);
            if (column == null) return this;
            UIElement rowElement = new RowUIElementBase(this, row, rowRect);
            return new CellUIElement(rowElement, row.Cells[column], grid.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false));
        }
    }

    public class RowUIElementBase : UIElement
    {
        internal RowUIElementBase(UIElement parent, UltraGridRow row, Rectangle rect) : base(parent, row, rect) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public class RowSelectorUIElement : UIElement
    {
        internal RowSelectorUIElement(UIElement parent, UltraGridRow row, Rectangle rect) : base(parent, row, rect) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }

    public abstract class CellUIElementBase : UIElement
    {
        protected CellUIElementBase(UIElement parent, UltraGridCell cell, Rectangle rect) : base(parent, cell, rect) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
        public UltraGridColumn Column { get { return Cell.Column; } }
        public UltraGridRow Row { get { return Cell.Row; } }
    }

    public class CellUIElement : CellUIElementBase
    {
        internal CellUIElement(UIElement parent, UltraGridCell cell, Rectangle rect) : base(parent, cell, rect) { }
    }

    /// <summary>The element of a group-by row (the DataGridView shows no group-by rows).</summary>
    public class GroupByRowUIElement : UIElement
    {
        internal GroupByRowUIElement(UIElement parent, UltraGridGroupByRow row, Rectangle rect) : base(parent, row, rect) { }
    }

    /// <summary>A row grouping rows of equal value (the DataGridView shows no group-by rows).</summary>
    public class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(UltraGridBase grid, DataGridViewRow gridRow) : base(grid, gridRow) { }
        public RowsCollection Rows { get { return Grid.Rows; } }
    }

    /// <summary>A drop-down list of its data source's items.</summary>
    public class UltraCombo : ComboBox
    {
    }
}
