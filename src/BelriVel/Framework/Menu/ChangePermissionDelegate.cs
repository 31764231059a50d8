namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Gestisce il delegato collegato alla azione di cambio selezione sulla struttura ad albero del menu applicativo.
    /// <param name="sender">L'oggetto mittente della azione eseguito dall'utente.</param>
    /// </summary>
    public delegate void ChangePermissionDelegate(object sender);
}
