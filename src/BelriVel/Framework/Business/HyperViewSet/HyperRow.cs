/*
 * Gives per-row access to cells whose values are stored in the parent view's columns, at this
 * row's index, and records which cells were written since the row was last marked unchanged. Reads
 * go through getValue, which picks a column's current, old or new value array. Writes go through
 * setValue, which keeps the first pre-edit value in the old array, sets the row's modified bit,
 * and copies that bit onto the row at the same index in each linked view. Status changes made by
 * the view are copied to linked rows the same way, and the Status getter derives Modified from the
 * bit mask.
 */
using System;
using System.Collections;

namespace BelriVel.Framework.Business.HyperViewSet
{

    public class HyperRow
    {
        #region Private_Members
        private readonly HyperView mParent;
        /// <summary>
        /// One bit per column, set when that cell is written through setValue and cleared when the
        /// write is undone or the row is marked unchanged; its length must follow the column count,
        /// which SetBitMaskLength keeps up.
        /// </summary>
        private readonly BitArray mModifiedCellsMask;
        /// <summary>
        /// Nothing writes to it after construction, so all its bits stay false; Status compares the
        /// modified mask against it to tell whether any cell is marked.
        /// </summary>
        private readonly BitArray mEmptyCellMask;
        /// <summary>
        /// Starts as Unknown, and Status only turns into Modified when this is Unchanged, so a new
        /// row reports Unknown until the view calls SetAdded, SetUnchanged or SetDeleted.
        /// </summary>
        private HyperRowStatus mStatus = HyperRowStatus.Unknown;
        /// <summary>
        /// Position of this row's cells in each column's value arrays, and also the key for finding
        /// the matching row in every linked view.
        /// </summary>
        private readonly int mRowIndex = -1;
        #endregion

        #region CTOR_and_DTOR

        public HyperRow(HyperView view, int rowIndex)
        {
            mParent = view;
            mRowIndex = rowIndex;
            // Both masks are sized to the column count at creation; columns added later are
            // covered by SetBitMaskLength.
            mModifiedCellsMask = new BitArray(mParent.Columns.Count);
            mEmptyCellMask = new BitArray(mParent.Columns.Count);

        }
        #endregion

        #region Private_Methods

        private object getValue(int columnIndex)
        {
            return Columns[columnIndex].CurrentValues[mRowIndex];
        }
        /// <summary>
        /// Any version other than Current, Old or New yields null.
        /// </summary>
        private object getValue(int columnIndex, ValueVersion version)
        {
            switch (version)
            {
                case ValueVersion.Current:
                    return Columns[columnIndex].CurrentValues[mRowIndex];
                case ValueVersion.Old:
                    return Columns[columnIndex].OldValues[mRowIndex];
                case ValueVersion.New:
                    return Columns[columnIndex].NewValues[mRowIndex];
            }
            return null;
        }

        /// <summary>
        /// Example: a cell holds instance A and is set to B, so old becomes A and the bit is set;
        /// setting B again finds the bit set and the same reference in current, so A moves back
        /// into current, old becomes null and the bit clears. The == compares object references, so
        /// a value equal in content but held in another instance, such as a separately boxed
        /// number, takes the normal write path.
        /// </summary>
        private void setValue(int columnIndex, object value)
        {
            //Special case: If the user wants to update the current value with the same value he will get back the initial value. So the value is the same like before and it should not be marked as an update.

            if (mModifiedCellsMask[columnIndex] &&
                mParent.Columns[columnIndex].CurrentValues[mRowIndex] != null &&
                mParent.Columns[columnIndex].CurrentValues[mRowIndex] == value)
            {
                mParent.Columns[columnIndex].CurrentValues[mRowIndex] = mParent.Columns[columnIndex].OldValues[mRowIndex];
                mParent.Columns[columnIndex].OldValues[mRowIndex] = null;

                //set bitmark for updated values to false, indicates no update.
                mModifiedCellsMask[columnIndex] = false;

                //tell all linked views to update there bitmasks too.
                foreach (var item in mParent.LinkedViews)
                {
                    item.Rows[mRowIndex].SetBitmask(columnIndex, false);
                }
            }
            else
            {
                //store old values if value is now updated, except for null values because they will never be null again, naturally they will always have the current column value

                if (mParent.Columns[columnIndex].CurrentValues[mRowIndex] != null &&
                        mParent.Columns[columnIndex].OldValues[mRowIndex] == null)
                {
                    // Old is only filled while it is empty, so after several writes it still holds
                    // the value from before the first one.
                    mParent.Columns[columnIndex].OldValues[mRowIndex] = mParent.Columns[columnIndex].CurrentValues[mRowIndex];
                }

                mParent.Columns[columnIndex].CurrentValues[mRowIndex] = value;

                //set bitmark for updated values, indicates update
                mModifiedCellsMask[columnIndex] = true;

                //tell all linked views to update there bitmasks too.
                foreach (var item in mParent.LinkedViews)
                {
                    item.Rows[mRowIndex].SetBitmask(columnIndex, true);
                }
            }
        }
        private void SetStatus(HyperRowStatus status)
        {
            mStatus = status;
        }
        /// <summary>
        /// Called on rows of other views from setValue; it changes only the bit, with no value
        /// change and no further propagation, so linked views do not notify each other back and
        /// forth.
        /// </summary>
        private void SetBitmask(int columnIndex, bool value)
        {
            mModifiedCellsMask[columnIndex] = value;
        }
        #endregion

        #region Public_Methods

        public object this[string columnKey]
        {
            get
            {
                return getValue((int) mParent.Columns.GetColumnIndex (columnKey));
            }
            set
            {
                setValue(mParent.Columns.GetColumnIndex(columnKey), value);
            }
        }

        public object this[string columnKey, ValueVersion version]
        {
            get
            {
                return getValue((int) mParent.Columns.GetColumnIndex (columnKey), version);
            }
        }

        public object this[HyperColumn column]
        {
            get
            {
                return getValue((int) mParent.Columns.GetColumnIndex (column));
            }
            set
            {
                setValue(mParent.Columns.GetColumnIndex(column), value);
            }
        }
        public object this[HyperColumn column, ValueVersion version]
        {
            get
            {
                return getValue((int) mParent.Columns.GetColumnIndex (column), version);
            }
        }
        public object this[int columnIndex]
        {
            get
            {
                return getValue(columnIndex);
            }
            set
            {
                setValue(columnIndex, value);
            }
        }

        public object this[int columnIndex, ValueVersion version]
        {
            get
            {
                return getValue(columnIndex, version);
            }
        }



        /// <summary>
        /// Checks only the current value, not the old or new one.
        /// </summary>
        public bool HasValue(int columnIndex)
        {
            return mParent.Columns[columnIndex].CurrentValues[mRowIndex] != null;
        }

        /// <summary>
        /// Called when the view adds a column; BitArray pads new bits with false, so existing flags
        /// are kept and the new column starts unmodified.
        /// </summary>
        public void SetBitMaskLength(int length)
        {
            mEmptyCellMask.Length = length;
            mModifiedCellsMask.Length = length;
        }
        /// <summary>
        /// Only the status changes; cell values and modified bits stay, and each linked row at the
        /// same index gets the same status.
        /// </summary>
        internal void SetDeleted()
        {
            mStatus = HyperRowStatus.Deleted;
            foreach (var item in this.Parent.LinkedViews)
            {
                item.Rows[mRowIndex].SetStatus(HyperRowStatus.Deleted);
            }
        }
        internal void SetAdded()
        {
            mStatus = HyperRowStatus.Added;
            foreach (var item in mParent.LinkedViews)
            {
                item.Rows[mRowIndex].SetStatus(HyperRowStatus.Added);
            }
        }
        /// <summary>
        /// Clears the bits here and on linked rows at the same index, which turns a derived
        /// Modified back into Unchanged; old values are left in the columns.
        /// </summary>
        internal void SetUnchanged()
        {
            mStatus = HyperRowStatus.Unchanged;
            mModifiedCellsMask.SetAll(false);

            foreach (var item in mParent.LinkedViews)
            {
                item.Rows[mRowIndex].SetStatus(HyperRowStatus.Unchanged);
                item.Rows[mRowIndex].mModifiedCellsMask.SetAll(false);
            }
        }


        #endregion
        #region Public_Accessors

        public HyperView Parent { get { return mParent; } }

        public int RowIndex { get { return mRowIndex; } }

        public HyperRowStatus Status
        {
            get
            {
                // Example: a stored Unchanged with bits [false, true] does not match the all-false
                // mask, so Modified is returned; Added, Deleted and Unknown are returned as stored
                // whatever the bits say.
                if (mStatus == HyperRowStatus.Unchanged && HyperSetUtilities.BitArrayCompare(mModifiedCellsMask, mEmptyCellMask) == false)
                {
                    return HyperRowStatus.Modified;
                }
                return mStatus;
            }
            // Sets the status here and on each linked row at the same index, like the Set methods
            // do.
            private set
            {
                SetStatus(value);
                foreach (HyperView linkedView in mParent.LinkedViews)
                {
                    linkedView.Rows[mRowIndex].SetStatus(value);
                }
            }
        }

        public HyperColumnCollection Columns
        {
            get { return mParent.Columns; }
        }
        #endregion
    }
}
