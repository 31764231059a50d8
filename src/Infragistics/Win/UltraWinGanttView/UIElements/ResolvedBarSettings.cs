namespace Infragistics.Win.UltraWinGanttView.UIElements
{
	using System;
	
	using System.Drawing;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinSchedule.TaskUI;


	/// <summary>
	/// Contains resolved bar-drawing settings for a specified Task UI element.
	/// </summary>
	internal class ResolvedBarSettings
	{
		#region Members

		/// <summary>
		/// Null means not yet resolved. The getters below read .Value, so they throw
		/// InvalidOperationException until Initialize or InitializeFrom has set the field.
		/// </summary>
		private Nullable<int> barHeight;
		private Nullable<int> percentCompleteBarHeight;
		private Nullable<bool> startIndicatorVisible;
		private Nullable<bool> endIndicatorVisible;
		private Nullable<bool> deadlineIndicatorVisible;
		private Nullable<Size> indicatorSize;
		private Nullable<PercentCompleteBarAlignment> percentCompleteBarAlignment;

		#endregion // Members

		#region CONSTRUCTORS

		/// <summary>
		/// Constructor
		/// </summary>
		internal ResolvedBarSettings()
			: base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="task"></param>
		/// <param name="control"></param>
		internal ResolvedBarSettings(Task task, UltraGanttView control)
			: this()
		{
			ResolvedTaskSettings settings = control.GetResolvedTaskSettings(task);

			this.Initialize(task, control);
		}

		#endregion // CONSTRUCTORS

		#region METHODS

		/// <summary>
		/// Reconnects the bar settings to the current settings for the specified task. 
		/// </summary>
		/// <param name="task"></param>
		/// <param name="control"></param>
		internal void Initialize(Task task, UltraGanttView control)
		{
			ResolvedTaskSettings taskSettings = control.GetResolvedTaskSettings(task);

			bool isSummary = task != null ? task.IsSummary : false;
			bool isMilestone = task != null ? task.MilestoneResolved : false;

			// Reset ourselves and reconnect to the specified task settings.
			// 
			this.InitializeFrom(null);
			// With no task settings, every field stays null after the reset above, and every
			// getter except PercentCompleteBarVisible throws.
			if (taskSettings != null)
			{
				// The reset just cleared every field, so each HasValue or null check here passes
				// and each value comes straight from the task settings.
				if (!this.indicatorSize.HasValue)
					this.indicatorSize = taskSettings.IndicatorSize;

				// A hidden bar is stored as height 0, which is what makes BarVisible read false.
				if (!this.barHeight.HasValue)
					this.barHeight = (taskSettings.BarVisible) ? taskSettings.BarHeight : 0;

				if (!this.startIndicatorVisible.HasValue)
					this.startIndicatorVisible = taskSettings.StartIndicatorVisible;

				if (this.endIndicatorVisible == null)
					this.endIndicatorVisible = taskSettings.EndIndicatorVisible;

				if (this.deadlineIndicatorVisible == null)
					this.deadlineIndicatorVisible = taskSettings.DeadlineIndicatorVisible;

				// The height is 0 when nothing is complete or the bar is hidden. For example,
				// PercentComplete 0 gives 0 whatever the configured height.
				if (this.percentCompleteBarHeight == null)
					this.percentCompleteBarHeight = (task.PercentComplete > 0f && taskSettings.PercentCompleteBarVisible) ? taskSettings.PercentCompleteBarHeight : 0;

				if (this.percentCompleteBarAlignment == null)
					this.percentCompleteBarAlignment = taskSettings.PercentCompleteBarAlignment;
			}

		}

		#endregion // METHODS

		#region PUBLIC CALCULATED PROPERTIES

		/// <summary>
		/// Gets a value specifying the height in pixels of the task bar.
		/// </summary>
		public int BarHeight
		{
			get { return this.barHeight.Value; }
		}

		/// <summary>
		/// Gets a value indicating whether the task bar is visible.
		/// </summary>
		public bool BarVisible
		{
			get { return BarHeight > 0; }
		}

		/// <summary>
		/// Gets a value specifying the height in pixels of the percent-complete bar.
		/// </summary>
		public int PercentCompleteBarHeight
		{
			// Throws until resolved, unlike PercentCompleteBarVisible below.
			get { return this.percentCompleteBarHeight.Value; }
		}

		/// <summary>
		/// Gets a value indicating whether the percent-complete bar is visible.
		/// </summary>
		public bool PercentCompleteBarVisible
		{
			// A lifted comparison on a null Nullable gives false instead of throwing, so this
			// reads false before resolution.
			get { return this.percentCompleteBarHeight > 0; }
		}

		/// <summary>
		/// Gets a value indicating the height and width of the start, end, deadline and other non-evented indicators.
		/// </summary>
		public Size IndicatorSize
		{
			get { return this.indicatorSize.Value; }
		}

		/// <summary>
		/// Gets a value indicating whether the start indicator is visible.
		/// </summary>
		public bool StartIndicatorVisible
		{
			get { return this.startIndicatorVisible.Value; }
		}

		/// <summary>
		/// Gets a value indicating whether the end indicator is visible.
		/// </summary>
		public bool EndIndicatorVisible
		{
			get { return this.endIndicatorVisible.Value; }
		}

		/// <summary>
		/// Gets a value indicating whether the deadlineindicator is visible.
		/// </summary>
		public bool DeadlineIndicatorVisible
		{
			get { return this.deadlineIndicatorVisible.Value; }
		}

		/// <summary>
		/// Specifies whether the percent-complete bar is positioned above or below the regular bar.
		/// </summary>
		public PercentCompleteBarAlignment PercentCompleteBarAlignment
		{
			get { return this.percentCompleteBarAlignment.Value; }
		}

		#endregion // PUBLIC CALCULATED PROPERTIES

		#region PRIVATE METHODS

		/// <summary>
		/// Initializes this object's resolved settings based on the settings of the specified source.
		/// </summary>
		/// <param name="source"></param>
		internal void InitializeFrom(ResolvedBarSettings source)
		{
			// A null source clears every field back to unresolved. A non-null source copies its
			// unresolved fields as well as its values.
			this.barHeight = source != null ? source.barHeight : null;
			this.percentCompleteBarHeight = source != null ? source.percentCompleteBarHeight : null;
			this.startIndicatorVisible = source != null ? source.startIndicatorVisible : null;
			this.endIndicatorVisible = source != null ? source.endIndicatorVisible : null;
			this.deadlineIndicatorVisible = source != null ? source.deadlineIndicatorVisible : null;
			this.indicatorSize = source != null ? source.indicatorSize : null;
			this.percentCompleteBarAlignment = source != null ? source.percentCompleteBarAlignment : null;
		}


		#endregion // PRIVATE METHODS

	}
}
