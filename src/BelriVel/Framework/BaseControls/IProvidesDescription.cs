namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Rappresenta l'interfaccia e le proprietà che i controlli creati nel framework possono implementare autonomamente
    /// al fine di governare il sistema di ottenimento delle informazioni di descrizione e popolamento delle informazioni descrittive di sistema utilizzabili per la descrizione del campo stesso.
    /// </summary>
    public interface IProvidesDescription
    {
        /// <summary>
        /// Both texts are settable, so a control may override the description it would otherwise
        /// receive from the framework.
        /// </summary>
        string StatusBarDescription { get; set; }

        string TooltipDescription { get; set; }
    }
}
