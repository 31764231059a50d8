/*
 * Keeps business messages in one ordered list and, at the same time, sorts each entry into a typed
 * list: warnings treated as errors, ignored warnings, messages or logs. Adds, inserts and removes
 * update both the ordered list and the matching typed list. Each warning added through a Warning
 * path is subscribed to, so flipping its Ignored flag later moves it between the two warning
 * lists. A revision counter rises on every change and lets the enumerator detect modification.
 * Suspend and Resume nest through a counter, and while suspended the clear methods and the
 * TreatWarningsAsErrors setter do nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BelriVel.Framework.Exceptions;

namespace BelriVel.Framework.Exceptions
{
    /// <summary>
    /// Class containing business messages [warning, errors, logs].
    /// </summary>
    [Serializable]
    public class WarningMessageLogList : IList
    {
        /// <summary>
        /// Warnings whose Ignored flag is false; they count as blocking when TreatWarningsAsErrors
        /// is on.
        /// </summary>
        private List<Warning> warningAsErrorList = new List<Warning>();
        /// <summary>
        /// Warnings whose Ignored flag is true; OnIgnoredChanged keeps this list and the blocking
        /// list in step with each warning's flag.
        /// </summary>
        private List<Warning> warningIgnoredList = new List<Warning>();
        private List<Messaging> messageList = new List<Messaging>();
        private List<Log> logList = new List<Log>();

        /// <summary>
        /// Defaults to true, so SetWarningStatus marks every blocking warning as ignored unless a
        /// caller turns this off.
        /// </summary>
        private bool markAllWarningAsIgnored = true;

        /// <summary>
        /// Holds every entry in index order; the indexer, Count, IndexOf and the enumerator all
        /// read from it.
        /// </summary>
        private System.Collections.ArrayList allList;
        private bool treatWarningsAsErrors;
        private bool isSuspended;
        /// <summary>
        /// Bumped by each mutating call, even one that ends up changing nothing, such as assigning
        /// the same reference through the indexer.
        /// </summary>
        private int revision;
        /// <summary>
        /// Nesting depth of Suspend calls.
        /// </summary>
        private int counter;

        /// <summary>
        /// Constructor.
        /// </summary>
        public WarningMessageLogList()
        {
            this.allList = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Flag to check in order to determinate if warning are treated as errors or not.
        /// </summary>
        public bool TreatWarningsAsErrors
        {
            get { return this.treatWarningsAsErrors; }
            set
            {
                // Ignored while suspended; the value only affects warnings added afterwards, since
                // existing ones keep their flag.
                if (!this.isSuspended)
                    this.treatWarningsAsErrors = value;
            }
        }

        /// <summary>
        /// Mark all warning as ignored or not during if you check the status.
        /// </summary>
        public bool MarkAllWarningsAsIgnored
        {
            get { return this.markAllWarningAsIgnored; }
            set { this.markAllWarningAsIgnored = value; }
        }

        /// <summary>
        /// Check if raise blocking warning if treated as error.
        /// </summary>
        public bool HasBlockingWarning
        {
            // True only when warnings are treated as errors and at least one warning still has
            // Ignored false.
            get { return this.TreatWarningsAsErrors && this.WarningAsErrorsCount > 0; }
        }

        /// <summary>
        /// Validation warning as error list.
        /// </summary>
        protected internal List<Warning> WarningAsErrorList
        {
            get { return this.warningAsErrorList; }
        }

        /// <summary>
        /// Validation warning ignored list.
        /// </summary>
        protected internal List<Warning> WarningIgnoredList
        {
            get { return this.warningIgnoredList; }
        }

        /// <summary>
        /// Validation messages list.
        /// </summary>
        protected internal List<Messaging> MessageList
        {
            get { return this.messageList; }
        }

        /// <summary>
        /// Validation logs list.
        /// </summary>
        protected internal List<Log> LogList
        {
            get { return this.logList; }
        }

        /// <summary>List containing all message</summary>
        protected internal System.Collections.ArrayList AllList
        {
            get { return this.allList; }
        }

        /// <summary>
        /// Revision number.
        /// </summary>
        public int Revision
        {
            get { return this.revision; }
        }

        /// <summary>Total error number</summary>
        public int WarningAsErrorsCount
        {
            get { return this.warningAsErrorList.Count; }
        }

        /// <summary>Total ignored warning number</summary>
        public int WarningIgnoredCount
        {
            get { return this.warningIgnoredList.Count; }
        }

        /// <summary>Total message number</summary>
        public int MessageCount
        {
            get { return this.messageList.Count; }
        }

        /// <summary>Total log number</summary>
        public int LogCount
        {
            get { return this.logList.Count; }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Non-generic enumeration uses the same revision-checked enumerator as the public
            // GetEnumerator.
            return new WarningMessageLogListEnumerator(this);
        }

        /// <summary>
        /// Flag indicating whether the list is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return this.allList.IsReadOnly; }
        }

        /// <summary>
        /// Element at the given position.
        /// </summary>
        public object this[int index]
        {
            get { return this.allList[index]; }
            set
            {
                // Revision rises even when the same reference is assigned, so open enumerators are
                // invalidated either way.
                this.revision++;
                // This != is a reference comparison on object; for a different entry, RemoveAt
                // detaches the old one from its typed list and Insert routes the new one, keeping
                // the typed lists in step.
                if (this.allList[index] != value)
                {
                    RemoveAt(index);
                    Insert(index, value);
                }
            }
        }

        /// <summary>
        /// Remove the element at the given position.
        /// </summary>
        public void RemoveAt(int index)
        {
            this.revision++;
            // The entry is read before removal so it can be unsubscribed and taken out of the
            // typed list matching its current Ignored flag.
            object source = this.allList[index];

            if (source is Warning)
            {
                Warning wa = (Warning)source;
                // Unsubscribing stops later Ignored changes on the removed warning from putting it
                // back into this list's typed lists.
                wa.IgnoredChangedDelegates -= this.OnIgnoredChanged;

                if (((Warning)source).Ignored)
                {
                    this.warningIgnoredList.Remove((Warning)source);
                }
                else
                {
                    this.warningAsErrorList.Remove((Warning)source);
                }
            }
            else if (source is Messaging)
            {
                this.messageList.Remove((Messaging)source);
            }
            else if (source is Log)
            {
                this.logList.Remove((Log)source);
            }
            else
            {
                // Any other type is rejected, with its full type name as the exception text.
                throw new System.ArgumentOutOfRangeException(source.GetType().FullName);
            }

            this.allList.RemoveAt(index);
        }

        /// <summary>
        /// Insert an element at the given position.
        /// </summary>
        public void Insert(int index, object value)
        {
            this.revision++;
            if (value is Warning)
            {
                // When warnings are not treated as errors, each new warning is forced to ignored
                // before the handler is attached, so this change does not run OnIgnoredChanged and
                // add it a second time below.
                if (!this.treatWarningsAsErrors)
                {
                    ((Warning)value).Ignored = true;
                }

                Warning wa = (Warning)value;
                wa.IgnoredChangedDelegates += this.OnIgnoredChanged;

                // The current flag picks the typed list: with TreatWarningsAsErrors on, a warning
                // with Ignored false goes to the blocking list and raises WarningAsErrorsCount by
                // one.
                if (((Warning)value).Ignored)
                {
                    this.warningIgnoredList.Add((Warning)value);
                }
                else
                {
                    this.warningAsErrorList.Add((Warning)value);
                }
            }
            else if (value is Messaging)
            {
                this.messageList.Add((Messaging)value);
            }
            else if (value is Log)
            {
                this.logList.Add((Log)value);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException(value.GetType().FullName);
            }

            // The ordered list shifts the entry at index and those after it up by one, while typed
            // lists only append, so their order can differ from it.
            this.allList.Insert(index, value);
        }

        void System.Collections.IList.Remove(object value)
        {
            this.revision++;
            if (value is Warning)
            {
                Warning wa = (Warning)value;
                wa.IgnoredChangedDelegates -= this.OnIgnoredChanged;

                if (((Warning)value).Ignored)
                {
                    this.warningIgnoredList.Remove((Warning)value);
                }
                else
                {
                    this.warningAsErrorList.Remove((Warning)value);
                }
            }
            else if (value is Messaging)
            {
                this.messageList.Remove((Messaging)value);
            }
            else if (value is Log)
            {
                this.logList.Remove((Log)value);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException(value.GetType().FullName);
            }

            // Both the typed list and the ordered list remove the first entry that compares equal,
            // and Warning equality compares property values rather than references.
            this.allList.Remove(value);
        }

        bool System.Collections.IList.Contains(object value)
        {
            return this.allList.Contains(value);
        }

        /// <summary>
        /// Clear all messages.
        /// </summary>
        public void Clear()
        {
            // While suspended nothing is cleared and the revision stays the same; each Clear
            // helper below checks the same flag.
            if (this.isSuspended)
            {
                return;
            }

            this.revision++;
            this.ClearWarningAsErrors();
            this.ClearWarningIgnored();
            this.ClearMessages();
            this.ClearLogs();
            // The typed clears have already taken their entries out of AllList; this drops
            // whatever remains.
            this.AllList.Clear();
        }

        int System.Collections.IList.IndexOf(object value)
        {
            return this.allList.IndexOf(value);
        }

        int System.Collections.IList.Add(object value)
        {
            this.revision++;
            if (value is Warning)
            {
                // Same order as Insert: the flag is forced before subscribing so the handler does
                // not run for it.
                if (!this.treatWarningsAsErrors)
                {
                    ((Warning)value).Ignored = true;
                }

                Warning wa = (Warning)value;
                wa.IgnoredChangedDelegates += this.OnIgnoredChanged;

                if (((Warning)value).Ignored)
                {
                    this.warningIgnoredList.Add((Warning)value);
                }
                else
                {
                    this.warningAsErrorList.Add((Warning)value);
                }
            }
            else if (value is Messaging)
            {
                this.messageList.Add((Messaging)value);
            }
            else if (value is Log)
            {
                this.logList.Add((Log)value);
            }
            else
            {
                throw new System.ArgumentOutOfRangeException(value.GetType().FullName);
            }

            // Returns the new entry's position in the ordered list.
            return this.allList.Add(value);
        }

        /// <summary>
        /// Flag indicating whether the list has a fixed size.
        /// </summary>
        public bool IsFixedSize
        {
            get { return this.allList.IsFixedSize; }
        }

        /// <summary>
        /// Flag indicating whether access to the list is synchronized.
        /// </summary>
        public bool IsSynchronized
        {
            get { return this.allList.IsSynchronized; }
        }

        /// <summary>
        /// Total number of elements.
        /// </summary>
        public int Count
        {
            get { return this.allList.Count; }
        }

        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            this.allList.CopyTo(array, index);
        }

        /// <summary>
        /// Object used to synchronize access to the list.
        /// </summary>
        public object SyncRoot
        {
            get { return this.allList.SyncRoot; }
        }

        /// <summary>
        /// Get if a warning has been ignored or not after the validation process.
        /// </summary>
        public void SetWarningStatus()
        {
            // Only runs when MarkAllWarningsAsIgnored is true; otherwise blocking warnings keep
            // their state.
            if (this.markAllWarningAsIgnored)
            {
                // Each Ignored = true fires OnIgnoredChanged, which removes that warning from this
                // same list, so the loop walks backwards: with 3 entries it visits indices 2, 1,
                // 0, and each removal only shifts entries already visited.
                for (int i = this.WarningAsErrorList.Count - 1; (i >= 0); i--)
                {
                    this.WarningAsErrorList[i].Ignored = true;
                }
            }
        }

        /// <summary>
        /// Runs only when a subscribed warning's flag actually changes, since the Warning setter
        /// notifies only on a change; false moves the sender to the blocking list, true to the
        /// ignored list, and the ordered list is untouched.
        /// </summary>
        private void OnIgnoredChanged(object sender, Warning.WarningIngoredFlagChangedArgument e)
        {
            if (e.NewIgnoreValue == false)
            {
                this.warningAsErrorList.Add((Warning)sender);
                this.warningIgnoredList.Remove((Warning)sender);
            }
            else
            {
                this.warningAsErrorList.Remove((Warning)sender);
                this.warningIgnoredList.Add((Warning)sender);
            }
        }

        /// <summary>
        /// Warning list.
        /// </summary>
        /// <param name="value">Warning to remove.</param>
        public void Remove(Warning value)
        {
            this.revision++;
            Warning wa = value;
            // Unsubscribes first so the flag no longer drives the typed lists once the warning is
            // gone.
            wa.IgnoredChangedDelegates -= this.OnIgnoredChanged;

            // The flag at removal time picks the typed list, matching where Add or
            // OnIgnoredChanged last placed the warning.
            if (((Warning)value).Ignored)
            {
                this.warningIgnoredList.Remove((Warning)value);
            }
            else
            {
                this.warningAsErrorList.Remove((Warning)value);
            }

            this.allList.Remove(value);
        }

        /// <summary>
        /// Warning list.
        /// </summary>
        /// <param name="value">Message to remove.</param>
        public void Remove(Messaging value)
        {
            this.revision++;
            this.messageList.Remove((Messaging)value);
            this.allList.Remove(value);
        }

        /// <summary>
        /// Warning list.
        /// </summary>
        /// <param name="value">Log to remove.</param>
        public void Remove(Log value)
        {
            this.revision++;
            this.logList.Remove((Log)value);
            this.allList.Remove(value);
        }

        /// <summary>
        /// Warning list.
        /// </summary>
        /// <param name="value">Warning to check.</param>
        public bool Contains(Warning value)
        {
            return this.allList.Contains(value);
        }

        /// <summary>
        /// Warning list.
        /// </summary>
        /// <param name="value">Messaging to check.</param>
        public bool Contains(Messaging value)
        {
            return this.allList.Contains(value);
        }

        /// <summary>
        /// Warning list.
        /// </summary>
        /// <param name="value">Log to check.</param>
        public bool Contains(Log value)
        {
            return this.allList.Contains(value);
        }

        /// <summary>
        /// Clear all logs.
        /// </summary>
        public void ClearLogs()
        {
            if (this.isSuspended)
            {
                return;
            }

            this.revision++;
            // Removing from AllList inside the loop does not disturb enumeration of LogList; the
            // typed list is emptied only afterwards.
            foreach (Log item in this.LogList)
            {
                item.IgnoredChangedDelegates -= this.OnIgnoredChanged;
                this.AllList.Remove(item);
            }
            this.logList.Clear();
        }

        /// <summary>
        /// Suspend changes.
        /// </summary>
        public void Suspend()
        {
            // Only the outermost Suspend sets the flag: Suspend, Suspend, Resume leaves the list
            // suspended, and the second Resume lifts it.
            if (this.counter == 0)
            {
                this.isSuspended = true;
            }

            this.counter++;
        }

        /// <summary>
        /// Resume changes.
        /// </summary>
        public void Resume()
        {
            // Only the Resume that brings the counter from 1 to 0 clears the flag.
            if (this.counter == 1)
            {
                this.isSuspended = false;
            }

            this.counter--;
        }

        /// <summary>
        /// Clear all messages.
        /// </summary>
        public void ClearMessages()
        {
            if (this.isSuspended)
            {
                return;
            }

            this.revision++;
            foreach (Messaging item in this.messageList)
            {
                item.IgnoredChangedDelegates -= this.OnIgnoredChanged;
                this.AllList.Remove(item);
            }
            this.messageList.Clear();
        }

        /// <summary>
        /// Clear all warnings treated as errors.
        /// </summary>
        public void ClearWarningAsErrors()
        {
            if (this.isSuspended)
            {
                return;
            }

            this.revision++;
            // Each warning is unsubscribed and removed from AllList before the typed list is
            // emptied, the same pattern as ClearLogs.
            foreach (Warning item in this.warningAsErrorList)
            {
                item.IgnoredChangedDelegates -= this.OnIgnoredChanged;
                this.AllList.Remove(item);
            }
            this.warningAsErrorList.Clear();
        }

        /// <summary>
        /// Clear all ignored warnings.
        /// </summary>
        public void ClearWarningIgnored()
        {
            if (this.isSuspended)
            {
                return;
            }

            this.revision++;
            foreach (Warning item in this.warningIgnoredList)
            {
                item.IgnoredChangedDelegates -= this.OnIgnoredChanged;
                this.AllList.Remove(item);
            }
            this.warningIgnoredList.Clear();
        }

        /// <summary>
        /// Warning list.
        /// </summary>
        public int Add(object value)
        {
            // Routes through the explicit IList.Add, which dispatches on the runtime type, rather
            // than through the typed overloads.
            return ((System.Collections.IList)this).Add(value);
        }

        /// <summary>
        /// Warning list.
        /// </summary>
        /// <param name="value">Warning to add.</param>
        public int Add(BelriVel.Framework.Exceptions.Warning value)
        {
            // A warning already present by Equals, which compares property values, is not added
            // again, and -1 is returned instead of an index.
            if (this.Contains((Warning)value))
            {
                return -1;
            }

            this.revision++;
            // Forcing the flag before subscribing keeps OnIgnoredChanged from putting this warning
            // into the ignored list ahead of the branch below.
            if (!this.treatWarningsAsErrors)
            {
                ((Warning)value).Ignored = true;
            }

            Warning wa = value;
            wa.IgnoredChangedDelegates += this.OnIgnoredChanged;

            if (((Warning)value).Ignored)
            {
                this.warningIgnoredList.Add((Warning)value);
            }
            else
            {
                this.warningAsErrorList.Add((Warning)value);
            }

            return this.allList.Add((Warning)value);
        }

        /// <summary>
        /// Check if exists a warning with the same data of input warining.
        /// </summary>
        /// <param name="warning">Warning to add.</param>
        public bool ContainsWarning(BelriVel.Framework.Exceptions.Warning warning)
        {
            // Each entry of the ordered list is cast to Warning and compared with the
            // property-based Equals, returning on the first match.
            foreach (BelriVel.Framework.Exceptions.Warning warn in this.allList)
            {
                if (warn.Equals(warning))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Warning list.
        /// </summary>
        /// <param name="value">Messaging to add.</param>
        public int Add(BelriVel.Framework.Exceptions.Messaging value)
        {
            // Unlike Add(Warning), there is no duplicate check and no subscription; a Messaging
            // always reports Ignored as true, so it never raises the change event.
            this.revision++;
            this.messageList.Add(value);
            return this.allList.Add(value);
        }

        /// <summary>
        /// Warning list.
        /// </summary>
        /// <param name="value">Log to add.</param>
        public int Add(BelriVel.Framework.Exceptions.Log value)
        {
            // Log derives from Messaging, so it never raises the change event either and needs no
            // subscription.
            this.revision++;
            this.logList.Add((Log)value);
            return this.allList.Add((Log)value);
        }

        /// <summary>
        /// Return a enumerator to navigate all element of the list.
        /// </summary>
        /// <returns>Enumerator</returns>
        public WarningMessageLogListEnumerator GetEnumerator()
        {
            return new WarningMessageLogListEnumerator(this);
        }

        protected internal string WarningAsErrorMessage(int index)
        {
            // The index counts within the blocking-warning list only, not within the ordered list.
            return this.warningAsErrorList[index].Message;
        }
        /// <summary>Message enumerator</summary>
        public class WarningMessageLogListEnumerator : System.Collections.IEnumerator
        {
            private int index;
            /// <summary>
            /// Revision captured at Reset and compared on each read of Current.
            /// </summary>
            private int revision;
            private WarningMessageLogList warningMessageLogList;

            /// <summary>Constructor</summary>
            internal WarningMessageLogListEnumerator(WarningMessageLogList list)
            {
                this.warningMessageLogList = list;
                this.Reset();
            }

            /// <summary>Resets the cursor position</summary>
            public void Reset()
            {
                // -1 places the cursor before the first entry, so MoveNext must be called before
                // Current.
                this.index = -1;
                this.revision = this.warningMessageLogList.Revision;
            }

            /// <summary>Current object</summary>
            public object Current
            {
                get
                {
                    // Any mutation since Reset, even one that left the contents unchanged, makes
                    // Current throw; MoveNext does not check this.
                    if (this.revision != this.warningMessageLogList.Revision)
                        throw new System.InvalidOperationException("Collection modified while enumerating.");

                    return this.warningMessageLogList[this.index];
                }
            }

            /// <summary>Moves cursor to next position</summary>
            public bool MoveNext()
            {
                this.index++;
                // Count is reread on each call, so with 2 entries the first two calls return true
                // and the third returns false.
                if (this.index >= this.warningMessageLogList.Count)
                    return false;

                return true;
            }
        }
    }
}
