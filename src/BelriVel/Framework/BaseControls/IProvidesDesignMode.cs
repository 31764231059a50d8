namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Rappresenta l'interfaccia che indica la presenza del supporto per l'utilizzo DesignMode, tale interfaccia viene utilizzata all'interno dei custom controls contenuti in <i>BelriVel.Framework.NextGen</i>.
    /// </summary>
    public interface IProvidesDesignMode
    {
        /// <summary>
        /// Exposes design time state publicly, since Component.DesignMode is protected.
        /// </summary>
        bool IsDesignMode { get; }
    }
}
