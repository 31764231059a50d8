/*
 * Mutable record of an executor's progress: whether it ran, whether all data was fetched, the row
 * count, partial and interrupted flags, paging settings and the last update operation.
 * Interruption is accepted only while execution has happened and data is incomplete, and Clear
 * resets the core flags.
 */
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Business;

namespace BelriVel.Framework.Menu
{
    public class ExecutorStateInfo
    {
        private bool isAllData;
        private bool isExecuted;
        private bool isInterrupted;
        private bool isPartial;
        private int count;
        private UpdateOperation lastOperation;
        
        /// <summary>
        /// new int() is 0, so the default state is not executed, not all data, with zero rows.
        /// </summary>
        public ExecutorStateInfo() : 
            this(false, false, new int(), false, false) { }

        public ExecutorStateInfo(bool isExecuted, bool isAllData, int count) :
            this (isExecuted, isAllData, count, false, false) { }

        public ExecutorStateInfo(bool isExecuted, bool isAllData, int count, bool isPartial, bool isInterrupted)
        {
            this.isExecuted = isExecuted;
            this.isAllData = isAllData;
            this.count = count;
            // The constructor stores isInterrupted directly, skipping the CanInterrupt check that
            // the property setter applies.
            this.isInterrupted = isInterrupted;
            IsPartial = isPartial;
            // Construction starts LastOperation at Add, whereas Clear sets it to None.
            lastOperation = UpdateOperation.Add;
        }

        #region Proprietà

        public bool IsExecuted
        {
            get { return isExecuted; }
            internal set { isExecuted = value; }
        }

        public bool IsAllData
        {
            get { return isAllData; }
            internal set { isAllData = value; }
        }

        public bool IsInterrupted
        {
            get { return isInterrupted; }
            // Setting true keeps true only if CanInterrupt holds at that moment: executed with
            // IsAllData false stores true, while IsAllData true stores false.
            internal set { isInterrupted = value && CanInterrupt; }
        }

        public bool CanInterrupt
        {
            get { return !IsAllData && IsExecuted; }
        }

        public bool IsPaginated { get; set; }

        public int PaginatedRow { get; set; }

        public int Count
        {
            get { return count; }
            internal set { count = value; }
        }

        public bool IsPartial
        {
            get { return isPartial; }
            set { isPartial = value; }
        }
        
        public UpdateOperation LastOperation
        {
            get { return lastOperation; }
            set { lastOperation = value; }
        }

        #endregion

        #region Metodi

        public void Clear()
        {
            // IsPaginated and PaginatedRow are not reset here and keep their values.
            count = 0;
            isAllData = false;
            isExecuted = false;
            isInterrupted = false;
            isPartial = false;
            lastOperation = UpdateOperation.None;
        }

        #endregion
    }
}
