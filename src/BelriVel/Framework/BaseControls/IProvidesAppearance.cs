namespace BelriVel.Framework.BaseControls
{
    using System;

    using Infragistics.Win;

    /// <summary>
    /// Rappresenta le proprietà indispensabili di applicazione della formattazione associato al componente di editing.
    /// </summary>
    public interface IProvidesAppearance
    {
        /// <summary>
        /// Typed as the Infragistics AppearanceBase, so implementations expose an Infragistics
        /// appearance object.
        /// </summary>
        AppearanceBase Appearance { get; }

        event EventHandler ControlEnter;

        event EventHandler ControlExit;
    }
}
