namespace BelriVel.Framework.BasePresentations
{
    /// <summary>
    /// Rappresenta il gestore dell'evento associato alla variazione della selezione all'intero dei <i>ListManager</i> e associati componenti derivati presenti nel contesto applicativo.
    /// </summary>
    /// <param name="sender">L'oggetto sorgente dell'evento.</param>
    /// <param name="arg">Il riferimento all'argomento dell'evento che memorizzare le informazioni della variazione dell'indice di selezione.</param>
    public delegate void CurrentListChangeHandler(object sender, ListManagerEventArg arg);
}
