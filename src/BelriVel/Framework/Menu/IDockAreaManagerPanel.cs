namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Gestisce le finestre in un'area dock.
    /// </summary>
    public interface IDockAreaManagerPanel
    {
        /// <summary>
        /// Evento sollevato dopo il cambio del titolo.
        /// </summary>
        event AfterChangeTitleEventHandler AfterChangeTitle;
    }
}
