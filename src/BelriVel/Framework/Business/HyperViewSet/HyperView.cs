/*
 * Holds a keyed table of columns and rows inside a parent set, where the columns store the cell
 * values and each row reads them by its index. Views can be linked both ways and can share column
 * instances; adding or removing a row on one view repeats it on every linked view, and a shared
 * column gets its cell added or removed only once, through the view that started the change.
 * Adding a column gives it cells for the existing rows and widens each row's masks. Select reads
 * the rows' derived status, and the indexers hand reads and writes to HyperRow so writes are
 * tracked.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.Framework.Business.HyperViewSet
{
    public class HyperView : IHyperObject
    {
        #region Private_Members
        private readonly string mKey;
        private readonly HyperSetBase mParent;
        private readonly HyperColumnCollection mColumns = new HyperColumnCollection ();
        private readonly HyperRowCollection mRows = new HyperRowCollection ();
        /// <summary>
        /// Kept symmetric by LinkView; HyperRow walks this list to copy bits and statuses onto rows
        /// at the same index.
        /// </summary>
        private readonly List<HyperView> mLinkedViews = new List<HyperView>();

        #endregion

        #region CTOR_and_DTOR
        public HyperView (HyperSetBase parent, string viewKey)
        {
            mParent = parent;
            mKey = viewKey;
        }


        #endregion
         
        #region Private_Methods

        /// <summary>
        /// Reports zero rows when there are no columns, matching InternalAddRow, which creates no
        /// row in that case.
        /// </summary>
        private int getRowsCount()
        {
            if (mColumns == null || mColumns.Count == 0)
            {
                return 0;
            }
            return mRows.Count;
        }

        #endregion

        #region Public_Methods
        /// <summary>
        /// Does nothing without columns; otherwise empties every column, including ones shared with
        /// linked views, while the linked views keep their rows.
        /// </summary>
        public void Clear()
        {
            if (mColumns != null && mColumns.Count > 0)
            {
                foreach (HyperColumn hyperColumn in mColumns)
                {
                    hyperColumn.ClearCells();
                }
                mRows.Clear();
            }
        }

        public void AddLinkedColumn(HyperView view, string columnKey)
        {
            AddLinkedColumn(view, view.Columns[columnKey]);
        }


        /// <summary>
        /// The column instance itself is added, so both views read and write the same cells; no
        /// cells are added and row masks are not resized here.
        /// </summary>
        public void AddLinkedColumn(HyperView view, HyperColumn column)
        {
            //1) Links this view with the other view.
            LinkView(view);

            //2) Adds the passed column to this view's column collections
            mColumns.Add(column);
        }

        public HyperColumn AddColumn(string columnKey, Type columnInternalType)
        {
            return InternalAddColumn (new HyperColumn(columnKey, columnInternalType));
        }


        public HyperColumn AddChildColumn(string columnKey, HyperView childView)
        {
            return InternalAddColumn (new HyperChildColumn (columnKey, childView));
        }
        /// <summary>
        /// Example: with 3 rows and 2 columns, a third column gets 3 cells and each row's masks
        /// grow from 2 to 3 bits. The column is added before its cells so the mask length uses the
        /// new count.
        /// </summary>
        protected virtual HyperColumn InternalAddColumn(HyperColumn column)
        {
            //1) Adds column
            mColumns.Add(column);

            //2) Adds cells to the column
            column.AddCells(mRows.Count);

            //3) Adds the mask length to each existing row
            foreach (HyperRow hyperRow in mRows)
            {
                hyperRow.SetBitMaskLength(mColumns.Count);
            }

            return column;
        }
        
        
        /// <summary>
        /// Selects all HyperRows of this view, which have its RowStatus property set to the passed RowStatus.
        /// </summary>
        public HyperRow[] Select(HyperRowStatus status)
        {
            List<HyperRow> result = new List<HyperRow>();

            foreach (HyperRow tmpHyperRow in mRows)
            {
                // Status is the derived value, so an Unchanged row with modified bits is selected
                // under Modified, not under Unchanged.
                if (tmpHyperRow.Status == status)
                {
                    result.Add(tmpHyperRow);
                }
            }

            return result.ToArray();
        }
        /// <summary>
        /// Adds a new row.
        /// </summary>
        public HyperRow AddRow()
        {
            // If this view has no columns the result is null, and each linked view is then handed
            // null, so it adds a cell to all its columns.
            HyperRow result = InternalAddRow (null);

            foreach (HyperView linkedView in mLinkedViews)
            {
                linkedView.InternalAddRow (result);
            }
            return result;
        }

        /// <summary>
        /// A source row means its own view has already added cells to its columns, so columns
        /// shared with it are skipped and get one cell per row. The new row's index is the current
        /// row count, so indexes line up across linked views only while they hold equal row counts.
        /// </summary>
        internal HyperRow InternalAddRow(HyperRow sourceRow)
        {
            if (sourceRow == null)
            {
                foreach (HyperColumn column in mColumns)
                {
                    column.AddCell();
                }
            }
            else
            {
                foreach (HyperColumn column in mColumns)
                {
                    if (!sourceRow.Columns.Contains(column))
                    {
                        column.AddCell();
                    }
                }
            }
            if (mColumns.Count > 0)
            {
                HyperRow newRow = new HyperRow(this, mRows.Count);

                mRows.Add(newRow);
                
                return newRow;
            }
            return null;
        }

        /// <summary>
        /// Cells of this view's columns are removed first; each linked view then removes cells only
        /// from columns the row's view does not hold, and drops its row at the same index.
        /// </summary>
        public void RemoveRow(HyperRow row)
        {
            if (row != null)
            {
                foreach (HyperColumn column in mColumns)
                {
                    column.RemoveCell(row.RowIndex);
                }
                InternalRemoveRow (row);
                foreach (HyperView linkedView in mLinkedViews)
                {
                    foreach (HyperColumn column in linkedView.mColumns)
                    {
                        if (!row.Columns.Contains(column))
                        {
                            column.RemoveCell(row.RowIndex);
                        }
                    }
                    linkedView.InternalRemoveRow (row);
                }
            }
        }
        internal void InternalRemoveRow (HyperRow sourceRow)
        {
            // Removes by the source row's index, which is how a linked view finds its matching
            // row.
            mRows.RemoveAt(sourceRow.RowIndex);
        }


        public HyperRow this[int index]
        {
            get
            {
                // Returns null instead of throwing for an index at or past the end.
                if (index < mRows.Count)
                {
                    return mRows[index];
                }
                return null;
            }
        }

        public object this[int rowIndex, int columnIndex]
        {
            get
            {
                return mRows[rowIndex][columnIndex];
            }
            set
            {
                // Goes through the HyperRow indexer, so the write is recorded in the row's mask
                // and copied to linked rows.
                mRows[rowIndex][columnIndex] = value;
            }
        }

        public void LinkView(HyperView view)
        {
            // Only this side is checked, but adding to both lists keeps the link symmetric, so a
            // repeat call from either side adds nothing.
            if (!mLinkedViews.Contains(view))
            {
                mLinkedViews.Add(view);
                view.mLinkedViews.Add(this);
            }
        }
        public void AcceptChanges()
        {
        }

        public void RejectChanges()
        {
        }


        #endregion
        #region Public_Accessors

        public HyperView[] LinkedViews
        {
            // Returns a copy, so callers cannot change the link list through it.
            get { return mLinkedViews.ToArray(); }
        }
        public HyperColumnCollection Columns
        {
            get { return mColumns; }
        }

        public HyperSetBase Parent
        {
            get { return mParent; }
        }

        public string Key
        {
            get { return mKey; }
        }

        public int Count
        {
            get { return getRowsCount(); }
        }

        public HyperRowCollection Rows
        {
            get { return mRows; }
        }

        #endregion
   }
}
