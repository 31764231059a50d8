using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinSchedule;
using Ig = Infragistics.Shared;
using Ut = Infragistics.Win.Utilities;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGanttView.Internal
{
	#region TaskProxy class

	/// <summary>
	/// An internal TaskProxy class
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[Browsable(false)]
	public class TaskProxy : IDisposable
	{
		#region Member vars

		// SubObject change event handler
		SubObjectPropChangeEventHandler taskSubObjectPropChangeHandler;

		/// <summary>
		/// The wrapped task object
		/// </summary>
		private Task task;

		/// <summary>
		/// Flag to determine whether we need to suspend notification on the task manager (in the case where we are modifying the
		/// task and can't reenter on it.
		/// </summary>
		bool suspendNotification;

		/// <summary>
		/// Flag to prevent re-entrance into SetRowHeight
		/// </summary>
		bool isInSetRowHeight;

		/// <summary>
		/// The task manager that owns this proxy.
		/// </summary>
		TaskManager taskManager;

		/// <summary>
		/// Temporary Timespan
		/// </summary>
		FormattedTimeSpan taskDuration;

		#endregion Member vars

		#region Constructor

		/// <summary>
		/// Internal Task Proxy constructor
		/// </summary>
		internal TaskProxy( Task task, TaskManager taskManager )
		{
			// taskManager is set before Initialize because the handler that Initialize hooks up
			// reads it.
			this.taskManager = taskManager;
			this.Initialize(task);
		}

		/// <summary>
		/// Initializer the proxy
		/// </summary>
		internal void Initialize(Task task)
		{
			// Null or disposed tasks are rejected before any subscription changes. The new task's
			// handler is removed before it is added, so calling Initialize again with the same
			// task leaves a single subscription.
			if (task == null)
				throw new ArgumentNullException("task");

			if (task.Disposed)
				throw new ArgumentException("Task is disposed", "task");

			// Remove the event handler from the old task
			if (this.task != null)
				this.task.SubObjectPropChanged -= this.TaskSubObjectPropChangeHandler;

			// Set the task
			this.task = task;

			// Remove the old propery changed handler from the task subobject
			this.task.SubObjectPropChanged -= TaskSubObjectPropChangeHandler;

			// Hook up the propery changed handler from the task subobject
			this.task.SubObjectPropChanged += TaskSubObjectPropChangeHandler;
		}

		/// <summary>
		/// Disposes the proxy object
		/// </summary>
		internal void Dispose()
		{
			// Remove the old propery changed handler from the task subobject
			if (this.task != null)
				this.task.SubObjectPropChanged -= TaskSubObjectPropChangeHandler;

		}
		#endregion Constructor	

		// SubObject change event handler
		internal SubObjectPropChangeEventHandler TaskSubObjectPropChangeHandler
		{
			get
			{
				// Created once and reused, so every subscribe and unsubscribe uses the same
				// delegate instance.
				if (this.taskSubObjectPropChangeHandler == null)
					this.taskSubObjectPropChangeHandler = new SubObjectPropChangeEventHandler(this.OnTaskSubObjectPropChange);

				return this.taskSubObjectPropChangeHandler;
			}
		}

		/// <summary>
		/// Called when a sub-object property has changed.
		/// </summary>
		/// <param name="propChangeInfo">Provides information about the change.</param>
		private void OnTaskSubObjectPropChange(PropChangeInfo propChangeInfo)
		{
			if (propChangeInfo == null)
				return;

			// Do some custom processing so we can let the GanttView know and raise level PropertyChanged events
			PropChangeInfo trigger = propChangeInfo.FindTrigger(null);

			// Make sure it was a direct change to a property on the task and not on a subobject of the task.
			if (trigger != null && trigger == propChangeInfo && trigger.PropId is TaskPropertyIds )
			{
				Task task = trigger.Source as Task;

				TaskPropertyIds proId = (TaskPropertyIds)trigger.PropId;

				// Notify the TaskManager that the Property changed
				this.NotifyPropertyChanged(proId);

				// Now perform any special handling after the notification
				switch (proId)
				{
					// The TaskManager is notified first, and the extra handling runs after it. The
					// Expanded handling runs even while suspendNotification is set.
					case TaskPropertyIds.RowHeight:
						// The Task is passed as sender, so SetRowHeight raises the TaskManager
						// RowHeight change instead of writing the height back to the task.
						this.SetRowHeight(task, task.RowHeight);
						break;
					case TaskPropertyIds.Expanded:
						this.taskManager.FirePropertyChanged(TaskManagerPropertyChangedType.ExpandedStateChanged, task);
						// Expanding or collapsing a task changes which of its descendants are
						// visible.
						this.taskManager.OnVisibleTasksChanged();
						break;
				}
			}
		}

		#region Dispose

		/// <summary>
		/// Both Dispose paths only unhook the task event; the task reference is kept.
		/// </summary>
		void IDisposable.Dispose()
		{
			this.Dispose();
		}

		#endregion Dispose

		#region Name

		/// <summary>
		/// Returns/sets the name of the task.  This can be data-bound to cells.
		/// </summary>
		public string Name
		{
			get{ return this.task.Name; }
			set{ SetName( value, true ); }
		}

		internal void SetName( string value, bool notify )
		{
			try
			{
				// All Set* methods follow this pattern. With notify false, change events the task
				// raises during the assignment are not forwarded to the TaskManager. The finally
				// resets the flag to false, not to its earlier value, even when the assignment
				// throws.
				this.suspendNotification = !notify;
				this.task.Name = value;
			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion Name

		#region Duration

		/// <summary>
		/// Returns/sets the duration of the task.  This can be data-bound to cells.
		/// </summary>
		public FormattedTimeSpan Duration
		{
			// Return the time span and format through this property
			get
			{
				// Refreshed from the task on every read, so duration and format always match the
				// current task.
				this.taskDuration.TimeSpan = task.Duration;
				this.taskDuration.Format =  task.DurationFormat;
				return this.taskDuration;
			}
			
			// Set the time span and format through this property
			set{ SetDuration( value.TimeSpan, value.Format, true ); }
		}

		internal void SetDuration( TimeSpan value, TimeSpanFormat format, bool notify )
		{
			try
			{
				this.suspendNotification = !notify;
				this.task.SetDuration( value, format, true );
			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion Duration

		#region StartDateTime

		/// <summary>
		/// Returns/sets the StartDateTime of the task.  This can be data-bound to cells.
		/// </summary>
		public DateTime? StartDateTime
		{
			// If the date is empty, use the TaskManager.DefaultStartDate instead.
			get
			{
				DateTime resolved = this.task.StartDateTime;

				// DateTime.MinValue marks an unset start, and it reads back as the TaskManager
				// default start.
				if (resolved == DateTime.MinValue)
					return taskManager.DefaultStartDateTime;
				else
					return resolved;
			}
			set{ SetStartDateTime( value, true ); }
		}

		internal void SetStartDateTime( DateTime? value, bool notify	 )
		{
			try
			{
				this.suspendNotification = !notify;

				// Clearing the value stores the default start explicitly rather than
				// DateTime.MinValue.
				this.task.StartDateTime = value.HasValue ? value.Value : taskManager.DefaultStartDateTime;
			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion StartDateTime

		#region EndDateTime

		/// <summary>
		/// Returns/sets the EndDateTime of the task.  This can be data-bound to cells.
		/// </summary>
		public DateTime? EndDateTime
		{
			get
			{
				return this.task.EndDateTimeResolved;
			}
			set
			{
				// Handle null values
				if (value.HasValue)
					this.task.SetEndDateTime( value.Value, true );
				else
				{ 
					// When an EndDateTime of null is passed in,
					// compute the ending date based on the start date and duration of the task.
					DateTime start = this.StartDateTime.Value;
					// A null end is recomputed from the start and its duration in the Default
					// working-hour mode. E.g. a 09:00 start with an 8-hour duration ends at 17:00.
					// This setter does not touch suspendNotification.
					TimeSpan duration = this.task.GetDuration(start, TaskWorkingHourMode.Default);
					DateTime end = start.Add(duration);
					this.task.SetEndDateTime(end, false);
				}

			}
		}


		#endregion EndDateTime

		#region Dependencies

		/// <summary>
		/// Returns/sets the dependency string of the task.  This can be data-bound to cells.
		/// </summary>
		public string Dependencies
		{
			get
			{
				return task.Dependencies.ToString(false, true);
			}
			set
			{
				this.SetPredecessors( value, true );
			}
		}

		internal void SetPredecessors( string value, bool notify )
		{
			try
			{
				this.suspendNotification = !notify;

				// Find the list of tasks to check validity
				RootTasksCollection tasks = this.taskManager.Control.CalendarInfo.Tasks;
				// Dependencies are resolved only against tasks of this task's own project.
				Project project = this.task.Project;
				List<Task> projectTasks = null;
				// If the project has no entry, the string is ignored without error; the finally
				// still clears the flag.
				if (!tasks.ProjectTasksTable.TryGetValue(project, out projectTasks))
					return;

				// Internally call the parse method
				bool parsed = this.task.Dependencies.Parse(projectTasks, value, notify);

				// An unparsable string throws instead of being ignored.
				if (! parsed )
					throw TaskDependencyException.CreateInstance_ParseError( this.task, value );
			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion Dependencies

		#region Resources

		/// <summary>
		/// Returns/sets the resource string of the task.  This can be data-bound to cells.
		/// </summary>
		public string Resources
		{
			get
			{
				return this.task.Resources.ToString();
			}
			set
			{
				this.SetResources( value, true );
			}
		}

		internal void SetResources( string value, bool notify )
		{
			try
			{
				this.suspendNotification = !notify;

				// Call the GanttView method to parse the internal resource collection
				UltraGanttView.ParseResourcesHelper(this.taskManager.Control, this.task, value, notify );
			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion Resources

		#region Constraint

		/// <summary>
		/// Returns/sets the constraint type of the task.  This can be data-bound to cells.
		/// </summary>
		public TaskConstraint Constraint
		{
			get
			{
				return this.task.Constraint;
			}
			set
			{
				this.SetConstraint( value, true );
			}
		}

		internal void SetConstraint( TaskConstraint value, bool notify )
		{
			try
			{
				this.suspendNotification = !notify;

				this.task.Constraint = value;
			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion Constraint

		#region ConstraintDateTime

		/// <summary>
		/// Returns/sets the constrain date for the constrain type..  This can be data-bound to cells.
		/// </summary>
		public DateTime? ConstraintDateTime
		{
			get
			{
				return this.task.GetConstraintDateTimeResolved( );
			}
			set
			{
				this.SetConstraintDateTime( value, true );
			}
		}

		internal void SetConstraintDateTime( DateTime? value, bool notify )
		{

			try
			{
				this.suspendNotification = !notify;

				// Null is stored as DateTime.MinValue.
				this.task.ConstraintDateTime = value.HasValue ? value.Value : DateTime.MinValue;

			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion ConstraintDate

		#region Deadline

		/// <summary>
		/// Returns/sets the deadline date of the task.  This can be data-bound to cells.
		/// </summary>
		public DateTime? Deadline
		{
			get
			{
				DateTime resolved = this.task.Deadline;
				// MinValue and null map onto each other both ways: a cleared deadline is stored as
				// MinValue and read back as null.
				if (resolved == DateTime.MinValue)
					return null;
				else
					return resolved;
			}
			set
			{
				SetDeadline( value, true );
			}
		}

		internal void SetDeadline( DateTime? value, bool notify )
		{
			try
			{
				this.suspendNotification = !notify;
				this.task.Deadline = value.HasValue ? value.Value : DateTime.MinValue;
			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion Deadline

		#region Milestone
		/// <summary>
		/// Returns/sets the milestone of the task.  This can be data-bound to cells.
		/// </summary>
		public bool Milestone
		{
			// The getter reads MilestoneResolved while the setter writes Milestone, so a read
			// after a write returns the resolved value.
			get{ return this.task.MilestoneResolved; }
			set{ SetMilestone( value, true ); }
		}

		internal void SetMilestone( bool value, bool notify )
		{
			try
			{
				this.suspendNotification = !notify;

				this.task.Milestone = value;
			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion Milestone

		#region Notes

		/// <summary>
		/// Returns/sets the notes of the task.  This can be data-bound to cells.
		/// </summary>
		public string Notes
		{
			get{ return this.task.Notes; }
			set{ SetNotes( value, true ); }
		}

		internal void SetNotes( string value, bool notify )
		{
			try
			{
				this.suspendNotification = !notify;

				this.task.Notes = value;
			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion Notes

		#region PercentComplete

		/// <summary>
		/// Returns/sets the PercentComplete of the task.  This can be data-bound to cells.
		/// </summary>
		public float? PercentComplete
		{
			get
			{
				// Normalize 0 to null, since they are equivilent
				float value = this.task.PercentComplete;
				// Zero and negative values read as null, and null writes 0. E.g. 0 reads as null
				// and 40 reads as 40.
				return ( value > 0 ) ? value : ( float? )null;
			}
			set
			{
				SetPercentComplete( value, true );
			}

		}

		internal void SetPercentComplete( float? value, bool notify )
		{
			try
			{
				this.suspendNotification = !notify;
				this.task.PercentComplete = value.HasValue ? value.Value : 0;

			}
			finally
			{
				this.suspendNotification = false;
			}
			
		}
		#endregion PercentComplete

		#region RowNumber

		/// <summary>
		/// Returns the GridRow being used by this task
		/// </summary>
		public int RowNumber
		{
			get { return this.Task.RowNumber; }
		}

		#endregion RowNumber

		#region Task

		/// <summary>
		/// Returns the task being used by this task proxy
		/// </summary>
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public Task Task
		{
			get { return this.task; }
		}

		#endregion Task

		#region GetExpanded

		/// <summary>
		/// Gets the expanded state of the task from the task object
		/// </summary>
		public bool GetExpanded()
		{
			return this.Task.Expanded;
		}
		#endregion GetExpanded

		#region SetExpanded

		/// <summary>
		/// Sets the expanded state of the task object
		/// </summary>
		public void SetExpanded( bool value )
		{
			this.SetExpanded( value, true );
		}

		/// <summary>
		/// Sets the expanded state of the task object
		/// </summary>
		public void SetExpanded( bool value, bool notify )
		{
			try
			{
				this.suspendNotification = !notify;

				this.task.Expanded = value;
			}
			finally
			{
				this.suspendNotification = false;
			}
		}

		#endregion SetExpanded

		#region Indent/Outdent

		/// <summary>
		/// Indents the task it increases the indent level of the task only if the task is not at the top level. If you call indent on a task, it is moved down under the above task and also that Task becomes the parent Task of that Task.
		/// </summary>
		/// <returns>false if the indent level of the task is already at top level.</returns>
		public bool Indent()
		{
			return this.Task.Indent( );
		}

		/// <summary>
		/// Outdents the task as it decreases the indent level of the task only if the task is not at the top level.
		/// </summary>
		/// <returns>false if the indent level of the task is already at top level.</returns>
		public bool Outdent()
		{
			return this.Task.Outdent( );
		}

		#endregion Indent/Outdent

		#region GetVisibleResolved

		/// <summary>
		/// Returns whether or not the task is visible based on the Expanded state of its parents.
		/// </summary>
		/// <returns>returns true when all of the parent tasks are expanded.</returns>
		public bool GetVisibleResolved()
		{
			// Iterate up the parents to see 
			for (Task parent = this.task.Parent; parent != null; parent = parent.Parent)
			{
				// Only ancestors count. The task's own Expanded state is ignored, and a root task
				// is always visible.
				if (!parent.Expanded)
					return false;
			}

			return true;
		}

		#endregion GetVisibleResolved

		#region SetRowHeight

		/// <summary>
		/// Returns/sets the rowheight of the tasks
		/// </summary>
		public void SetRowHeight(Object sender, int value)
		{
			// Prevent re-entrance
			if (this.isInSetRowHeight)
				return;

			try
			{
				// Writing Task.RowHeight from the grid can come back here through
				// OnTaskSubObjectPropChange with the Task as sender. This flag makes that nested
				// call return at once.
				this.isInSetRowHeight = true;

				if ( sender is Grid.GanttViewGrid )
				{
					this.Task.RowHeight = value;
				}
				else if ( sender is Task )
				{
					// The event context is RowNumber minus one, e.g. row number 5 is sent as 4. A
					// sender that is neither the grid nor a Task changes nothing here.
					this.taskManager.FirePropertyChanged(TaskManagerPropertyChangedType.RowHeight, this.RowNumber - 1);
				}
			}
			finally
			{
				// The flag is cleared and the vertical metrics are dirtied even when a step
				// throws. A re-entrant call returns before the try and dirties nothing.
				this.isInSetRowHeight = false;

				// Reset the vertical metrics
				this.taskManager.Control.ScrollManager.DirtyVerticalMetrics();
			}
		}

		#endregion SetRowHeight

		#region ToString

		/// <summary>
		/// Returns the row number followed by the task name.
		/// </summary>
		public override string ToString()
		{
			// E.g. "[3] Design".
			return String.Format("[{0}] {1}", this.task.RowNumber, this.task.Name);
		}

		#endregion ToString

		#region NotifyPropertyChanged
		private void NotifyPropertyChanged(TaskPropertyIds propId)
		{
			// Skipped while a Set* call with notify false is in progress.
			if ( this.suspendNotification == false )
			{
				// Create the event args and notify the taskmanager of the change
				TaskProxyPropertyChangedEventArgs eventArgs = new TaskProxyPropertyChangedEventArgs(this.task, propId);
				this.taskManager.OnTaskProxyPropertyChanged(this, eventArgs);
			}
		}
		#endregion NotifyPropertyChanged
	}

	#endregion TaskProxy class

	#region TaskProxyPropertyChangedEventArgs
	/// <summary>
	/// Event arguments needed for when a task memeber has changed (Name, Duration, etc)
	/// </summary>
	internal class TaskProxyPropertyChangedEventArgs : EventArgs
	{
		#region <<Fields>>
		private Task task;
		private TaskPropertyIds propId;
		#endregion

		#region <<Constructors and Initializers>>
		internal TaskProxyPropertyChangedEventArgs(
			Task task, 
			TaskPropertyIds propId)
		{
			this.task = task;
			this.propId = propId;
		}
		#endregion

		#region <<Public Properties>>

		/// <summary>
		/// Gets value that indicates the task that has been changed.
		/// </summary>
		public Task Task
		{
			get { return this.task; }
		}
		/// <summary>
		/// Gets value that indicates the id of the task member that has changed.
		/// </summary>
		public TaskPropertyIds PropId
		{
			get { return this.propId; }
		}
		#endregion

		#region <<Public Methods>>
		/// <summary>
		/// Returns a string that describes this instance.
		/// </summary>
		public override string ToString()
		{
			return String.Format(
				"Task = '{0}', PropId = {1}",
				this.task, this.propId);
		}
		#endregion
	}
	#endregion TaskProxyPropertyChangedEventArgs

	#region TaskManagerPropertyChangedEventArgs

	/// <summary>
	/// Event arguments needed for when a member of the TaskManager has a property changed
	/// </summary>
	internal class TaskManagerPropertyChangedEventArgs : EventArgs
	{
		#region <<Fields>>
		private object context;
		private TaskManagerPropertyChangedType changeType;
		private TaskManagerPropertyChangedTrigger trigger;
		#endregion

		#region <<Constructors and Initializers>>
		/// <summary>
		/// Without an explicit trigger, the change is recorded as triggered by Code.
		/// </summary>
		internal TaskManagerPropertyChangedEventArgs(
			TaskManagerPropertyChangedType changeType,
			object context)
			: this(changeType, context, TaskManagerPropertyChangedTrigger.Code)
		{
		}

		internal TaskManagerPropertyChangedEventArgs(
			TaskManagerPropertyChangedType changeType,
			object context,
			TaskManagerPropertyChangedTrigger trigger)
		{
			this.changeType = changeType;
			this.context = context;
			this.trigger = trigger;
		}
		#endregion

		#region <<Public Properties>>
		/// <summary>
		/// Gets the object the change relates to.
		/// </summary>
		public object Context
		{
			get { return this.context; }
		}
		/// <summary>
		/// Gets value that indicates the type of change.
		/// </summary>
		public TaskManagerPropertyChangedType ChangeType
		{
			get { return this.changeType; }
		}
		/// <summary>
		/// Gets value that indicates how the change was triggered (by
		/// API code or by overriding/dependent properties).
		/// </summary>
		public TaskManagerPropertyChangedTrigger Trigger
		{
			get { return this.trigger; }
		}
		#endregion

		#region <<Public Methods>>
		/// <summary>
		/// Returns a string that describes this instance.
		/// </summary>
		public override string ToString()
		{
			return String.Format(
				"Context = '{0}', ChangeType = {1}",
				this.context,
				this.changeType);
		}
		#endregion
	}

	#endregion TaskManagerPropertyChangedEventArgs
}
