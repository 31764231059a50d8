/*
 * Keeps a bindable, flat list of TaskProxy wrappers for the tasks of the control's current
 * project, in the order of that project's entry in the root tasks' ProjectTasksTable. Attaching
 * calendar info unhooks the old task collection, fills the list, and subscribes to the new
 * collection's CollectionChanged and SubObjectPropChanged events. Each collection change runs
 * through ProcessContentsChanged, which rebuilds the list, inserts proxies for an added task and
 * all its descendants, removes proxies for a removed task and its descendants, or reports an
 * expand or collapse. A lazily built list of visible tasks is dropped whenever visibility may have
 * changed, and the control's vertical scroll metrics are dirtied after structural changes.
 * Removing a row through the list API deletes the underlying task from its parent collection,
 * unless the manager itself is discarding proxies.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.ComponentModel;
using Infragistics.Shared;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.UltraWinGanttView.Internal
{
    /// <summary>
    /// A BindingList with one TaskProxy per task row, which also raises scroll, sort-criteria,
    /// task-removal and property-change notifications for its subscribers.
    /// </summary>
    [EditorBrowsable( EditorBrowsableState.Advanced )][Browsable( false )]
    internal class TaskManager : BindingList<TaskProxy>, IDisposable
    {
        /// <summary>
        /// The owning control, never null after construction; CalendarInfo, Project and
        /// ScrollManager are all read through it.
        /// </summary>
        private UltraGanttView control;
        /// <summary>
        /// Raised only from OnVerticalScroll.
        /// </summary>
        internal event ScrollBarValueChangedHandler VerticalScroll;
        /// <summary>
        /// Cache behind VisibleTasks; null means stale, and the next read of VisibleTasks rebuilds
        /// it.
        /// </summary>
        private List<Task> visibleTasks;

        /// <summary>
        /// Created on first use by the property below, then reused for every subscribe and
        /// unsubscribe on a task collection.
        /// </summary>
        private TasksCollectionChangedHandler tasksCollectionChangedHandler;
        private SubObjectPropChangeEventHandler tasksCollectionSubObjectPropChangeHandler;

        internal event EventHandler TaskSortCriteriaChanged;
        internal event TaskRemovedHandler TaskRemoved;
        /// <summary>
        /// True only while InternalRemove runs; it tells RemoveItem to drop the proxy instead of
        /// deleting its task.
        /// </summary>
        private bool isRemovingItemInternally;

        /// <summary>
        /// Rejects a null control, subscribes to CalendarInfoAttached, then runs the attach handler
        /// on the control's current CalendarInfo so the list starts in the state an attach event
        /// would leave it in.
        /// </summary>
        internal TaskManager(UltraGanttView control) : base()
        {
            if (null == control) 
                throw new ArgumentNullException("control");

            this.control = control;
            this.HookEvents(true);

            this.OnCalendarInfoAttached(null, new UltraScheduleControlBase.CalendarInfoAttachedEventArgs(
                this.control.CalendarInfo, (UltraCalendarInfo)null));
        }

        #region TasksCollectionChangedHandler

        /// <summary>
        /// Lazily creates the handler bound to OnTasksCollectionChanged.
        /// </summary>
        internal TasksCollectionChangedHandler TasksCollectionChangedHandler
        {
            get
            {
                if (null == this.tasksCollectionChangedHandler)
                    this.tasksCollectionChangedHandler = new TasksCollectionChangedHandler(this.OnTasksCollectionChanged);

                return this.tasksCollectionChangedHandler;
            }
        }

        #endregion // TasksCollectionChangedHandler

        #region TasksCollectionSubObjectPropChangeHandler

        /// <summary>
        /// Lazily creates the handler bound to OnRootTasksCollectionSubObjectPropChange.
        /// </summary>
        internal SubObjectPropChangeEventHandler TasksCollectionSubObjectPropChangeHandler
        {
            get
            {
                if (null == this.tasksCollectionSubObjectPropChangeHandler)
                    this.tasksCollectionSubObjectPropChangeHandler = new SubObjectPropChangeEventHandler(this.OnRootTasksCollectionSubObjectPropChange);

                return this.tasksCollectionSubObjectPropChangeHandler;
            }
        }

        #endregion // TasksCollectionSubObjectPropChangeHandler

        #region Control

        internal UltraGanttView Control { get { return this.control; } }
        
        #endregion // Control

        #region VisibleTasks

        /// <summary>
        /// Built on first read as a depth-first list that enters only expanded tasks: with root A
        /// expanded over B and C, and root D collapsed over E, the result is A, B, C, D. It stays
        /// cached until OnVisibleTasksChanged clears it.
        /// </summary>
        public List<Task> VisibleTasks
        {
            get
            {
                if (null == this.visibleTasks)
                {
                    ReadOnlyTasksCollection tasks = this.control.Project.Tasks;
                    int count = tasks.Count;

                    // The root count is only a starting capacity; descendants grow the list past
                    // it.
                    this.visibleTasks = new List<Task>(count);

                    PopulateFlatList(tasks, ref this.visibleTasks, false);
                }

                return this.visibleTasks;
            }
        }

        #endregion // VisibleTasks

        #region Owners

        public OwnersCollection Owners 
        { 
            get 
            { 
                return this.control.CalendarInfo.Owners; 
            } 
        }

        #endregion Owners

        #region RootTasksCollection

        public RootTasksCollection RootTasksCollection
        { 
            get 
            { 
                return this.control.CalendarInfo.Tasks; 
            } 
        }

        #endregion RootTasksCollection

        #region CalendarInfo

        public UltraCalendarInfo CalendarInfo
        { 
            get 
            { 
                return this.control.CalendarInfo; 
            } 
        }

        #endregion CalendarInfo

        #region this[Task task]

        /// <summary>
        /// Linear search by task; returns null when no proxy wraps the task.
        /// </summary>
        internal TaskProxy this[Task task]
        {
            get
            {
                TaskProxy proxy = null;

                if (0 > this.IndexOf(task, out proxy))
                    return null;

                return proxy;
            }
        }

        #endregion // this[Task task]

        #region Project

        /// <summary>
        /// Taken from the first proxy's task, so it is null whenever the list is empty.
        /// </summary>
        internal Project Project
        {
            get
            {
                if (0 == this.Count)
                    return null;

                return this[0].Task.Project;
            }
        }
        #endregion // Project

        #region DefaultStartDateTime

        /// <summary>
        /// Falls back to DateTime.Today when the list is empty.
        /// </summary>
        internal DateTime DefaultStartDateTime
        {
            get
            {
                Project project = this.Project;

                if (null == project)
                    return DateTime.Today;

                return project.StartDate;
            }
        }

        #endregion DefaultStartDateTime

        #region HookEvents

        /// <summary>
        /// Hooking subscribes only to CalendarInfoAttached; the task collection events are
        /// subscribed in OnCalendarInfoAttachedHelper. Unhooking removes the attach handler and
        /// both task collection handlers from the current CalendarInfo.
        /// </summary>
        private void HookEvents(bool hook)
        {
            bool disposed = control.IsDisposedOrDisposing;

            UltraCalendarInfo calendarInfo = disposed ? null : this.control.CalendarInfo;
            RootTasksCollection tasks = null != calendarInfo ? calendarInfo.Tasks : null;

            if (disposed && hook)
            {
                // Nothing is hooked up once the control is disposed.
                return;
            }

            if (hook)
            {                
                this.control.CalendarInfoAttached += new EventHandler<UltraScheduleControlBase.CalendarInfoAttachedEventArgs>(this.OnCalendarInfoAttached);
            }
            else
            {
                this.control.CalendarInfoAttached -= new EventHandler<UltraScheduleControlBase.CalendarInfoAttachedEventArgs>(this.OnCalendarInfoAttached);

                if (null != this.CalendarInfo)
                {
                    this.CalendarInfo.Tasks.CollectionChanged -= this.TasksCollectionChangedHandler;
                    this.CalendarInfo.Tasks.SubObjectPropChanged -= this.TasksCollectionSubObjectPropChangeHandler;
                }
            }
        }

        #endregion // HookEvents

        #region OnTaskProxyPropertyChanged
        /// <summary>
        /// Any property except a spatial one raises ItemChanged at RowNumber - 1, which treats
        /// RowNumber as one-based and equal to list position: a task on row 3 is reported at index
        /// 2.
        /// </summary>
        internal void OnTaskProxyPropertyChanged(TaskProxy sender, TaskProxyPropertyChangedEventArgs e)
        {
            if (null == sender)
                return;

			// A change of a task's spatial properties needs no invalidation.
			if (TaskProxyPropertyIds.Spatial != e.PropId)
			{
                ListChangedEventArgs args = new ListChangedEventArgs(ListChangedType.ItemChanged, sender.Task.RowNumber - 1, -1);

                this.OnListChanged(args);
            }
        }
        #endregion // OnTaskProxyPropertyChanged

        #region OnVisibleTasksChanged

        /// <summary>
        /// Only marks the visible list stale and dirties scroll metrics; the list is rebuilt on its
        /// next read.
        /// </summary>
        internal void OnVisibleTasksChanged()
        {
            this.visibleTasks = null;
            this.DirtyVerticalScrollMetrics();
        }
        #endregion // OnVisibleTasksChanged

        #region OnTasksCollectionChanged

        internal void OnTasksCollectionChanged(RootTasksCollection sender, TasksCollectionChangedEventArgs e)
        {
            // The cache is dropped before processing, so any read of VisibleTasks made during the
            // change builds a fresh list.
            this.OnVisibleTasksChanged();
            this.ProcessContentsChanged(e);
        }
        #endregion // OnTasksCollectionChanged

        #region OnRootTasksCollectionSubObjectPropChange
        /// <summary>
        /// Acts only when the change is its own trigger, comes straight from the root Tasks
        /// collection and carries a TaskPropertyIds id. Of those ids, only Expanded invalidates the
        /// visible list.
        /// </summary>
        private void OnRootTasksCollectionSubObjectPropChange( PropChangeInfo propChangeInfo )
        { 
            PropChangeInfo root = propChangeInfo.FindTrigger( null );
			if ( root == propChangeInfo && 
				root.Source == this.control.CalendarInfo.Tasks && 
				root.PropId is TaskPropertyIds )
			{
				TaskPropertyIds propId = (TaskPropertyIds)root.PropId;

				switch ( propId )
				{
					case TaskPropertyIds.Expanded:
						this.OnVisibleTasksChanged();
						break;
				}
			}
        }
        #endregion //OnRootTasksCollectionSubObjectPropChange

        #region ProcessContentsChanged

        /// <summary>
        /// Maps a collection change onto the proxy list. Changes for another project are ignored,
        /// and missing data turns the change into a Reset. The change is then applied as a full
        /// rebuild, an ordered insertion, a removal of a subtree, or an expansion notice.
        /// </summary>
        private void ProcessContentsChanged(TasksCollectionChangedEventArgs args)
        {
            Task task = args.Task;
            Project project = this.control.Project;

            TasksCollectionChangeType change = args.ChangeType;

            // Taken from the original change type, because the change may be rewritten to Reset
            // below and the sort notification must still fire.
            bool canSort = TasksCollectionChangeType.SortCriteriaChanged == change;

            // Used only to let a Sorted change through the project filter when either project is
            // unassigned.
            bool canRebuild = TasksCollectionChangeType.Sorted == change;

            List<Task> flatList = null;
            // The control project's full flat task list; it stays null when the table has no entry
            // for the project.
            this.RootTasksCollection.ProjectTasksTable.TryGetValue( project, out flatList );

            if ((null == task) || (flatList == null) || (flatList.Count == 0))
            {
                // Without a task or a task list anything but an expansion change becomes a reset
                if (change != TasksCollectionChangeType.ExpandedStateChanged && change != TasksCollectionChangeType.CollapsedStateChanged)
                    change = TasksCollectionChangeType.Reset;
            }

            bool shouldReturn = false;

            // Changes that belong to a different project are dropped, except a Sorted change that
            // involves an unassigned project.
            if (project != null && args.Project != null && !project.Equals(args.Project))
                shouldReturn = true;

            if (canRebuild)
            {
                if (project.IsUnassigned || args.Project.IsUnassigned)
                    shouldReturn = false;
            }

            if (shouldReturn)
                return;

            // Count taken before any change; TaskAdded compares against it to decide whether to
            // append.
            int count = this.Count;

            switch (change)
            {
                case TasksCollectionChangeType.Reset:
                case TasksCollectionChangeType.Cleared:
                case TasksCollectionChangeType.SortCriteriaChanged:
                    this.Rebuild(flatList, true);

                    if (canSort)
                    {
                        this.OnTaskSortCriteriaChanged();
                    }
                    break;

                case TasksCollectionChangeType.TaskAdded:
                {
                    // The added task followed by all of its descendants in depth-first order,
                    // collapsed or not.
                    List<Task> flatSubset = new List<Task>();
                    flatSubset.Add(task);

                    if (task.HasTasks)
                        PopulateFlatList(task.Tasks, ref flatSubset, true);

                    int addedTaskIndex = flatList.IndexOf(task);

                    // When the task is missing from the flat list, the change is replayed as
                    // Cleared, which rebuilds everything, and this call returns without dirtying
                    // metrics itself.
                    if (addedTaskIndex < 0)
                    {
                        // If something goes wrong just rebuild from scratch.
                        this.ProcessContentsChanged(new TasksCollectionChangedEventArgs(task, args.Project, TasksCollectionChangeType.Cleared, -1, -1));
                        return;
                    }

                    Task previous = addedTaskIndex > 0 ? flatList[addedTaskIndex - 1] : null;

                    TaskProxy previousProxy = null;

                    // The new rows go right after the proxy of the task that precedes them in the
                    // flat list. If that task has no proxy, IndexOf returns -1 and insertion
                    // starts at 0.
                    int insertAt = null == previous
                        ? 0
                        : this.IndexOf(previous, out previousProxy) + 1;

                    // Appends go forward through the subset. Inserts go backward and always use
                    // the same index, so the order is kept: inserting T, C1, C2 at 5 inserts C2,
                    // then C1, then T, which leaves T, C1, C2 at 5 to 7.
                    bool addToEnd = insertAt >= count;
                    int flatIndex = addToEnd ? 0 : flatSubset.Count - 1;
                    int end = addToEnd ? flatSubset.Count - 1 : 0;
                    int increment = addToEnd ? 1 : -1;

                    for (int i = flatIndex; addToEnd ? i <= end : i >= end; i += increment)
                    {
                        TaskProxy proxy = new TaskProxy(flatSubset[i], this);

                        if (addToEnd)
                            this.Add(proxy);
                        else
                            this.Insert(insertAt, proxy);
                    }
                }
                break;

                case TasksCollectionChangeType.TaskRemoved:
                {
                    // RowNumber is one-based. The removed row and every later proxy whose task
                    // descends from the removed task are collected; the scan runs to the end of
                    // the list.
                    int rowNumber = args.RowNumber - 1;

                    List<TaskProxy> toBeRemoved = new List<TaskProxy>(1);

                    toBeRemoved.Add(this[rowNumber]);

                    for (int i = rowNumber + 1; i < count; i++)
                    {
                        TaskProxy proxy = this[i];
                        Task t = proxy.Task;

                        if (t.IsDescendantOf(task))
                            toBeRemoved.Add(proxy);
                    }

                    count = toBeRemoved.Count;

                    // Each proxy is disposed and then removed through InternalRemove, so
                    // RemoveItem drops the proxy instead of trying to delete the task from its
                    // collection again.
                    for (int i = 0; i < count; i++)
                    {
                        TaskProxy proxy = toBeRemoved[i];

                        proxy.Dispose();
                        this.InternalRemove(proxy);
                    }

                }
                break;

                // Both changes are handled with a full rebuild and a Reset notification.
                case TasksCollectionChangeType.ConstraintDateChanged:
                case TasksCollectionChangeType.AssignedWeek:
                    this.Rebuild(flatList, true);
                    break;

                case TasksCollectionChangeType.ExpandedStateChanged:
                case TasksCollectionChangeType.CollapsedStateChanged:
                {
                    // Expand and collapse leave the proxy list unchanged; they only invalidate the
                    // visible list and report ExpandedStateChanged with the task's proxy, which is
                    // null if the task has none.
                    this.OnVisibleTasksChanged();

                    TaskManagerPropertyChangedType type =
                        TaskManagerPropertyChangedType.ExpandedStateChanged;

                    this.FirePropertyChanged(type, this[task]);
				}
                break;
            }

            // Reached by every change that was not filtered out or replayed above.
            this.DirtyVerticalScrollMetrics();
        }
        #endregion // ProcessContentsChanged

        #region Rebuild

        /// <summary>
        /// Existing proxies are kept in a map keyed by task, first occurrence winning, so they can
        /// be reused. The list is then cleared and repopulated. The flatList argument only decides
        /// whether to recycle and whether to repopulate, because Populate reads the project table
        /// again itself.
        /// </summary>
        private void Rebuild(List<Task> flatList, bool notify)
        {
            int flatListCount = 0;
            Dictionary<Task, TaskProxy> recycled = null;
            if (null != flatList)
            {
                flatListCount = flatList.Count;

                if (flatListCount > 0)
                {
                    recycled = new Dictionary<Task, TaskProxy>(flatListCount);

                    for (int i = 0, count = this.Count; i < count; i++)
                    {
                        TaskProxy proxy = this[i];

                        if (!recycled.ContainsKey(proxy.Task))
                            recycled.Add(proxy.Task, proxy);
                    }                
                }
            }

            // With an empty flat list, the Clear notification is the only one raised; otherwise
            // Populate raises a single Reset afterwards.
            this.Clear(notify && 0 == flatListCount);

            if (0 == flatListCount)
                return;

            if (null != flatList)
            {
                this.Populate ( notify, recycled );
            }
        }

        #endregion // Rebuild

        #region PopulateFlatList

        /// <summary>
        /// Depth-first preorder walk that appends each task before its children. It enters children
        /// when includeCollapsedDescendants is true or the task is expanded.
        /// </summary>
        private static void PopulateFlatList(IEnumerable<Task> tasks, ref List<Task> list, bool includeCollapsedDescendants)
        {
            foreach (Task t in tasks)
            {
                list.Add(t);

                if ((includeCollapsedDescendants || t.Expanded)
                    && t.HasTasks)
                    PopulateFlatList(t.Tasks, ref list, includeCollapsedDescendants);
            }
        }

        #endregion // PopulateFlatList

        #region Populate

        /// <summary>
        /// Populates without reusing any proxies.
        /// </summary>
        private void Populate(bool notify)
        {
            Dictionary<Task, TaskProxy> recycled = null;

            this.Populate(notify, recycled);
        }

        /// <summary>
        /// Clears quietly, then fills the list from the ProjectTasksTable entry for the control's
        /// project. It returns without notifying when the project has no entry.
        /// </summary>
        private void Populate(bool notify, Dictionary<Task,TaskProxy> recycled)
        {
            this.Clear(false);

            RootTasksCollection rootTasks = this.RootTasksCollection;
            Project project = this.control.Project;

            List<Task> list = null;
            if (!rootTasks.ProjectTasksTable.TryGetValue(project, out list))
                return;

            int count = list.Count;

            int oldCount = this.Count;
            if (oldCount > 0)
            {
                if (oldCount == list.Count)
                    return;

                this.Clear(false);
            }

            if (0 != count)
            {
                // Per-item notifications are suppressed while adding, and the previous setting is
                // restored even if an add throws.
                bool raiseListChangedEvents = this.RaiseListChangedEvents;

                try
                {
                    this.RaiseListChangedEvents = false;

                    for (int i = 0; i < count; i++)
                    {
                        Task t = list[i];

                        TaskProxy proxy = null;

                        // A recycled proxy is re-added quietly; proxies are keyed by their own
                        // task, so Add does not need to re-initialize them.
                        if (null != recycled && recycled.TryGetValue(t, out proxy))
                        {
                            this.Add(t, proxy, false);
                        }
                        else
                        {
                            proxy = new TaskProxy(t, this);
                            this.Add(proxy);
                        }
                    }
                }
                finally
                {
                    this.RaiseListChangedEvents = raiseListChangedEvents;
                }
            }

            this.DirtyVerticalScrollMetrics();

            // One Reset replaces the per-item events suppressed above.
            if (notify)
            {
                // Notify rebuild
                ListChangedEventArgs args = new ListChangedEventArgs(ListChangedType.Reset, -1, null);
                this.OnListChanged(args);
            }
        }

        #endregion // Populate

        #region ToDisplayName (TaskProxy field name)
        /// <summary>
        /// Parses the name into TaskField without regard to case; any failure, such as an unknown
        /// name, returns the input unchanged.
        /// </summary>
        internal static string ToDisplayName(string propertyName)
        {
            try
            {
                TaskField f = (TaskField)Enum.Parse(typeof(TaskField), propertyName, true);

                return ToDisplayName(f);
            }
            catch
            {
                return propertyName;
            }
        }

        /// <summary>
        /// Looks up a resource keyed by the field name, for example
        /// "TaskProxy_PropertyDisplayName_Task.Duration", and falls back to the enum name when the
        /// lookup gives null or an empty string.
        /// </summary>
        internal static string ToDisplayName(TaskField field)
        {
            string key = string.Format("TaskProxy_PropertyDisplayName_Task.{0}", field);

            string result = Infragistics.Shared.SR.GetString(key);

            if (null != result && 0 < result.Length)
                return result;

            return field.ToString();
        }

        #endregion // ToDisplayName (TaskProxy field name)

        #region Clear Method
        // Clears the items, raising the ListChanged notification only when requested.
        public void Clear(bool notify)
        {
            // The previous setting is restored in finally, so a failing Clear cannot leave
            // notifications switched on or off.
            bool raiseListChangedEvents = this.RaiseListChangedEvents;

            try
            {
                this.RaiseListChangedEvents = notify;
                this.Clear();
            }
            finally
            {
                this.RaiseListChangedEvents = raiseListChangedEvents;
            }
        }
        #endregion // Clear Method
       
        #region BindingList Overrides

        #region AddNew

        /// <summary>
        /// These members hide the BindingList ones from designers and code completion and forward
        /// straight to the base; calls to Add, Insert and Remove inside this class resolve to them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new void AddNew()
        {
            base.AddNew();
        }

        #endregion AddNew

        #region EndNew

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new void EndNew(int itemIndex)
        {
            base.EndNew(itemIndex);
        }
        #endregion EndNew
               
        #region CancelNew

        [Browsable( false )][EditorBrowsable(EditorBrowsableState.Never)]
        public new void CancelNew(int itemIndex)
        {
            base.CancelNew(itemIndex);
        }

        #endregion CancelNew

        #region Add (TaskProxy)

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new void Add(TaskProxy item)
        {
            base.Add(item);
        }
        #endregion // Add (TaskProxy)
        
        #region Insert (TaskProxy)

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new void Insert(int index, TaskProxy item)
        {
            base.Insert(index, item);
        }
        #endregion // Insert (TaskProxy)
        
        #region Remove (TaskProxy)

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new void Remove(TaskProxy item)
        {
            base.Remove(item);
        }
        #endregion // Remove (TaskProxy)
        
        #region RemoveAt

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new void RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        #endregion // RemoveAt

        #region Clear

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new void Clear()
        {
            base.Clear();
        }
        #endregion Clear

        #endregion // BindingList Overrides

        #region Add (Task)

        /// <summary>
        /// Creates a proxy when none is given, re-initializes one that wraps a different task, and
        /// adds it with notifications set to notify. The caller's setting is restored afterwards.
        /// </summary>
        private void Add(Task task, TaskProxy taskProxy, bool notify)
        {
            if (null == taskProxy)
                taskProxy = new TaskProxy(task, this);
            else if (!task.Equals(taskProxy.Task))
                taskProxy.Initialize(task);
            
            bool raiseListChangedEvents = this.RaiseListChangedEvents;

            try
            {
                this.RaiseListChangedEvents = notify;

                this.Add(taskProxy);
            }
            finally
            {
                this.RaiseListChangedEvents = raiseListChangedEvents;
            }
        }

        #endregion // Add (Task)

        #region AddTask
        /// <summary>
        /// Acts on the given task collection only; the proxy list is not touched here.
        /// </summary>
        internal void AddTask(Task task, TasksCollection collection)
        {
            collection.Add(task);
        }
        #endregion //AddTask

        #region RemoveTask
        internal void RemoveTask(Task task, TasksCollection collection)
        {
            collection.Remove(task);
        }
        #endregion //RemoveTask

        #region RemoveItemBase

        /// <summary>
        /// Scroll metrics are dirtied on every call. Outside InternalRemove, a removal through the
        /// list API deletes the row's task from its parent collection and does not call the base,
        /// so the proxy stays. Nothing is removed for an out-of-range index or a task without a
        /// parent collection.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected override void RemoveItem(int index)
        {
            this.DirtyVerticalScrollMetrics();

            if (!this.isRemovingItemInternally)
            {
                TaskProxy proxy = index >= 0 && index < this.Count
                    ? this[index]
                    : null;

                Task task = null != proxy
                    ? proxy.Task
                    : null;

                if (null != task && null != task.ParentCollection)
                    task.ParentCollection.Remove(task);
            }
            else
            {
                base.RemoveItem(index);
            }
        }

        /// <summary>
        /// The flag routes RemoveItem to the base removal, and finally resets it even if Remove
        /// throws.
        /// </summary>
        private void InternalRemove(TaskProxy item)
        {
            try
            {
                this.isRemovingItemInternally = true;
                this.Remove(item);
            }
            finally
            {
                this.isRemovingItemInternally = false;
            }
        }

        #endregion // RemoveItemBase

        #region InsertTask

        internal void InsertTask(int index, Task task, TasksCollection collection)
        {
            collection.Insert(index, task);
        }
        #endregion //InsertTask

        #region ClearTasks
        internal void ClearTasks(TasksCollection collection)
        {
            collection.Clear();
        }
        #endregion //ClearTasks

        #region OnCalendarInfoAttached
        /// <summary>
        /// Forwards the old and new calendar info to the helper.
        /// </summary>
        void OnCalendarInfoAttached(object sender, UltraScheduleControlBase.CalendarInfoAttachedEventArgs e)
        {
            this.OnCalendarInfoAttachedHelper(e.Old, e.New);
        }
        #endregion // OnCalendarInfoAttached

        #region OnCalendarInfoAttachedHelper
        /// <summary>
        /// Clears quietly and detaches from the old calendar's tasks. For a new calendar info it
        /// repopulates with a Reset, subscribes, and fires CalendarInfoAttached. Populate reads the
        /// control's current CalendarInfo, not newOne.
        /// </summary>
        internal void OnCalendarInfoAttachedHelper(UltraCalendarInfo oldOne, UltraCalendarInfo newOne)
        {
            this.Clear(false);

            if (null != oldOne)
            {
                oldOne.Tasks.CollectionChanged -= this.TasksCollectionChangedHandler;
                oldOne.Tasks.SubObjectPropChanged -= this.TasksCollectionSubObjectPropChangeHandler;
            }

            if (null != newOne)
            {
                this.Populate(true);

                // Removing before adding leaves exactly one subscription, even if the same
                // calendar info is attached twice.
                newOne.Tasks.CollectionChanged -= this.TasksCollectionChangedHandler;
                newOne.Tasks.CollectionChanged += this.TasksCollectionChangedHandler;

                newOne.Tasks.SubObjectPropChanged -= this.TasksCollectionSubObjectPropChangeHandler;
                newOne.Tasks.SubObjectPropChanged += this.TasksCollectionSubObjectPropChangeHandler;

                this.FirePropertyChanged(TaskManagerPropertyChangedType.CalendarInfoAttached, null);
            }
            else
                this.Clear(false);

            // Runs in both branches, so the visible list never outlives a calendar change.
            this.OnVisibleTasksChanged();
        }
        #endregion // OnCalendarInfoAttachedHelper

        #region IndexOf

        /// <summary>
        /// Linear search that compares tasks with Equals and returns -1 when none matches.
        /// </summary>
        internal int IndexOf(Task task)
        {
            TaskProxy proxy = null;
            return this.IndexOf(task, out proxy);
        }

        /// <summary>
        /// proxy is set to null whenever the result is -1.
        /// </summary>
        private int IndexOf(Task task, out TaskProxy proxy)
        {
            proxy = null;

            for (int i = 0, count = this.Count; i < count; i++)
            {
                proxy = this[i];
                Task t = proxy.Task;

                if (t.Equals(task))
                    return i;
            }

            proxy = null;
            return -1;
        }
        #endregion // IndexOf
        
        #region OnProjectChanged
        /// <summary>
        /// Drops the visible list and refills the proxies for the control's current project with a
        /// Reset; no proxies are reused.
        /// </summary>
        internal void OnProjectChanged(Project project)
        {
            this.DirtyVerticalScrollMetrics();
            this.OnVisibleTasksChanged();

            this.Populate(true);
        }
        #endregion //OnProjectChanged

        #region Dispose

        /// <summary>
        /// Only unhooks events; the proxies stay in the list.
        /// </summary>
        internal void Dispose()
        {
            this.HookEvents(false);  
        }

        void IDisposable.Dispose()
        {
            this.Dispose();
        }
        #endregion

        #region PropertyChanged

        internal event TaskManagerPropertyChangedHandler PropertyChanged;

        /// <summary>
        /// Reports the change as triggered by code.
        /// </summary>
        internal void FirePropertyChanged(TaskManagerPropertyChangedType changeType, object context)
        {
            this.FirePropertyChanged(changeType, context, TaskManagerPropertyChangedTrigger.Code);
        }
        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        internal void FirePropertyChanged(TaskManagerPropertyChangedType changeType, object context, TaskManagerPropertyChangedTrigger trigger)
        {
            if (null != this.PropertyChanged)
            {
                TaskManagerPropertyChangedEventArgs args = new TaskManagerPropertyChangedEventArgs(changeType, context, trigger);
                this.PropertyChanged(this, args);
            }
        }
        #endregion // PropertyChanged

        #region OnVerticalScroll
        internal void OnVerticalScroll(ScrollBarInfo vScrollBar, int firstRowIndex)
        {
            if (null != this.VerticalScroll)
                this.VerticalScroll(vScrollBar, firstRowIndex);
        }

        #endregion // OnVerticalScroll

        #region OnTaskSortCriteriaChanged

        internal void OnTaskSortCriteriaChanged()
        {
            if (null != this.TaskSortCriteriaChanged)
                this.TaskSortCriteriaChanged(this, EventArgs.Empty);
        }

        #endregion // OnTaskSortCriteriaChanged

        #region OnTaskRemoved
        internal void OnTaskRemoved(Task task)
        {
            // The handler is copied to a local before the null check and the call.
            TaskRemovedHandler removed = this.TaskRemoved;

            if (null != removed)
                removed(this, task);
        }
        #endregion // OnTaskRemoved

        #region DirtyVerticalScrollMetrics
        /// <summary>
        /// Skipped once the control is disposing, since the scroll manager is reached through it.
        /// </summary>
        private void DirtyVerticalScrollMetrics()
        {
            if (!this.control.IsDisposedOrDisposing)
                this.control.ScrollManager.DirtyVerticalMetrics();
        }
        #endregion // DirtyVerticalScrollMetrics

        #region Constants

        /// <summary>
        /// Field names used to refer to task properties by string.
        /// </summary>
        internal static class TaskFieldNames
        {
            #region Name

            public const string Name = "Name";

            #endregion // Name

            #region Duration
            public const string Duration = "Duration";
            #endregion // Duration

            #region StartDateTime
            public const string StartDateTime = "StartDateTime";
            #endregion // StartDateTime

            #region EndDateTime
            public const string EndDateTime = "EndDateTime";
            #endregion // EndDateTime

            #region Constraint
            public const string Constraint = "Constraint";
            #endregion // Constraint

            #region ConstraintDateTime
            public const string ConstraintDateTime = "ConstraintDateTime";
            #endregion // ConstraintDateTime

            #region Deadline
            public const string Deadline = "Deadline";
            #endregion // Deadline

            #region Milestone
            public const string Milestone = "Milestone";
            #endregion // Milestone

            #region Notes
            public const string Notes = "Notes";
            #endregion // Notes

            #region PercentComplete
            public const string PercentComplete = "PercentComplete";
            #endregion // PercentComplete

            #region Dependencies
            public const string Dependencies = "Dependencies";
            #endregion // Dependencies

            #region Resources
            public const string Resources = "Resources";
            #endregion // Resources

            #region RowNumber
            public const string RowNumber = "RowNumber";
            #endregion // RowNumber
        }

        #endregion // Constants
    }
}
