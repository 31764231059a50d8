namespace Infragistics
{
	#region FeatureInfo
	/// <summary>
	/// The string values of these constants, not their names, identify a version or feature. Being
	/// const, each value is copied into every use site at compile time.
	/// </summary>
	internal static class FeatureInfo
	{
		#region Feature Versions

		/// <summary>
		/// Versions are major.minor text, e.g. "10.1" for the 10-1 group of feature names below.
		/// </summary>
		internal const string Version_9_2 = "9.2";
		internal const string Version_10_1 = "10.1";
		internal const string Version_10_2 = "10.2";

		#endregion Feature Versions

		#region Feature Names

		// IG Feature Attributes For 9-2

		internal const string FeatureName_ColumnMovingIndicators = "ColumnMovingIndicators";
		internal const string FeatureName_ControlContainerEditor = "ControlContainerEditor";
		internal const string FeatureName_RowSelectorStateSpecificImages = "RowSelectorStateSpecificImages";
		internal const string FeatureName_UltraTilePanel = "UltraTilePanel";
		internal const string FeatureName_UltraTimeLineView = "UltraTimeLineView";
		internal const string FeatureName_CellActiveAppearance = "CellActiveAppearance";

		// IG Feature Attributes for 10-1

		internal const string FeatureName_AutoSuggestFilterMode = "AutoSuggestFilterMode";
		internal const string FeatureName_UltraGanttView = "UltraGanttView";
		internal const string FeatureName_UltraSplitter = "UltraSplitter";
		internal const string FeatureName_ActivityIndicator = "ActivityIndicator";
		internal const string FeatureName_UltraMessageBox = "UltraMessageBox";

		// Sub Feature name for UltraGanttView new properties added in 10.1
		//
		internal const string SubFeatureName_UltraGanttView_TaskSettings = "TaskSettings";

		// IG Feature Attributes for 10-2

		// PropertyInFeature attributes used on the TaskWorkingHourMode properties added in 10.2
		//
		internal const string FeatureName_UltraGanttView_TaskWorkingHourMode = "UltraGanttView_TaskWorkingHourMode";

		// PropertyInFeature atrributes used for full paint theme on UltraFormManager and UltraStatusBar
		//
		internal const string FeatureName_UltraFormManager = "UltraFormManager";

		// Feature attributes for RuntimeDialogRestyling
		internal const string FeatureName_RuntimeDialogRestyling = "RuntimeDialogRestyling";

		// Feature attributes for TimeSpanEditor
		internal const string FeatureName_TimeSpanEditor = "TimeSpanEditor";

		#endregion Feature Names

	}
	#endregion FeatureInfo

}
