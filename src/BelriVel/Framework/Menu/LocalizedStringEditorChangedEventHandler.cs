using BelriVel.Framework.LocalizedElements;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Delegato della finestra nella quale è possibile inserire le descrizione in più lingue.
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="str">Stringa localizzata</param>
    public delegate void LocalizedStringEditorChangedEventHandler(object sender, LocalizedString str);
}
