using Infragistics.Shared;
using Infragistics.Win.UltraWinGanttView;

/// <summary>
/// Internal class to store static instance of ResourceCustomizer . 
/// The class separation is required because ResourceCustomizer introduces
/// static constructor and we don't define it in Infragistics.Win.UltraWinGanttView.Resources itself.
/// Defining it here avoids the overhead of static constructor when ResourceCustomizer isn't used.
/// </summary>
internal class ResourceCustomizerLocator
{
	/// <summary>
	/// Static readonly, so a single instance is shared and created no later than the first read of
	/// this field.
	/// </summary>
	internal static readonly ResourceCustomizer Customizer = new ResourceCustomizer();
}
