namespace BelriVel.Framework.Navigator
{
    /// <summary>
    /// Firma del delegato per l'evento DataNavigatorClose
    /// </summary>
    /// <param name="sender">Oggetto scatenante l'evento</param>
    public delegate void DataNavigatorCloseEventHandler(object sender);
}
