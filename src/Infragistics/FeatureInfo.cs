/*
 * Holds internal string constants for release version labels and feature names, grouped by version
 * region. The class has no methods or state, and every member is a compile-time constant.
 */
using System;

namespace Infragistics
{
    /// <summary>
    /// Being static and internal, the class cannot be instantiated and its constants are visible
    /// only within this assembly.
    /// </summary>
    internal static class FeatureInfo
    {
        #region Version 9.2

        /// <summary>
        /// Each feature name is tied to a version only by the surrounding region; nothing in the
        /// code links the two.
        /// </summary>
        internal const string Version_9_2 = "9.2";

        /// <summary>
        /// The @ prefix has no effect here because these values contain no escape characters.
        /// </summary>
        internal const string FeatureName_ColumnMovingIndicators = @"ColumnMovingIndicators";
        internal const string FeatureName_ControlContainerEditor = @"ControlContainerEditor";
        internal const string FeatureName_RowSelectorStateSpecificImages = @"RowSelectorStateSpecificImages";

        internal const string FeatureName_UltraTilePanel = @"UltraTilePanel";
        internal const string FeatureName_UltraTimeLineView = @"UltraTimeLineView";

        internal const string FeatureName_CellActiveAppearance = @"CellActiveAppearance";

        #endregion // Version 9.2

        #region Version 10.1
        
        internal const string Version_10_1 = "10.1";

        internal const string FeatureName_AutoSuggestFilterMode = @"AutoSuggestFilterMode";
        internal const string FeatureName_UltraGanttView = @"UltraGanttView";
        internal const string FeatureName_UltraSplitter = @"UltraSplitter";
        internal const string FeatureName_ActivityIndicator = @"ActivityIndicator";
        internal const string FeatureName_UltraMessageBox = @"UltraMessageBox";

        /// <summary>
        /// Unlike the prefixed name at 41, this value carries no parent name, so on its own it does
        /// not identify UltraGanttView.
        /// </summary>
        internal const string SubFeatureName_UltraGanttView_TaskSettings = @"TaskSettings";

        #endregion // Version 10.1

        #region Version 10.2

        internal const string Version_10_2 = "10.2";

        internal const string FeatureName_UltraGanttView_TaskWorkingHourMode = @"UltraGanttView_TaskWorkingHourMode";
        internal const string FeatureName_UltraFormManager = @"UltraFormManager";
        internal const string FeatureName_RuntimeDialogRestyling = @"RuntimeDialogRestyling";
        internal const string FeatureName_TimeSpanEditor = @"TimeSpanEditor";

        #endregion // Version 10.2
    }
}
