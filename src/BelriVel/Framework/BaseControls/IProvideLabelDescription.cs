namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Rappresenta il metodo e le proprietà di trasferimento delle informazioni di sistema per ogni label di interfaccia al termine di completamento della esecuzione di inizializzazione componenti.
    /// </summary>
    public interface IProvideLabelDescription
    {
        /// <summary>
        /// Raised so subscribers can supply the text shown in a field's label.
        /// </summary>
        event ProvideLabelDescriptionHandler LabelDescriptionSetting;
    }
}
