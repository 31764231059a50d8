/*
 * Holds fixed identity strings for a grid control library: full assembly display names for related
 * design-time and helper assemblies, the resource base name, and assembly metadata values. The
 * class has only constants and one read-only array, so it keeps no mutable state and needs no call
 * order.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Resources;

internal class AssemblyRef
{
    #region Constants

    /// <summary>
    /// The base file that contains all the resource strings.
    /// </summary>
    public const string BaseResourceName = "Infragistics.Win.UltraWinGrid.strings";
    internal const string AssemblyPrefix = "Pelvalio";

    /// <summary>
    /// Each full display name carries name, version, culture and public key token, so it names one
    /// exact strong-named build.
    /// </summary>
    public const string Design = "Pelvalio.Win.v10.2.Design, Version=10.2.20102.2064, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    public const string FormulaBuilderDesign =
                  "Pelvalio.Win.UltraWinCalcManager.v10.2.FormulaBuilder, " +
                  "Version=10.2.20102.2064, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    internal const string BinderAssemblyName = "Pelvalio.Win.UltraWinGrid.v10.2";
    public const string Misc = "Pelvalio.Win.Misc.v10.2, Version=10.2.20102.2064, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
    internal const string AssemblyName = "Pelvalio.Win.UltraWinGrid.v10.2";
    internal const string AssemblyProduct = "Pelvalio.Win.UltraWinGrid";
    internal const string AssemblyDescriptionBase = "Infragistics UltraGrid control class library";
    internal const string Configuration = "Release";
    internal const string ProductTitleSuffix = "";

    /// <summary>
    /// The second entry is taken from AssemblyPrefix, so changing that constant also changes this
    /// list.
    /// </summary>
    internal static readonly string[] AllowedAssemblyPrefixes = new string[]
			{
				"Infragistics",
				AssemblyPrefix
			};

    #endregion // Constants
}
