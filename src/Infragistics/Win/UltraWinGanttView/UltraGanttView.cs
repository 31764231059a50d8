#region Using directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSchedule.Timeline;
using Infragistics.Win.UltraWinSchedule.Timeline.UIActionNotification;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGanttView.Internal;
using Infragistics.Win.UltraWinGanttView.Grid;
using Infragistics.Win.UltraWinGanttView.UIElements;
using Infragistics.Win.AppStyling;
using Infragistics.Shared;
using Infragistics.Win.UltraWinSchedule.TaskUI;
using Infragistics.Win.UltraWinSchedule.TimelineView;
using Infragistics.Win.TextEditor;
using Infragistics.Win.UltraWinGanttView.UIActionNotification;
using Infragistics.Win.UltraWinSchedule.TimelineView.UIActionNotification;
using Infragistics.Win.UIActionNotification;

#endregion // Using directives

namespace Infragistics.Win.UltraWinGanttView
{
	#region UltraGanttView Class

    /// <summary>
    /// Control that displays tasks in a grid alongside a Gantt chart timeline.
    /// </summary>
    [ToolboxBitmap(typeof(UltraGanttView), "ToolboxBitmaps.CLR2.GanttChart.bmp")]
    [Infragistics.Shared.UltraLicense("UltraGanttView")]
	[Designer("Infragistics.Win.Design.GanttView.UltraGanttViewDesigner, Pelvalio.Win.v10.2.Design"
		+ UltraControlBase.AssemblyRef)]
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [LocalizedDescription("UltraGanttView_Description")]
	public class UltraGanttView
		: UltraScheduleControlBase, ITimelineControl, IUIActionNotifier, IUltraLicensedComponent, ISelectionManager
    {
        /// <summary>
        /// Width, in pixels, of a VerticalSplitter.
        /// </summary>
        public const int DefaultSplitterWidth = 5;

        /// <summary>
        /// Minimum pane width used whenever VerticalSplitterMinimumResizeWidth is zero or less.
        /// </summary>
        private const int DefaultMinimumPaneWidth = 10;
        private const GanttViewHorizontalResizeMode DefaultHorizontalResizeMode = GanttViewHorizontalResizeMode.AnchorGrid;

        private const AutoDisplayDefaultContextMenu DefaultAutoDisplayDefaultContextMenu = AutoDisplayDefaultContextMenu.GridArea;
        private const AutoDisplayTaskDialog DefaultAutoDisplayTaskDialog = AutoDisplayTaskDialog.GridArea;

        internal const bool DEFAULT_AutoResetConstraintDateTime     = true;
        internal const bool DEFAULT_AllowDelete                     = true;
        internal const bool DEFAULT_AllowEditDeadline               = true;
        internal const bool DEFAULT_AllowEditDuration               = true;
        internal const bool DEFAULT_AllowEditPercentComplete        = true;
        internal const bool DEFAULT_AllowEditStartDateTime          = true;
        internal const bool DEFAULT_Enabled                         = true;
        internal const bool DEFAULT_ReadOnly                        = true;
        /// <summary>
        /// ushort.MaxValue sets all sixteen low bits (0xFFFF), so every BarDragActions flag defined
        /// in those bits is allowed by default.
        /// </summary>
        internal const BarDragActions DEFAULT_AllowedDragActions    = (BarDragActions)ushort.MaxValue;

        /// <summary>
        /// Upper bound on cached ResolvedTaskSettings entries. Above this count the whole cache is
        /// dropped on its next access rather than trimmed.
        /// </summary>
        private const int resolvedTaskSettingsCacheMaxCapacity = 10000;

        #region Data Members

        /// <summary>
        /// License instance.
        /// </summary>
        private Infragistics.Shared.UltraLicense license;

        private UltraGanttViewUIElement controlElement;

        private GanttViewEventManager eventManager;
        private GanttViewMetrics metrics;
        private GanttViewUIActionNotifier uIActionNotifier;
        private GanttViewAppearanceManager appearanceManager;
        private GanttViewScrollManager scrollManager;
        private ResizeManager resizeManager;
        private Timeline timeline;
        private int gridAreaWidth;
        private int verticalSplitterWidth;
        private int verticalSplitterMinimumResizeWidth = DefaultMinimumPaneWidth;
        private bool verticalSplitterEnabled = true;
        private GanttViewHorizontalResizeMode horizontalResizeMode = DefaultHorizontalResizeMode;
        private TaskManager taskManager;
        private Project project;
        private GanttViewContextMenu defaultContextMenu;
        private AutoDisplayDefaultContextMenu autoDisplayDefaultContextMenu = DefaultAutoDisplayDefaultContextMenu;
        private AutoDisplayTaskDialog autoDisplayTaskDialog = DefaultAutoDisplayTaskDialog;
        private GridSettings gridSettings;
        private TaskSettings taskSettings;
        private Dictionary<Task, ResolvedTaskSettings> resolvedTaskSettingsCache;

        private SelectionStrategySingle selectionStrategy_Task;
        private TaskDragManager taskDragManager;
        private ControlArea lastMouseDownArea;

        private AppearanceHolder appearanceHolder;
        private AppearanceHolder verticalSplitterAppearanceHolder;
        private int propertyChangeVersion;
        private string cachedDefaultDateFormat;
        private TimeSpanFormatInfo defaultTimeSpanFormatInfo;

        private GanttViewGrid grid;

        private bool isInSynchTaskColumnSettingsVisibility;
        private bool isInSynchGridColumnVisibility;
        private bool isInSynchGridColumnWidth;
        private bool isInSynchTaskColumnSettingsVisiblePosition;
        private bool isInSynchGridColumnProperties;
        private bool isInSynchGridColumnEditor;

        #endregion Data Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the control.
        /// </summary>
        public UltraGanttView()
        {
            // A missing license file is tolerated: FileNotFoundException is swallowed and license
            // stays null. Other exceptions from Validate propagate out of the constructor.
            try
            {
                this.license = System.ComponentModel.LicenseManager.Validate(typeof(UltraGanttView), this) as UltraLicense;
            }
            catch (System.IO.FileNotFoundException)
            {
            }
        }

        #endregion // Constructor

        #region Events

        #region TimelineColumnHeaderInitializing

        /// <summary>
        /// Each event stores its handlers in the control's Events list under its own static key
        /// object, so add, remove and raise must all use that key.
        /// </summary>
        private static readonly object EVENT_TimelineColumnHeaderInitializing = new object();

        /// <summary>
        /// Occurs when a ColumnHeaderUIElement is being initialized.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_TimelineColumnHeaderInitializing")]
        public event ColumnHeaderInitializingHandler TimelineColumnHeaderInitializing
        {
            add { Events.AddHandler(EVENT_TimelineColumnHeaderInitializing, value); }
            remove { Events.RemoveHandler(EVENT_TimelineColumnHeaderInitializing, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TimelineColumnHeaderInitializing"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTimelineColumnHeaderInitializing(ColumnHeaderInitializingEventArgs e)
        {
            // Null event arguments throw ArgumentNullException even when no handler is attached.
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            // The as-cast yields null when nothing is attached, so raising without subscribers
            // does nothing.
            ColumnHeaderInitializingHandler eventHandler = Events[EVENT_TimelineColumnHeaderInitializing] as ColumnHeaderInitializingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TimelineColumnHeaderInitializing

        #region TimelineColumnHeaderToolTipDisplaying

        private static readonly object EVENT_TimelineColumnHeaderToolTipDisplaying = new object();

        /// <summary>
        /// Occurs when a tooltip is to be displayed for a ColumnHeaderUIElement.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_TimelineColumnHeaderToolTipDisplaying")]
        public event ColumnHeaderToolTipDisplayingHandler TimelineColumnHeaderToolTipDisplaying
        {
            add { Events.AddHandler(EVENT_TimelineColumnHeaderToolTipDisplaying, value); }
            remove { Events.RemoveHandler(EVENT_TimelineColumnHeaderToolTipDisplaying, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TimelineColumnHeaderToolTipDisplaying"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTimelineColumnHeaderToolTipDisplaying(ColumnHeaderToolTipDisplayingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            // The tooltip text may arrive already emptied when the header text fits. A handler
            // that supplies text still gets a tooltip shown.
            ColumnHeaderToolTipDisplayingHandler eventHandler = Events[EVENT_TimelineColumnHeaderToolTipDisplaying] as ColumnHeaderToolTipDisplayingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TimelineColumnHeaderToolTipDisplaying

        #region TimelineDateNavigationButtonClicked

        private static readonly object EVENT_TimelineDateNavigationButtonClicked = new object();

        /// <summary>
        /// Occurs when a date navigation button is clicked.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_TimelineDateNavigationButtonClicked")]
        public event DateNavigationButtonClickedHandler TimelineDateNavigationButtonClicked
        {
            add { Events.AddHandler(EVENT_TimelineDateNavigationButtonClicked, value); }
            remove { Events.RemoveHandler(EVENT_TimelineDateNavigationButtonClicked, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TimelineDateNavigationButtonClicked"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTimelineDateNavigationButtonClicked(DateNavigationButtonClickedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            DateNavigationButtonClickedHandler eventHandler = Events[EVENT_TimelineDateNavigationButtonClicked] as DateNavigationButtonClickedHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TimelineDateNavigationButtonClicked

        #region TimelinePrimaryIntervalChanged

        private static readonly object EVENT_TimelinePrimaryIntervalChanged = new object();

        /// <summary>
        /// Occurs when the timeline's <see cref="Timeline.PrimaryInterval"/> property is changed.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_TimelinePrimaryIntervalChanged")]
        public event PrimaryIntervalChangedHandler TimelinePrimaryIntervalChanged
        {
            add { Events.AddHandler(EVENT_TimelinePrimaryIntervalChanged, value); }
            remove { Events.RemoveHandler(EVENT_TimelinePrimaryIntervalChanged, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TimelinePrimaryIntervalChanged"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTimelinePrimaryIntervalChanged(PrimaryIntervalChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            PrimaryIntervalChangedHandler eventHandler = Events[EVENT_TimelinePrimaryIntervalChanged] as PrimaryIntervalChangedHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TimelinePrimaryIntervalChanged

        #region TimelineVisibleDateTimeRangeChanged

        private static readonly object EVENT_TimelineVisibleDateTimeRangeChanged = new object();

        /// <summary>
        /// Occurs when the timeline view changes the range of visible DateTime coordinates.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_TimelineVisibleDateTimeRangeChanged")]
        public event VisibleDateTimeRangeChangedHandler TimelineVisibleDateTimeRangeChanged
        {
            add { Events.AddHandler(EVENT_TimelineVisibleDateTimeRangeChanged, value); }
            remove { Events.RemoveHandler(EVENT_TimelineVisibleDateTimeRangeChanged, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TimelineVisibleDateTimeRangeChanged"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTimelineVisibleDateTimeRangeChanged(VisibleDateTimeRangeChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            VisibleDateTimeRangeChangedHandler eventHandler = Events[EVENT_TimelineVisibleDateTimeRangeChanged] as VisibleDateTimeRangeChangedHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TimelineVisibleDateTimeRangeChanged

        #region VerticalSplitterDragging

        private static readonly object EVENT_VerticalSplitterDragging = new object();

        /// <summary>
        /// Occurs when dragging is occurring on a VerticalSplitter or when the splitter is resized by ResizeGridArea or ResizeChartArea.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_VerticalSplitterDragging")]
        public event VerticalSplitterDraggingHandler VerticalSplitterDragging
        {
            add { Events.AddHandler(EVENT_VerticalSplitterDragging, value); }
            remove { Events.RemoveHandler(EVENT_VerticalSplitterDragging, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="VerticalSplitterDragging"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnVerticalSplitterDragging(VerticalSplitterDraggingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            VerticalSplitterDraggingHandler eventHandler = Events[EVENT_VerticalSplitterDragging] as VerticalSplitterDraggingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // VerticalSplitterDragging

        #region VerticalSplitterDragged

        private static readonly object EVENT_VerticalSplitterDragged = new object();

        /// <summary>
        /// Occurs when dragging in a <see cref="VerticalSplitter"/> has completed, or when the splitter is resized by ResizeGridArea or ResizeChartArea.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_VerticalSplitterDragged")]
        public event VerticalSplitterDraggedHandler VerticalSplitterDragged
        {
            add { Events.AddHandler(EVENT_VerticalSplitterDragged, value); }
            remove { Events.RemoveHandler(EVENT_VerticalSplitterDragged, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="VerticalSplitterDragged"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnVerticalSplitterDragged(VerticalSplitterDraggedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            VerticalSplitterDraggedHandler eventHandler = Events[EVENT_VerticalSplitterDragged] as VerticalSplitterDraggedHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // VerticalSplitterDragged

        #region TaskDialogDisplaying

        private static readonly object EVENT_TaskDialogDisplaying = new object();

        /// <summary>
        /// Occurs when the TaskDialog is about to be displayed.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_TaskDialogDisplaying")]
        public event TaskDialogDisplayingHandler TaskDialogDisplaying
        {
            add { Events.AddHandler(EVENT_TaskDialogDisplaying, value); }
            remove { Events.RemoveHandler(EVENT_TaskDialogDisplaying, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TaskDialogDisplaying"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTaskDialogDisplaying(TaskDialogDisplayingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            // A handler may cancel, or may supply another dialog through e.Dialog, which is the
            // one that is then shown.
            TaskDialogDisplayingHandler eventHandler = Events[EVENT_TaskDialogDisplaying] as TaskDialogDisplayingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TaskDialogDisplaying

        #region ContextMenuInitializing

        private static readonly object EVENT_ContextMenuInitializing = new object();

        /// <summary>
        /// Occurs when the control's context menu is about to be displayed.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_ContextMenuInitializing")]
        public event ContextMenuInitializingHandler ContextMenuInitializing
        {
            add { Events.AddHandler(EVENT_ContextMenuInitializing, value); }
            remove { Events.RemoveHandler(EVENT_ContextMenuInitializing, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="ContextMenuInitializing"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnContextMenuInitializing(ContextMenuInitializingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            // e.ContextMenu becomes the control's ContextMenu unless Cancel is set.
            ContextMenuInitializingHandler eventHandler = Events[EVENT_ContextMenuInitializing] as ContextMenuInitializingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // ContextMenuInitializing

        #region ResourceParseError

        private static readonly object EVENT_ResourceParseError = new object();

        /// <summary>
        /// Occurs when the Task's Resources property is set and the string contains invalid values.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_ResourceParseError")]
        public event ResourceParseErrorHandler ResourceParseError
        {
            add { Events.AddHandler(EVENT_ResourceParseError, value); }
            remove { Events.RemoveHandler(EVENT_ResourceParseError, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="ResourceParseError"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnResourceParseError(ResourceParseErrorEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            // Handlers can set PromptUser and AddNewOwners to decide whether unknown resource keys
            // become new owners.
            ResourceParseErrorHandler eventHandler = Events[EVENT_ResourceParseError] as ResourceParseErrorHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // ResourceParseError

        #region TaskElementDragging

        private static readonly object EVENT_TaskElementDragging = new object();

        /// <summary>
        /// Occurs when dragging is occurring on a TaskElement.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_TaskElementDragging")]
        public event TaskElementDraggingHandler TaskElementDragging
        {
            add { Events.AddHandler(EVENT_TaskElementDragging, value); }
            remove { Events.RemoveHandler(EVENT_TaskElementDragging, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TaskElementDragging"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTaskElementDragging(TaskElementDraggingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            TaskElementDraggingHandler eventHandler = Events[EVENT_TaskElementDragging] as TaskElementDraggingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TaskElementDragging

        #region TaskElementDragComplete

        private static readonly object EVENT_TaskElementDragComplete = new object();

        /// <summary>
        /// Occurs when dragging in a TaskElement has completed.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_TaskElementDragComplete")]
        public event TaskElementDragCompleteHandler TaskElementDragComplete
        {
            add { Events.AddHandler(EVENT_TaskElementDragComplete, value); }
            remove { Events.RemoveHandler(EVENT_TaskElementDragComplete, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TaskElementDragComplete"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTaskElementDragComplete(TaskElementDragCompleteEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            TaskElementDragCompleteHandler eventHandler = Events[EVENT_TaskElementDragComplete] as TaskElementDragCompleteHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TaskElementDragComplete

        #region TaskToolTipDisplaying

        private static readonly object EVENT_TaskToolTipDisplaying = new object();

        /// <summary>
        /// Occurs when a tooltip is to be displayed for a TaskElement or related to a task.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_TaskToolTipDisplaying")]
        public event TaskToolTipDisplayingHandler TaskToolTipDisplaying
        {
            add { Events.AddHandler(EVENT_TaskToolTipDisplaying, value); }
            remove { Events.RemoveHandler(EVENT_TaskToolTipDisplaying, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TaskToolTipDisplaying"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTaskToolTipDisplaying(TaskToolTipDisplayingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            // Nothing is shown when Cancel is set or the tooltip text is left empty.
            TaskToolTipDisplayingHandler eventHandler = Events[EVENT_TaskToolTipDisplaying] as TaskToolTipDisplayingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TaskToolTipDisplaying

        #region TaskDeleting

        private static readonly object EVENT_TaskDeleting = new object();

        /// <summary>
        /// Occurs when a task is about to be deleted from its TasksCollection, before the associated events and notifications occur.
        /// </summary>
        [LocalizedDescription("UltraGanttView_TaskDeleting")]
        public event TaskDeletingHandler TaskDeleting
        {
            add { Events.AddHandler(EVENT_TaskDeleting, value); }
            remove { Events.RemoveHandler(EVENT_TaskDeleting, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TaskDeleting"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTaskDeleting(TaskDeletingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            // RaiseTaskDeleting passes e.Cancel back to its caller. It does not raise this event
            // when the task's AllowDelete resolves to false.
            TaskDeletingHandler eventHandler = Events[EVENT_TaskDeleting] as TaskDeletingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TaskDeleting

        #region TaskDeleted

        private static readonly object EVENT_TaskDeleted = new object();

        /// <summary>
        /// Occurs after a task has been deleted from its TasksCollection, after the associated events and notifications have occurred.
        /// </summary>
        [LocalizedDescription("UltraGanttView_TaskDeleted")]
        public event TaskDeletedHandler TaskDeleted
        {
            add { Events.AddHandler(EVENT_TaskDeleted, value); }
            remove { Events.RemoveHandler(EVENT_TaskDeleted, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TaskDeleted"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTaskDeleted(TaskDeletedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            TaskDeletedHandler eventHandler = Events[EVENT_TaskDeleted] as TaskDeletedHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TaskDeleted

        #region TaskAdding

        private static readonly object EVENT_TaskAdding = new object();

        /// <summary>
        /// Occurs when a task is being added to a TasksCollection, before the associated events and notifications have occurred.
        /// </summary>
        [LocalizedDescription("UltraGanttView_TaskAdding")]
        public event TaskAddingHandler TaskAdding
        {
            add { Events.AddHandler(EVENT_TaskAdding, value); }
            remove { Events.RemoveHandler(EVENT_TaskAdding, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TaskAdding"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTaskAdding(TaskAddingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            // RaiseTaskAdding passes e.Cancel back to its caller. It does not raise this event
            // when adding is not allowed.
            TaskAddingHandler eventHandler = Events[EVENT_TaskAdding] as TaskAddingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TaskAdding

        #region TaskAdded

        private static readonly object EVENT_TaskAdded = new object();

        /// <summary>
        /// Occurs after a task has been added to a TasksCollection, after the associated events and notifications have occurred.
        /// </summary>
        [LocalizedDescription("UltraGanttView_TaskAdded")]
        public event TaskAddedHandler TaskAdded
        {
            add { Events.AddHandler(EVENT_TaskAdded, value); }
            remove { Events.RemoveHandler(EVENT_TaskAdded, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="TaskAdded"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnTaskAdded(TaskAddedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            TaskAddedHandler eventHandler = Events[EVENT_TaskAdded] as TaskAddedHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // TaskAdded

        #region ActiveTaskChanging

        private static readonly object EVENT_ActiveTaskChanging = new object();

        /// <summary>
        /// Occurs before the ActiveTask property is changed.
        /// </summary>
        [LocalizedDescription("UltraGanttView_ActiveTaskChanging")]
        public event ActiveTaskChangingHandler ActiveTaskChanging
        {
            add { Events.AddHandler(EVENT_ActiveTaskChanging, value); }
            remove { Events.RemoveHandler(EVENT_ActiveTaskChanging, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="ActiveTaskChanging"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnActiveTaskChanging(ActiveTaskChangingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            // RaiseActiveTaskChanging calls this method directly rather than through
            // EventManager.FireEvent.
            ActiveTaskChangingHandler eventHandler = Events[EVENT_ActiveTaskChanging] as ActiveTaskChangingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // ActiveTaskChanging

        #region ActiveTaskChanged

        private static readonly object EVENT_ActiveTaskChanged = new object();

        /// <summary>
        /// Occurs after the ActiveTask property has been changed.
        /// </summary>
        [LocalizedDescription("UltraGanttView_ActiveTaskChanged")]
        public event ActiveTaskChangedHandler ActiveTaskChanged
        {
            add { Events.AddHandler(EVENT_ActiveTaskChanged, value); }
            remove { Events.RemoveHandler(EVENT_ActiveTaskChanged, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="ActiveTaskChanged"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnActiveTaskChanged(ActiveTaskChangedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            ActiveTaskChangedHandler eventHandler = Events[EVENT_ActiveTaskChanged] as ActiveTaskChangedHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // ActiveTaskChanged

        #region CellActivating

        private static readonly object EVENT_CellActivating = new object();

        /// <summary>
        /// Occurs before an associated UltraGridCell is activated.
        /// </summary>
        [LocalizedDescription("UltraGanttView_CellActivating")]
        public event CellActivatingHandler CellActivating
        {
            add { Events.AddHandler(EVENT_CellActivating, value); }
            remove { Events.RemoveHandler(EVENT_CellActivating, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="CellActivating"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnCellActivating(CellActivatingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            // RaiseCellActivating returns e.Cancel to its caller.
            CellActivatingHandler eventHandler = Events[EVENT_CellActivating] as CellActivatingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // CellActivating

        #region CellActivated

        private static readonly object EVENT_CellActivated = new object();

        /// <summary>
        /// Occurs immediately after an associated UltraGridCell is activated.
        /// </summary>
        [LocalizedDescription("UltraGanttView_CellActivated")]
        public event CellActivatedHandler CellActivated
        {
            add { Events.AddHandler(EVENT_CellActivated, value); }
            remove { Events.RemoveHandler(EVENT_CellActivated, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="CellActivated"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnCellActivated(CellActivatedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            CellActivatedHandler eventHandler = Events[EVENT_CellActivated] as CellActivatedHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // CellActivated

        #region CellDeactivating

        private static readonly object EVENT_CellDeactivating = new object();

        /// <summary>
        /// Occurs before an associated UltraGridCell is deactivated.
        /// </summary>
        [LocalizedDescription("UltraGanttView_CellDeactivating")]
        public event CellDeactivatingHandler CellDeactivating
        {
            add { Events.AddHandler(EVENT_CellDeactivating, value); }
            remove { Events.RemoveHandler(EVENT_CellDeactivating, value); }
        }

        /// <summary>
        /// Invokes all attached handlers of the <see cref="CellDeactivating"/> event.
        /// </summary>
        /// <param name="e">EventArgs for the event.</param>
        protected internal virtual void OnCellDeactivating(CellDeactivatingEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(SR.GetString("LE_ArgumentNullException_59"),
                    SR.GetString("LE_V2_Exception_138"));
            }

            CellDeactivatingHandler eventHandler = Events[EVENT_CellDeactivating] as CellDeactivatingHandler;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        #endregion // CellDeactivating

        #endregion // Events

        #region ITimelineControl Implementation

        UltraScheduleControlBase ITimelineControl.Control
        {
            get { return this; }
        }

        UltraScheduleControlRoleBase ITimelineControl.ComponentRole
        {
            get { return this.ComponentRole as UltraGanttViewRole; }
        }

        UIRole ITimelineControl.GetRole(TimelineViewApplicationStylingRole roleId)
        {
            // CreateComponentRole supplies an UltraGanttViewRole, and the as-cast relies on that;
            // any other role type would leave compRole null.
            UltraGanttViewRole compRole = this.ComponentRole as UltraGanttViewRole;

            return compRole.GetRole((int)roleId);
        }

        UIRole ITimelineControl.GetRole(int roleId)
        {
            UltraGanttViewRole compRole = this.ComponentRole as UltraGanttViewRole;

            return compRole.GetRole(roleId);
        }

        UIRole ITimelineControl.ControlRole
        {
            get 
            {
                UltraGanttViewRole compRole = this.ComponentRole as UltraGanttViewRole;

                return compRole.GetRole(GanttViewApplicationStylingRole.GanttViewControlArea);
            }
        }

        /// <summary>
        /// Only appearances that were explicitly set are merged. The Has checks keep unset timeline
        /// appearances out, and the control appearance counts only when ShouldSerializeAppearance
        /// is true. Other appearance ids merge nothing.
        /// </summary>
        void ITimelineControl.MergeAppearance(TimelineAppearance appearanceId, ref AppearanceData appearance, ref AppearancePropFlags props)
        {
            AppearanceBase temp = null;
            Timeline timelineSettings = this.TimelineSettings;

            switch (appearanceId)
            {
                case TimelineAppearance.Control:
                    if (this.ShouldSerializeAppearance())
                        temp = this.Appearance;
                    break;

                case TimelineAppearance.ColumnHeader:
                    if (timelineSettings.HasColumnHeaderAppearance)
                        temp = timelineSettings.ColumnHeaderAppearance;
                    break;

                case TimelineAppearance.WorkingHour:
                    if (timelineSettings.HasWorkingHourAppearance)
                        temp = timelineSettings.WorkingHourAppearance;
                    break;

                case TimelineAppearance.NonWorkingHour:
                    if (timelineSettings.HasNonWorkingHourAppearance)
                        temp = timelineSettings.NonWorkingHourAppearance;
                    break;
            }

            if (null != temp)
                temp.MergeData(ref appearance, ref props);
        }

        UIElementBorderStyle ITimelineControl.BorderStyle
        {
            get { return this.BorderStyle; }
        }

        DateTimeInterval ITimelineControl.PrimaryInterval
        {
            get { return this.TimelineSettings.PrimaryInterval; }
        }

        DateTimeIntervalsCollection ITimelineControl.AdditionalIntervals
        {
            get { return this.TimelineSettings.AdditionalIntervals; }
        }

        DateTimeIntervalsCollectionBase ITimelineControl.VisibleIntervals
        {
            get { return this.TimelineSettings.VisibleIntervals; }
        }

        int ITimelineControl.ColumnWidthResolved
        {
            get { return this.TimelineSettings.ColumnWidthResolved; }
        }

        Size ITimelineControl.ColumnHeaderImageSizeResolved
        {
            // Column header images are a fixed 12 by 12 pixels in this control.
            get { return new Size(12, 12); }
        }

        bool ITimelineControl.SupportsDateTimeIntervalLabels 
        { 
            get { return false; }
        }

        ViewStyle ITimelineControl.ViewStyleResolved
        {
            get { return this.ViewStyleResolved; }
        }

        UltraCalendarInfo ITimelineControl.CalendarInfo
        {
            get { return this.CalendarInfo; } 
        }

        UltraCalendarLook ITimelineControl.CalendarLook
        {
            get { return this.CalendarLook; }
        }

        TimelineControlAppearanceManagerBase ITimelineControl.AppearanceManager
        {
            get { return this.AppearanceManager; }
        }

        void ITimelineControl.DirtyControlElement(bool invalidate)
        {
            // Skipped before the handle exists and during disposal, so no control element is built
            // or dirtied for a control that cannot paint.
            if (this.IsHandleCreated && !this.IsDisposedOrDisposing)
                this.UIElement.DirtyChildElements(invalidate);
        }

        bool ITimelineControl.GetHorizontalScrollSettings(out Infragistics.Win.UltraWinSchedule.TimelineView.HorizontalScrollSettings scrollSettings)
        {
            // The out value is null whenever the timeline has no explicit horizontal scroll
            // settings; the return value tells the caller which case applies.
            scrollSettings = null;
            bool hasSetting = this.TimelineSettings.HasHorizontalScrollSettings;

            if (hasSetting)
                scrollSettings = this.TimelineSettings.HorizontalScrollSettings;

            return hasSetting;
        }

        TimelineMetricsBase ITimelineControl.Metrics
        {
            get { return this.Metrics; }
        }

        bool ITimelineControl.GetLogicalDayProperties(out TimeSpan logicalDayOffset, out TimeSpan logicalDayDuration)
        {
            // get the current date and calculate exact dates from trimmed dates
            DateTime start = DateTime.Today;
            // start and end both begin at today and are passed as the current date and the trimmed
            // range. Only the two out TimeSpans reach the caller.
            DateTime end = DateTime.Today;

            return GetLogicalDayExtent(this.CalendarInfo,                               // CalendarInfo instance
                                    this.TimelineSettings.PrimaryInterval,              // primary DateTime interval
                                    start,                                              // current date
                                    ref start,                                          // exact date of trimmed start date
                                    ref end,                                            // exact date of trimmed end date
                                    out logicalDayOffset,                               // logical day date offset
                                    out logicalDayDuration);                            // logical day duration
        }

        TimelineScrollManagerBase ITimelineControl.ScrollManager
        {
            get { return this.ScrollManager; }
        }

        void ITimelineControl.RaiseColumnHeaderInitializing(ColumnHeaderInitializingEventArgs eventArgs)
        {
            this.EventManager.FireEvent(GanttViewEventIds.TimelineColumnHeaderInitializing, eventArgs);
        }

        bool ITimelineControl.OwnerHeadersVisibleResolved
        {
            get { return false; }
        }

        void ITimelineControl.ConfigureToolTipInfo(ref ToolTipInfo toolTipInfo, string toolTipText)
        {
            UltraTimelineView.ConfigureToolTipInfo(this, ref toolTipInfo, toolTipText);
        }

        TimelineViewColumnSizing ITimelineControl.ColumnSizing
        {
            get { return this.TimelineSettings.ColumnSizing; }
        }

        int ITimelineControl.ColumnWidth
        {
            get { return this.TimelineSettings.ColumnWidth; }
            set { this.TimelineSettings.ColumnWidth = value; }
        }

        TimelineUIActionNotifierBase ITimelineControl.UIActionNotifier 
        {
            get { return this.UIActionNotifier; }
        }

        int ITimelineControl.MinimumColumnResizeWidthResolved
        {
            get { return this.TimelineSettings.MinimumColumnResizeWidthResolved; }
        }

        TimelineViewColumnAutoSizing ITimelineControl.ColumnAutoSizingResolved
        { 
            get { return this.TimelineSettings.ColumnAutoSizingResolved; }
        }

        void ITimelineControl.RaiseDateNavigationButtonClicked(DateNavigationButtonClickedEventArgs eventArgs)
        {
            this.EventManager.FireEvent(GanttViewEventIds.TimelineDateNavigationButtonClicked, eventArgs);
        }

        Size ITimelineControl.ColumnHeaderTextPadding 
        { 
            get { return Size.Empty; } 
        }

        Size ITimelineControl.HeaderImagePadding 
        { 
            get { return Size.Empty; } 
        }

        TimelineViewHeaderTextFormatStyle? ITimelineControl.DefaultHeaderTextFormatStyle 
        { 
            get { return TimelineViewHeaderTextFormatStyle.ShortDateOrTime; } 
        }

        #endregion // ITimelineControl Implementation

        #region IUIActionNotifier Implementation

        event ColumnResizingHandler IUIActionNotifier.ColumnResizing
        {
            // Subscribing creates the UIActionNotifier if needed, and that object holds the
            // handlers for all of these events.
            add { this.UIActionNotifier.ColumnResizing += value; }
            remove { this.UIActionNotifier.ColumnResizing -= value; }
        }

        event ColumnResizedHandler IUIActionNotifier.ColumnResized
        {
            add { this.UIActionNotifier.ColumnResized += value; }
            remove { this.UIActionNotifier.ColumnResized -= value; }
        }
        
        event ColumnAutoSizingHandler IUIActionNotifier.ColumnAutoSizing
        {
            add { this.UIActionNotifier.ColumnAutoSizing += value; }
            remove { this.UIActionNotifier.ColumnAutoSizing -= value; }
        }

        event ColumnAutoSizedHandler IUIActionNotifier.ColumnAutoSized
        {
            add { this.UIActionNotifier.ColumnAutoSized += value; }
            remove { this.UIActionNotifier.ColumnAutoSized -= value; }
        }

        event GridRowResizedHandler IUIActionNotifier.GridRowResized
        {
            add { this.UIActionNotifier.GridRowResized += value; }
            remove { this.UIActionNotifier.GridRowResized -= value; }
        }

        event TaskHandler IUIActionNotifier.TaskExpanded
        {
            add { this.UIActionNotifier.TaskExpanded += value; }
            remove { this.UIActionNotifier.TaskExpanded -= value; }
        }

        event TaskHandler IUIActionNotifier.TaskCollapsed
        {
            add { this.UIActionNotifier.TaskCollapsed += value; }
            remove { this.UIActionNotifier.TaskCollapsed -= value; }
        }

        event TaskHandler IUIActionNotifier.TaskIndented
        {
            add { this.UIActionNotifier.TaskIndented += value; }
            remove { this.UIActionNotifier.TaskIndented -= value; }
        }

        event TaskHandler IUIActionNotifier.TaskOutdented
        {
            add { this.UIActionNotifier.TaskOutdented += value; }
            remove { this.UIActionNotifier.TaskOutdented -= value; }
        }

        int IUIActionNotifier.VerticalScrollPosition
        {
            // Reads the vertical scroll bar, creating the scroll manager if needed.
            get { return this.ScrollManager.VScrollBar.Value; }
        }

        #endregion // IUIActionNotifier Implementation

        #region ISelectionManager Implementation

        bool ISelectionManager.ActivateItem(ISelectableItem item)
        {
            TaskSelectableItem taskItem = item as TaskSelectableItem;

            if (taskItem == null)
                return false;

            // SetActiveTask returns true on success, so this reports true only when the task could
            // not be made active.
            return !this.SetActiveTask(taskItem.Task, true);
        }

        void ISelectionManager.ClearInitialSelection()
        {
        }

        void ISelectionManager.DoDragScrollHorizontal(int timerInterval)
        {
            TaskDragManager dragManager = this.TaskDragManager;
            // The drag manager works out direction and step from the current mouse position. A
            // scroll happens only when it reports a need to the left or right.
            Point clientPoint = this.PointToClient(Control.MousePosition);
            bool scrollLeft = false;
            bool scrollRight = false;
            int scrollDelta = 0;

            dragManager.NeedsDragScrollHorizontal(clientPoint, out scrollLeft, out scrollRight, out scrollDelta, out timerInterval);

            if (scrollLeft || scrollRight)
                dragManager.DoHorizontalDragScroll(scrollDelta);
        }

        void ISelectionManager.DoDragScrollVertical(int timerInterval)
        {
        }

        bool ISelectionManager.DoesDragNeedScrollHorizontal(Point mouseLocation, ref int timerInterval)
        {
            int interval = 0;
            bool needsScroll = this.TaskDragManager.NeedsDragScrollHorizontal(mouseLocation, out interval);

            // The caller's interval is kept unless the drag manager returns a positive one.
            if (needsScroll && interval > 0)
                timerInterval = interval;

            return needsScroll;
        }

        bool ISelectionManager.DoesDragNeedScrollVertical(Point mouseLocation, ref int timerInterval)
        {
            // Dragging in the chart never scrolls vertically.
            return false;
        }

        void ISelectionManager.EnterSnakingMode(ISelectableItem item)
        {
        }

        Control ISelectionManager.GetControl()
        {
            return this;
        }

        ISelectableItem ISelectionManager.GetPivotItem(ISelectableItem item)
        {
            return null;
        }

        ISelectionStrategy ISelectionManager.GetSelectionStrategy(ISelectableItem item)
        {
            // One single-selection strategy, created on first request, serves every item.
            if (this.selectionStrategy_Task == null)
                this.selectionStrategy_Task = new SelectionStrategySingle(this);

            return this.selectionStrategy_Task;
        }

        bool ISelectionManager.IsItemSelectableWithCurrentSelection(ISelectableItem item)
        {
            return false;
        }

        bool ISelectionManager.IsMaxSelectedItemsExceeded(ISelectableItem item)
        {
            return false;
        }

        ISelectableItem ISelectionManager.ItemNearestPoint(Point point, ISelectableItem item)
        {
            return null;
        }

        void ISelectionManager.OnDragEnd(bool canceled)
        {
            this.TaskDragManager.ProcessDragEnd(canceled);
        }

        void ISelectionManager.OnDragMove(ref MouseMessageInfo msginfo)
        {
            Point point = new Point(msginfo.X, msginfo.Y);
            this.TaskDragManager.ProcessDragMove(point);
        }

        bool ISelectionManager.OnDragStart(ISelectableItem item, Point mousePosition)
        {
            // An item that is not a TaskSelectableItem reaches StartDrag as null.
            return this.TaskDragManager.StartDrag(item as TaskSelectableItem, mousePosition);
        }

        void ISelectionManager.OnMouseUp(ref MouseMessageInfo msginfo)
        {
        }

        bool ISelectionManager.SelectItem(ISelectableItem item, bool forceToggle)
        {
            return true;
        }

        bool ISelectionManager.SelectRange(ISelectableItem item, bool forceToggle)
        {
            return false;
        }

        void ISelectionManager.SetInitialSelection(ISelectableItem item)
        {
        }

        void ISelectionManager.SetPivotItem(ISelectableItem item, bool isRangeSelect)
        {
        }

        void ISelectionManager.TranslateItem(ref ISelectableItem item)
        {
        }

        bool ISelectionManager.UnselectItem(ISelectableItem item, bool forceToggle)
        {
            return false;
        }

        bool ISelectionManager.UnselectRange(ISelectableItem item, bool forceToggle)
        {
            return false;
        }

        #endregion // ISelectionManager Implementation

        #region License

        /// <summary>
        /// The object from which the IUltraLicensedComponent interface is obtained.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        [LocalizedCategory("LC_Design")]
        [LocalizedDescription("LD_UltraDayView_P_About")]
        [DesignOnly(true)]
        [Editor(typeof(AboutDialogEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public object About
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the license being used by this instance.
        /// </summary>
        /// <value>The value could either be a valid instance of <see cref="UltraLicense"/> or null.<br /></value>
        UltraLicense Infragistics.Shared.IUltraLicensedComponent.License
        {
            get
            {
                return this.license;
            }
        }

        #endregion // License

        #region Public Properties

        #region ActiveTask

        /// <summary>
        /// Gets or sets a value that indicates which Task is currently the active Task in the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Task ActiveTask
        {
            get
            {
                UltraGridRow activeRow = this.Grid.ActiveRow;
                TaskProxy taskProxy = activeRow != null ? activeRow.ListObject as TaskProxy : null;
                return taskProxy != null ? taskProxy.Task : null;
            }
            set
            {
                this.SetActiveTask(value, true);
            }
        }

        /// <summary>
        /// Returns false when the change is refused: edit mode could not be left, the row would not
        /// activate, or the index maps to another task. Returns true otherwise, including when the
        /// value is already active. notify decides only whether the ActiveTask property change is
        /// sent.
        /// </summary>
        internal bool SetActiveTask(Task value, bool notify)
        {
            Task oldValue = this.ActiveTask;

            if (value != oldValue)
            {
                GanttViewGrid grid = this.Grid;

                if (value == null)
                {
                    // Clearing the active task first leaves edit mode. A true result from
                    // ExitEditMode aborts the change with false, and the current row stays active.
                    if (grid.ActiveCell != null && grid.ActiveCell.ExitEditMode(false, false))
                        return false;

                    grid.ActiveRow = null;
                }
                else
                {
                    Project taskProject = value.Project;

                    // The task must belong to the control's current Project. A task with no
                    // project, or with another project, throws instead of activating a row.
                    if (null == taskProject ||
                        false == this.Project.Equals(taskProject))
                    {
                        throw new Exception(SR.GetString("UltraGanttView_Exception_ActiveTaskNotAssociated", value));
                    }

                    // Prior to setting the active task, we must expand our ancestors, if any.
                    value.ExpandAllAncestors();

                    // Task.RowNumber is one-based while the grid's Rows collection is zero-based,
                    // so a task with RowNumber 1 maps to rows[0]. An index outside the rows
                    // activates nothing, and the method still goes on to notify and return true.
                    int taskRowNumber = value.RowNumber - 1;
                    RowsCollection rows = grid.Rows;

                    if (taskRowNumber >= 0 && taskRowNumber < rows.Count)
                    {
                        UltraGridRow newActiveRow = rows[taskRowNumber];

                        // Make sure the row mapped by index is the one that holds the value being assigned.
                        //
                        TaskProxy taskProxy = newActiveRow.ListObject as TaskProxy;
                        // Row order and RowNumber can disagree, so the row found by index is used
                        // only when its TaskProxy holds this same task. Otherwise the method
                        // returns false without activating a row or notifying.
                        if (taskProxy.Task == null || taskProxy.Task.Equals(value) == false)
                            return false;

                        // A true result from Activate is taken as a refusal. The active task stays
                        // as it was and no ActiveTask change is notified.
                        if (newActiveRow.Activate())
                            return false;
                    }
                }

                if (notify)
                    this.NotifyPropChange(GanttViewPropertyIds.ActiveTask);

                return true;
            }

            return true;
        }

        #endregion // ActiveTask

        #region ActiveField

        /// <summary>
        /// Gets or sets the TaskField of the active cell.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TaskField? ActiveField
        {
            get
            {
                if (this.Grid.ActiveCell == null)
                    return null;
                // The Grid property read just above has already created the grid, so the field is
                // set here. Enum.Parse requires the active column's key to be a TaskField name and
                // throws ArgumentException for any other key.
                string columnName = grid.ActiveCell.Column.Key;
                TaskField fieldIndex = (TaskField)Enum.Parse(typeof(TaskField), columnName);
                return fieldIndex;
            }
            set
            {
                if (ActiveTask == null)
                    return;

                if (value == null)
                {
                    this.Grid.ActiveCell = null;
                }
                else
                {
                    // The ActiveTask read above goes through Grid, so the field is set. A non-null
                    // active task implies an active row. value.ToString() yields the enum name,
                    // which is the key of that field's column.
                    grid.ActiveCell = grid.ActiveRow.Cells[value.ToString()];
                }
            }
        }

        #endregion // ActiveField

        #region AutoDisplayDefaultContextMenu

        /// <summary>
        /// Whether or not the grid displays default context menus when when a user right-button "mouse downs" over task element(s). Applies to Timeline and Grid.  
        /// </summary>
        /// <remarks><p class="note"><b>Note:</b> If an area is enabled, the default context menu will be filled with the string resource values specific to that UI feature.</p></remarks>
        [LocalizedCategory("LC_UserInteraction")]
        [LocalizedDescription("LD_UltraGanttView_AutoDisplayDefaultContextMenu")]
        public AutoDisplayDefaultContextMenu AutoDisplayDefaultContextMenu
        {
            get { return this.autoDisplayDefaultContextMenu; }
            set
            {
                if (value != this.autoDisplayDefaultContextMenu)
                {
                    this.autoDisplayDefaultContextMenu = value;
                    this.NotifyPropChange(GanttViewPropertyIds.AutoDisplayDefaultContextMenu);
                }
            }
        }

        /// <summary>
        /// Indicates if AutoDisplayDefaultContextMenu has a non-default value and should be serialized at design-time.
        /// </summary>
        /// <returns>true if the AutoDisplayDefaultContextMenu property should be serialized, otherwise false.</returns>
        /// <seealso cref="AutoDisplayDefaultContextMenu"/>
        /// <seealso cref="ResetAutoDisplayDefaultContextMenu"/>
        protected internal bool ShouldSerializeAutoDisplayDefaultContextMenu()
        {
            return DefaultAutoDisplayDefaultContextMenu != this.autoDisplayDefaultContextMenu;
        }

        /// <summary>
        /// Resets the AutoDisplayDefaultContextMenu property to its default value. 
        /// </summary>
        /// <returns>The AutoDisplayDefaultContextMenu property's default value is GridArea.</returns>
        /// <seealso cref="AutoDisplayDefaultContextMenu"/>
        /// <seealso cref="ShouldSerializeAutoDisplayDefaultContextMenu"/>
        public void ResetAutoDisplayDefaultContextMenu()
        {
            this.AutoDisplayDefaultContextMenu = DefaultAutoDisplayDefaultContextMenu;
        }

        #endregion // AutoDisplayDefaultContextMenu

        #region Appearance

        /// <summary>
        /// Controls the appearance of the UltraGanttView control.
        /// </summary>
        [LocalizedDescription("UltraGanttView_P_Appearance")]
        [LocalizedCategory("LC_Appearance")]
        public AppearanceBase Appearance
        {
            get
            {
                if (this.appearanceHolder == null)
                {
                    this.appearanceHolder = new AppearanceHolder();
                    // The change handler is hooked once, when the holder is created. The
                    // appearances collection is attached on any access that finds the holder
                    // without one.
                    this.appearanceHolder.SubObjectPropChanged += this.SubObjectPropChangeHandler;
                }

                // Hook up the appearance collection change handler.
                if (this.appearanceHolder.Collection == null)
                    this.appearanceHolder.Collection = this.Appearances;

                return this.appearanceHolder.Appearance;
            }

            set
            {
                if (this.appearanceHolder == null)
                {
                    this.appearanceHolder = new AppearanceHolder();
                    this.appearanceHolder.SubObjectPropChanged += this.SubObjectPropChangeHandler;
                }

                // Hook up the appearance collection change handler.
                if (this.appearanceHolder.Collection == null)
                    this.appearanceHolder.Collection = this.Appearances;

                if (value != this.appearanceHolder.Appearance)
                {
                    this.appearanceHolder.Appearance = value;
                    this.NotifyPropChange(GanttViewPropertyIds.Appearance);
                }
            }
        }

        /// <summary>
        /// Indicates if appearance has a non-default value and should be serialized at design time. 
        /// </summary>
        /// <returns>true if the Appearance property should be serialized, otherwise false.</returns>
        /// <seealso cref="Appearance"/>
        /// <seealso cref="ResetAppearance"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected internal bool ShouldSerializeAppearance()
        {
            // Serialized only when a holder exists, it has an appearance, and the holder reports
            // non-default state.
            return this.appearanceHolder != null
               && this.appearanceHolder.HasAppearance
               && this.appearanceHolder.ShouldSerialize();
        }

        /// <summary>
        /// Resets the appearance to the default value.
        /// </summary>
        /// <seealso cref="Appearance"/>
        /// <seealso cref="ShouldSerializeAppearance"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetAppearance()
        {
            // Reset the state to its default.
            if (this.appearanceHolder != null)
            {
                this.appearanceHolder.Reset();
                this.NotifyPropChange(GanttViewPropertyIds.Appearance);
            }
        }

        #endregion // Appearance

        #region AutoDisplayTaskDialog

        /// <summary>
        /// Where the grid displays a default dialog to select tasks when a user double-mouse-"downs".
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_AutoDisplayTaskDialog")]
        [LocalizedCategory("LC_UserInteraction")]
        public AutoDisplayTaskDialog AutoDisplayTaskDialog
        {
            get { return this.autoDisplayTaskDialog; }
            set
            {
                if (value != this.autoDisplayTaskDialog)
                {
                    this.autoDisplayTaskDialog = value;
                    this.NotifyPropChange(GanttViewPropertyIds.AutoDisplayTaskDialog);
                }
            }
        }

        /// <summary>
        /// Indicates if AutoDisplayTaskDialog has a non-default value and should be serialized at design-time.
        /// </summary>
        /// <returns>true if the AutoDisplayTaskDialog property should be serialized, otherwise false.</returns>
        /// <seealso cref="AutoDisplayTaskDialog"/>
        /// <seealso cref="ResetAutoDisplayTaskDialog"/>
        protected internal bool ShouldSerializeAutoDisplayTaskDialog()
        {
            return DefaultAutoDisplayTaskDialog != this.autoDisplayTaskDialog;
        }

        /// <summary>
        /// Resets the AutoDisplayTaskDialog property to its default value. 
        /// </summary>
        /// <returns>The AutoDisplayTaskDialog property's default value is GridArea.</returns>
        /// <seealso cref="AutoDisplayTaskDialog"/>
        /// <seealso cref="ShouldSerializeAutoDisplayTaskDialog"/>
        public void ResetAutoDisplayTaskDialog()
        {
            this.AutoDisplayTaskDialog = DefaultAutoDisplayTaskDialog;
        }

        #endregion // AutoDisplayTaskDialog

        #region ChartAreaWidth

        /// <summary>
        /// Gets or sets a value indicating the width, in pixels, of the chart area.
        /// </summary>
        [LocalizedCategory("LC_Misc")]
        [LocalizedDescription("LD_UltraGanttView_ChartAreaWidth")]
        public int ChartAreaWidth
        {
            get
            {
                return this.ResizeManager.ChartAreaWidth;
            }
            set
            {
                ResizeManager resizeMgr = this.ResizeManager;

                int oldWidth = resizeMgr.ChartAreaWidth;

                if (value != oldWidth)
                {
                    // Shrinking the chart widens the grid. For example, an old width of 400 and a
                    // new width of 300 give a delta of 100, which the resize manager applies as a
                    // completed splitter move.
                    int delta = oldWidth - value;

                    // The Ending phase with notify true applies the width as a finished drag and
                    // sends notifications.
                    resizeMgr.ProcessSplitterResize(delta, GanttViewSplitterDragPhase.Ending, 0, true);
                }
            }
        }

        /// <summary>
        /// Indicates if ChartAreaWidth has a non-default value and should be serialized at design-time.
        /// </summary>
        /// <returns>true if the ChartAreaWidth property should be serialized, otherwise false.</returns>
        /// <seealso cref="ChartAreaWidth"/>
        /// <seealso cref="ResetChartAreaWidth"/>
        protected internal bool ShouldSerializeChartAreaWidth()
        {
            // The chart width is never persisted; only GridAreaWidth is written out.
            return false;
        }

        /// <summary>
        /// Resets the ChartAreaWidth property to its default value. 
        /// </summary>
        /// <returns>The ChartAreaWidth property's default value is 0.</returns>
        /// <seealso cref="ChartAreaWidth"/>
        /// <seealso cref="ShouldSerializeChartAreaWidth"/>
        public void ResetChartAreaWidth()
        {
            // Zero goes through the setter, so the resize manager receives the whole current chart
            // width as delta. For example, a 400-pixel chart yields a delta of 400.
            this.ChartAreaWidth = 0;
        }

        #endregion // ChartAreaWidth

        #region EventManager

        /// <summary>
        /// Provides access to intercepting events that occur in the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GanttViewEventManager EventManager
        {
            get
            {
                if (this.eventManager == null)
                    this.eventManager = new GanttViewEventManager(this);

                return this.eventManager;
            }
        }

        #endregion // EventManager

        #region GridAreaWidth

        /// <summary>
        /// Gets or sets a value indicating the width, in pixels, of the grid area.
        /// </summary>
        [LocalizedCategory("LC_Misc")]
        [LocalizedDescription("LD_UltraGanttView_GridAreaWidth")]
        public int GridAreaWidth
        {
            get { return this.gridAreaWidth; }

            set
            {
                // IsInitializing decides whether the width is stored for later or applied now.
                // Outside initialization the public setter always notifies.
                this.SetGridAreaWidthHelper(value, false != this.IsInitializing, true);
            }
        }

        private void SetGridAreaWidthHelper(int value, bool isInitializing, bool notify)
        {
            // While initializing, the width is only stored. OnEndInit applies it through the
            // resize manager after initialization ends.
            if (isInitializing)
            {
                this.gridAreaWidth = value;
                return;
            }

            ResizeManager resizeMgr = this.ResizeManager;

            int oldWidth = resizeMgr.GridAreaWidth;

            if (value != oldWidth)
            {
                // For example, growing the grid from 200 to 260 pixels gives a delta of 60 for the
                // resize manager.
                int delta = value - oldWidth;

                resizeMgr.ProcessSplitterResize(delta, GanttViewSplitterDragPhase.Ending, 0, notify);
            }
        }

        /// <summary>
        /// Indicates if GridAreaWidth has a non-default value and should be serialized at design-time.
        /// </summary>
        /// <returns>true if the GridAreaWidth property should be serialized, otherwise false.</returns>
        /// <seealso cref="GridAreaWidth"/>
        /// <seealso cref="ResetGridAreaWidth"/>
        protected internal bool ShouldSerializeGridAreaWidth()
        {
            // Only positive widths are persisted; zero is the unset default.
            return gridAreaWidth > 0;
        }

        /// <summary>
        /// Resets the GridAreaWidth property to its default value. 
        /// </summary>
        /// <returns>The GridAreaWidth property's default value is 0.</returns>
        /// <seealso cref="GridAreaWidth"/>
        /// <seealso cref="ShouldSerializeGridAreaWidth"/>
        public void ResetGridAreaWidth()
        {
            this.GridAreaWidth = 0;
        }

        internal void SetGridAreaWidth(int value, bool notify)
        {
            if (value != this.gridAreaWidth)
            {
                this.gridAreaWidth = value;
                this.NotifyPropChange(GanttViewPropertyIds.GridAreaWidth);
            }
        }

        #endregion // GridAreaWidth

        #region GridSettings

        /// <summary>
        /// Indicates the properties regarding the grid for the control, as well as other settings that apply to task data displayed in the grid.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_UltraGanttView_GridSettings")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public GridSettings GridSettings
        {
            get
            {
                if (this.gridSettings == null)
                {
                    this.gridSettings = new GridSettings(this.Appearances, this);
                    this.gridSettings.SubObjectPropChanged += this.SubObjectPropChangeHandler;
                }

                return this.gridSettings;
            }
        }

        /// <summary>
        /// Indicates whether the GridSettings sub-object should be serialized into code or saved layout.
        /// </summary>
        /// <returns>True if the GridSettings should be serialized; otherwise False.</returns>
        /// <seealso cref="GridSettings"/>
        /// <seealso cref="ResetGridSettings"/>
        protected internal bool ShouldSerializeGridSettings()
        {
            return this.gridSettings != null &&
                this.gridSettings.ShouldSerialize();
        }

        /// <summary>
        /// Restores GridSettings to its default state. Reset methods are commonly invoked through the Properties window in design-mode.
        /// </summary>
        /// <seealso cref="GridSettings"/>
        /// <seealso cref="ShouldSerializeGridSettings"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetGridSettings()
        {
            if (this.gridSettings != null)
                this.gridSettings.Reset();
        }

        #endregion // GridSettings

        #region HorizontalResizeMode

        /// <summary>
        /// Resolves the mode by which resizing the control adjusts the chart area width and the grid area width.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_HorizontalResizeMode")]
        [LocalizedCategory("LC_UserInteraction")]
        public GanttViewHorizontalResizeMode HorizontalResizeMode
        {
            set
            {
                if (value != horizontalResizeMode)
                {
                    horizontalResizeMode = value;
                    this.NotifyPropChange(GanttViewPropertyIds.HorizontalResizeMode);
                }
            }

            get { return horizontalResizeMode; }
        }

        /// <summary>
        /// Indicates if HorizontalResizeMode has a non-default value and should be serialized at design-time.
        /// </summary>
        /// <returns>true if the HorizontalResizeMode property should be serialized, otherwise false.</returns>
        /// <seealso cref="HorizontalResizeMode"/>
        /// <seealso cref="ResetHorizontalResizeMode"/>
        protected internal bool ShouldSerializeHorizontalResizeMode()
        {
            return DefaultHorizontalResizeMode != this.horizontalResizeMode;
        }

        /// <summary>
        /// Resets the HorizontalResizeMode property to its default value. 
        /// </summary>
        /// <returns>The HorizontalResizeMode property's default value is AnchorGrid.</returns>
        /// <seealso cref="HorizontalResizeMode"/>
        /// <seealso cref="ShouldSerializeHorizontalResizeMode"/>
        public void ResetHorizontalResizeMode()
        {
            this.HorizontalResizeMode = DefaultHorizontalResizeMode;
        }

        #endregion // HorizontalResizeMode

        #region Project

        /// <summary>
        /// Gets or sets the project to which the control is currently bound.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Project Project
        {
            get
            {
                // With no project assigned, the control works with the calendar's
                // UnassignedProject.
                if (this.project == null)
                    return this.CalendarInfo.Projects.UnassignedProject;

                return this.project;
            }
            set
            {
                // The comparison uses the resolved Project, which falls back to the calendar's
                // UnassignedProject. A null value is therefore never reference-equal to it and
                // always passes this check.
                if (!object.ReferenceEquals(value, this.Project))
                {
                    // A project must come from the same UltraCalendarInfo as the control. Any
                    // other project throws before the field changes.
                    if (value != null &&
                        !object.ReferenceEquals(value.CalendarInfo, this.CalendarInfo))
                    {
                        throw new Exception(SR.GetString("UltraGanttView_Exception_CannotAssignUnassociatedProject"));
                    }

                    this.project = value;

                    // The task manager is told about the change only if it already exists; it is
                    // not created here.
                    if (this.taskManager != null)
                        this.taskManager.OnProjectChanged(this.Project);

                    // Cached resolved settings are discarded whenever the bound project changes.
                    this.ClearResolvedTaskSettingsCache(false);

                    Project currentProject = this.Project;
                    // Scrolls the timeline so the new project's start date is the first visible
                    // column.
                    if (currentProject != null)
                        this.EnsureDateTimeVisible(currentProject.StartDate, true);

                    this.NotifyPropChange(TaskPropertyIds.Project);
                }
            }
        }

        #endregion // Project

        #region VerticalSplitterAppearance

        /// <summary>
        /// Controls the appearance of a VerticalSplitter.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_VerticalSplitterAppearance")]
        [LocalizedCategory("LC_Appearance")]
        public AppearanceBase VerticalSplitterAppearance
        {
            get
            {
                if (this.verticalSplitterAppearanceHolder == null)
                {
                    this.verticalSplitterAppearanceHolder = new AppearanceHolder();
                    this.verticalSplitterAppearanceHolder.SubObjectPropChanged += this.SubObjectPropChangeHandler;
                }

                // Hook up the appearance collection change handler.
                if (this.verticalSplitterAppearanceHolder.Collection == null)
                    this.verticalSplitterAppearanceHolder.Collection = this.Appearances;

                return this.verticalSplitterAppearanceHolder.Appearance;
            }

            set
            {
                if (this.verticalSplitterAppearanceHolder == null)
                {
                    this.verticalSplitterAppearanceHolder = new AppearanceHolder();
                    this.verticalSplitterAppearanceHolder.SubObjectPropChanged += this.SubObjectPropChangeHandler;
                }

                // Hook up the appearance collection change handler.
                if (this.verticalSplitterAppearanceHolder.Collection == null)
                    this.verticalSplitterAppearanceHolder.Collection = this.Appearances;

                if (value != this.verticalSplitterAppearanceHolder.Appearance)
                {
                    this.verticalSplitterAppearanceHolder.Appearance = value;
                    this.NotifyPropChange(GanttViewPropertyIds.Appearance);
                }
            }
        }

        /// <summary>
        /// Indicates if appearance has a non-default value and should be serialized at design time. 
        /// </summary>
        /// <returns>true if the VerticalSplitterAppearance property should be serialized, otherwise false.</returns>
        /// <seealso cref="VerticalSplitterAppearance"/>
        /// <seealso cref="ResetVerticalSplitterAppearance"/>
        protected internal bool ShouldSerializeVerticalSplitterAppearance()
        {
            return this.verticalSplitterAppearanceHolder != null
               && this.verticalSplitterAppearanceHolder.HasAppearance
               && this.verticalSplitterAppearanceHolder.Appearance.ShouldSerialize();
        }

        /// <summary>
        /// Resets the appearance to the default value.
        /// </summary>
        /// <seealso cref="VerticalSplitterAppearance"/>
        /// <seealso cref="ShouldSerializeVerticalSplitterAppearance"/>
        public void ResetVerticalSplitterAppearance()
        {
            // Reset the state to its default.
            if (this.verticalSplitterAppearanceHolder != null)
            {
                this.verticalSplitterAppearanceHolder.Reset();
                this.NotifyPropChange(GanttViewPropertyIds.VerticalSplitterAppearance);
            }
        }

        #endregion // VerticalSplitterAppearance

        #region VerticalSplitterEnabled

        /// <summary>
        /// Indicates if a user should be able to resize panes in the control at runtime.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_VerticalSplitterEnabled")]
        [LocalizedCategory("LC_UserInteraction")]
        public bool VerticalSplitterEnabled
        {
            set
            {
                if (value != verticalSplitterEnabled)
                {
                    verticalSplitterEnabled = value;
                    this.NotifyPropChange(GanttViewPropertyIds.VerticalSplitterEnabled);
                }
            }

            get { return verticalSplitterEnabled; }
        }

        /// <summary>
        /// Indicates if VerticalSplitterEnabled has a non-default value and should be serialized at design-time.
        /// </summary>
        /// <returns>true if the VerticalSplitterEnabled property should be serialized, otherwise false.</returns>
        /// <seealso cref="VerticalSplitterEnabled"/>
        /// <seealso cref="ResetVerticalSplitterEnabled"/>
        protected internal bool ShouldSerializeVerticalSplitterEnabled()
        {
            // Persisted only when disabled, since true is the default.
            return !this.verticalSplitterEnabled;
        }

        /// <summary>
        /// Resets the VerticalSplitterEnabled property to its default value. 
        /// </summary>
        /// <returns>The VerticalSplitterEnabled property's default value is true.</returns>
        /// <seealso cref="VerticalSplitterEnabled"/>
        /// <seealso cref="ShouldSerializeVerticalSplitterEnabled"/>
        public void ResetVerticalSplitterEnabled()
        {
            this.VerticalSplitterEnabled = true;
        }

        #endregion // VerticalSplitterEnabled

        #region VerticalSplitterMinimumResizeWidth

        /// <summary>
        /// Gets or sets a value that indicates the minimum width that a pane can be resized to at runtime.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_VerticalSplitterMinimumResizeWidth")]
        [LocalizedCategory("LC_UserInteraction")]
        public int VerticalSplitterMinimumResizeWidth
        {
            // Negative stored values read back as 0, while the field keeps the negative number.
            get { return Math.Max(this.verticalSplitterMinimumResizeWidth, 0); }
            set
            {
                if (value != this.verticalSplitterMinimumResizeWidth)
                {
                    this.verticalSplitterMinimumResizeWidth = value;
                    this.NotifyPropChange(GanttViewPropertyIds.VerticalSplitterMinimumResizeWidth);
                }
            }
        }

        /// <summary>
        /// Indicates if VerticalSplitterMinimumResizeWidth has a non-default value and should be serialized at design-time.
        /// </summary>
        /// <returns>true if the VerticalSplitterMinimumResizeWidth property should be serialized, otherwise false.</returns>
        /// <seealso cref="VerticalSplitterMinimumResizeWidth"/>
        /// <seealso cref="ResetVerticalSplitterMinimumResizeWidth"/>
        protected internal bool ShouldSerializeVerticalSplitterMinimumResizeWidth()
        {
            return this.verticalSplitterMinimumResizeWidth > 0;
        }

        /// <summary>
        /// Resets the VerticalSplitterMinimumResizeWidth property to its default value. 
        /// </summary>
        /// <returns>The VerticalSplitterMinimumResizeWidth property's default value is 0.</returns>
        /// <seealso cref="VerticalSplitterMinimumResizeWidth"/>
        /// <seealso cref="ShouldSerializeVerticalSplitterMinimumResizeWidth"/>
        public void ResetVerticalSplitterMinimumResizeWidth()
        {
            this.VerticalSplitterMinimumResizeWidth = 0;
        }

        /// <summary>
        /// Indicates the resolved value to be used for VerticalSplitterMinimumResizeWidth.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int VerticalSplitterMinimumResizeWidthResolved
        {
            get
            {
                int minResizedWidth = this.VerticalSplitterMinimumResizeWidth;

                // A property of zero or less falls back to DefaultMinimumPaneWidth. For example, 0
                // resolves to 10 and 25 stays 25.
                return minResizedWidth > 0 ? minResizedWidth : DefaultMinimumPaneWidth;
            }
        }

        #endregion // VerticalSplitterMinimumResizeWidth

        #region VerticalSplitterWidth

        /// <summary>
        /// Gets or sets a value indicating the width, in pixels, of the VerticalSplitter.
        /// </summary>
        [LocalizedDescription("LD_UltraGanttView_VerticalSplitterWidth")]
        [LocalizedCategory("LC_Misc")]
        public int VerticalSplitterWidth
        {
            get { return Math.Max(this.verticalSplitterWidth, 0); }
            set
            {
                if (value != this.verticalSplitterWidth)
                {
                    this.verticalSplitterWidth = value;
                    this.NotifyPropChange(GanttViewPropertyIds.VerticalSplitterWidth);
                }
            }
        }

        /// <summary>
        /// Indicates if VerticalSplitterWidth has a non-default value and should be serialized at design-time.
        /// </summary>
        /// <returns>true if the VerticalSplitterWidth property should be serialized, otherwise false.</returns>
        /// <seealso cref="VerticalSplitterWidth"/>
        /// <seealso cref="ResetVerticalSplitterWidth"/>
        protected internal bool ShouldSerializeVerticalSplitterWidth()
        {
            return this.verticalSplitterWidth > 0;
        }

        /// <summary>
        /// Resets the VerticalSplitterWidth property to its default value. 
        /// </summary>
        /// <returns>The VerticalSplitterWidth property's default value is 0.</returns>
        /// <seealso cref="VerticalSplitterWidth"/>
        /// <seealso cref="ShouldSerializeVerticalSplitterWidth"/>
        public void ResetVerticalSplitterWidth()
        {
            this.VerticalSplitterWidth = 0;
        }

        /// <summary>
        /// Gets a value indicating the resolved width, in pixels, of the VerticalSplitter.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int VerticalSplitterWidthResolved
        {
            get
            {
                int property = this.VerticalSplitterWidth;
                // A width of zero or less falls back to DefaultSplitterWidth (5), then is capped
                // at the control element's width. For example, a 3-pixel-wide control gets a
                // 3-pixel splitter, and 8 on a 600-pixel control stays 8.
                int resolvedWidth = property > 0 ? property : DefaultSplitterWidth;
                // Reading UIElement creates the control element if it does not exist yet.
                return Math.Min(resolvedWidth, this.UIElement.Rect.Width);
            }
        }

        #endregion // VerticalSplitterWidth

        #region TimelineSettings

        /// <summary>
        /// Indicates the properties regarding the timeline for the control.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_UltraGanttView_TimelineSettings")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Timeline TimelineSettings
        {
            get
            {
                if (this.timeline == null)
                {
                    this.timeline = new Timeline(this);
                    this.timeline.SubObjectPropChanged += this.SubObjectPropChangeHandler;
                }

                return timeline;
            }
        }

        /// <summary>
        /// Indicates whether the TimelineSettings sub-object should be serialized into code or saved layout.
        /// </summary>
        /// <returns>True if the TimelineSettings should be serialized; otherwise False.</returns>
        /// <seealso cref="TimelineSettings"/>
        /// <seealso cref="ResetTimelineSettings"/>
        protected internal bool ShouldSerializeTimelineSettings()
        {
            return this.timeline != null && this.timeline.ShouldSerialize();
        }

        /// <summary>
        /// Restores TimelineSettings to its default state. Reset methods are commonly invoked through the Properties window in design-mode.
        /// </summary>
        /// <seealso cref="TimelineSettings"/>
        /// <seealso cref="ShouldSerializeTimelineSettings"/>
        public void ResetTimelineSettings()
        {
            if (this.timeline != null)
                this.timeline.Reset();
        }

        #endregion // TimelineSettings

        #region UIElement

        /// <summary>
        /// Gets the control's UltraGanttViewUIElement instance.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UIElement UIElement
        {
            get
            {
                return this.ControlUIElement;
            }
        }

        #endregion // UIElement

        #endregion // Public Properties

        #region Internal Properties

        #region GanttViewContextMenu

        internal GanttViewContextMenu DefaultContextMenu
        {
            get
            {
                if (this.defaultContextMenu == null)
                    this.defaultContextMenu = new GanttViewContextMenu(this);

                return this.defaultContextMenu;
            }
        }

        #endregion // GanttViewContextMenu

        #region TaskManager

        internal TaskManager TaskManager
        {
            get
            {
                if (this.taskManager == null)
                {
                    // Both handlers are unsubscribed in Dispose. New delegate instances over the
                    // same method and target compare equal, so the removal matches.
                    this.taskManager = new TaskManager(this);
                    this.taskManager.VerticalScroll += new ScrollBarValueChangedHandler(TaskManager_VerticalScroll);
                    this.taskManager.TaskRemoved += new TaskRemovedHandler(TaskManager_TaskRemoved);
                }

                return this.taskManager;
            }
        }

        #endregion // TaskManager

        #region TaskContraintValueList (Internal)

        internal ValueList TaskContraintValueList
        {
            get { return this.CalendarInfo.TaskContraintValueList; }
        }

        #endregion // TaskContraintValueList (Internal)

        #region TaskContraintValueListSummary (Internal)

        internal ValueList TaskContraintValueListSummary
        {
            get { return this.CalendarInfo.TaskContraintValueListSummary; }
        }

        #endregion // TaskContraintValueListSummary (Internal)

        #region TaskDependencyTypeValueList (Internal)

        internal ValueList TaskDependencyTypeValueList
        {
            get { return this.CalendarInfo.TaskDependencyTypeValueList; }
        }

        #endregion // TaskDependencyTypeValueList (Internal)

        #region AllowAddNewResolved

        internal bool AllowAddNewResolved
        {
            get
            {
                // Adding is refused only when task settings exist, are non-default, and
                // AllowAddNew is explicitly False. Unallocated settings, or AllowAddNew left at
                // Default, allow it.
                if (this.taskSettings != null &&
                    this.taskSettings.ShouldSerialize() &&
                    this.taskSettings.AllowAddNew == DefaultableBoolean.False)
                {
                    return false;
                }

                return true;
            }
        }

        #endregion // AllowAddNewResolved

        #region AppearanceManager

        internal GanttViewAppearanceManager AppearanceManager
        {
            get
            {
                if (this.appearanceManager == null)
                    this.appearanceManager = new GanttViewAppearanceManager(this);

                return this.appearanceManager;
            }
        }

        #endregion // AppearanceManager

        #region BorderStyle

        internal UIElementBorderStyle BorderStyle
        {
            get
            {
                // The Office2007 view style defaults to a solid border and every other style to
                // inset. This default is what GetResolvedControlBorderStyle receives.
                bool isOffice2007 = this.ViewStyleResolved == ViewStyle.Office2007;
                UIElementBorderStyle defaultBorderStyle = isOffice2007 ? UIElementBorderStyle.Solid : UIElementBorderStyle.Inset;

                return this.GetResolvedControlBorderStyle(UIElementBorderStyle.Default, defaultBorderStyle);
            }
        }

        #endregion // BorderStyle

        #region Metrics

        internal GanttViewMetrics Metrics
        {
            get
            {
                if (this.metrics == null)
                    this.metrics = new GanttViewMetrics(this);

                return this.metrics;
            }
        }

        #endregion // Metrics

        #region ScrollManager

        internal GanttViewScrollManager ScrollManager
        {
            get
            {
                if (this.scrollManager == null)
                    this.scrollManager = new GanttViewScrollManager(this);

                return this.scrollManager;
            }
        }

        internal bool HasScrollManager
        {
            get { return this.scrollManager != null; }
        }

        #endregion // ScrollManager

        #region ResizeManager

        internal ResizeManager ResizeManager
        {
            get
            {
                if (this.resizeManager == null)
                    this.resizeManager = new ResizeManager(this);

                return this.resizeManager;
            }
        }

        #endregion // ResizeManager

        #region UIActionNotifier

        internal GanttViewUIActionNotifier UIActionNotifier
        {
            get
            {
                if (this.uIActionNotifier == null)
                    this.uIActionNotifier = new GanttViewUIActionNotifier(this);

                return this.uIActionNotifier;
            }
        }

        #endregion // UIActionNotifier

        #region Grid

        internal GanttViewGrid Grid
        {
            get
            {
                if (this.grid == null)
                {
                    this.grid = new GanttViewGrid(this);
                    // App styling is copied once when the grid is created. Later style changes
                    // reach the grid through OnPropertyChanged.
                    this.SynchronizeAppStylingOnGrid();
                }

                // Binding waits until initialization ends and is redone whenever DataSource is
                // null. The first access after initialization therefore binds the grid to the
                // TaskManager.
                if (!this.IsInitializing && this.grid.DataSource == null)
                    this.grid.SetDataBinding(this.TaskManager, null);

                return this.grid;
            }
        }

        #endregion // Grid

        #endregion // Internal Properties

        #region Serialization

        #region TaskSettings

        /// <summary>
        /// Indicates the default settings for tasks that are displayed by the control and their corresponding elements.
        /// </summary>
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_UltraGanttView_TaskSettings")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public TaskSettings TaskSettings
        {
            get
            {
                if (this.taskSettings == null)
                {
                    this.taskSettings = new TaskSettings();
                    this.taskSettings.SubObjectPropChanged += this.SubObjectPropChangeHandler;
                }

                return this.taskSettings;
            }
        }

        /// <summary>
        /// Indicates whether the TaskSettings sub-object should be serialized into code or saved layout.
        /// </summary>
        /// <returns>True if the TaskSettings should be serialized; otherwise False.</returns>
        /// <seealso cref="TaskSettings"/>
        /// <seealso cref="ResetTaskSettings"/>
        protected internal bool ShouldSerializeTaskSettings()
        {
            return this.taskSettings != null &&
                this.taskSettings.ShouldSerialize();
        }

        /// <summary>
        /// Restores TaskSettings to its default state. Reset methods are commonly invoked through the Properties window in design-mode.
        /// </summary>
        /// <seealso cref="TaskSettings"/>
        /// <seealso cref="ShouldSerializeTaskSettings"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTaskSettings()
        {
            if (this.taskSettings != null)
                this.taskSettings.Reset();
        }

        #endregion // TaskSettings

        #endregion // Serialization

        #region Private Properties

        #region TaskDragManager

        internal TaskDragManager TaskDragManager
        {
            get
            {
                if (this.taskDragManager == null)
                    this.taskDragManager = new TaskDragManager(this);

                return this.taskDragManager;
            }
        }

        #endregion // TaskDragManager

        #region DefaultDateTimeFormat

        internal string DefaultDateTimeFormat
        {
            get
            {
                // The cached format is rebuilt when Metrics reports a property change version
                // newer than the one kept in propertyChangeVersion, or when nothing has been
                // cached yet.
                if (this.Metrics.IsPropertyChangeVersionDirty(ref this.propertyChangeVersion) || string.IsNullOrEmpty(this.cachedDefaultDateFormat))
                {
                    // Get primary DateTime interval
                    DateTimeInterval ival = this.TimelineSettings.PrimaryInterval;

                    // Get header text format style
                    TimelineViewHeaderTextFormatStyle format = ival.HeaderTextFormatStyleResolved;

                    // Get header text format
                    string headerTextFormat = string.Empty;

                    // Select the header text field based on the text format style
                    switch (format)
                    {
                        // These three styles take the interval's DefaultHeaderTextFormat; every
                        // other style takes HeaderTextFormatResolved. The "d" test below is
                        // case-sensitive, so "D" does not count as a day specifier.
                        case TimelineViewHeaderTextFormatStyle.ShortDate:
                        case TimelineViewHeaderTextFormatStyle.ShortDateOrTime:
                        case TimelineViewHeaderTextFormatStyle.ShortTime:
                            headerTextFormat = ival.DefaultHeaderTextFormat;
                            break;

                        default:
                            headerTextFormat = ival.HeaderTextFormatResolved;
                            break;
                    }

                    // Get the current culture's short date pattern
                    string currentCultureDateString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

                    // If the header text format is empty or is longer than a single
                    // character without the Day format specifier "d"...
                    if ((0 == headerTextFormat.Length) ||
                        (1 < headerTextFormat.Length && false == headerTextFormat.Contains("d")))
                    {
                        // check to see if it has a time component "h", "m", etc.
                        if (false == UltraScheduleControlBase.HasTimeComponent(headerTextFormat))
                        {
                            // Use the current culture's default date formatting
                            headerTextFormat = currentCultureDateString;
                        }
                        else
                        {
                            // Prepend the current culture's default date formatting
                            headerTextFormat = string.Format("{0} {1}", currentCultureDateString, headerTextFormat);
                        }
                    }

                    // Verify the date time format
                    try
                    {
                        // A format with "d" in it, or a single-character standard format, is kept
                        // as is. For example, with the en-US short date pattern "M/d/yyyy", a
                        // header format "HH:mm" that HasTimeComponent reports as timed becomes
                        // "M/d/yyyy HH:mm". Only a format that VerifyDateTimeFormat accepts is
                        // cached.
                        Task.VerifyDateTimeFormat(headerTextFormat);
                        this.cachedDefaultDateFormat = headerTextFormat;
                    }
                    catch
                    {
                        // Any exception from VerifyDateTimeFormat is swallowed and the culture's
                        // short date pattern is cached, so date columns always receive some
                        // format.
                        this.cachedDefaultDateFormat = currentCultureDateString;
                    }
                }

                return this.cachedDefaultDateFormat;
            }
        }

        #endregion // DefaultDateTimeFormat

        #region DefaultTaskDuration

        internal TimeSpan DefaultTaskDuration
        {
            get
            {
                DateTimeInterval ival = this.TimelineSettings.PrimaryInterval;
                TimeSpan result = ival.NormalSpan;

                TimeScaleResolution primaryIntervalResolution = ival.TimeScaleResolution;

                switch (primaryIntervalResolution)
                {
                    // Day, Week and Month resolutions all give a one-day default duration, so a
                    // task created on a week or month scale starts one day long. Finer resolutions
                    // use the primary interval's NormalSpan.
                    case TimeScaleResolution.Day:
                    case TimeScaleResolution.Week:
                    case TimeScaleResolution.Month:
                        // If the time scale resolution is a day, week or month, use one day
                        return ActivityBase.OneDay;
                }

                // Use the primary interval's normal span
                return result;
            }
        }

        #endregion // DefaultTaskDuration

        #region DefaultSize

        /// <summary>
        /// The default size.
        /// </summary>
        protected override System.Drawing.Size DefaultSize
        {
            get { return defaultSize; }
        }

        private static readonly System.Drawing.Size defaultSize = new System.Drawing.Size(600, 338);

        #endregion // DefaultSize

        #region DefaultTimeSpanFormatInfo

        internal TimeSpanFormatInfo DefaultTimeSpanFormatInfo
        {
            get
            {
                if (null == this.defaultTimeSpanFormatInfo)
                    this.defaultTimeSpanFormatInfo = new TimeSpanFormatInfo();

                // The same instance is returned on every access, with DaysPerWeek refreshed from
                // CalendarInfo.WorkDaysPerWeek each time. Callers see the current work week length
                // but share one mutable object.
                this.defaultTimeSpanFormatInfo.DaysPerWeek = (TimeSpanDaysPerWeek)this.CalendarInfo.WorkDaysPerWeek;
                return this.defaultTimeSpanFormatInfo;
            }
        }

        #endregion // DefaultTimeSpanFormatInfo

        #endregion // Private Properties

        #region Public Methods

        #region GetResolvedColumnHeaderText

        /// <summary>
        /// Returns the text that should be displayed in a column header for the specified column.
        /// </summary>
        /// <param name="taskField">The TaskField corresponding to the desired column.</param>
        /// <returns>Returns the text that should be displayed in a column header for the specified column.</returns>
        internal string GetResolvedColumnHeaderText(TaskField taskField)
        {
            UltraGridColumn column = GanttViewUtilities.ColumnFromTaskField(this.Grid, taskField);

            // A field without a column still gets header text, built from the field's enum name.
            if (null == column)
                return TaskManager.ToDisplayName(taskField.ToString());

            return this.GetResolvedColumnHeaderText(column);
        }

        /// <summary>
        /// Returns the text that should be displayed in a column header for the specified column.
        /// </summary>
        /// <param name="column">The desired column.</param>
        /// <returns>The TaskColumnSettings text if set; otherwise the display name of the column key; null if the column is null.</returns>
        internal string GetResolvedColumnHeaderText(UltraGridColumn column)
        {
            if (null == column)
                return null;

            TaskColumnSettings ts = this.GetTaskColumnSettingsIfAllocated(column);

            if (ts != null)
            {
                // Custom text counts only when ShouldSerializeText is true. Otherwise the display
                // name of the column key is used.
                if (ts.ShouldSerializeText())
                    return ts.Text;
            }

            return TaskManager.ToDisplayName(column.Key);
        }

        #endregion // GetResolvedColumnHeaderText

        /// <summary>
        /// This can be used to get the resolved (applying AppStyles) TaskSettings for the specified task.
        /// </summary>
        /// <param name="task">The Task to retrieve settings from.</param>
        /// <returns>Resolved TaskSettings.</returns>
        public ResolvedTaskSettings GetResolvedTaskSettings(Task task)
        {
            if (null == task)
                throw new ArgumentNullException("task");

            ResolvedTaskSettings result = null;
            Dictionary<Task, ResolvedTaskSettings> localResolvedTaskSettingsCache = this.ResolvedTaskSettingsCache;

            // Settings are resolved once per task and reused until the cache is cleared. That
            // happens on a project change, a task removal, the size limit, or disposal.
            if (false == localResolvedTaskSettingsCache.TryGetValue(task, out result))
            {
                result = new ResolvedTaskSettings(this, task);
                localResolvedTaskSettingsCache.Add(task, result);
            }

            return result;
        }

        #region EnsureDateTimeVisible

        /// <summary>
        /// Scrolls the timeline so that the specified date is in view as the first column.
        /// </summary>
        /// <param name="dateTime">The date to bring into view.</param>
        /// <returns>The result of the scroll operation.</returns>
        public bool EnsureDateTimeVisible(DateTime dateTime)
        {
            return this.EnsureDateTimeVisible(dateTime, true);
        }

        /// <summary>
        /// Scrolls the timeline so that the specified date is in view.
        /// </summary>
        /// <param name="dateTime">The date to bring into view.</param>
        /// <param name="firstColumn">True to place the date in the first visible column.</param>
        /// <returns>The result of the scroll operation.</returns>
        public bool EnsureDateTimeVisible(DateTime dateTime, bool firstColumn)
        {
            return this.ScrollManager.EnsureDateTimeVisible(dateTime, firstColumn);
        }

        #endregion // EnsureDateTimeVisible

        #region TaskFromPoint

        /// <summary>
        /// Returns the task at the specified point in client coordinates, or null.
        /// </summary>
        /// <param name="point">The point in client coordinates.</param>
        /// <returns>The task at the point, or null.</returns>
        public Task TaskFromPoint(Point point)
        {
            UltraWinGrid.RowUIElement rowElement = null;
            TaskUIElement taskElement = null;
            return this.TaskFromPoint(point, out taskElement, out rowElement);
        }

        /// <summary>
        /// Returns the task at the specified point in client coordinates, or null.
        /// </summary>
        /// <param name="point">The point in client coordinates.</param>
        /// <param name="taskElement">Receives the task element at the point, if any.</param>
        /// <returns>The task at the point, or null.</returns>
        public Task TaskFromPoint(Point point, out TaskUIElement taskElement)
        {
            UltraWinGrid.RowUIElement rowElement = null;
            return this.TaskFromPoint(point, out taskElement, out rowElement);
        }

        /// <summary>
        /// Returns the task at the specified point in client coordinates, or null.
        /// </summary>
        /// <param name="point">The point in client coordinates.</param>
        /// <param name="rowElement">Receives the grid row element at the point, if any.</param>
        /// <returns>The task at the point, or null.</returns>
        public Task TaskFromPoint(Point point, out UltraWinGrid.RowUIElement rowElement)
        {
            TaskUIElement taskElement = null;
            return this.TaskFromPoint(point, out taskElement, out rowElement);
        }

        /// <summary>
        /// Returns the task at the specified point in client coordinates, or null.
        /// </summary>
        /// <param name="point">The point in client coordinates.</param>
        /// <param name="taskElement">Receives the task element at the point, if any.</param>
        /// <param name="rowElement">Receives the grid row element at the point, if any.</param>
        /// <returns>The task at the point, or null.</returns>
        public Task TaskFromPoint(Point point, out TaskUIElement taskElement, out UltraWinGrid.RowUIElement rowElement)
        {
            UltraWinGrid.CellUIElement cellElement;
            return this.TaskFromPoint(point, out taskElement, out rowElement, out cellElement);
        }

        private Task TaskFromPoint(Point point, out TaskUIElement taskElement, out UltraWinGrid.RowUIElement rowElement, out UltraWinGrid.CellUIElement cellElement)
        {
            taskElement = null;
            cellElement = null;
            rowElement = null;

            UIElement rootElement = this.UIElement;
            UIElement element = rootElement != null ? rootElement.ElementFromPoint(point) : null;
            TaskAreaUIElement taskAreaElement = null;

            // The walk goes from the deepest element under the point toward the root and stops at
            // the first task area, grid row or grid cell. A cell's own row is looked up
            // afterwards.
            for (; element != null; element = element.Parent)
            {
                taskAreaElement = element as TaskAreaUIElement;
                rowElement = element as UltraWinGrid.RowUIElement;
                cellElement = element as UltraWinGrid.CellUIElement;

                if (taskAreaElement != null || rowElement != null || cellElement != null)
                    break;
            }

            Task task = null;

            if (cellElement != null)
                rowElement = cellElement.GetAncestor(typeof(UltraWinGrid.RowUIElement)) as UltraWinGrid.RowUIElement;

            // A grid row takes precedence; the chart task area is consulted only when no row or
            // cell was hit.
            if (rowElement != null)
            {
                TaskProxy taskProxy = rowElement.Row.ListObject as TaskProxy;
                task = taskProxy != null ? taskProxy.Task : null;
            }
            else if (taskAreaElement != null)
            {
                taskElement = taskAreaElement.TaskUIElementFromPoint(point);
                task = taskElement != null ? taskElement.Task : null;
            }

            // Without a task, all element outputs are cleared, so callers never receive an element
            // together with a null task.
            if (task == null)
            {
                rowElement = null;
                taskElement = null;
                cellElement = null;
            }

            return task;
        }

        #endregion // TaskFromPoint

        #region DateTimeFromPoint

        /// <summary>
        /// Returns the date at the specified point in client coordinates, or null.
        /// </summary>
        /// <param name="point">The point in client coordinates.</param>
        /// <param name="timeSlotElement">Receives the time slot element at the point, if any.</param>
        /// <returns>The date at the point, or null.</returns>
        public DateTime? DateTimeFromPoint(Point point, out UltraWinSchedule.TimelineView.TimeSlotUIElement timeSlotElement)
        {
            UltraWinSchedule.TimelineView.ColumnHeaderUIElement columnHeaderElement = null;
            return this.DateTimeFromPoint(point, out columnHeaderElement, out timeSlotElement);
        }

        /// <summary>
        /// Returns the date at the specified point in client coordinates, or null.
        /// </summary>
        /// <param name="point">The point in client coordinates.</param>
        /// <param name="columnHeaderElement">Receives the column header element at the point, if any.</param>
        /// <returns>The date at the point, or null.</returns>
        public DateTime? DateTimeFromPoint(Point point, out UltraWinSchedule.TimelineView.ColumnHeaderUIElement columnHeaderElement)
        {
            UltraWinSchedule.TimelineView.TimeSlotUIElement timeSlotElement = null;
            return this.DateTimeFromPoint(point, out columnHeaderElement, out timeSlotElement);
        }

        private DateTime? DateTimeFromPoint(Point point, out UltraWinSchedule.TimelineView.ColumnHeaderUIElement columnHeaderElement, out UltraWinSchedule.TimelineView.TimeSlotUIElement timeSlotElement)
        {
            columnHeaderElement = null;
            timeSlotElement = null;

            UIElement rootElement = this.UIElement;
            TaskAreaUIElement taskAreaElement = null;

            for (UIElement element = rootElement.ElementFromPoint(point); element != null; element = element.Parent)
            {
                columnHeaderElement = element as UltraWinSchedule.TimelineView.ColumnHeaderUIElement;
                if (columnHeaderElement != null)
                    break;

                taskAreaElement = element as TaskAreaUIElement;
                if (taskAreaElement != null)
                    break;
            }

            // A time slot is looked up only when the point lies in the task area and not on a
            // column header; a header hit wins.
            if (columnHeaderElement == null && taskAreaElement != null)
                timeSlotElement = taskAreaElement.TimeSlotUIElementFromPoint(point);

            if (columnHeaderElement != null)
                return columnHeaderElement.StartTime;

            if (timeSlotElement != null)
                return timeSlotElement.StartTime;

            return null;
        }

        #endregion // DateTimeFromPoint

        #region DisplayTaskDialog

        /// <summary>
        /// Displays the task dialog for the specified task, or for a new task if null.
        /// </summary>
        /// <param name="task">The task to edit, or null to add a new task.</param>
        /// <returns>The result of the dialog.</returns>
        public DialogResult DisplayTaskDialog(Task task)
        {
            return this.DisplayTaskDialog(task, null);
        }

        /// <summary>
        /// Displays the task dialog for the specified task, or for a new task if null.
        /// </summary>
        /// <param name="task">The task to edit, or null to add a new task.</param>
        /// <param name="owner">The owner window of the dialog.</param>
        /// <returns>The result of the dialog.</returns>
        public DialogResult DisplayTaskDialog(Task task, IWin32Window owner)
        {
            UltraCalendarInfo calendarInfo = task != null ? task.CalendarInfo : this.CalendarInfo;

            // A new task uses the control's own CalendarInfo, so this check can only fail for an
            // existing task from another calendar.
            if (calendarInfo != this.CalendarInfo)
                throw new Exception(SR.GetString("UltraGanttView_DisplayTaskDialog_Exception_CalendarInfoNotAssociated"));

            bool isExistingTask = task != null;
            // A new task goes into the calendar's top-level Tasks collection.
            TasksCollection parentCollection = task != null ? task.ParentCollection : this.CalendarInfo.Tasks;
            TaskDialog dialog = new TaskDialog(task, parentCollection, this);

            TaskDialogDisplayingEventArgs e = new TaskDialogDisplayingEventArgs(task, dialog, isExistingTask);
            // This calls OnTaskDialogDisplaying directly rather than going through
            // EventManager.FireEvent.
            this.OnTaskDialogDisplaying(e);

            if (e.Cancel)
                return DialogResult.Cancel;

            UltraGridCell activeCell = this.Grid.ActiveCell;

            // A pending cell edit is ended before the dialog opens. A true result from
            // ExitEditMode cancels the dialog.
            if (activeCell != null && activeCell.IsInEditMode && activeCell.ExitEditMode(false, false))
                return DialogResult.Cancel;

            // e.Dialog is what is shown, which may be a dialog supplied by a TaskDialogDisplaying
            // handler.
            DialogResult result = e.Dialog.ShowDialog(owner);

            if (result == DialogResult.OK)
            {
                Task targetTask = task == null ? new Task((Task)null, parentCollection) : task;
                // The edited values are copied from the dialog's task into the target, so an
                // existing task is updated in place.
                Task.InitializeFrom(dialog.Task, ref targetTask, this.CalendarInfo);

                Project currentProject = this.Project;
                // The task takes the current project, except that the unassigned project is stored
                // as null.
                targetTask.Project = currentProject == null || currentProject.IsUnassigned ? null : currentProject;

                // TaskAdding is raised after OK and before the new task is added. A cancel returns
                // Cancel, and the task never enters the collection.
                if (!isExistingTask && this.RaiseTaskAdding(parentCollection))
                    return DialogResult.Cancel;

                if (task == null)
                    parentCollection.Add(targetTask);

                targetTask.UpdateListObject(default(TaskPropertyIds));

                // TaskAdded fires only for a new task, after it has been added to its collection.
                if (!isExistingTask)
                    this.RaiseTaskAdded(targetTask);
            }

            return result;
        }

        #endregion // DisplayTaskDialog

        #region PerformAutoSizeGridColumns

        /// <summary>
        /// Auto-sizes every grid column associated with a TaskField.
        /// </summary>
        public void PerformAutoSizeAllGridColumns()
        {
            // Every TaskField value is tried; fields without a grid column are skipped.
            foreach (TaskField taskField in Enum.GetValues(typeof(TaskField)))
                this.PerformAutoSizeGridColumn(taskField);
        }

        /// <summary>
        /// Auto-sizes the grid column associated with the specified TaskField.
        /// </summary>
        /// <param name="taskField">The TaskField whose column is resized.</param>
        public void PerformAutoSizeGridColumn(TaskField taskField)
        {
            UltraGrid ganttGrid = this.Grid;

            if (ganttGrid == null)
                return;

            UltraGridBand band = ganttGrid.DisplayLayout.Bands[0];
            string columnKey = taskField.ToString();

            if (!band.Columns.Exists(columnKey))
                return;

            UltraGridColumn column = band.Columns[columnKey];
            // Sizes the column from its visible rows.
            column.PerformAutoResize(PerformAutoSizeType.VisibleRows);
        }

        #endregion // PerformAutoSizeGridColumns

        #endregion // Public Methods

        #region ResolvedTaskSettingsCache

        internal Dictionary<Task, ResolvedTaskSettings> ResolvedTaskSettingsCache
        {
            get
            {
                if (null == this.resolvedTaskSettingsCache)
                {
                    this.resolvedTaskSettingsCache = new Dictionary<Task, ResolvedTaskSettings>(100);
                }

                // Clear the cache when it grows too large so that it cannot leak.
                // This should really only happen if someone is requesting task settings for thousands of tasks.
                // 
                if (this.resolvedTaskSettingsCache.Count > resolvedTaskSettingsCacheMaxCapacity)
                    this.resolvedTaskSettingsCache.Clear();

                // This check runs on every access, so the cache peaks at 10001 entries. Once an
                // add pushes the count past 10000, the next access empties the whole cache and
                // each task's settings are rebuilt on demand.
                return this.resolvedTaskSettingsCache;
            }
        }

        /// <summary>
        /// This is called to clear the cache of resolved task settings
        /// </summary>
        internal void ClearResolvedTaskSettingsCache(bool disposing)
        {
            if (disposing)
            {
                this.resolvedTaskSettingsCache = null;
            }
            else if (null != this.resolvedTaskSettingsCache)
            {
                this.resolvedTaskSettingsCache.Clear();
            }
        }

        /// <summary>
        /// Called when a task is removed from the taskmanager.
        /// </summary>
        private void TaskManager_TaskRemoved(TaskManager sender, Task removedTask)
        {
            if (null == removedTask)
            {
                // A null task is treated as removal of everything. The cache reference itself is
                // released, and the next access creates a new dictionary.
                this.ClearResolvedTaskSettingsCache(true);
            }
            else
            {
                // Only the removed task's entry is evicted; other tasks keep their cached
                // settings.
                if (null != this.resolvedTaskSettingsCache && this.resolvedTaskSettingsCache.ContainsKey(removedTask))
                    this.resolvedTaskSettingsCache.Remove(removedTask);
            }
        }

        #endregion // ResolvedTaskSettingsCache

        #region Internal Methods

        #region GetTaskState

        internal RoleState GetTaskState(Task task)
        {
            // Active is the only flag added here; every other task stays Normal.
            RoleState state = RoleState.Normal;

            if (task == null)
                return state;

            Task activeTask = this.ActiveTask;

            if (activeTask == null)
                return state;

            if (task.Equals(activeTask))
                state |= RoleState.Active;

            return state;
        }

        #endregion // GetTaskState

        #region GetResolvedBarSettings

        internal void GetResolvedBarSettings(Task task, ref ResolvedBarSettings value)
        {
            // The returned value is not used here. The call gives the task an entry in the
            // resolved settings cache if it has none, and throws for a null task, before the bar
            // settings are built.
            this.GetResolvedTaskSettings(task);

            if (value == null)
            {
                // With no instance to reuse, a new one is created. Otherwise the caller's instance
                // is reinitialized in place and returned through the same reference.
                value = new ResolvedBarSettings(task, this);
                return;
            }

            value.Initialize(task, this);
        }

        #endregion // GetResolvedBarSettings

        #region HitTest

        internal ControlArea HitTest(Point point)
        {
            UIElement rootElement = this.UIElement;

            for (UIElement element = rootElement != null ? rootElement.ElementFromPoint(point) : null; element != null; element = element.Parent)
            {
                // The first match on the walk upward decides the area. A header inside the grid
                // therefore reports the header, not the data area around it.
                if (element is UltraWinGrid.HeaderUIElement)
                    return ControlArea.GridColumnHeaderArea;

                if (element is UltraWinGrid.ColumnChooserButtonUIElement)
                    return ControlArea.GridColumnChooserArea;

                if (element is UltraWinGrid.RowSelectorUIElement)
                    return ControlArea.GridRowSelector;

                if (element is UltraWinGrid.DataAreaUIElement)
                    return ControlArea.GridDataArea;

                if (element is UltraWinGrid.RowUIElement)
                    return ControlArea.GridRow;

                if (element is TaskAreaUIElement)
                    return ControlArea.ChartTaskArea;

                if (element is UltraWinSchedule.TimelineView.ColumnHeaderAreaUIElement)
                    return ControlArea.ChartColumnHeaderArea;

                if (element is UltraWinScrollBar.ScrollBarUIElement)
                    return ControlArea.ScrollBar;

                // Splitter parts return Undefined explicitly. This ends the walk before an
                // enclosing area, such as the grid data area, is reached.
                if (element is UltraWinGrid.ColSplitBoxUIElement || element is UltraWinGrid.ColSplitterBarUIElement)
                    return ControlArea.Undefined;
            }

            return ControlArea.Undefined;
        }

        #endregion // HitTest

        #region ProcessDoubleClick

        internal void ProcessDoubleClick(Point point, ControlArea area, Task task)
        {
            UIElement rootElement = this.UIElement;
            UIElement adjustableElement = rootElement != null ? rootElement.AdjustableElementFromPoint(point) : null;

            // A double click on a resizable element is not for the task dialog.
            if (adjustableElement != null)
                return;

            AutoDisplayTaskDialog autoDisplay = this.AutoDisplayTaskDialog;

            // Zero means no area opens the dialog.
            if (autoDisplay != 0)
            {
                bool chartArea = (autoDisplay & AutoDisplayTaskDialog.ChartArea) == AutoDisplayTaskDialog.ChartArea;
                bool gridRowSelector = (autoDisplay & AutoDisplayTaskDialog.GridRowSelector) == AutoDisplayTaskDialog.GridRowSelector;
                bool gridEmptyArea = (autoDisplay & AutoDisplayTaskDialog.GridEmptyArea) == AutoDisplayTaskDialog.GridEmptyArea;

                // In the empty grid area a null task means the dialog would create a task. That is
                // skipped when adding new tasks is not allowed.
                if (gridEmptyArea && task == null && !this.AllowAddNewResolved)
                    gridEmptyArea = false;

                // Grid rows other than the row selector, and all other areas, never open the
                // dialog here.
                if ((area == ControlArea.ChartTaskArea && chartArea) ||
                    (area == ControlArea.GridDataArea && gridEmptyArea) ||
                    (area == ControlArea.GridRowSelector && gridRowSelector))
                {
                    this.DisplayTaskDialog(task);
                }
            }
        }

        #endregion // ProcessDoubleClick

        #region ProcessMouseDown

        internal void ProcessMouseDown(Point point, MouseButtons button)
        {
            // Only the right button is handled; other buttons pass through without effect.
            if (button == MouseButtons.Right)
            {
                UltraGridCell activeCell = this.Grid.ActiveCell;

                // A pending edit is ended first. A true result from ExitEditMode abandons the
                // right click.
                if (activeCell != null && activeCell.IsInEditMode && activeCell.ExitEditMode(false, false))
                    return;

                TaskUIElement taskElement;
                UltraWinGrid.RowUIElement rowElement;
                UltraWinGrid.CellUIElement cellElement;
                Task task = this.TaskFromPoint(point, out taskElement, out rowElement, out cellElement);
                ControlArea area = this.HitTest(point);

                // Activate the cell or row under the mouse.
                if (cellElement != null)
                {
                    // The cell or row under the pointer is made active first, so the menu and its
                    // event refer to what was clicked.
                    UltraGridCell cell = cellElement.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                    if (cell != null)
                        this.Grid.ActiveCell = cell;
                }
                else if (rowElement != null)
                {
                    UltraGridRow row = rowElement.GetContext(typeof(UltraGridRow)) as UltraGridRow;
                    if (row != null)
                        this.Grid.ActiveRow = row;
                }

                AutoDisplayDefaultContextMenu autoDisplay = this.AutoDisplayDefaultContextMenu;
                bool chartAreaEnabled = (autoDisplay & AutoDisplayDefaultContextMenu.ChartArea) == AutoDisplayDefaultContextMenu.ChartArea;
                bool gridAreaEnabled = (autoDisplay & AutoDisplayDefaultContextMenu.GridArea) == AutoDisplayDefaultContextMenu.GridArea;
                // Rows and row selectors count as grid area here. Column headers and scroll bars
                // show no menu.
                bool isGridArea = area == ControlArea.GridDataArea || area == ControlArea.GridRow || area == ControlArea.GridRowSelector;
                bool isChartArea = area == ControlArea.ChartTaskArea;

                if ((isChartArea && chartAreaEnabled) || (isGridArea && gridAreaEnabled))
                {
                    ContextMenuArea menuArea = isChartArea ? ContextMenuArea.ChartArea : ContextMenuArea.GridArea;
                    this.ShowDefaultContextMenuHelper(task, menuArea, point, UIAction.Mouse);
                }
            }
        }

        #endregion // ProcessMouseDown

        #region ShowDefaultContextMenuHelper

        internal void ShowDefaultContextMenuHelper(Task task, ContextMenuArea contextMenuArea, Point location, UIAction action)
        {
            GanttViewContextMenu menu = this.DefaultContextMenu;
            // The shared menu is reinitialized for this task every time it is shown.
            menu.Initialize(task);

            ContextMenuInitializingEventArgs e = new ContextMenuInitializingEventArgs(menu, task, contextMenuArea, location, action);
            this.EventManager.FireEvent(GanttViewEventIds.ContextMenuInitializing, e);

            if (!e.Cancel)
            {
                // The control's current ContextMenu is handed to the menu before it is replaced by
                // the menu from the event arguments.
                menu.CacheControlContextMenuReference(this.ContextMenu);
                this.ContextMenu = e.ContextMenu;

                // For mouse actions the menu is only assigned, and Windows Forms shows a control's
                // ContextMenu itself when the right button is released. Keyboard requests are
                // shown here at the given location.
                if (action == UIAction.Keyboard)
                    this.ContextMenu.Show(this, location);
            }
        }

        #endregion // ShowDefaultContextMenuHelper

        #region FromColumn

        internal static SortableTaskField? FromColumn(UltraGridColumn column)
        {
            // A null column, or a key that is not a SortableTaskField name, yields null.
            // Enum.IsDefined is case-sensitive, so the key must match exactly.
            string key = column != null ? column.Key : string.Empty;

            if (!string.IsNullOrEmpty(key) && Enum.IsDefined(typeof(SortableTaskField), key))
                return (SortableTaskField)Enum.Parse(typeof(SortableTaskField), key);

            return null;
        }

        #endregion // FromColumn

        #region ParseResourcesHelper

        internal static void ParseResourcesHelper(UltraGanttView control, Task task, string value, bool notify)
        {
            UltraCalendarInfo calendarInfo = control.CalendarInfo;
            OwnersCollection owners = calendarInfo.Owners;

            try
            {
                // Only TaskResourceParseException is caught; other exceptions reach the caller.
                task.Resources.Parse(task, owners, value, notify);
            }
            catch (TaskResourceParseException ex)
            {
                if (control != null)
                {
                    ResourceParseErrorEventArgs e = new ResourceParseErrorEventArgs(task, ex.InvalidText, ex.Keys);
                    control.EventManager.FireEvent(GanttViewEventIds.ResourceParseError, e);

                    if (e.PromptUser)
                    {
                        string caption = SR.GetString("Grid_Error_MessageBoxTitle_TaskException");
                        string keyList = GanttViewUtilities.BuildList(e.Keys);
                        string text = SR.GetString("ResourceParseError_MessageBoxText", keyList, Environment.NewLine);

                        // The default button follows the handler's AddNewOwners choice, and the
                        // user's answer then replaces that choice.
                        DialogResult result = UltraMessageBox.UltraMessageBoxManager.Show(text, caption,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Exclamation,
                            e.AddNewOwners ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2);

                        e.AddNewOwners = result == DialogResult.Yes;
                    }

                    if (e.AddNewOwners)
                    {
                        List<Owner> newOwners = e.NewOwners;

                        for (int i = 0; i < newOwners.Count; i++)
                        {
                            Owner owner = newOwners[i];

                            // Owners whose key already exists in the calendar are not added again,
                            // but every new owner is still added to the task's resources.
                            if (!owners.Exists(owner.Key))
                                owners.AddOwnerHelper(owner, true);
                        }

                        task.Resources.AddRange(newOwners);
                    }
                }
            }
        }

        #endregion // ParseResourcesHelper

        #region Raise Methods

        internal bool RaiseTaskDeleting(Task task)
        {
            // A null task is reported as not canceled.
            if (task == null)
                return false;

            ResolvedTaskSettings settings = this.GetResolvedTaskSettings(task);

            // When the resolved settings forbid deleting, the result is true (canceled) and
            // TaskDeleting is not raised.
            if (settings.AllowDelete)
            {
                TaskDeletingEventArgs e = new TaskDeletingEventArgs(task);
                this.EventManager.FireEvent(GanttViewEventIds.TaskDeleting, e);
                return e.Cancel;
            }

            return true;
        }

        internal void RaiseTaskDeleted()
        {
            TaskDeletedEventArgs e = new TaskDeletedEventArgs();
            this.EventManager.FireEvent(GanttViewEventIds.TaskDeleted, e);
        }

        internal bool RaiseTaskAdding(TasksCollection parentCollection)
        {
            // A null collection is reported as not canceled.
            if (parentCollection == null)
                return false;

            // When adding is not allowed, the result is true (canceled) and TaskAdding is not
            // raised.
            if (!this.AllowAddNewResolved)
                return true;

            TaskAddingEventArgs e = new TaskAddingEventArgs(parentCollection);
            this.EventManager.FireEvent(GanttViewEventIds.TaskAdding, e);
            return e.Cancel;
        }

        internal void RaiseTaskAdded(Task newTask)
        {
            TaskAddedEventArgs e = new TaskAddedEventArgs(newTask);
            this.EventManager.FireEvent(GanttViewEventIds.TaskAdded, e);
        }

        internal void RaiseActiveTaskChanging(UltraGridRow newActiveRow)
        {
            // Rows are expected to carry a TaskProxy as their list object; the direct cast throws
            // otherwise.
            Task newActiveTask = newActiveRow != null ? ((TaskProxy)newActiveRow.ListObject).Task : null;
            this.RaiseActiveTaskChanging(newActiveTask);
        }

        private void RaiseActiveTaskChanging(Task newActiveTask)
        {
            UltraGridRow activeRow = this.Grid.ActiveRow;
            Task currentActiveTask = activeRow != null ? ((TaskProxy)activeRow.ListObject).Task : null;
            this.RaiseActiveTaskChanging(currentActiveTask, newActiveTask);
        }

        private void RaiseActiveTaskChanging(Task currentActiveTask, Task newActiveTask)
        {
            ActiveTaskChangingEventArgs e = new ActiveTaskChangingEventArgs(currentActiveTask, newActiveTask);
            this.OnActiveTaskChanging(e);
        }

        internal void RaiseActiveTaskChanged()
        {
            UltraGridRow activeRow = this.Grid.ActiveRow;
            Task currentActiveTask = activeRow != null ? ((TaskProxy)activeRow.ListObject).Task : null;
            this.RaiseActiveTaskChanged(currentActiveTask);
        }

        private void RaiseActiveTaskChanged(Task currentActiveTask)
        {
            ActiveTaskChangedEventArgs e = new ActiveTaskChangedEventArgs(currentActiveTask);
            this.OnActiveTaskChanged(e);
        }

        internal bool RaiseCellActivating(UltraGridCell cell)
        {
            UltraGridRow row = cell != null ? cell.Row : null;
            UltraGridColumn column = cell != null ? cell.Column : null;

            Task task = GanttViewUtilities.GetTaskFromGridRow(row);
            TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn(column);

            // A cell whose row holds no task is reported with the active task instead.
            if (task == null)
                task = this.ActiveTask;

            TaskFieldInfo fieldInfo = new TaskFieldInfo(task, taskField);
            CellActivatingEventArgs e = new CellActivatingEventArgs(fieldInfo);
            this.OnCellActivating(e);
            return e.Cancel;
        }

        internal void RaiseCellActivated()
        {
            TaskFieldInfo fieldInfo = new TaskFieldInfo(this.ActiveTask, this.ActiveField);
            CellActivatedEventArgs e = new CellActivatedEventArgs(fieldInfo);
            this.OnCellActivated(e);
        }

        internal bool RaiseCellDeactivating()
        {
            Task task = this.ActiveTask;
            TaskField? taskField = this.ActiveField;

            TaskFieldInfo fieldInfo = new TaskFieldInfo(task, taskField);
            CellDeactivatingEventArgs e = new CellDeactivatingEventArgs(fieldInfo);
            this.OnCellDeactivating(e);
            return e.Cancel;
        }

        #endregion // Raise Methods

        #region OnPrimaryIntervalFormatChanged

        internal void OnPrimaryIntervalFormatChanged()
        {
            // Date-time column formats follow the primary interval, so they are resynchronized
            // when its format changes.
            this.SynchGridColumnProperties(this.Grid.DisplayLayout, TaskColumnSettingsPropertyIds.Format);
        }

        #endregion // OnPrimaryIntervalFormatChanged

        #region GetColumnFormat

        internal string GetColumnFormat(TaskField taskField)
        {
            // Returns null rather than creating the grid.
            if (this.grid == null)
                return null;

            UltraGridBand band = this.grid.DisplayLayout.BandZero;

            if (band == null)
                return null;

            UltraGridColumn column = GanttViewUtilities.ColumnFromTaskField(this.grid, taskField);

            if (column == null)
                return null;

            return column.Format;
        }

        #endregion // GetColumnFormat

        #region BumpCellChildElementsCacheVersion

        internal void BumpCellChildElementsCacheVersion(bool dirtyGridElement, bool baseFontChanged)
        {
            // Uses the field so that no grid is created; before the grid exists nothing happens.
            UltraGridBase gridBase = this.grid;

            if (gridBase != null)
            {
                UltraGridLayout layout = gridBase.DisplayLayout;

                if (layout != null)
                {
                    layout.BumpCellChildElementsCacheVersion();

                    if (baseFontChanged)
                        layout.OnBaseFontChanged();

                    if (dirtyGridElement)
                        layout.DirtyGridElement(true);
                }
            }
        }

        #endregion // BumpCellChildElementsCacheVersion

        #region SynchronizeAppStylingOnGrid

        private void SynchronizeAppStylingOnGrid()
        {
            if (this.grid == null)
                return;

            ComponentRole role = this.ComponentRole;
            // The grid takes the control's style library, style set and app-styling switch.
            this.grid.StyleLibraryName = role.StyleLibraryName;
            this.grid.StyleSetName = role.StyleSetName;
            this.grid.UseAppStyling = role.Enabled;
        }

        #endregion // SynchronizeAppStylingOnGrid

        #region InternalNotifyPropChange

        internal void InternalNotifyPropChange(GanttViewPropertyIds propId)
        {
            this.NotifyPropChange(propId);
        }

        #endregion // InternalNotifyPropChange

        #region DisplayToolTipHelper

        internal bool DisplayToolTipHelper(UIElement element, ref ToolTipInfo toolTipInfo)
        {
            // No tooltip is offered while any mouse button is pressed.
            if (Control.MouseButtons != MouseButtons.None)
                return false;

            Point clientPoint = this.PointToClient(Control.MousePosition);

            UltraWinSchedule.TimelineView.ColumnHeaderUIElement columnHeaderElement = element as UltraWinSchedule.TimelineView.ColumnHeaderUIElement;
            UltraWinSchedule.TimelineView.DateNavigationButtonUIElement navigationButtonElement = element as UltraWinSchedule.TimelineView.DateNavigationButtonUIElement;
            TaskConstituentUIElementBase constituentElement = element as TaskConstituentUIElementBase;
            TaskDependencyUIElementBase dependencyElement = element as TaskDependencyUIElementBase;
            UIElement gridAreaElement = element.GetAncestor(typeof(GridAreaUIElement));

            if (constituentElement == null)
            {
                TaskBarTextUIElement barTextElement = element as TaskBarTextUIElement;
                // Over bar text, the constituent element under the pointer is used in place of the
                // text element.
                if (barTextElement != null)
                    constituentElement = barTextElement.GetConstituentElementAtPoint(clientPoint);
            }

            ToolTipEventArgs eventArgs = null;
            GanttViewEventIds eventId = GanttViewEventIds.TimelineColumnHeaderInitializing;
            TextUIElement textElement = element != null ? element.GetDescendant(typeof(TextUIElement)) as TextUIElement : null;
            Rectangle textRect = textElement != null ? textElement.Rect : Rectangle.Empty;
            GanttViewMetrics viewMetrics = this.Metrics;
            Size textSize = Size.Empty;

            if (columnHeaderElement != null)
            {
                // No tooltip is needed when the header text fits.
                if (textElement != null)
                {
                    UltraWinSchedule.Timeline.ColumnMetrics columnMetrics = viewMetrics.ColumnMetrics[columnHeaderElement.DateTimeInterval];
                    textSize = columnMetrics.GetHeaderTextSize(textElement.Text);

                    // Header text that fits needs no tooltip. The text is emptied, but the event
                    // still fires, so a handler can put text back.
                    if (textSize.Width <= textRect.Width && textSize.Height <= textRect.Height)
                        toolTipInfo.ToolTipText = string.Empty;
                }

                eventArgs = new ColumnHeaderToolTipDisplayingEventArgs(columnHeaderElement, toolTipInfo);
                eventId = GanttViewEventIds.TimelineColumnHeaderToolTipDisplaying;
            }
            else if (navigationButtonElement != null)
            {
                columnHeaderElement = navigationButtonElement.GetAncestor(typeof(UltraWinSchedule.TimelineView.ColumnHeaderUIElement)) as UltraWinSchedule.TimelineView.ColumnHeaderUIElement;
                eventArgs = new ColumnHeaderToolTipDisplayingEventArgs(columnHeaderElement, navigationButtonElement, toolTipInfo);
                eventId = GanttViewEventIds.TimelineColumnHeaderToolTipDisplaying;
            }
            else
            {
                // Inside the grid area the method returns true without raising any event.
                if (gridAreaElement != null)
                    return true;

                if (constituentElement != null)
                {
                    eventArgs = new TaskToolTipDisplayingEventArgs(constituentElement.Task, constituentElement, toolTipInfo);
                    eventId = GanttViewEventIds.TaskToolTipDisplaying;
                }
                else if (dependencyElement != null)
                {
                    eventArgs = new TaskToolTipDisplayingEventArgs(dependencyElement.Dependent, constituentElement, toolTipInfo);
                    eventId = GanttViewEventIds.TaskToolTipDisplaying;
                }
            }

            if (eventArgs == null)
                return false;

            this.EventManager.FireEvent(eventId, eventArgs);
            // Whatever the handler leaves in ToolTipInfo is copied back to the caller, even when
            // the method then returns false.
            toolTipInfo = eventArgs.ToolTipInfo;

            if (eventArgs.Cancel || string.IsNullOrEmpty(eventArgs.ToolTipInfo.ToolTipText))
                return false;

            return true;
        }

        #endregion // DisplayToolTipHelper

        #endregion // Internal Methods

        #region Column Synchronization

        #region GetTaskColumnSettingsIfAllocated

        internal TaskColumnSettings GetTaskColumnSettingsIfAllocated(UltraGridColumn column)
        {
            GridSettings settings = this.gridSettings;

            if (settings != null)
            {
                // Column settings are consulted only when ShouldSerializeColumnSettings is true,
                // and are read with TryGetValue. A column without settings gets null.
                TaskColumnSettingsCollection columnSettings = settings.ShouldSerializeColumnSettings() ? settings.ColumnSettings : null;

                if (columnSettings != null)
                {
                    TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn(column);

                    if (taskField.HasValue)
                    {
                        TaskColumnSettings result = null;

                        if (columnSettings.TryGetValue(taskField.Value, out result))
                            return result;
                    }
                }
            }

            return null;
        }

        #endregion // GetTaskColumnSettingsIfAllocated

        #region SynchGridColumnProperties

        internal void SynchGridColumnProperties(UltraGridLayout layout, TaskColumnSettingsPropertyIds? taskColumnSettingsPropertyId)
        {
            // A re-entrant call made while a pass is running returns at once. The flag is cleared
            // in finally even if a column update throws.
            if (this.isInSynchGridColumnProperties)
                return;

            this.isInSynchGridColumnProperties = true;

            try
            {
                // A null layout means the grid's own layout. With no grid yet there is nothing to
                // synchronize, and no grid is created.
                if (layout == null)
                {
                    if (this.grid == null)
                        return;

                    layout = this.grid.DisplayLayout;
                }

                // Only columns of band 0 are synchronized.
                foreach (UltraGridColumn column in layout.Bands[0].Columns)
                    this.SynchGridColumnProperties(column, taskColumnSettingsPropertyId);
            }
            finally
            {
                this.isInSynchGridColumnProperties = false;
            }
        }

        private void SynchGridColumnProperties(UltraGridColumn column, TaskColumnSettingsPropertyIds? taskColumnSettingsPropertyId)
        {
            TaskColumnSettings taskColumnSettings = this.GetTaskColumnSettingsIfAllocated(column);
            this.SynchGridColumnProperties(column, taskColumnSettingsPropertyId, taskColumnSettings);
        }

        private void SynchGridColumnProperties(UltraGridColumn column, TaskColumnSettingsPropertyIds? taskColumnSettingsPropertyId, TaskColumnSettings taskColumnSettings)
        {
            // A specific property id updates just that property. Null updates every
            // TaskColumnSettingsPropertyIds value in turn.
            if (taskColumnSettingsPropertyId.HasValue)
            {
                this.SynchGridColumnProperty(column, taskColumnSettingsPropertyId.Value, taskColumnSettings);
                return;
            }

            foreach (TaskColumnSettingsPropertyIds propertyId in Enum.GetValues(typeof(TaskColumnSettingsPropertyIds)))
                this.SynchGridColumnProperty(column, propertyId, taskColumnSettings);
        }

        private void SynchGridColumnProperty(UltraGridColumn column, TaskColumnSettingsPropertyIds taskColumnSettingsPropertyId, TaskColumnSettings taskColumnSettings)
        {
            switch (taskColumnSettingsPropertyId)
            {
                case TaskColumnSettingsPropertyIds.Editor:
                    this.SynchGridColumnEditor(column, taskColumnSettings);
                    break;

                case TaskColumnSettingsPropertyIds.Format:
                    this.SynchGridColumnFormat(column, taskColumnSettings);
                    break;

                case TaskColumnSettingsPropertyIds.FormatInfo:
                    this.SynchGridColumnFormatInfo(column, taskColumnSettings);
                    break;

                case TaskColumnSettingsPropertyIds.ImeMode:
                    this.SynchGridColumnImeMode(column, taskColumnSettings);
                    break;

                case TaskColumnSettingsPropertyIds.Text:
                    this.SynchGridColumnText(column, taskColumnSettings);
                    break;

                case TaskColumnSettingsPropertyIds.ValueList:
                    this.SynchGridColumnValueList(column, taskColumnSettings);
                    break;

                case TaskColumnSettingsPropertyIds.Visible:
                    this.SynchGridColumnVisibility(column, taskColumnSettings);
                    break;

                case TaskColumnSettingsPropertyIds.Width:
                    this.SynchGridColumnWidth(column, taskColumnSettings);
                    break;

                case TaskColumnSettingsPropertyIds.VisiblePosition:
                    this.SynchGridColumnVisiblePosition(column, taskColumnSettings);
                    break;
            }
        }

        private void SynchGridColumnEditor(UltraGridColumn column, TaskColumnSettings taskColumnSettings)
        {
            // This flag is set while SynchTaskColumnSettingsEditor writes a column's editor back
            // into the settings. Returning here keeps that write from being applied to the column
            // a second time.
            if (this.isInSynchGridColumnEditor)
                return;

            TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn(column);

            // An explicit editor in the settings wins over every default below.
            if (taskColumnSettings != null && taskColumnSettings.ShouldSerializeEditor())
            {
                column.Editor = taskColumnSettings.Editor;
                return;
            }

            if (taskField.HasValue)
            {
                TaskField field = taskField.Value;

                if (GanttViewUtilities.IsDateTimeField(field))
                {
                    column.Editor = this.Grid.CalendarComboEditor;
                    return;
                }

                switch (field)
                {
                    case TaskField.Duration:
                        column.Editor = this.Grid.TimeSpanEditor;
                        return;

                    case TaskField.Constraint:
                        column.Editor = this.grid.ConstraintEditor;
                        return;

                    case TaskField.Name:
                        column.Editor = this.Grid.ExpandableEditorWithText;
                        return;
                }

                // Task fields without a dedicated editor get null. Columns that are not task
                // fields never reach this point and keep whatever editor they have.
                column.Editor = null;
            }
        }

        private void SynchGridColumnFormat(UltraGridColumn column, TaskColumnSettings taskColumnSettings)
        {
            TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn(column);

            // An explicit, non-empty format in the settings wins over the defaults.
            if (taskColumnSettings != null && !string.IsNullOrEmpty(taskColumnSettings.Format))
            {
                column.Format = taskColumnSettings.Format;
                return;
            }

            if (taskField.HasValue)
            {
                TaskField field = taskField.Value;

                if (GanttViewUtilities.IsDateTimeField(field))
                {
                    // Date-time task fields share one format derived from the timeline's primary
                    // interval and the current culture.
                    column.Format = this.DefaultDateTimeFormat;
                    return;
                }

                if (field == TaskField.PercentComplete)
                {
                    // The backslash makes % a literal, so the value is not multiplied by 100 as
                    // the plain percent specifier would do. For example, 45.5 displays as "45.5%".
                    column.Format = "#.##\\%";
                    return;
                }
            }

            // Columns with no default format, including non-task columns, get null.
            column.Format = null;
        }

        private void SynchGridColumnFormatInfo(UltraGridColumn column, TaskColumnSettings taskColumnSettings)
        {
            column.FormatInfo = taskColumnSettings != null ? taskColumnSettings.FormatInfo : null;
        }

        private void SynchGridColumnValueList(UltraGridColumn column, TaskColumnSettings taskColumnSettings)
        {
            column.ValueList = taskColumnSettings != null ? taskColumnSettings.ValueList : null;
        }

        private void SynchGridColumnImeMode(UltraGridColumn column, TaskColumnSettings taskColumnSettings)
        {
            column.ImeMode = taskColumnSettings != null ? taskColumnSettings.ImeMode : ImeMode.Inherit;
        }

        private void SynchGridColumnText(UltraGridColumn column, TaskColumnSettings taskColumnSettings)
        {
            if (column == null)
                return;

            column.Header.Caption = taskColumnSettings != null && taskColumnSettings.ShouldSerializeText()
                ? taskColumnSettings.Text
                : TaskManager.ToDisplayName(column.Key);
        }

        private void SynchGridColumnVisibility(UltraGridColumn column, TaskColumnSettings taskColumnSettings)
        {
            TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn(column);

            if (taskColumnSettings != null)
            {
                // When settings exist, VisibleResolved decides visibility. Without settings, a
                // task field uses its default visibility.
                column.Hidden = !taskColumnSettings.VisibleResolved;
                return;
            }

            if (taskField.HasValue)
            {
                column.Hidden = !TaskColumnSettings.IsColumnVisibleByDefault(taskField.Value);
                return;
            }

            // Columns that are not task fields (e.g. RowNumber) are hidden and kept out of the column chooser.
            column.Hidden = true;
            column.ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        }

        private void SynchGridColumnWidth(UltraGridColumn column, TaskColumnSettings taskColumnSettings)
        {
            TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn(column);

            if (taskColumnSettings != null)
            {
                Size preferredSize = column.RowLayoutColumnInfo.PreferredCellSize;
                // Only the width comes from the settings; the existing preferred height is kept.
                column.RowLayoutColumnInfo.PreferredCellSize = new Size(taskColumnSettings.Width, preferredSize.Height);
                return;
            }

            // Without settings, task-field columns return to the default preferred size. Other
            // columns are left untouched.
            if (taskField.HasValue)
                column.RowLayoutColumnInfo.ResetPreferredCellSize();
        }

        private void SynchGridColumnVisiblePosition(UltraGridColumn column, TaskColumnSettings taskColumnSettings)
        {
            if (taskColumnSettings != null)
            {
                int visiblePosition = taskColumnSettings.VisiblePosition;

                // -1 means no position was set, so the grid's default position for the column is
                // applied. Columns without settings keep their current position.
                if (visiblePosition != -1)
                {
                    column.Header.VisiblePosition = visiblePosition;
                    return;
                }

                column.Header.VisiblePosition = this.Grid.GetDefaultColumnHeaderVisiblePosition(column);
            }
        }

        #endregion // SynchGridColumnProperties

        #region SynchTaskColumnSettings

        internal void SynchTaskColumnSettingsEditor(UltraGridLayout layout)
        {
            foreach (UltraGridColumn column in layout.Bands[0].Columns)
                this.SynchTaskColumnSettingsEditor(column);
        }

        internal void SynchTaskColumnSettingsEditor(UltraGridColumn column)
        {
            // The previous flag value is restored rather than cleared, so a nested call leaves an
            // outer pass still guarded.
            bool wasInSynchGridColumnEditor = this.isInSynchGridColumnEditor;
            this.isInSynchGridColumnEditor = true;

            try
            {
                TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn(column);

                if (taskField.HasValue)
                {
                    TaskColumnSettings settings = this.GridSettings.ColumnSettings[taskField.Value];
                    settings.Editor = column.Editor;
                }
            }
            finally
            {
                this.isInSynchGridColumnEditor = wasInSynchGridColumnEditor;
            }
        }

        internal void SynchTaskColumnSettingsVisibility(UltraGridColumn column)
        {
            // Skips while either visibility flag is set, so a visibility change made during
            // synchronization is not written back into the settings.
            if (this.isInSynchGridColumnVisibility || this.isInSynchTaskColumnSettingsVisibility)
                return;

            this.isInSynchGridColumnVisibility = true;

            try
            {
                TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn(column);

                if (taskField.HasValue)
                {
                    TaskColumnSettings settings = this.GridSettings.ColumnSettings[taskField.Value];
                    // Hidden maps to False and shown to True, so after a change on the grid the
                    // setting is explicit rather than Default.
                    settings.Visible = column.Hidden ? DefaultableBoolean.False : DefaultableBoolean.True;
                }
            }
            finally
            {
                this.isInSynchGridColumnVisibility = false;
            }
        }

        internal void SynchTaskColumnSettingsWidth(UltraGridColumn column)
        {
            // Guards against a width written into the settings coming back as a grid change while
            // this write is in progress.
            if (this.isInSynchGridColumnWidth)
                return;

            this.isInSynchGridColumnWidth = true;

            try
            {
                TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn(column);

                if (taskField.HasValue)
                {
                    TaskColumnSettings settings = this.GridSettings.ColumnSettings[taskField.Value];
                    // Stores the column's preferred cell width from its row layout info.
                    settings.Width = column.RowLayoutColumnInfo.PreferredCellSize.Width;
                }
            }
            finally
            {
                this.isInSynchGridColumnWidth = false;
            }
        }

        internal void SynchTaskColumnSettingsVisiblePosition(UltraGridLayout layout)
        {
            if (this.isInSynchTaskColumnSettingsVisiblePosition)
                return;

            this.isInSynchTaskColumnSettingsVisiblePosition = true;

            try
            {
                if (layout == null)
                {
                    if (this.grid == null)
                        return;

                    layout = this.grid.DisplayLayout;
                }

                UltraGridColumn[] columns = new UltraGridColumn[layout.Bands[0].Columns.Count];
                // Columns are copied into an array so that sorting does not reorder the band's own
                // collection.
                layout.Bands[0].Columns.CopyTo(columns, 0);
                // Sorted by horizontal origin, so positions follow what is on screen. For example,
                // columns whose origins are 0, 150 and 80 get positions 0, 2 and 1.
                Utilities.SortMergeGeneric(columns, new GridColumnOriginXComparer());

                for (int i = 0; i < columns.Length; i++)
                {
                    UltraGridColumn column = columns[i];
                    TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn(column);

                    if (taskField.HasValue)
                    {
                        TaskColumnSettings settings = this.GridSettings.ColumnSettings[taskField.Value];
                        // The index counts every column in the band. Task fields can therefore get
                        // non-consecutive positions when non-task columns sit between them, and
                        // the settings and the header receive the same number.
                        settings.VisiblePosition = i;
                        column.Header.VisiblePosition = i;
                        // The row-layout origin is reset once the order is held in
                        // VisiblePosition.
                        column.RowLayoutColumnInfo.ResetOriginX();
                    }
                }
            }
            finally
            {
                this.isInSynchTaskColumnSettingsVisiblePosition = false;
            }
        }

        #endregion // SynchTaskColumnSettings

        #endregion // Column Synchronization

        #region Base Class Overrides

        #region OnSubObjectPropChanged

        /// <summary>
        /// Invoked when a sub object has notified that its properties 
        /// have changed.
        /// </summary>
        /// <param name="propChange">Provides information about the change</param>
        protected override void OnSubObjectPropChanged(PropChangeInfo propChange)
        {
            // Sub-object changes during initialization are ignored entirely. No notification or
            // grid update happens for them, even after initialization ends.
            if (this.IsInitializing)
                return;

            // Determine the property of the container that was modified.
            GanttViewPropertyIds propId = GanttViewPropertyIds.None;

            // Appearance changes arrive with the holder's RootAppearance as source, not the
            // holder, so that object is what is compared.
            if (this.appearanceHolder != null && 
                object.ReferenceEquals(propChange.Source, this.appearanceHolder.RootAppearance))
            {
                propId = GanttViewPropertyIds.Appearance;
            }
            else if (this.verticalSplitterAppearanceHolder != null &&
                object.ReferenceEquals(propChange.Source, this.verticalSplitterAppearanceHolder.RootAppearance))
            {
                propId = GanttViewPropertyIds.VerticalSplitterAppearance;
            }
            else if (object.ReferenceEquals(propChange.Source, this.timeline))
            {
                propId = GanttViewPropertyIds.TimelineSettings;
            }
            else if (object.ReferenceEquals(propChange.Source, this.taskSettings))
            {
                propId = GanttViewPropertyIds.TaskSettings;
                // Task and grid settings changes are handled before the container's own
                // notification goes out.
                this.OnTaskSettingsPropChanged(propChange);
            }
            else if (object.ReferenceEquals(propChange.Source, this.gridSettings))
            {
                propId = GanttViewPropertyIds.GridSettings;
                this.OnGridSettingsPropChanged(propChange);
            }

            // Notify of changes to the container.
            if (propId != GanttViewPropertyIds.None)
                this.NotifyPropChange(propId, propChange);
        }

        /// <summary>
        /// Invoked from the <see cref="OnSubObjectPropChanged"/> method when the <see cref="GridSettings"/> instance changes.
        /// </summary>
        /// <param name="propChange">The source of the change.</param>
        private void OnGridSettingsPropChanged(PropChangeInfo propChange)
        {
            if (this.grid != null)
            {
                UltraGridLayout layout = this.grid.DisplayLayout;

                if (layout != null)
                {
                    // Any grid settings change first clears the grid's cached style property
                    // values.
                    StyleUtils.DirtyCachedPropertyVals(this.grid.DisplayLayout);
                }
            }

            if (propChange.PropId is GridSettingsPropertyIds)
            {
                bool dirtyGridElement = false;

                switch ((GridSettingsPropertyIds)propChange.PropId)
                {
                    case GridSettingsPropertyIds.RowSelectorHeaderStyle:
                        // Apply change to row selector header style to the grid in the control.
                        //
                        this.Grid.DisplayLayout.Override.RowSelectorHeaderStyle = this.GridSettings.RowSelectorHeaderStyleResolved;
                        break;

                    case GridSettingsPropertyIds.DataRowSelectorImageVisible:
                    case GridSettingsPropertyIds.HideSelection:
                    case GridSettingsPropertyIds.ShowFilterRow:
                    case GridSettingsPropertyIds.ShowRowSelectorsResolved:
                    case GridSettingsPropertyIds.RowSelectorImageVisible:
                        dirtyGridElement = true;
                        break;

                    case GridSettingsPropertyIds.ColumnSettings:
                        {
                            // The property that actually changed is two levels down the trigger
                            // chain, below the ColumnSettings change itself.
                            PropChangeInfo trigger = propChange.Trigger;

                            if (trigger != null)
                            {
                                trigger = trigger.Trigger;

                                if (trigger != null)
                                {
                                    if (trigger.PropId is TaskColumnSettingsPropertyIds)
                                    {
                                        switch ((TaskColumnSettingsPropertyIds)trigger.PropId)
                                        {
                                            // Only cell and header appearance changes, or any
                                            // change to the field settings, redraw the grid. Those
                                            // redraws treat the base font as changed.
                                            case TaskColumnSettingsPropertyIds.CellAppearance:
                                            case TaskColumnSettingsPropertyIds.HeaderAppearance:
                                                dirtyGridElement = true;
                                                break;
                                        }
                                    }
                                    else if (trigger.PropId is TaskFieldSettingsBasePropertyIds)
                                    {
                                        dirtyGridElement = true;
                                    }
                                }
                            }

                            if (dirtyGridElement)
                                this.BumpCellChildElementsCacheVersion(true, true);
                        }
                        break;
                }

                // FindTrigger(null) yields the originating change. When that change came from a
                // TaskColumnSettings, only the property that changed is copied to the matching
                // column.
                PropChangeInfo whyPropChangeInfo = propChange.FindTrigger(null);
                if (whyPropChangeInfo != null)
                {
                    TaskColumnSettings source = whyPropChangeInfo.Source as TaskColumnSettings;
                    if (source != null)
                    {
                        if (whyPropChangeInfo.PropId is TaskColumnSettingsPropertyIds)
                        {
                            TaskColumnSettingsPropertyIds propChanged = (TaskColumnSettingsPropertyIds)whyPropChangeInfo.PropId;
                            string columnKey = source.TaskField.ToString();

                            // Find a matching column, if any.
                            // 
                            if (this.Grid.DisplayLayout.Bands[0].Columns.Exists(columnKey))
                            {
                                // The column key is the TaskField name, so settings for a field
                                // without a column change nothing.
                                UltraGridColumn column = this.Grid.DisplayLayout.Bands[0].Columns[columnKey];

                                this.SynchGridColumnProperties(column, propChanged);

                                switch (propChanged)
                                {
                                    case TaskColumnSettingsPropertyIds.Editor:
                                        // After an editor change, the column's resulting editor is
                                        // written back into the settings.
                                        this.SynchTaskColumnSettingsEditor(column);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Invoked from the <see cref="OnSubObjectPropChanged"/> method when the <see cref="TaskSettings"/> instance changes.
        /// </summary>
        /// <param name="propChange">The source of the change.</param>
        private void OnTaskSettingsPropChanged(PropChangeInfo propChange)
        {
            if (propChange.PropId is TaskSettingsPropertyIds)
            {
                bool dirtyGridElement = false;

                switch ((TaskSettingsPropertyIds)propChange.PropId)
                {
                    // Only an Editors change redraws the grid, and the base font is not treated as
                    // changed.
                    case TaskSettingsPropertyIds.Editors:
                        dirtyGridElement = true;
                        break;
                }

                if (dirtyGridElement)
                    this.BumpCellChildElementsCacheVersion(true, false);
            }
        }

        #endregion // OnSubObjectPropChanged

        #region CreateComponentRole

        /// <summary>
        /// protected method that creates a new ComponentRole-derived object. Intended to be called
        /// by any internal methods that need to create their own role objects.
        /// </summary>
        /// <returns>A new instance of a UIRole</returns>
        protected override ComponentRole CreateComponentRole()
        {
            // The role lookups in this control cast ComponentRole to this type.
            return new UltraGanttViewRole(this);
        }

        #endregion // CreateComponentRole

        #region OnApplicationStyleChanged

        /// <summary>
        /// Invoked when the application style has changed.
        /// </summary>
        protected internal override void OnApplicationStyleChanged()
        {
            this.Metrics.OnApplicationStyleChanged();
            base.OnApplicationStyleChanged();
        }

        #endregion // OnApplicationStyleChanged

        #region OnBeginInit / OnEndInit

        /// <summary>
        /// Invoked when the control begins initialization.
        /// </summary>
        protected override void OnBeginInit()
        {
            base.OnBeginInit();
        }

        /// <summary>
        /// Invoked when the control ends initialization.
        /// </summary>
        protected override void OnEndInit()
        {
            // Apply the grid area width that was stored during initialization.
            if (this.gridAreaWidth > 0)
            {
                // The stored width is zeroed in the field and then applied through the resize
                // manager without a property change notification. A zero width is not applied at
                // all.
                int width = this.gridAreaWidth;
                this.gridAreaWidth = 0;
                this.SetGridAreaWidthHelper(width, false, false);
            }

            // Metrics and scroll metrics are dirtied after the stored width is applied and before
            // the base class ends initialization.
            this.Metrics.DirtyAll();
            this.ScrollManager.DirtyMetrics();

            base.OnEndInit();
        }

        #endregion // OnBeginInit / OnEndInit

        #region GetSelectionManager

        /// <summary>
        /// Returns the selection manager for the area of the last mouse down.
        /// </summary>
        /// <returns>The grid outside the chart task area; otherwise this control.</returns>
        protected override ISelectionManager GetSelectionManager()
        {
            // Any press outside the chart task area, including an undefined area, hands selection
            // to the grid. Only presses in the chart task area use this control's own single-task
            // selection and dragging.
            if (this.lastMouseDownArea != ControlArea.ChartTaskArea)
                return this.Grid;

            return this;
        }

        #endregion // GetSelectionManager

        #region Dispose

        /// <summary>
        /// Releases the unmanaged resources allocated for the component and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Release any managed resources.
            if (disposing)
            {
                // isDisposing is raised for the whole teardown and reset in finally, even if a
                // dispose throws.
                this.isDisposing = true;

                try
                {
                    if (this.appearanceManager != null)
                    {
                        this.appearanceManager.Dispose();
                        this.appearanceManager = null;
                    }

                    if (this.metrics != null)
                    {
                        this.metrics.Dispose();
                        this.metrics = null;
                    }

                    if (this.appearanceHolder != null)
                    {
                        // Unhook from the change notification of sub-objects.
                        //
                        this.appearanceHolder.SubObjectPropChanged -= this.SubObjectPropChangeHandler;
                        this.appearanceHolder = null;
                    }

                    if (this.timeline != null)
                    {
                        // Handlers are unhooked before each sub-object is disposed, so change
                        // notifications raised during its disposal do not reach this control.
                        this.timeline.SubObjectPropChanged -= this.SubObjectPropChangeHandler;
                        this.timeline.Dispose();
                        this.timeline = null;
                    }

                    if (this.uIActionNotifier != null)
                    {
                        this.uIActionNotifier.Dispose();
                        this.uIActionNotifier = null;
                    }

                    if (this.gridSettings != null)
                    {
                        this.gridSettings.SubObjectPropChanged -= this.SubObjectPropChangeHandler;
                        this.gridSettings.Dispose();
                        this.gridSettings = null;
                    }

                    if (this.taskSettings != null)
                    {
                        this.taskSettings.SubObjectPropChanged -= this.SubObjectPropChangeHandler;
                        this.taskSettings.Dispose();
                        this.taskSettings = null;
                    }

                    if (this.grid != null)
                    {
                        this.grid.Dispose();
                        this.grid = null;
                    }

                    if (this.taskManager != null)
                    {
                        // These are unhooked before disposal. New delegates over the same method
                        // and target remove the handlers added in the TaskManager getter.
                        this.taskManager.VerticalScroll -= new ScrollBarValueChangedHandler(TaskManager_VerticalScroll);
                        this.taskManager.TaskRemoved -= new TaskRemovedHandler(TaskManager_TaskRemoved);

                        this.taskManager.Dispose();
                        this.taskManager = null;
                    }

                    if (this.defaultContextMenu != null)
                    {
                        this.defaultContextMenu.Dispose();
                        this.defaultContextMenu = null;
                    }

                    // Passing true drops the cache reference instead of emptying it.
                    this.ClearResolvedTaskSettingsCache(true);

                    if (this.license != null)
                    {
                        // The license can be null here when validation threw FileNotFoundException
                        // in the constructor.
                        this.license.Dispose();
                        this.license = null;
                    }
                }
                finally
                {
                    this.isDisposing = false;
                }
            }

            // Release any unmanaged resources.
            base.Dispose(disposing);
        }

        #endregion // Dispose

        #region InternalLostFocus

        private void InternalLostFocus(bool scrolling)
        {
            if (this.grid != null)
                this.grid.InternalLostFocus(scrolling);
        }

        #endregion // InternalLostFocus

        #region EnsureTaskInView

        /// <summary>
        /// Scrolls a specified Task into view by vertical scrolling only.
        /// </summary>
        /// <param name="task">The Task to scroll into view.</param>
        /// <param name="firstRow">True if the task should be scrolled into the first row in the grid;
        /// otherwise false and placed within a visible row.</param>
        /// <returns>True if the task was scrolled into view; otherwise false.</returns>
        public bool EnsureTaskInView(Task task, bool firstRow)
        {
            if (null == task)
                throw new ArgumentNullException("task");

            // A task of another project has no row here, so it cannot be scrolled into view.
            if (task.Project != this.Project)
                return false;

            // Ancestors are expanded first so the task has a visible row to scroll to.
            task.ExpandAllAncestors();

            GanttViewScrollManager scrollMgr = this.ScrollManager;

            bool isInView = false;
            int newVerticalScrollValue = scrollMgr.GetScrollPos(task, firstRow, out isInView);

            // A negative position means no scroll position exists for the task.
            if (newVerticalScrollValue < 0)
                return false;

            // A task already in view needs no scrolling unless it was asked for in the first row.
            if (isInView && firstRow == false)
                return true;

            // Set the value of the vscrollbar.  VScroll is hooked to event handler in TaskManager, so that moves all child rows.
            //
            scrollMgr.VScrollBar.Value = newVerticalScrollValue;

            return true;
        }
        #endregion // EnsureTaskInView

        #region GetTaskConstraintValueList

        internal ValueList GetTaskConstraintValueList(Task task)
        {
            // Summary tasks get their own constraint value list.
            if (null != task && task.IsSummary)
                return this.TaskContraintValueListSummary;

            return this.TaskContraintValueList;
        }

        #endregion // GetTaskConstraintValueList

        #region TaskManager_VerticalScroll

        private void TaskManager_VerticalScroll(Infragistics.Win.UltraWinScrollBar.ScrollBarInfo vScrollBar, int firstVisibleRowIndex)
        {
            UIElement controlElement = this.UIElement;

            // The control element could be null when system resources are low.
            TaskAreaUIElement taskAreaUIElement = controlElement != null ? controlElement.GetDescendant(typeof(TaskAreaUIElement)) as TaskAreaUIElement : null;

            // Chart rows follow grid scrolling, so the task area's children are dirtied and
            // invalidated after each vertical scroll.
            if (taskAreaUIElement != null)
                taskAreaUIElement.DirtyChildElements(true);
        }

        #endregion // TaskManager_VerticalScroll

        #region OnMouseDoubleClick

        /// <summary>
        /// Raises the MouseDoubleClick event.
        /// </summary>
        /// <param name="e">A MouseEventArgs that contains the event data.</param>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            HandledMouseEventArgs hme = e as HandledMouseEventArgs;

            // A handler that marked the event handled suppresses the task dialog.
            if (hme != null && hme.Handled)
                return;

            // Only left double clicks can open the task dialog.
            if (e.Button != MouseButtons.Left)
                return;

            Point pt = e.Location;
            ControlArea area = this.HitTest(pt);

            // get the task bar at the location
            Task task = this.TaskFromPoint(pt);

            this.ProcessDoubleClick(pt, area, task);
        }

        #endregion // OnMouseDoubleClick

        #region OnMouseDown

        /// <summary>
        /// Raises the MouseDown event.
        /// </summary>
        /// <param name="e">A MouseEventArgs that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The area is recorded before base.OnMouseDown runs, so anything that call triggers
            // sees this press's area rather than the previous one.
            this.lastMouseDownArea = this.HitTest(e.Location);

            base.OnMouseDown(e);

            HandledMouseEventArgs hme = e as HandledMouseEventArgs;

            if (hme != null && hme.Handled)
                return;

            this.ProcessMouseDown(e.Location, e.Button);
        }

        #endregion // OnMouseDown

        #region OnCalendarInfoAttach

        /// <summary>
        /// Raised when the CalendarInfo member is changed
        /// </summary>
        /// <param name="newInfo">New CalendarInfo instance if any</param>
        /// <param name="oldInfo">Old CalendarInfo instance if any</param>
        protected override void OnCalendarInfoAttach(UltraCalendarInfo newInfo, UltraCalendarInfo oldInfo)
        {
            // Call the base class first before invalidating the associated ActivityCollection
            //
            base.OnCalendarInfoAttach(newInfo, oldInfo);

            // This runs after the base attach, so CalendarInfo already refers to newInfo. A
            // project that newInfo does not contain is cleared, which keeps the stored project
            // inside the attached calendar as the Project setter requires.
            if (null != newInfo)
            {
                // Nullify the Project property if it does not belong to the new CalendarInfo instance
                //
                if (!newInfo.Projects.Contains(this.Project))
                    this.Project = null;
            }
        }

        #endregion // OnCalendarInfoAttach

        #region OnCalendarLookAttach

        /// <summary>
        /// Raised when the CalendarLook member is changed
        /// </summary>
        /// <param name="newLook">New CalendarLook instance if any</param>
        /// <param name="oldLook">Old CalendarLook instance if any</param>
        protected override void OnCalendarLookAttach(UltraCalendarLook newLook, UltraCalendarLook oldLook)
        {
            // Call the base class before anything else!
            base.OnCalendarLookAttach(newLook, oldLook);

            if (null != this.scrollManager && null != newLook)
            {
                // Only an existing scroll manager is updated; none is created here.
                this.scrollManager.VScrollBar.ScrollBarLook = newLook.ScrollBarLook;
                this.scrollManager.HScrollBarInfo.ScrollBarLook = newLook.ScrollBarLook;
            }

            if (null != this.grid)
                this.grid.OnCalendarLookChanged(newLook);
        }
        #endregion // OnCalendarLookAttach

        #region IsPointDesignTimeActive

        /// <summary>
        /// Returns if the specified mouse location determines if the control is to be in a design-time state.
        /// </summary>
        /// <param name="pt">The current point of the mouse.</param>
        /// <returns>True if the control is design-time active; otherwise false.</returns>
        protected override bool IsPointDesignTimeActive(Point pt)
        {
            UIElement rootElement = this.UIElement;
            if (null == rootElement)
                return false;

            UIElement element = rootElement.ElementFromPoint(pt);

            // Are we over the VerticalSplitterUIElement
            if (element is VerticalSplitterUIElement)
                return true;

            // Search the parent chain for a VerticalSplitterUIElement.
            if (null != element)
            {
                element = element.GetAncestor(typeof(VerticalSplitterUIElement));

                if (element is VerticalSplitterUIElement)
                    return true;
            }

            return base.IsPointDesignTimeActive(pt);
        }

        #endregion // IsPointDesignTimeActive

        #region OnPropertyChanged

        /// <summary>
        /// Called when a property on the instance has been modified
        /// </summary>
        /// <param name="e">Describes the change that occurred</param>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (e.ChangeInfo.PropId is UltraControlPropIds)
            {
                switch ((UltraControlPropIds)e.ChangeInfo.PropId)
                {
                    // Style changes on the control are copied to the grid before the base class
                    // handles them.
                    case UltraControlPropIds.StyleLibraryName:
                    case UltraControlPropIds.StyleSetName:
                    case UltraControlPropIds.UseAppStyling:
                        this.SynchronizeAppStylingOnGrid();
                        break;
                }
            }

            base.OnPropertyChanged(e);
        }

        #endregion // OnPropertyChanged

        #region ControlAreaRole

        /// <summary>
        /// Returns the role that is to be applied to a standard control area (e.g. column header)
        /// </summary>
        protected internal override UIRole ControlAreaRole
        {
            get 
            {
                UltraGanttViewRole compRole = this.ComponentRole as UltraGanttViewRole;

                return compRole.GetRole(GanttViewApplicationStylingRole.GanttViewControlArea);
            }
        }

        #endregion // ControlAreaRole
        #endregion // Base Class Overrides

        #region ControlUIElement

        /// <summary>
        /// Gets the control's top level UI element.
        /// </summary>
        protected override Infragistics.Win.ControlUIElementBase ControlUIElement
        {
            get
            {
                if (this.controlElement == null)
                    this.controlElement = new UltraGanttViewUIElement(this);

                // The element's rect is seeded from the control size only while the rect is empty
                // and the control has a size.
                if (this.controlElement.Rect.IsEmpty)
                    if (false == this.Size.IsEmpty)
                        this.controlElement.Rect = new Rectangle(Point.Empty, this.Size);

                return this.controlElement;
            }
        }

        #endregion // ControlUIElement

        #region IsInputChar

        /// <summary>
        /// Determines whether the specified character is an input key.
        /// </summary>
        /// <param name="charCode">The character to test.</param>
        /// <returns>True if char is an input key; otherwise false.</returns>
        protected override bool IsInputChar(char charCode)
        {
            // The grid decides which characters and keys are input, and reading Grid creates it on
            // first use.
            return this.Grid.IsInputCharInternal(charCode);
        }

        #endregion // IsInputChar

        #region IsInputKey

        /// <summary>
        /// Determines whether the specified key is an input key.
        /// </summary>
        /// <param name="keyData">The key to test.</param>
        /// <returns>True if key is an input key; otherwise False</returns>
        protected override bool IsInputKey(Keys keyData)
        {
            return this.Grid.IsInputKeyInternal(keyData);
        }

        #endregion // IsInputKey

        #region OnKeyPress

        /// <summary>
        /// Raises the KeyPress event.
        /// </summary>
        /// <param name="e">A KeyPressEventArgs that contains the event data.</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Without a grid or layout, the key press goes only through the base class, and no
            // grid is created.
            if (this.grid == null || this.grid.DisplayLayout == null)
            {
                base.OnKeyPress(e);
                return;
            }

            base.OnKeyPress(e);

            // If the base class handled the key, then we're done...
            //
            if (e.Handled)
                return;

            // When the active cell is in edit mode, forward the key press to the owner
            // of the cell's editor.
            //
            UltraGridCell cell = this.Grid.ActiveCell;

            if (null != cell && cell.IsInEditMode)
            {
                EmbeddableEditorBase editor;
                EmbeddableEditorOwnerBase owner;
                UltraGrid.GetEditorForKeyMessageForwarding(cell, out editor, out owner);

                // The key goes to the editor's owner only when the editor is editing but does not
                // hold focus. The key press then counts as handled.
                if (null != editor && editor.IsInEditMode && !editor.Focused && null != owner)
                {
                    owner.RaiseKeyPress(e);
                    e.Handled = true;
                }
            }
        }

        #endregion // OnKeyPress

        #region OnLeave

        /// <summary>
        /// Raised when the instance loses input focus.
        /// </summary>
        /// <param name="e">Event Data</param>
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            // Loss of focus is passed on to the grid with scrolling false.
            this.InternalLostFocus(false);
        }

        #endregion // OnLeave

        #region OnMouseWheel

        /// <summary>
        /// Raises the MouseWheel event.
        /// </summary>
        /// <param name="e">A MouseEventArgs that contains the event data.</param>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            // The scroll manager processes the wheel after the base class has raised MouseWheel.
            this.ScrollManager.ProcessOnMouseWheel(e);
        }

        internal void InternalOnMouseWheel(MouseEventArgs e)
        {
            // Internal so the grid can use this method to process
            // the event if the grid did not handle the scrolling.
            //
            this.OnMouseWheel(e);
        }
        #endregion // OnMouseWheel

        #region OnPaint

        /// <summary>
        /// Raises the Paint event.
        /// </summary>
        /// <param name="pe">A PaintEventArgs that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Reset the first draw flag, if it is set
            //
            if (this.grid.FirstDraw)
                this.Grid.ResetFirstDrawFlagInternal();

            grid.EnsureTempActiveRowAssigned();
        }

        #endregion // OnPaint
    }

    #endregion // UltraGanttView Class
}
