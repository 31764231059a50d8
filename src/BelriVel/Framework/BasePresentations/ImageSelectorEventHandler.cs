namespace BelriVel.Framework.BasePresentations
{
    /// <summary>
    /// Rappresenta l'implementazione di delegato del gestore di evento <i>ImageSelect</i>.
    /// </summary>
    /// <param name="sender">L'oggetto che ha generato la richiesta di utilizzo dell'evento associato.</param>
    public delegate void ImageSelectorEventHandler(object sender);
}
