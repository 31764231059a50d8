/*
 * Adapts an UltraGrid to act as the task table of an UltraGanttView, redirecting its display,
 * input, appearance, sorting and activation hooks to the owning gantt view. The constructor
 * subscribes to the TaskManager's vertical scroll, property change and sort criteria events, and
 * Dispose removes them; their handlers keep the first row, header heights, row heights and sorted
 * columns in step. Appearance and activation overrides read per-task settings or the gantt view's
 * GridSettings before deferring to the base grid. Deletion, activation, column moves and sort
 * changes are pushed back into the gantt view, with isInAfterSortChange keeping the two sort
 * directions apart.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraMessageBox;
using Infragistics.Win.Layout;
using Infragistics.Win.UltraWinGanttView.Internal;
using Infragistics.Win.UltraWinSchedule;
using IGSR = Infragistics.Shared.SR;
using Infragistics.Win.UltraWinGanttView.UIElements;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGanttView.UIActionNotification;
using Infragistics.Win.UIActionNotification;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinScrollBar;
using System.Drawing.Drawing2D;

#endregion // Using directives

namespace Infragistics.Win.UltraWinGanttView.Grid
{
	// This class will allow us to customize the grid.
	// 
	internal class GanttViewGrid : UltraGrid
    {
        // Used so we can raise the UltraGanttView's TaskDeleting event
        //
        private UltraGanttView ganttView;

        /// <summary>
        /// Created by the ConstraintEditor property on first access and returned unchanged by every
        /// later access.
        /// </summary>
        private EditorWithCombo constraintEditor;
        /// <summary>
        /// Built by the ExpandableEditorWithText property with an owner that answers expansion and
        /// indentation queries; Dispose unhooks its ExpandedStateChanging handler before disposing
        /// it.
        /// </summary>
        private ExpandableEditorWithText expandableEditorWithText;
        /// <summary>
        /// Built on first use with a TimeSpanEditorDefaultOwner, so duration values follow the
        /// gantt view's days-per-week setting.
        /// </summary>
        private TimeSpanEditor timeSpanEditor;

        /// <summary>
        /// True for the whole body of OnAfterSortChange; SynchronizeSortedColumns checks it so the
        /// sort taken from the grid is not written back into the grid while it is being copied into
        /// the task collection.
        /// </summary>
        private bool isInAfterSortChange;

        // The UltraGanttView needs to keep a reference to the header area element so we don't keep
        // using the grid's root element once an ancestor UI Element is lost.
        // 
        private GridAreaUIElement rootElement;
        /// <summary>
        /// The grid's own root element, built by the base class for the display layout only;
        /// ProcessKeyDown and OnPreMouseDown forward to it and do nothing while it is null.
        /// </summary>
        private UltraGridUIElement realGridUIElement;

        // To keep references to the calendar combo editor
        private UltraCalendarCombo calendarComboEditorProvider;
        /// <summary>
        /// Taken from calendarComboEditorProvider through IProvidesEmbeddableEditor; the two are
        /// created together in CalendarComboEditor and each is disposed in Dispose if present.
        /// </summary>
        private CalendarCombo.CalendarComboEditor calendarComboEditor;

        #region Constructor

		// UltraGanttViews want their own subclass of the UltraGrid.
		// 
        internal GanttViewGrid(UltraGanttView ganttView)
        {
            // The overrides below dereference ganttView, mostly without a null check, so a missing
            // gantt view is rejected here.
            if (ganttView == null)
                throw new ArgumentNullException("ganttView");

            // Since overriding the ControlForGridDisplay causes the grid to be reinitialized, we 
            // have to create a new binding context.
            //
            this.BindingContext = new BindingContext();

            this.ganttView = ganttView;

            this.SyncWithCurrencyManagerAfterRowDeletion = true;
            
            // The three TaskManager subscriptions below are the ones Dispose removes, using the
            // same handler methods so each removal matches its subscription.
            this.ganttView.TaskManager.VerticalScroll += new ScrollBarValueChangedHandler( TaskManager_VerticalScroll );

            this.ganttView.TaskManager.PropertyChanged += new TaskManagerPropertyChangedHandler( TaskManager_PropertyChanged );
            this.ganttView.TaskManager.TaskSortCriteriaChanged += new EventHandler( TaskManager_TaskSortCriteriaChanged );
        }

        #endregion // Constructor

        #region Base Class Overrides

        #region ControlForGridDisplay

		// UltraGanttViews want their own subclass of the UltraGrid.
		// 
        protected internal override System.Windows.Forms.Control ControlForGridDisplay
        {
            // The grid renders into the gantt view rather than into its own window; the fresh
            // BindingContext above is created because of this override.
            get { return this.ganttView; }
        }

		#endregion ControlForGridDisplay

        #region ControlForGridDisplayClientAreaRectangle

        internal override Rectangle ControlForGridDisplayClientAreaRectangle
        {
            // Reports only the grid's slice of the gantt view, as computed by
            // GridClientAreaRectangle, rather than the gantt view's whole client area.
            get { return this.GridClientAreaRectangle; }
        }

        #endregion // ControlForGridDisplayClientAreaRectangle

		#region Dispose

        protected override void Dispose(bool disposing)
        {
            // The base grid is disposed first; the lazily created editors are then released only
            // if they were ever built, and the task manager events hooked in the constructor are
            // removed.
            base.Dispose(disposing);

            if ( disposing )
            {
                // Each editor field is set to null after disposal, so a later property access
                // builds a new editor rather than handing out a disposed one.
                if ( this.expandableEditorWithText != null )
                {
                    this.expandableEditorWithText.ExpandedStateChanging -=
                        new ExpandableEditorWithText.ExpandedStateChangingHandler( this.expandableEditorWithText_ExpandedStateChanging );

                    this.expandableEditorWithText.Dispose();
                    this.expandableEditorWithText = null;
                }

                if ( this.calendarComboEditor != null )
                {
                    this.calendarComboEditor.Dispose();
                    this.calendarComboEditor = null;
                }
                if ( this.calendarComboEditorProvider != null )
                {
                    this.calendarComboEditorProvider.Dispose();
                    this.calendarComboEditorProvider = null;
                }

                if ( this.timeSpanEditor != null )
                {
                    this.timeSpanEditor.Dispose();
                    this.timeSpanEditor = null;
                }

                // Delegate removal matches on target and method, so these lines detach exactly the
                // handlers the constructor attached.
                this.ganttView.TaskManager.VerticalScroll -= new ScrollBarValueChangedHandler( TaskManager_VerticalScroll );

                this.ganttView.TaskManager.PropertyChanged -= new TaskManagerPropertyChangedHandler( TaskManager_PropertyChanged );
                this.ganttView.TaskManager.TaskSortCriteriaChanged -= new EventHandler( TaskManager_TaskSortCriteriaChanged );
            }
        }

		#endregion // Dispose

        #region EditorContainerControl

        // The EditorWithText hookes into UltraGridBase.EditorContainerAPIControl to query extended
        // information about tasks. We needed to override this property since the actual grid is not
        // a child of the ultra gantt view.
        // 
        internal override Control EditorContainerControl
        {
            // Editors embedded in the grid ask this control for extended task information, so it
            // has to be the gantt view that can answer those queries.
            get { return this.ganttView; }
        }

        // The base grid will not forward KeyDown events up to a parent ultra gantt view, so we override the
        // method in the custom grid and call a method on the ultra gantt view to raise the event.
        // 
        internal override void EditorContainerControlOnKeyDown( KeyEventArgs e )
        {
            // Only the gantt view's forwarded KeyDown is raised; the base implementation is not
            // called.
            this.ganttView.OnKeyDownForwarded( e );
        }

        #endregion // EditorContainerControl

        #region Font

        // The grid's font should always be the same as the UltraGanttView's font.
        // 
        public override Font Font
        {
            // Reads through to the gantt view on every access, so a font change on the gantt view
            // applies here without any copy to update.
            get { return this.ganttView.Font; }
            // Assigning the grid's font directly always throws; the font has to be changed on the
            // gantt view instead.
            set { throw new NotSupportedException(); }
        }

		#endregion // Font

		#region GetDefaultColumnHeaderVisiblePosition

        /// <summary>
        /// Gives the built-in task columns a fixed left-to-right order starting with Name at 0; for
        /// example the Duration column gets 1, Resources gets 5 and Indicators gets 12.
        /// </summary>
        internal override int GetDefaultColumnHeaderVisiblePosition( UltraGridColumn column )
		{
			// A null result means the column is not bound to a TaskField, so its default position
			// is left to the base grid.
			TaskField? field = GanttViewUtilities.TaskFieldFromColumn( column );
			if ( field != null )
			{
				switch ( field.Value )
				{
					case TaskField.Name:
						return 0;

					case TaskField.Duration:
						return 1;

					case TaskField.StartDateTime:
						return 2;

					case TaskField.EndDateTime:
						return 3;

					case TaskField.Deadline:
						return 4;

					case TaskField.Resources:
						return 5;

					case TaskField.Constraint:
						return 6;

					case TaskField.ConstraintDateTime:
						return 7;

					case TaskField.Dependencies:
						return 8;

					case TaskField.Milestone:
						return 9;

					case TaskField.Notes:
						return 10;

					case TaskField.PercentComplete:
						return 11;

					case TaskField.Indicators:
						return 12;

					// Task fields not named above all share position 13, after every listed field.
					default:
						return 13;
				}
			}

			return base.GetDefaultColumnHeaderVisiblePosition( column );
		}

		#endregion GetDefaultColumnHeaderVisiblePosition

        #region GetExternalCellAppearance

        /// <summary>
        /// Looks up a per-task, per-field cell appearance: the row must hold a TaskProxy whose task
        /// has grid settings worth serializing, the column must map to a TaskField, and that
        /// field's cell settings must carry an appearance. A miss before the cell settings lookup
        /// returns false with a null appearance; a miss after it defers to the base grid.
        /// </summary>
        internal override bool GetExternalCellAppearance( UltraGridColumn column, UltraGridRow row, out Infragistics.Win.Appearance appearance )
        {
            // If we now have enough info to go on, return the appearance of the task cell
            // 
            appearance = null;

            if ( column == null || row == null )
                return false;

            TaskProxy taskProxy = row.ListObject as TaskProxy;
            if ( taskProxy == null )
                return false;

            Task task = taskProxy.Task;
            // Following the ShouldSerialize convention, the task's grid settings are read only
            // when they hold something to persist; otherwise the method returns false without
            // reading the property.
            TaskGridSettings gridSettings = task.ShouldSerializeGridSettings() ? task.GridSettings : null;
            if ( gridSettings == null )
                return false;

            TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn( column );
            if ( taskField == null )
                return false;

            TaskField field = taskField.Value;

            TaskCellSettings cellSettings = null;
            // TryGetValue leaves cellSettings null when the field has no entry, and the && keeps
            // ShouldSerializeAppearance from being called on it.
            bool containsTaskCellSettings = gridSettings.CellSettings.TryGetValue( field, out cellSettings );
            if ( containsTaskCellSettings && cellSettings.ShouldSerializeAppearance() )
            {
                UltraGridCell cell = row.Cells[column];
                // The stored appearance is exposed through a base type; only a concrete
                // Infragistics.Win.Appearance is returned, and any other value falls through to
                // the base grid.
                Infragistics.Win.Appearance taskCellAppearance = cellSettings.Appearance as Infragistics.Win.Appearance;
                if ( taskCellAppearance != null )
                {
                    appearance = taskCellAppearance;
                    return true;
                }
            }

            return base.GetExternalCellAppearance( column, row, out appearance );
        }

		#endregion // GetExternalCellAppearance

        #region GetExternalColumnCellAppearance

        /// <summary>
        /// Same lookup as GetExternalCellAppearance but one level up: the CellAppearance comes from
        /// the gantt view's GridSettings.ColumnSettings entry for the column's TaskField and
        /// therefore applies to every cell in that column.
        /// </summary>
        internal override bool GetExternalColumnCellAppearance( UltraGridColumn column, out AppearanceBase appearance )
        {
            // If we now have enough info to go on, return the appearance of the task column settings
            // 
            appearance = null;

            if ( column == null )
                return false;

            GridSettings gridSettings = this.ganttView.ShouldSerializeGridSettings() ? this.ganttView.GridSettings : null;
            if ( gridSettings == null )
                return false;

            TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn( column );
            if ( taskField == null )
                return false;

            TaskField field = taskField.Value;

            TaskColumnSettings columnSettings = null;
            bool containsTaskColumnSettings = gridSettings.ColumnSettings.TryGetValue( field, out columnSettings );
            if ( containsTaskColumnSettings && columnSettings.ShouldSerializeCellAppearance() )
            {
                Infragistics.Win.Appearance gridAppearance = columnSettings.CellAppearance as Infragistics.Win.Appearance;
                if ( gridAppearance != null )
                {
                    appearance = gridAppearance;
                    return true;
                }
            }

            return base.GetExternalColumnCellAppearance( column, out appearance );
        }

		#endregion // GetExternalColumnCellAppearance

        #region GetExternalColumnHeaderAppearance

        /// <summary>
        /// Mirrors GetExternalColumnCellAppearance but reads HeaderAppearance, so each task field
        /// column takes its header look from the gantt view's column settings.
        /// </summary>
        internal override bool GetExternalColumnHeaderAppearance( UltraGridColumn column, out AppearanceBase appearance )
        {
            // If we now have enough info to go on, return the appearance of the task column settings
            // 
            appearance = null;

            if ( column == null )
                return false;

            GridSettings gridSettings = this.ganttView.ShouldSerializeGridSettings() ? this.ganttView.GridSettings : null;
            if ( gridSettings == null )
                return false;

            TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn( column );
            if ( taskField == null )
                return false;

            TaskField field = taskField.Value;

            TaskColumnSettings columnSettings = null;
            bool containsTaskColumnSettings = gridSettings.ColumnSettings.TryGetValue( field, out columnSettings );
            if ( containsTaskColumnSettings && columnSettings.ShouldSerializeHeaderAppearance() )
            {
                Infragistics.Win.Appearance gridAppearance = columnSettings.HeaderAppearance as Infragistics.Win.Appearance;
                if ( gridAppearance != null )
                {
                    appearance = gridAppearance;
                    return true;
                }
            }

            return base.GetExternalColumnHeaderAppearance( column, out appearance );
        }

		#endregion // GetExternalColumnHeaderAppearance

		#region GetExternalDisplayStyle

		/// <summary>
		/// Maps the gantt view's resolved view style onto the grid's embeddable element display
		/// style, so cell editors are drawn in the matching style.
		/// </summary>
		internal override Nullable<EmbeddableElementDisplayStyle> GetExternalDisplayStyle()
		{
			switch ( this.ganttView.ViewStyleResolved )
			{
				case Infragistics.Win.UltraWinSchedule.ViewStyle.Standard:
					return EmbeddableElementDisplayStyle.OfficeXP;

				case Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007:
					return EmbeddableElementDisplayStyle.Office2007;

				case Infragistics.Win.UltraWinSchedule.ViewStyle.VisualStudio2005:
					// VisualStudio2005 returns null explicitly instead of reaching the base call;
					// view styles not listed in this switch go to the base.
					return null;

				case Infragistics.Win.UltraWinSchedule.ViewStyle.Office2003:
					return EmbeddableElementDisplayStyle.Office2003;
			}

			return base.GetExternalDisplayStyle();
		}

		#endregion // GetExternalDisplayStyle

        #region GetExternalOverrideCellAppearance

        /// <summary>
        /// Only the layout-wide override, requested with a null band, is supplied from the gantt
        /// view's GridSettings.CellAppearance; a request for a specific band returns false with no
        /// appearance.
        /// </summary>
        internal override bool GetExternalOverrideCellAppearance( UltraGridBand band, out AppearanceBase appearance )
        {
            if ( band != null )
            {
                appearance = null;
                return false;
            }

            if ( this.ganttView.ShouldSerializeGridSettings() )
            {
                GridSettings gridSettings = this.ganttView.GridSettings;
                if ( gridSettings.ShouldSerializeCellAppearance() )
                {
                    appearance = gridSettings.CellAppearance;
                    return true;
                }
            }
            
            return base.GetExternalOverrideCellAppearance( band, out appearance );
        }

		#endregion // GetExternalOverrideCellAppearance

        #region GetExternalOverrideHeaderAppearance

        /// <summary>
        /// Same pattern as the cell override: a null band means the layout-level override, which
        /// takes ColumnHeaderAppearance from the gantt view when that appearance has been set.
        /// </summary>
        internal override bool GetExternalOverrideHeaderAppearance( UltraGridBand band, out AppearanceBase appearance )
        {
            if ( band != null )
            {
                appearance = null;
                return false;
            }

            if ( this.ganttView.ShouldSerializeGridSettings() )
            {
                GridSettings gridSettings = this.ganttView.GridSettings;
                if ( gridSettings.ShouldSerializeColumnHeaderAppearance() )
                {
                    appearance = gridSettings.ColumnHeaderAppearance;
                    return true;
                }
            }
            
            return base.GetExternalOverrideHeaderAppearance( band, out appearance );
        }

		#endregion // GetExternalOverrideHeaderAppearance

        #region GetExternalOverrideRowAppearance

        /// <summary>
        /// Layout-level row appearance comes from GridSettings.RowAppearance; requests for a
        /// specific band return false.
        /// </summary>
        internal override bool GetExternalOverrideRowAppearance( UltraGridBand band, out AppearanceBase appearance )
        {
            if ( band != null )
            {
                appearance = null;
                return false;
            }

            if ( this.ganttView.ShouldSerializeGridSettings() )
            {
                GridSettings gridSettings = this.ganttView.GridSettings;
                if ( gridSettings.ShouldSerializeRowAppearance() )
                {
                    appearance = gridSettings.RowAppearance;
                    return true;
                }
            }
            
            return base.GetExternalOverrideRowAppearance( band, out appearance );
        }

		#endregion // GetExternalOverrideRowAppearance

        #region GetExternalOverrideRowSelectorAppearance

        /// <summary>
        /// Layout-level row selector appearance comes from GridSettings.RowSelectorAppearance;
        /// requests for a specific band return false.
        /// </summary>
        internal override bool GetExternalOverrideRowSelectorAppearance( UltraGridBand band, out AppearanceBase appearance )
        {
            if ( band != null )
            {
                appearance = null;
                return false;
            }

            if ( this.ganttView.ShouldSerializeGridSettings() )
            {
                GridSettings gridSettings = this.ganttView.GridSettings;
                if ( gridSettings.ShouldSerializeRowSelectorAppearance() )
                {
                    appearance = gridSettings.RowSelectorAppearance;
                    return true;
                }
            }
            
            return base.GetExternalOverrideRowSelectorAppearance( band, out appearance );
        }

		#endregion // GetExternalOverrideRowSelectorAppearance

        #region GetExternalOverrideRowSelectorHeaderAppearance

        /// <summary>
        /// Layout-level row selector header appearance comes from
        /// GridSettings.RowSelectorHeaderAppearance; requests for a specific band return false.
        /// </summary>
        internal override bool GetExternalOverrideRowSelectorHeaderAppearance( UltraGridBand band,
            out AppearanceBase appearance )
        {
            if ( band != null )
            {
                appearance = null;
                return false;
            }

            if ( this.ganttView.ShouldSerializeGridSettings() )
            {
                GridSettings gridSettings = this.ganttView.GridSettings;
                if ( gridSettings.ShouldSerializeRowSelectorHeaderAppearance() )
                {
                    appearance = gridSettings.RowSelectorHeaderAppearance;
                    return true;
                }
            }
            
            return base.GetExternalOverrideRowSelectorHeaderAppearance( band, out appearance );
        }

		#endregion // GetExternalOverrideRowSelectorHeaderAppearance

        #region GetExternalRowAppearance

        /// <summary>
        /// Returns the task's own RowAppearance when its grid settings are serialized and hold a
        /// concrete Appearance. A row without a TaskProxy, or a task without settings, returns
        /// false; a task with settings but no row appearance defers to the base.
        /// </summary>
        internal override bool GetExternalRowAppearance( UltraGridRow row, out Infragistics.Win.Appearance appearance )
        {
            // If we now have enough info to go on, return the appearance of the task
            // 
            appearance = null;

            if ( row == null )
                return false;

            TaskProxy taskProxy = row.ListObject as TaskProxy;
            if ( taskProxy == null )
                return false;

            Task task = taskProxy.Task;
            TaskGridSettings gridSettings = task.ShouldSerializeGridSettings() ? task.GridSettings : null;
            if ( gridSettings == null )
                return false;

            TaskGridSettings selectedTaskGridSettings = null;
            selectedTaskGridSettings = task.ShouldSerializeGridSettings() ? task.GridSettings : null;
            if ( selectedTaskGridSettings != null && selectedTaskGridSettings.ShouldSerializeRowAppearance() )
            {
                Infragistics.Win.Appearance taskAppearance = selectedTaskGridSettings.RowAppearance as Infragistics.Win.Appearance;
                if ( taskAppearance != null )
                {
                    appearance = taskAppearance;
					return true;
				}
            }

            return base.GetExternalRowAppearance( row, out appearance );
        }

		#endregion // GetExternalRowAppearance

		#region GetResolvedAllowRowLayoutColMovingFromLayout

		/// <summary>
		/// Always reports a result. With gantt view grid settings, AllowColumnMoving picks
		/// AllowMove or None; without them, columns may be moved.
		/// </summary>
		internal override bool GetExternalAllowRowLayoutColMovingResolved( out GridBagLayoutAllowMoving externalGridBagLayoutAllowMoving )
		{
			// We should check for GridSettings on the gantt view.
			//
			if ( this.ganttView.ShouldSerializeGridSettings() )
			{
				if ( this.ganttView.GridSettings.AllowColumnMoving )
					externalGridBagLayoutAllowMoving = GridBagLayoutAllowMoving.AllowMove;
				else
					externalGridBagLayoutAllowMoving = GridBagLayoutAllowMoving.None;

				return true;
			}

			externalGridBagLayoutAllowMoving = GridBagLayoutAllowMoving.AllowMove;
			return true;
		}

		#endregion GetResolvedAllowRowLayoutColMovingFromLayout

        #region GetExternalSelectionOverlayColor

        /// <summary>
        /// Always returns true, so the selection overlay is drawn with either the configured colour
        /// or the GridSettings default.
        /// </summary>
        internal override bool GetExternalSelectionOverlayColor( out Color externalColor )
        {
            // Now we can just check the grid settings on the ultra gantt view.
            // 
            if ( this.ganttView.ShouldSerializeGridSettings() )
            {
                externalColor = this.ganttView.GridSettings.SelectionOverlayColor;
            }
            else
            {
                externalColor = GridSettings.DEFAULT_SELECTIONOVERLAYCOLOR;
            }

            return true;
        }

		#endregion GetExternalSelectionOverlayColor

        #region GetExternalSelectionOverlayBorderColor

        internal override bool GetExternalSelectionOverlayBorderColor( out Color externalColor )
        {
            // Now we can just check the grid settings on the ultra gantt view.
            // 
            if ( this.ganttView.ShouldSerializeGridSettings() )
            {
                externalColor = this.ganttView.GridSettings.SelectionOverlayBorderColor;
            }
            else
            {
                externalColor = GridSettings.DEFAULT_SELECTIONOVERLAYBORDERCOLOR;
            }

            return true;
        }

		#endregion GetExternalSelectionOverlayBorderColor

        #region GetExternalSelectionOverlayBorderThickness

        /// <summary>
        /// Same resolution as the overlay colours; without grid settings the border thickness falls
        /// back to 3.
        /// </summary>
        internal override bool GetExternalSelectionOverlayBorderThickness( out int externalThickness )
        {
            // Now we can just check the grid settings on the ultra gantt view.
            // 
            if ( this.ganttView.ShouldSerializeGridSettings() )
            {
                externalThickness = this.ganttView.GridSettings.SelectionOverlayBorderThickness;
            }
            else
            {
                externalThickness = 3;
            }

			return true;
		}

		#endregion // GetExternalSelectionOverlayBorderThickness

		#region GetExternalSupportsVerticalMousePanning

        // The enabled state of the vertical scroll bar on the scroll manager controls if vertical
        // mouse panning is allowed or not.
        // 
        internal override Nullable<bool> GetExternalSupportsVerticalMousePanning( ColScrollRegion colScrollRegion )
        {
            // Returns the scroll manager's flag directly, so panning follows whatever enabled
            // state the shared vertical scroll bar has at the moment.
            return ganttView.ScrollManager.VScrollEnabled;
        }

		#endregion GetExternalSupportsVerticalMousePanning

        #region ResolveExternalCellAppearanceDefaults

        internal override void ResolveExternalCellAppearanceDefaults( UltraGridRow row, UltraGridColumn column,
            ref AppearanceData appData, ref AppearancePropFlags requestedProps,
            bool cellAppearanceOnly, bool forceSelected, ForceActive forceActive,
            bool isMergedCell, bool hotTrackingCell, bool hotTrackingRow, bool isProxyResolution )
        {
            // The cells of summary tasks are displayed in bold unless the bold setting has
            // already been resolved.
            // 
            if ( isProxyResolution == false )
            {
                // Runs only for real resolutions, not proxy ones; the task comes from the row and
                // is null for rows that have no task behind them.
                Task task = GanttViewUtilities.GetTaskFromGridRow( row );
                if ( task != null && task.IsSummary &&
                    ( requestedProps & AppearancePropFlags.FontBold ) == AppearancePropFlags.FontBold &&
                    appData.HasPropertyBeenSet( AppearancePropFlags.FontBold ) == false )
                {
                    // Setting Bold and clearing the FontBold request bit tells the base
                    // resolution, called next, that bold is already decided.
                    appData.FontData.Bold = DefaultableBoolean.True;
                    requestedProps &= ~AppearancePropFlags.FontBold;
                }
            }

            base.ResolveExternalCellAppearanceDefaults( row, column, ref appData, ref requestedProps, cellAppearanceOnly,
                forceSelected, forceActive, isMergedCell, hotTrackingCell, hotTrackingRow, isProxyResolution );
        }

        #endregion // ResolveExternalCellAppearanceDefaults

        #endregion // Base Class Overrides

        #region External Methods/Properties

		#region ExternalOnMousePanVertical

        internal override bool ExternalOnMousePanVertical( int delta )
        {
            // Vertical pans go to the gantt view's scroll manager, so vertical scrolling stays
            // under the gantt view's control; returning true tells the grid the pan was handled.
            ganttView.ScrollManager.ProcessMousePan( System.Windows.Forms.Orientation.Vertical, delta );

            return true;
        }

		#endregion ExternalOnMousePanVertical

        #region GridClientAreaRectangle

        // The grid's client area rectangle must be set to only make up the grid portion of the ultra gantt view
        // so that any vertically panned rows can be removed from the grid.
        // 
        internal override Rectangle GridClientAreaRectangle
        {
            get
            {
                // ClientRectangle always starts at 0,0, so the result keeps the gantt view's full
                // height and left edge and only narrows the width; for example an 800 by 600
                // client area with a 250 wide grid area gives (0, 0, 250, 600).
                Rectangle gridRect = ganttView.ClientRectangle;
                ResizeManager resizeManager = ganttView.ResizeManager;

                gridRect.Width = resizeManager.GridAreaWidth;
                return gridRect;
            }
        }

        #endregion // GridClientAreaRectangle

        #endregion // External Methods/Properties

        #region Events

        #region OnAfterColPosChanged

        protected override void OnAfterColPosChanged( AfterColPosChangedEventArgs e )
        {
            // A move re-saves visible positions from the whole layout, while hiding or showing
            // updates the visibility of only the first affected column in the task column
            // settings.
            PosChanged posChange = e.PosChanged;
            switch ( posChange )
            {
                case PosChanged.Moved:
                    ganttView.SynchTaskColumnSettingsVisiblePosition( e.ColumnHeaders[0].Column.Band.Layout );
                    break;

                case PosChanged.HiddenStateChanged:
                    ganttView.SynchTaskColumnSettingsVisibility( e.ColumnHeaders[0].Column );
                    break;
            }

            base.OnAfterColPosChanged( e );
        }

        #endregion OnAfterColPosChanged

        #region OnHandleCreated

        // Although we currently don't do anything here, this is being kept as a placeholder.
        // 
        protected override void OnHandleCreated( EventArgs e )
        {
            base.OnHandleCreated( e );
        }

        #endregion // OnHandleCreated

        #region OnInitializeLayout

        protected override void OnInitializeLayout( InitializeLayoutEventArgs e )
        {
            // The base call runs first, so the layout, band zero and its columns exist before they
            // are reconfigured below.
            base.OnInitializeLayout( e );

            UltraGridLayout layout = e.Layout;

            UltraGridBand band = layout.Bands[0];

            UltraGridOverride over = layout.Override;

            // The settings below force a flat, single-band column layout: one band deep,
            // single-row selection, no cell or column selection, and row selectors numbered by row
            // index.
            layout.UseScrollWindow = UseScrollWindow.None;

            band.RowLayoutStyle = RowLayoutStyle.ColumnLayout;

            layout.MaxBandDepth = 1;

            layout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;

            // AutoFree sizing over the entire row lets each row keep its own height, which is what
            // the per-task row heights pushed in from the TaskManager rely on.
            over.RowSizing = RowSizing.AutoFree;
            over.RowSizingArea = RowSizingArea.EntireRow;
            over.AllowRowLayoutLabelSizing = RowLayoutSizing.Horizontal;
            over.SelectTypeCell = SelectType.None;
            over.SelectTypeCol = SelectType.None;
            over.SelectTypeRow = SelectType.Single;
            over.RowSelectorNumberStyle = RowSelectorNumberStyle.RowIndex;

            // This header style is only the default; the last statement of this method replaces it
            // when the gantt view has grid settings.
            over.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;

            // The appearance is added to the layout's collection under a fixed key and centred, so
            // the row index numbers sit in the middle of the selector.
            Appearance rowSelectorAppearance = layout.Appearances.Add( "RowSelectorAppearance" );
            rowSelectorAppearance.TextHAlign = HAlign.Center;
            over.RowSelectorAppearance = rowSelectorAppearance;

            // Clearing these images leaves the row selectors showing the index numbers without
            // active-row or data-changed glyphs.
            layout.RowSelectorImages.ActiveRowImage = null;
            layout.RowSelectorImages.DataChangedImage = null;
            layout.RowSelectorImages.ActiveAndDataChangedImage = null;

            // String columns are set to disallow null values.
            foreach ( UltraGridColumn column in band.columns )
            {
                if ( column.DataType == typeof( string ) )
                    column.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Disallow;

                if ( UltraGanttView.FromColumn( column ) == null )
                {
                    // Turn off the sort indicators on every column that is not bound to a
                    // ultra gantt view field.
                    column.SortIndicator = SortIndicator.Disabled;
                }

                // Every caption is taken from the gantt view, so headers show whatever text it
                // resolves for each column.
                column.Header.Caption = ganttView.GetResolvedColumnHeaderText( column );
            }

            // The column keyed Notes displays formatted text rather than plain text.
            band.Columns["Notes"].Style = ColumnStyle.FormattedText;

            // The ultra gantt view handles the scrolling, so the grid area should not display scroll bars.
            // 
            layout.Scrollbars = Scrollbars.None;

            // Initialize the height of the headers based on the font of the ultra gantt view.
            // 
            this.SetColumnHeaderHeights( this.ganttView.Metrics.ColumnHeaderAreaHeight );

            // Set the HeaderClickAction for the columns. The sorting itself is handled externally
            // by the ultra gantt view.
            // 
            over.HeaderClickAction = HeaderClickAction.ExternalSortMulti;

            // Applies the gantt view's stored column properties and then its column editors to the
            // freshly initialized layout.
            this.ganttView.SynchGridColumnProperties( layout, null );

            this.ganttView.SynchTaskColumnSettingsEditor( layout );

            // We need to save off the visible position of the default columns so we know which
            // ones to save off when the user arranges the columns.
            //
            foreach ( UltraGridColumn column in layout.Bands[0].Columns )
            {
                TaskField? field = GanttViewUtilities.TaskFieldFromColumn( column );
                if ( field != null )
                {
                    TaskField taskField = field.Value;
                    // Indexing ColumnSettings by the field and writing VisiblePosition records the
                    // default order from GetDefaultColumnHeaderVisiblePosition; for example the
                    // StartDateTime column's settings get position 2.
                    TaskColumnSettings taskColumnSettings = this.ganttView.GridSettings.ColumnSettings[taskField];
                    taskColumnSettings.VisiblePosition = this.GetDefaultColumnHeaderVisiblePosition( column );
                }
            }

            // Applied last, so a customised row selector header style replaces the
            // ColumnChooserButton default set above.
            if ( this.ganttView.ShouldSerializeGridSettings() == true )
                over.RowSelectorHeaderStyle = this.ganttView.GridSettings.RowSelectorHeaderStyleResolved;
        }

        #endregion // OnInitializeLayout

        #region OnInitializeRow

        protected override void OnInitializeRow( InitializeRowEventArgs e )
        {
            // Base handlers run first; the row is then hidden whenever the proxy's resolved
            // visibility is false, so tasks the gantt view does not show stay out of the grid.
            base.OnInitializeRow( e );

            // If the task is not in view, it should not be visible in the grid.
            // 
            TaskProxy taskProxy = ( TaskProxy )e.Row.ListObject;

            e.Row.Hidden = taskProxy.GetVisibleResolved() == false;
        }

        #endregion // OnInitializeRow

		#region OnBeforeRowsDeleted

		// Used to fire the TaskDeleting event
		//
        protected override void OnBeforeRowsDeleted( BeforeRowsDeletedEventArgs e )
        {
            // The grid's own confirmation prompt is turned off; whether the delete goes ahead is
            // decided by the gantt view's TaskDeleting event below.
            e.DisplayPromptMsg = false;

			// You cannot delete more than one row
			//
			if ( e.Rows.Length != 1 )
                e.Cancel = true;

            // A row that is not bound to a TaskProxy yields a null task, which is still passed to
            // RaiseTaskDeleting.
            TaskProxy taskProxy = e.Rows[0].ListObject as TaskProxy;
            Task task = taskProxy != null ? taskProxy.Task : null;

            // Return whatever UltraGanttView.RaiseTaskDeleting returns so an action to undo the delete doesn't
            // get recorded.
            //
            e.Cancel = this.ganttView.RaiseTaskDeleting( task );

            base.OnBeforeRowsDeleted( e );
        }

        #endregion // OnBeforeRowsDeleted

        #region ResetFirstDrawFlagInternal

        internal void ResetFirstDrawFlagInternal()
        {
            // Call the protected method to make it accessible internally.
            //
            this.ResetFirstDrawFlag();
        }

        #endregion // ResetFirstDrawFlagInternal

        #region CreateRootElement

        // The UltraGanttView needs to keep a reference to the header area element so we don't keep
        // using the grid's root element once an ancestor UI Element is lost.
        // 
        internal override UIElement CreateRootElement( UltraGridLayout layout )
        {
            // The gantt view's grid area element is looked up once and cached; while the gantt
            // view has no UltraGanttViewUIElement, rootElement stays null and the lookup is tried
            // again on the next call.
            if ( this.rootElement == null )
            {
                UltraGanttViewUIElement ganttViewElement = null;

                if ( this.ganttView != null )
                    ganttViewElement = this.ganttView.UIElement as UltraGanttViewUIElement;

                // Only the gantt view's grid area element is returned as the root; the base grid's
                // own root is still built below for the display layout and kept in
                // realGridUIElement for key and mouse forwarding, and other layouts build no grid
                // element here.
                if ( ganttViewElement != null )
                    this.rootElement = ganttViewElement.GridAreaElement;
            }

            // We should only retain the UltraGridUIElement on the display layout.
            if ( layout.IsDisplayLayout )
            {
                // Keep a reference to the grid UI element so we can call ProcessKeyDown on it.
                // 
                this.realGridUIElement = ( UltraGridUIElement )base.CreateRootElement( layout );
            }

            // The grid lends off its UI Element structure to the UltraGanttView, so it can control the
            // position of some of the element's children.
            // 
            return this.rootElement;
        }

        #endregion // CreateRootElement

        #region OnMouseWheel

        // The grid's OnMouseWheel cannot be called since our control is not currently constrained between
        // the horizontal and vertical scrollbars of the grid. So, we need to forward the event to the 
        // UltraGanttView manually.
        // 
        protected override void OnMouseWheel( MouseEventArgs e )
        {
            // The base OnMouseWheel is never called, so a wheel event scrolls only through the
            // gantt view.
            this.ganttView.InternalOnMouseWheel( e );
        }

        #endregion // OnMouseWheel

        #region OnAfterRowResize

        protected override void OnAfterRowResize( RowEventArgs e )
        {
            base.OnAfterRowResize( e );
            // The padded height is recorded on the task proxy, with this grid passed as the source
            // of the change.
            this.ProcessRowResize( e.Row, e.Row.HeightIncludingPadding );
        }

        #endregion // OnAfterRowResize

        #region OnAfterRowLayoutItemResized

        protected override void OnAfterRowLayoutItemResized( AfterRowLayoutItemResizedEventArgs e )
        {
            // The resized item is either a cell layout item, which means a row height change, or a
            // column, which means a width change; other items only reach the base handler.
            RowAutoSizeLayoutManagerHolder.CellLayoutItem cellLayoutItem = e.RowLayoutItem as RowAutoSizeLayoutManagerHolder.CellLayoutItem;
            UltraGridRow row = cellLayoutItem != null ? cellLayoutItem.Row : null;
            if ( row != null )
                this.ProcessRowResize( row, e.ItemTargetSize.Height );

            UltraGridColumn column = e.RowLayoutItem as UltraGridColumn;
            if ( column != null )
                ganttView.SynchTaskColumnSettingsWidth( column );

            // The row notification is fired after the base handler and reports row.Height rather
            // than the target size used above.
            base.OnAfterRowLayoutItemResized( e );

            if ( row != null )
            {
                this.ganttView.UIActionNotifier.FireEvent( GanttViewUINotification.GridRowResized,
                    new GridRowResizedEventArgs( UIAction.MouseOperation, row, row.Height ) );
            }
        }

        #endregion // OnAfterRowLayoutItemResized

        #region ProcessRowResize

        // The height of the row can be direcly set in this case, but we need to notify the task proxy of the change.
        // 
        private void ProcessRowResize( UltraGridRow row, int newHeight )
        {
            // Rows with no TaskProxy behind them are ignored, so their height is not stored.
            if ( row == null )
                return;

            TaskProxy taskProxy = row.ListObject as TaskProxy;
            if ( taskProxy != null )
                taskProxy.SetRowHeight( this, newHeight );
        }

        #endregion // ProcessRowResize

        #region OnState

        #region OnAfterEnterEditMode

        protected override void OnAfterEnterEditMode()
        {
            base.OnAfterEnterEditMode();
        }

        #endregion OnAfterEnterEditMode

        #endregion // OnState

        #region Validation

        #region OnError

        protected override void OnError( Infragistics.Win.UltraWinGrid.ErrorEventArgs e )
        {
            // After the base handler, task exceptions and errors tied to a column are taken over:
            // the grid's error handling is cancelled and a message box is shown instead.
            base.OnError(e);

            DataErrorInfo info = e.DataErrorInfo;
            Exception error = info != null ? info.Exception : null;

            bool taskErrorHasException = error is TaskException;
            UltraGridCell cell = info != null ? info.Cell : null;
            UltraGridColumn column = cell != null ? cell.Column : null;

            if (taskErrorHasException || column != null)
            {
                e.Cancel = true;

                // Task exceptions show their own message under a task-specific title; other cell
                // errors show a generic message built from the invalid value and the column key,
                // for example naming the rejected entry and the key Duration for an error in the
                // Duration column.
                string title = taskErrorHasException
                    ? IGSR.GetString("Grid_Error_MessageBoxTitle_TaskException")
                    : IGSR.GetString("Grid_Error_MessageBoxTitle_Generic");

                string description = taskErrorHasException
                    ? error.Message
                    : column == null
                        ? info.ErrorText
                        : IGSR.GetString("Grid_Error_MessageBoxText_Generic", info.InvalidValue, column.Key);

                UltraMessageBoxManager.Show(description, title,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

		#endregion // OnError

        #endregion // Validation

		#region ValueList

		#region GetDefaultValueList

		internal override IValueList GetDefaultValueList( UltraGridRow row, UltraGridColumn column )
		{
			// No default list is supplied when the column already has its own ValueList, or when
			// the row or the column is null.
			if ( row == null || column == null || column.ValueList != null )
				return null;

			IValueList list = null;
            // Get the task from the row. It may have been deleted from the ganttview
            // if the user deleted the task in the TaskDeleting event handler.
            //
            TaskProxy taskProxy = row != null ? row.ListObject as TaskProxy : null;
            Task task = taskProxy != null ? taskProxy.Task : null;
            if ( task != null )
			{
				bool isSummary = task.IsSummary;

				string key = column.Key;

				// Only the Constraint column gets a default list; summary tasks receive the
				// summary constraint list and all other tasks the regular one, so the list can
				// differ from row to row.
				switch ( key )
				{
					case "Constraint":
						list = isSummary
							? this.ganttView.TaskContraintValueListSummary
							: this.ganttView.TaskContraintValueList;
						break;
				}
			}

			return list;
		}

		#endregion // GetDefaultValueList

		#endregion // ValueList

        #region Sorting

        #region OnAfterSortChange

        // We need to keep a flag since this event will be fired for each sorted column if more than one column
        // was sorted while holding the control key.
        // 
        protected override void OnAfterSortChange( BandEventArgs e )
        {
            // The base runs before the guard, so each call raises the grid's own event, while only
            // the outermost call copies the sort into the task collection.
            base.OnAfterSortChange( e );

            if ( this.isInAfterSortChange )
                return;

            try
            {
                this.isInAfterSortChange = true;

                // Walks the band's sorted columns in order, skipping those without an active
                // indicator and those that do not map to a sortable task field; for example Name
                // ascending followed by Duration descending becomes two SortedTaskField entries in
                // that order.
                SortedColumnsCollection sortedColumns = e.Band.SortedColumns;
                int count = sortedColumns.Count;
                List<SortedTaskField> sortedTaskFields = new List<SortedTaskField>( count );
                for ( int i = 0; i < count; i++ )
                {
                    UltraGridColumn sortedColumn = sortedColumns[i];

                    // Adding the unsorted fields causes problems
                    // 
                    if ( sortedColumn.SortIndicator != SortIndicator.Disabled && sortedColumn.SortIndicator != SortIndicator.None )
                    {
                        SortableTaskField? sortableTaskField = UltraGanttView.FromColumn( sortedColumn );
                        if ( sortableTaskField != null )
                        {
                            SortOrder sortOrder = sortedColumn.SortIndicator == SortIndicator.Ascending
                                ? SortOrder.Ascending
                                : SortOrder.Descending;
                            
                            sortedTaskFields.Add( new SortedTaskField( sortableTaskField.Value, sortOrder ) );
                        }
                    }
                }
                // The collected fields are handed to the task collection in one AddRange call; the
                // finally block clears the flag even if that call throws, so later sort changes
                // are still processed.
                this.ganttView.CalendarInfo.Tasks.SortedFields.AddRange( sortedTaskFields, true, true );
            }
            finally
            {
                this.isInAfterSortChange = false;
            }
        }

        #endregion // OnAfterSortChange

        #endregion // Sorting

        #region Input Handling

        #region ProcessKeyDown

        // The ultra gantt view will ask the grid when it needs to process a key down to see if the key
        // maps to an action on its key action map.
        // 
        internal void ProcessKeyDown( KeyEventArgs e )
        {
            // Nothing happens until the base root element has been created for the display layout.
            if ( this.realGridUIElement != null )
                this.realGridUIElement.ProcessKeyDown( e );
        }

        #endregion // ProcessKeyDown

        #region DrawSortIndicator

        // Since the sort indicators are really arrows, they should be drawn consistently on every OS and every runtime.
        // 
        internal override bool DrawSortIndicator( UltraGridColumn column, Rectangle bounds, Size indicatorSize, ref UIElementDrawParams drawParams )
        {
            // Returning false when there is no active sort leaves the indicator to the grid;
            // otherwise the arrow is drawn here and true is returned.
            if ( column == null ||
                column.SortIndicator == SortIndicator.None ||
                column.SortIndicator == SortIndicator.Disabled )
            {
                return false;
            }

            bool indicatorPointsUpward = column.SortIndicator == SortIndicator.Ascending;
            bool columnEnabled = column.Header.Enabled;

            // The colour comes from the header appearance, using the disabled fore colour for
            // disabled headers, with system colours as the fallback when the appearance leaves it
            // unset.
            Color indicatorColor = columnEnabled
                ? drawParams.AppearanceData.ForeColor
                : drawParams.AppearanceData.ForeColorDisabled;

            if ( indicatorColor.IsEmpty )
            {
                indicatorColor = columnEnabled
                    ? SystemColors.GrayText
                    : SystemColors.ControlDark;
            }

            Color borderColor = drawParams.AppearanceData.BorderColor;
            if ( borderColor.IsEmpty )
                borderColor = SystemColors.ControlDarkDark;

            // Make sure both dimensions are odd so we get drawing results that look nice
            // and match up with the size of the indicator provided to us.
            if ( indicatorSize.Width % 2 == 0 )
                indicatorSize.Width = indicatorSize.Width - 1;

            if ( indicatorSize.Height % 2 == 0 )
                indicatorSize.Height = indicatorSize.Height - 1;

            // Centres the indicator in bounds; for example bounds (10, 20, 30, 16) with an 8 by 6
            // indicator, trimmed to 7 by 5 above, give a triangle rectangle at (22, 26) sized 7 by
            // 5.
            Rectangle triangleRect = bounds;
            triangleRect.X += bounds.Width / 2;
            triangleRect.X -= indicatorSize.Width / 2;

            triangleRect.Y += bounds.Height / 2;
            triangleRect.Y -= indicatorSize.Height / 2;

            triangleRect.Size = indicatorSize;

            // Only the X of this point is used, as the apex column; in the example above it is 25,
            // midway between the left edge 22 and the last column 28.
            Point topMiddlePt = new Point(
                triangleRect.X + triangleRect.Width / 2,
                triangleRect.Y + triangleRect.Height / 2 );

            Graphics g = drawParams.Graphics;
            using ( Pen outlinePen = new Pen( borderColor ) )
            using ( Brush indicatorBrush = new SolidBrush( indicatorColor ) )
            using ( GraphicsPath indicatorPath = new GraphicsPath() )
            {
                // Anti-aliasing is switched on only for this drawing and restored in finally, so
                // the caller's Graphics state is left as it was.
                SmoothingMode previousSmoothingMode = g.SmoothingMode;
                try
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;

                    // Ascending puts the base along the bottom row and the apex at the top;
                    // descending flips the triangle, with the base along the top row and the apex
                    // at Bottom - 1. Using Right - 1 and Bottom - 1 keeps the outline inside the
                    // rectangle.
                    if ( indicatorPointsUpward )
                    {
                        indicatorPath.AddLine(
                            triangleRect.X, triangleRect.Bottom - 1,
                            triangleRect.Right - 1, triangleRect.Bottom - 1 );

                        indicatorPath.AddLine(
                            triangleRect.Right - 1, triangleRect.Bottom - 1,
                            topMiddlePt.X, triangleRect.Y );

                        indicatorPath.AddLine(
                            topMiddlePt.X, triangleRect.Y,
                            triangleRect.X, triangleRect.Bottom - 1 );
                    }
                    else
                    {
                        indicatorPath.AddLine(
                            triangleRect.X, triangleRect.Y,
                            triangleRect.Right - 1, triangleRect.Y );

                        indicatorPath.AddLine(
                            triangleRect.Right - 1, triangleRect.Y,
                            topMiddlePt.X, triangleRect.Bottom - 1 );

                        indicatorPath.AddLine(
                            topMiddlePt.X, triangleRect.Bottom - 1,
                            triangleRect.X, triangleRect.Y );
                    }

                    // The path is filled first and outlined second, so the border is drawn over
                    // the edges of the fill.
                    g.FillPath( indicatorBrush, indicatorPath );
                    g.DrawPath( outlinePen, indicatorPath );
                }
                finally
                {
                    g.SmoothingMode = previousSmoothingMode;
                }
            }

            return true;
        }

        #endregion // DrawSortIndicator

        #endregion // Input Handling

        #region Activation

        #region GetCellActivationResolved

        internal override Nullable<Activation> GetCellActivationResolved( UltraGridRow row, UltraGridColumn column )
        {
            // Activation is decided per field from the task's resolved settings; rows without a
            // task and columns without a TaskField return null, which leaves the decision to the
            // grid.
            TaskProxy proxy = row != null ? row.ListObject as TaskProxy : null;
            Task task = proxy != null ? proxy.Task : null;
            if ( task == null )
                return null;

            TaskField? taskField = GanttViewUtilities.TaskFieldFromColumn( column );
            if ( taskField == null )
                return null;

            ResolvedTaskSettings resolvedTaskSettings = this.ganttView.GetResolvedTaskSettings( task );

            return resolvedTaskSettings.GetCellActivation( taskField.Value );
        }

        #endregion // GetCellActivationResolved

        #endregion // Activation

        #region Row/Cell Activation

        #region OnBeforeRowActivate

        protected override void OnBeforeRowActivate( RowEventArgs e )
        {
            // first raise the event:
            base.OnBeforeRowActivate( e );

            // The gantt view's ActiveTaskChanging is raised after the grid's BeforeRowActivate and
            // receives the row being activated.
            this.ganttView.RaiseActiveTaskChanging( e.Row );
        }

        #endregion // OnBeforeRowActivate

        #region OnAfterRowActivate

        protected override void OnAfterRowActivate()
        {
            // allow inherited method to handle:
            base.OnAfterRowActivate();

            // This is not really a selection change, it is a selection set. We want to set the
            // new row into the selection object and clear the rest.
            if ( this.ActiveRow != null )
            {
                this.ActiveRow.Selected = true;
            }
            else
            {
                this.Selected.Rows.Clear();
            }

            // now raise the event:
            this.ganttView.RaiseActiveTaskChanged();
		}

		#endregion // OnAfterRowActivate

		#region OnBeforeCellActivate

		protected override void OnBeforeCellActivate( CancelableCellEventArgs e )
		{
			// first raise the event:
			base.OnBeforeCellActivate( e );

            // The gantt view is only asked when no grid handler has cancelled already, and its
            // answer becomes the final Cancel value.
            if ( !e.Cancel )
                e.Cancel = this.ganttView.RaiseCellActivating( e.Cell );
        }

        #endregion // OnBeforeCellActivate

        #region OnBeforeCellDeactivate

        protected override void OnBeforeCellDeactivate( System.ComponentModel.CancelEventArgs e )
        {
            // first raise the event:
            base.OnBeforeCellDeactivate( e );

            // As with activation, the gantt view is consulted only when the grid has not
            // cancelled, and its answer decides Cancel.
            if ( e.Cancel == false )
                e.Cancel = this.ganttView.RaiseCellDeactivating();
        }

        #endregion // OnBeforeCellDeactivate

        #region OnAfterCellActivate

        protected override void OnAfterCellActivate()
        {
            base.OnAfterCellActivate();

            // The gantt view's CellActivated follows the grid's own after-activate handling.
            this.ganttView.RaiseCellActivated();
        }

		#endregion // OnAfterCellActivate

		#endregion // Activation

		#region ScrollRegions

		#region OnAfterRowRegionScroll

		protected override void OnAfterRowRegionScroll(RowScrollRegionEventArgs e)
		{
			// call base class
			// 
			base.OnAfterRowRegionScroll(e);


			// After the grid scrolls, its new first row is handed to the scroll manager's
			// VerifyFirstRow; a missing region or a region without a first row is ignored.
			RowScrollRegion rsr = e.RowScrollRegion;

			UltraGridRow firstRow = rsr != null ? rsr.FirstRow : null;

			if (firstRow != null)
				this.ganttView.ScrollManager.VerifyFirstRow(firstRow);
		}
		#endregion // OnAfterRowRegionScroll

		#endregion // ScrollRegions

		#region Row Layout

		#region GetMinimumBandHeadersHeight

		/// <summary>
		/// The first column's preferred label height is used for the whole band; after
		/// SetColumnHeaderHeights runs, every column has that same height. A band with no columns
		/// returns null.
		/// </summary>
		internal override Nullable<int> GetMinimumBandHeadersHeight( UltraGridBand band )
		{
			// Only use the first column header's height as the minimum height for all headers.
			//
			if ( band.Columns.Count > 0 )
				return band.Columns[0].RowLayoutColumnInfo.PreferredLabelSize.Height;

			return null;
		}

		#endregion // GetMinimumBandHeadersHeight

		#endregion // Row Layout

        #region OnAfterRowsDeleted

        protected override void OnAfterRowsDeleted()
        {
            // Raise the UltraGanttView's TaskDeleted event
            //
            this.ganttView.RaiseTaskDeleted();

            // The gantt view's TaskDeleted is raised before the base handler runs.
            base.OnAfterRowsDeleted();
        }

        #endregion // OnAfterRowsDeleted

		#region GetRowActivation

        /// <summary>
        /// A disabled task makes its row NoEdit; an enabled task, a row without a task, or missing
        /// resolved settings returns null, so the grid resolves activation as usual.
        /// </summary>
        internal override Nullable<Activation> GetRowActivation( UltraGridRow row )
		{
			TaskProxy taskProxy = GanttViewUtilities.ToTaskProxy( row );
			Task task = taskProxy != null ? taskProxy.Task : null;
			if ( task != null )
			{
				ResolvedTaskSettings resolvedTaskSettings = this.ganttView.GetResolvedTaskSettings( task );
				if ( resolvedTaskSettings != null )
				{
                    if( resolvedTaskSettings.Enabled )
                        return null;

                    return Activation.NoEdit;
				}
			}

			return null;
		}

		#endregion // GetRowActivation

        #region IsInputCharInternal

        /// <summary>
        /// Exposes the protected IsInputChar and IsInputKey, so the gantt view can ask how the grid
        /// treats a given character or key.
        /// </summary>
        internal bool IsInputCharInternal( char charCode )
        {
            return this.IsInputChar( charCode );
        }

        internal bool IsInputKeyInternal( Keys keyData )
        {
            return this.IsInputKey( keyData );
        }

        #endregion // IsInputCharInternal

		#endregion Base Class Overrides

		#region Event Handlers

		void TaskManager_VerticalScroll( ScrollBarInfo sender, int firstRowIndex )
		{
			// The row index reported by the TaskManager becomes the first row of the grid's first
			// row scroll region.
			this.DisplayLayout.RowScrollRegions[0].FirstRow =
				this.Rows[firstRowIndex];
		}

		void TaskManager_PropertyChanged( TaskManager sender, TaskManagerPropertyChangedEventArgs e )
		{
			// Only header height, row height and expansion changes are handled; every other change
			// type returns at once.
			TaskManagerPropertyChangedType type = e.ChangeType;
			switch ( type )
			{
				default:
					return;

				case TaskManagerPropertyChangedType.ColumnHeaderAreaHeight:
					// The context carries the new header height, which is applied to every
					// column's label.
					int value = (int)e.Context;
					this.SetColumnHeaderHeights( value );
					return;

				case TaskManagerPropertyChangedType.RowHeight:
					// For RowHeight the context is a zero-based row index; the height is copied
					// from the task only when the row exists and its proxy's RowNumber equals
					// index + 1, so for example index 4 needs RowNumber 5.
					int index = (int)e.Context;
					UltraGridRow row = index >= 0 && index < this.Rows.Count
						? this.Rows[index]
						: null;

					TaskProxy taskProxy = row != null ? row.ListObject as TaskProxy : null;
					if ( taskProxy != null )
					{
						if ( taskProxy.RowNumber != index + 1 )
							return;

						row.Height = taskProxy.Task.RowHeight;
						return;
					}
					break;

				case TaskManagerPropertyChangedType.ExpandedStateChanged:
					// The row heights should not persist when the task is collapsed and then expanded.
					// Fix this by refreshing the grid when the a task is expanded or collapsed.
					// 
					this.Rows.Refresh( RefreshRow.FireInitializeRow );
					return;
			}
		}

        // The sorting is kept in the TaskSortedFieldsCollection, which gets saved off when the
        // UltraGanttView is serialized, and that information is mirrored into the grid whenever
        // it changes.
        // 
        void TaskManager_TaskSortCriteriaChanged( object sender, EventArgs e )
        {
            // SynchronizeSortedColumns does nothing while OnAfterSortChange is copying the grid's
            // own sort out.
            this.SynchronizeSortedColumns();
        }

        #endregion // Event Handlers

        #region Methods

        #region SynchronizeSortedColumns

        /// <summary>
        /// Rebuilds band zero's sorted columns from the task collection's sorted fields. Each field
        /// with a sort order becomes a column key taken from the field's name, plus an ascending or
        /// descending indicator; for example Duration descending gives key Duration with a
        /// Descending indicator. Fields with SortOrder.None are left out.
        /// </summary>
        private void SynchronizeSortedColumns()
        {
            // Skipped while OnAfterSortChange runs, because the sort then came from the grid in
            // the first place.
            if ( this.isInAfterSortChange == false )
            {
                UltraGridBand band = this.DisplayLayout.BandZero;
                if ( band != null )
                {
                    UltraCalendarInfo calendarInfo = this.ganttView.CalendarInfo;
                    SortedTaskFieldsCollection sortedFields = calendarInfo.Tasks.SortedFields;
                    List<SortedTaskField> sortedFieldsInternalList = sortedFields.InternalList;

                    List<string> colKeysList = new List<string>( sortedFieldsInternalList.Count );
                    List<SortIndicator> sortIndicators = new List<SortIndicator>( sortedFieldsInternalList.Count );

                    for ( int i = 0; i < sortedFieldsInternalList.Count; i++ )
                    {
                        SortedTaskField sortedField = sortedFieldsInternalList[i];
                        SortOrder sortOrder = sortedField.SortOrder;

                        if ( sortOrder != SortOrder.None )
                        {
                            colKeysList.Add( sortedField.Field.ToString() );

                            SortIndicator sortIndicator = sortOrder == SortOrder.Descending
                                ? SortIndicator.Descending
                                : SortIndicator.Ascending;

                            sortIndicators.Add( sortIndicator );
                        }
                    }

                    // Keys and indicators are passed as parallel lists, so entry i of each list
                    // describes the same column.
                    band.SortedColumns.InitializeFrom( colKeysList, sortIndicators );
                }
            }
        }

        #endregion // SynchronizeSortedColumns

        // Initialize the height of the column headers based on the UltraGanttView's font.
        //
        #region SetColumnHeaderHeights

        private void SetColumnHeaderHeights( int value )
        {
            UltraGridBand band = this.DisplayLayout.BandZero;
            ColumnsCollection columns = band != null ? band.Columns : null;
            // Returns without changing anything while the layout has no band zero.
            if ( columns == null )
                return;

            // Only the height changes and each width is kept; for example a label sized 80 by 20
            // set to 34 becomes 80 by 34.
            for ( int i = 0, count = columns.Count; i < count; i++ )
            {
                UltraGridColumn column = columns[i];
                Size previousValue = column.RowLayoutColumnInfo.PreferredLabelSize;
                column.RowLayoutColumnInfo.PreferredLabelSize = new Size( previousValue.Width, value );
            }
        }

        #endregion // SetColumnHeaderHeights

        #endregion // Methods

        #region Task/Resource Breakdown Editors

        #region ExitEditMode

        /// <summary>
        /// Returns true when no cell is in edit mode, or when the active cell's ExitEditMode call
        /// returns false; when that call returns true this returns false, and the expansion and
        /// indentation handlers then leave the task unchanged.
        /// </summary>
        private bool ExitEditMode()
        {
            if ( this.ActiveCell != null && this.ActiveCell.IsInEditMode )
            {
                if ( this.ActiveCell.ExitEditMode( false, false ) )
                    return false;
            }
            return true;
        }

        #endregion // ExitEditMode

        #region GetCurrentState

        /// <summary>
        /// State bits that GetCurrentState adds on top of the base grid's state; each is a distinct
        /// single bit, so any combination can be set and tested independently.
        /// </summary>
        private const long StateHasChildTasks = 0x40000000L;
        private const long StateTaskIsExpanded = 0x80000000L;
        private const long StateTaskIsCollapsed = 0x100000000L;
        private const long StateIsTaskEditable = 0x200000000L;
        private const long StateEnableDefaultContextMenu = 0x400000000L;

        protected internal override long GetCurrentState()
        {
            long state = base.GetCurrentState();

            #region 10/10/07 - BR26960

            // Task bits are added only when no cell is in edit mode; while a cell is editing, the
            // state is exactly the base grid's.
            UltraGridCell cell = this.ActiveCell;
            if ( cell == null || !cell.IsInEditMode )
            {
                Task task = this.ganttView.ActiveTask;
                if ( task != null )
                {
                    // Any active task sets the editable bit, then either the expanded or the
                    // collapsed bit, and the child-tasks bit when it has tasks; for example an
                    // expanded task with children sets StateIsTaskEditable, StateHasChildTasks and
                    // StateTaskIsExpanded.
                    state |= StateIsTaskEditable;

                    if ( task.HasTasks )
                        state |= StateHasChildTasks;

                    if ( task.Expanded )
                        state |= StateTaskIsExpanded;
                    else
                        state |= StateTaskIsCollapsed;
                }

                // The context menu bit depends only on the GridArea flag of
                // AutoDisplayDefaultContextMenu, not on whether a task is active.
                if ( ( ganttView.AutoDisplayDefaultContextMenu & AutoDisplayDefaultContextMenu.GridArea ) ==
                    AutoDisplayDefaultContextMenu.GridArea )
                {
                    state |= StateEnableDefaultContextMenu;
                }
            }
            #endregion // 10/10/07 - BR26960

            return state;
        }
        #endregion // GetCurrentState

        #region CreateKeyActionMappings

        // The UltraGanttView's grid wants additional mappings.
        // 
        internal override GridKeyActionMappings CreateKeyActionMappings()
        {
            return new GanttViewGridKeyActionMappings();
        }

        #endregion // CreateKeyActionMappings

        #region PerformKeyAction

        // The UltraGanttView's grid wants additional mappings.
        // 
        protected internal override bool PerformKeyAction( Enum actionCode, bool shiftKeyDown, bool ctlKeyDown )
        {
            // Gantt-specific actions are handled entirely here and never reach the base; the
            // AboveCell and BelowCell grid actions may be handled here, and everything else goes
            // to the base.
            Task task = ganttView.ActiveTask;
            if ( actionCode is GanttViewGridAction )
            {
                #region 10/10/07 - BR26960

                GanttViewGridAction action = (GanttViewGridAction)actionCode;
                switch ( action )
                {
                    case GanttViewGridAction.ExpandTask:
                    case GanttViewGridAction.CollapseTask:
                        if ( task == null )
                            return false;

                        // The result reports whether the task really ended up in the requested
                        // state, so an expand or collapse that did not take effect returns false.
                        bool expanded = action == GanttViewGridAction.ExpandTask;
                        task.Expanded = expanded;

                        return task.Expanded == expanded;

                    case GanttViewGridAction.ShowDefaultContextMenu:
                        if ( task == null )
                            return false;

                        // The menu is placed at the bottom-left of the active row's element, moved
                        // right to the gantt view's left edge if the row starts further left;
                        // without an active row or a row element, no menu is shown.
                        UIElement mainElement = this.ganttView.UIElement;
                        UltraGridRow activeRow = this.ActiveRow;
                        if ( activeRow != null && mainElement != null )
                        {
                            RowUIElement overRowElement = mainElement.GetDescendant( typeof( RowUIElement ), activeRow ) as RowUIElement;
                            if ( overRowElement != null )
                            {
                                Rectangle rowRect = overRowElement.Rect;

                                // Make sure the context menu displays as long as the row is visible in the grid area.
                                Point location = new Point( rowRect.Left, rowRect.Bottom );
                                if ( location.X < mainElement.Rect.Left )
                                    location.X = mainElement.Rect.Left;

                                ganttView.ShowDefaultContextMenuHelper( task, ContextMenuArea.Grid,
                                    location, UIAction.KeyPress );
                            }
                        }

                        break;
                }

                // Gantt actions end with false here, including after the context menu has been
                // shown.
                return false;
                #endregion // 10/10/07 - BR26960
            }

            #region 10/10/07 - BR26960

            if ( actionCode is UltraGridAction )
            {
                switch ( (UltraGridAction)actionCode )
                {
                    // Keep the active cell in the current column if the user presses the Up or Down arrow.
                    case UltraGridAction.AboveCell:
                    // Up and Down move to the same column in the nearest row that is not hidden;
                    // for example from row 3 with row 2 hidden, Up activates the cell in row 1.
                    case UltraGridAction.BelowCell:
                        // Grid layout may be null.
                        UltraGridBand displayLayoutBandZero = this.DisplayLayout.BandZero;
                        bool allowRowLayoutResolved = displayLayoutBandZero != null ? displayLayoutBandZero.UseRowLayoutResolved : false;

                        bool isRowLayoutDirectionUp = (UltraGridAction)actionCode == UltraGridAction.AboveCell;
                        UltraGridCell activeCell = this.ActiveCell;
                        if ( activeCell != null && task != null )
                        {
                            UltraGridRow startRow = activeCell.Row;
                            int startIndex = startRow.Index;
                            RowsCollection rows = this.Rows;
                            int rowCount = rows.Count;
                            int nextIndex = isRowLayoutDirectionUp ? startIndex - 1 : startIndex + 1;
                            int increment = isRowLayoutDirectionUp ? -1 : 1;
                            UltraGridRow targetRow = null;
                            for ( int i = nextIndex; isRowLayoutDirectionUp ? i >= 0 : i < rowCount; i += increment )
                            {
                                UltraGridRow row = rows[i];
                                if ( !row.HiddenResolved )
                                {
                                    targetRow = row;
                                    break;
                                }
                            }

                            // With no visible row in that direction, the key counts as handled and
                            // the active cell stays where it is.
                            if ( targetRow == null )
                                return true;

                            // The method returns the negation of what Activate returns; without an
                            // active cell or an active task, the action falls through to the base.
                            UltraGridCell cell = targetRow != null ? targetRow.Cells[activeCell.Column] : null;
                            if ( cell != null )
                                return cell.Activate() == false;
                        }
                        break;
                }
            }
            #endregion // 10/10/07 - BR26960

            return base.PerformKeyAction( actionCode, shiftKeyDown, ctlKeyDown );
        }

        #endregion // PerformKeyAction

        #region OnCalendarLookChanged

        internal void OnCalendarLookChanged( UltraCalendarLook newLook )
        {
            // The look is pushed only once the calendar combo provider exists and neither control
            // is disposed; a provider created later copies the gantt view's look in
            // CalendarComboEditor.
            if ( !this.ganttView.IsDisposedOrDisposing && !this.IsDisposed && this.calendarComboEditorProvider != null )
            {
                this.calendarComboEditorProvider.CalendarLook = newLook;
            }
        }

        #endregion // OnCalendarLookChanged

        #region OnPreMouseDown

        internal bool OnPreMouseDown( ref MouseMessageInfo msgInfo )
        {
            if ( this.realGridUIElement == null )
                return false;

            // Passes the gantt view's UI element along with the message; before the grid root
            // element exists, the call returns false.
            return this.realGridUIElement.OnPreMouseDownInternal( ref msgInfo, this.ganttView.UIElement );
        }

        #endregion // OnPreMouseDown

        #region Properties
        #region ConstraintEditor

        /// <summary>
        /// Created on first access with no owner argument and reused afterwards.
        /// </summary>
        internal EditorWithCombo ConstraintEditor
        {
            get
            {
                if ( this.constraintEditor == null )
                {
                    this.constraintEditor = new EditorWithCombo();
                }

                return this.constraintEditor;
            }
        }

        #endregion // ConstraintEditor

        #region ExpandableEditorWithText

        internal ExpandableEditorWithText ExpandableEditorWithText
        {
            get
            {
                if ( this.expandableEditorWithText == null )
                {
                    // The owner is an ExpandableEditorWithTextDefaultOwner rather than this grid,
                    // and both change events are subscribed only once, when the editor is built.
                    this.expandableEditorWithText = new ExpandableEditorWithText( new ExpandableEditorWithTextDefaultOwner( this.ganttView ) );
                    this.expandableEditorWithText.ExpandedStateChanging +=
                        new ExpandableEditorWithText.ExpandedStateChangingHandler( this.expandableEditorWithText_ExpandedStateChanging );
                    this.expandableEditorWithText.IndentationLevelChanging += 
                        new ExpandableEditorWithText.IndentationLevelChangingHandler( this.expandableEditorWithText_IndentationLevelChanging );
                }

                return this.expandableEditorWithText;
            }
        }

        // If the user enters an invalid value, we should keep the edit to prevent the user from changing
        // the active cell until there is a correct value.
        // 
        private void expandableEditorWithText_ExpandedStateChanging( object sender, ExpandableEditorWithText.ExpandedStateChangingEventArgs e )
        {
            if ( !this.ExitEditMode() )
                return;

            // The element's owner context leads to the grid row; the row's TaskProxy is expanded
            // or collapsed, and a ButtonClicked notification is fired with the task.
            UIElement element = e.Element.OwnerContext as UIElement;
            if ( element != null )
            {
                UltraGridRow task = element.GetContext( typeof( UltraGridRow ) ) as UltraGridRow;
                if ( task != null )
                {
                    TaskProxy taskProxy = ( TaskProxy )task.ListObject;
                    taskProxy.SetExpanded( e.NewExpandedState );

                    GanttViewUINotification action = e.NewExpandedState
                        ? GanttViewUINotification.ExpansionIndicatorExpanded
                        : GanttViewUINotification.ExpansionIndicatorCollapsed;

                    this.ganttView.UIActionNotifier.FireEvent( action, new TaskEventArgs( UIAction.ButtonClicked, taskProxy.Task ) );
                }
            }
        }

        private void expandableEditorWithText_IndentationLevelChanging( object sender, ExpandableEditorWithText.IndentationLevelChangingEventArgs e )
        {
            // Edit mode has to end first, as in the expansion handler; otherwise the indentation
            // change is dropped.
            if ( !this.ExitEditMode() )
                return;

            TaskProxy taskProxy = GanttViewUtilities.ToTaskProxy( e.Element );
            if ( taskProxy != null )
            {
                // Any positive Delta indents, while zero or a negative Delta outdents; the
                // matching notification is then fired as a mouse operation.
                bool indent = e.Delta > 0;
                if ( indent )
                    taskProxy.Indent();
                else
                    taskProxy.Outdent();

                GanttViewUINotification action = indent
                    ? GanttViewUINotification.IndentationIndicatorIndented
                    : GanttViewUINotification.IndentationIndicatorOutdented;

                this.ganttView.UIActionNotifier.FireEvent( action, new TaskEventArgs( UIAction.MouseOperation, taskProxy.Task ) );
            }
        }

        // We need to use an owner that is not our ultra grid in the expandable editor with text because its parent tooltip 
        // info method will return the ultra gantt view's exteneded info for all the stuff we want to customize (which is basically
        // everything), so we cannot pass in differing data based on the context in which these methods are being fired.
        // 
        private class ExpandableEditorWithTextDefaultOwner : DefaultEditorOwner
        {
            /// <summary>
            /// Used to read the gantt view's GridSettings when deciding whether the indentation
            /// buttons are enabled.
            /// </summary>
            private UltraGanttView ganttView;

            internal ExpandableEditorWithTextDefaultOwner( UltraGanttView ganttView )
            {
                this.ganttView = ganttView;
            }

            /// <summary>
            /// Answers only ExpansionInfo and IndentationInfo requests, and only when the context
            /// resolves to a row backed by a TaskProxy; every other request goes to the default
            /// owner.
            /// </summary>
            public override bool GetExtendedInfo( object ownerContext, ref object info )
            {
                // Return information only for the expandable editor with text styles.
                ExpandableEditorWithText.ExpansionInfo expansionInfo = info as ExpandableEditorWithText.ExpansionInfo;
                ExpandableEditorWithText.IndentationInfo indentationInfo = expansionInfo == null ? info as ExpandableEditorWithText.IndentationInfo : null;
                if ( expansionInfo != null || indentationInfo != null )
                {
                    // We need to get the grid row out of the ToolTipOwnerContext
                    UltraGridRow activeRow = GetGridRowFromOwnerContext( ref ownerContext );

                    TaskProxy taskProxy = activeRow != null ? activeRow.ListObject as TaskProxy : null;
                    Task item = taskProxy != null ? taskProxy.Task : null;
                    if ( taskProxy != null )
                    {
                        if ( expansionInfo != null )
                        {
                            // Expansion info is the task's level, whether it has child tasks and
                            // the proxy's expanded state; for example a collapsed level 2 task
                            // with three children gives (2, true, false).
                            int indentationLevel = taskProxy.Task.Level;
                            bool hasLinkedItems = taskProxy.Task.Tasks.Count > 0;
                            bool isExpanded = taskProxy.GetExpanded();

                            expansionInfo.Initialize( indentationLevel, hasLinkedItems, isExpanded );
                            return true;
                        }
                        else if ( indentationInfo != null )
                        {
                            // Check if the user can use the indent buttons in the CanIndentOutdentHelper method.
                            // 
                            bool canIndent = false;
                            // Both stay false when the gantt view has grid settings with
                            // AllowChangeIndentation turned off; otherwise the task's
                            // CanIndentOutdentHelper decides, and its other outputs are not used.
                            bool canOutdent = false;

                            if ( this.ganttView.ShouldSerializeGridSettings() == false || this.ganttView.GridSettings.AllowChangeIndentation )
                            {
                                int numberOfTasksToMove = -1;
                                UltraCalendarInfo calendarInfo = null;
                                taskProxy.Task.CanIndentOutdentHelper( out canIndent, out canOutdent, out numberOfTasksToMove, out calendarInfo );
                            }

                            indentationInfo.CanIndent = canIndent;
                            indentationInfo.CanOutdent = canOutdent;
                            return true;
                        }
                    }
                }

                return base.GetExtendedInfo( ownerContext, ref info );
            }

            /// <summary>
            /// A ToolTipOwnerContext is unwrapped to its inner context, and because ownerContext is
            /// passed by ref, the caller's variable is replaced with that inner context.
            /// </summary>
            internal static UltraGridRow GetGridRowFromOwnerContext( ref object ownerContext )
            {
                ToolTipOwnerContext toolTipOwnerContext = ownerContext as ToolTipOwnerContext;
                if ( toolTipOwnerContext != null )
                    ownerContext = toolTipOwnerContext.ownerContext;

                return GanttViewUtilities.GridRowFromOwnerContext( ownerContext );
            }
        }

        #endregion // ExpandableEditorWithText

        #region TimeSpanEditor

        internal TimeSpanEditor TimeSpanEditor
        {
            get
            {
                // Created once with an owner bound to the gantt view, then reused.
                if ( this.timeSpanEditor == null )
                    this.timeSpanEditor = new TimeSpanEditor( new TimeSpanEditorDefaultOwner( this.ganttView ) );

                return this.timeSpanEditor;
            }
        }

        internal class TimeSpanEditorDefaultOwner : DefaultEditorOwner
        {
            private UltraGanttView ganttView;

            internal TimeSpanEditorDefaultOwner( UltraGanttView ganttView )
            {
                this.ganttView = ganttView;
            }

            /// <summary>
            /// A TimeSpanFormatInfo request gets its DaysPerWeek filled and returns true; other
            /// requests go to the default owner.
            /// </summary>
            public override bool GetExtendedInfo( object ownerContext, ref object info )
            {
                // Return information only for the time span editor
                TimeSpanFormatInfo timeSpanInfo = info as TimeSpanFormatInfo;
                if ( timeSpanInfo != null )
                {
                    // The number of days per week depends on the working hour mode of the tasks.
                    // 
                    TimeSpanDaysPerWeek daysPerWeek;
                    UltraCalendarInfo calendarInfo = this.ganttView.CalendarInfo;
                    // In WorkDays mode the calendar's work days per week is cast straight to
                    // TimeSpanDaysPerWeek; any other mode uses seven days.
                    if ( calendarInfo.TaskWorkingHourMode == TaskWorkingHourMode.WorkDays )
                        daysPerWeek = (TimeSpanDaysPerWeek)calendarInfo.WorkDaysPerWeek;
                    else
                        daysPerWeek = TimeSpanDaysPerWeek.SevenDays;

                    timeSpanInfo.DaysPerWeek = daysPerWeek;

                    if ( null == info )
                        info = timeSpanInfo;

                    return true;
                }

                return base.GetExtendedInfo( ownerContext, ref info );
            }

            /// <summary>
            /// Passes formatInfo.Clone(), or a new TimeSpanFormatInfo when formatInfo is null, to
            /// the owner's GetExtendedInfo with a null context, and returns the result as a
            /// TimeSpanFormatInfo; a null owner returns null.
            /// </summary>
            internal static TimeSpanFormatInfo GetResolvedTimeSpanFormatInfo(EmbeddableEditorOwnerBase owner, TimeSpanFormatInfo formatInfo)
            {
                if ( owner == null )
                    return null;

                object ext = formatInfo != null
                    ? formatInfo.Clone() 
                    : new TimeSpanFormatInfo();

                owner.GetExtendedInfo( null, ref ext );
                return ext as TimeSpanFormatInfo;
            }
        }

        #endregion // TimeSpanEditor

        #region CalendarComboEditor

        // To keep references to the calendar combo editor
        //
        internal CalendarCombo.CalendarComboEditor CalendarComboEditor
        {
            get
            {
                if ( this.calendarComboEditorProvider == null )
                {
                    // Built with the constructor argument true; its null date label and calendar
                    // look are set before the editor is taken from it, and later look changes
                    // arrive through OnCalendarLookChanged.
                    this.calendarComboEditorProvider = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo( true );

                    this.calendarComboEditorProvider.NullDateLabel = IGSR.GetString( "DateTimeColumn_NullText" );

                    this.calendarComboEditorProvider.CalendarLook = this.ganttView.CalendarLook;

                    // The editor comes from the provider's IProvidesEmbeddableEditor
                    // implementation and is cached together with the provider.
                    this.calendarComboEditor = ( (Infragistics.Win.IProvidesEmbeddableEditor)this.calendarComboEditorProvider ).Editor
                        as CalendarCombo.CalendarComboEditor;

                }

                return this.calendarComboEditor;
            }
        }

        #endregion // CalendarComboEditor

        #endregion // Properties

        #endregion // Task/Resource Breakdown Editors
    }
}
